#pragma warning disable 1591
// The FIO library's resource class (as Xamarin.Android generates it): the app's designer sets
// these ids at start.

namespace FIO {
	
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "13.2.2.120")]
	public partial class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public partial class String {
			
			public static int ApplicationName = 2130771968;
			
			public static int Hello = 2130771969;
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
		}
	}
}
