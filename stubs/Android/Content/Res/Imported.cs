// Stands in for the Android/Java namespace Android.Content.Res, which the bindings import ("using") without
// using any of its types: one internal marker makes the namespace exist.
namespace Android.Content.Res { static class Imported { } }
