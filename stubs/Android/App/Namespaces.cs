// Stands in for parts of the Android framework that the app only names: types named in
// `using static` directives, and namespaces it imports without using any type from them.
namespace Android.Icu.Text { public sealed class DateTimePatternGenerator { } public sealed class IDNA { } }
namespace Android.Renderscripts { public sealed class Sampler { } public sealed class ScriptIntrinsicBlur { } }
namespace Android.Speech { public sealed class RecognizerIntent { } }
namespace Android.Bluetooth { static class Imported { } }
namespace Android.Graphics.Pdf { static class Imported { } }
namespace Android.Hardware.Fingerprints { static class Imported { } }
namespace Android.Locations { static class Imported { } }
namespace Android.Nfc { static class Imported { } }
namespace Android.Nfc.Tech { static class Imported { } }
namespace Android.OS.Storage { static class Imported { } }
namespace Android.Preferences { static class Imported { } }
namespace Android.Security { static class Imported { } }
namespace Android.Security.Keystore { static class Imported { } }
namespace Android.Speech.Tts { static class Imported { } }
namespace Android.Support.Design.Widget { static class Imported { } }
namespace Android.Support.V4.App { static class Imported { } }
namespace Android.Support.V4.View { static class Imported { } }
namespace Android.Support.V7.App { static class Imported { } }
namespace Android.Text { static class Imported { } }
namespace Android.Text.Method { static class Imported { } }
namespace Android.Text.Style { static class Imported { } }
namespace Android.Views.Animations { static class Imported { } }
namespace Java.Lang.Ref { static class Imported { } }
namespace Java.Nio.Channels { static class Imported { } }
namespace Java.Security.Cert { static class Imported { } }
namespace Java.Text { static class Imported { } }
namespace Java.Util.Zip { static class Imported { } }
namespace Javax.Crypto { static class Imported { } }
namespace Javax.Net.Ssl { static class Imported { } }
namespace Org.Apache.Http { static class Imported { } }
namespace Org.Json { static class Imported { } }
namespace Xamarin.Android { static class Imported { } }
namespace Xamarin.Essentials { static class Imported { } }
