// Stands in for the Android/Java namespace Android.Media, which the bindings import ("using") without
// using any of its types: one internal marker makes the namespace exist.
namespace Android.Media { static class Imported { } }
