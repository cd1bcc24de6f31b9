// Stands in for the Android/Java namespace Android.Widget, which the bindings import ("using") without
// using any of its types: one internal marker makes the namespace exist.
namespace Android.Widget { static class Imported { } }
