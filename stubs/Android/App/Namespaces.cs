// Stands in for parts of the Android framework that the app only names: types named in
// `using static` directives, and namespaces it imports without using any type from them.
namespace Android.Icu.Text { public sealed class DateTimePatternGenerator { } public sealed class IDNA { } }
namespace Android.Renderscripts { public sealed class Sampler { } public sealed class ScriptIntrinsicBlur { } }
namespace Android.Speech { public sealed class RecognizerIntent { } }
