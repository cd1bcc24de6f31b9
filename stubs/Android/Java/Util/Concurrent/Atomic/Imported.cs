// Stands in for the Android/Java namespace Java.Util.Concurrent.Atomic, which the bindings import ("using") without
// using any of its types: one internal marker makes the namespace exist.
namespace Java.Util.Concurrent.Atomic { static class Imported { } }
