// Stands in for Android framework and Java namespaces that the bindings import ("using") without
// using any of their types: each namespace holds one internal marker so that it exists.
namespace Android.Media { static class Imported { } }
namespace Android.Util { static class Imported { } }
namespace Android.Widget { static class Imported { } }
namespace Android.Content.Res { static class Imported { } }
namespace Java.Util.Concurrent.Atomic { static class Imported { } }
