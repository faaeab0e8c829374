// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// The Java side of the Android and Java classes the bindings take: Context/Activity/Application (the app's own
// package name), View/FrameLayout, JSONObject (keeps its text), Double (a boxed double in field "value").
using System.Globalization;
using System.Runtime.CompilerServices;

namespace Android.Runtime {
	internal static class AndroidStandIn {
		// The app's own package name, a fixed setting of the stand-in.
		internal const string PackageName = "com.example.app";

		[ModuleInitializer]
		internal static void Define ()
		{
			JavaClass.Define ("java/lang/Object");
			JavaClass.Define ("android/content/Context")
				.Method ("getPackageName.()Ljava/lang/String;", (self, args) => PackageName);
			JavaClass.Define ("android/app/Activity", "android/content/Context");
			JavaClass.Define ("android/app/Application", "android/content/Context");
			JavaClass.Define ("android/view/View");
			JavaClass.Define ("android/widget/FrameLayout", "android/view/View");
			JavaClass.Define ("org/json/JSONObject")
				.Constructor ("(Ljava/lang/String;)V", (self, args) => self.Fields ["json"] = args [0])
				.Method ("toString.()Ljava/lang/String;", (self, args) => self.Fields ["json"]);
			JavaClass.Define ("java/lang/Double")
				.Method ("toString.()Ljava/lang/String;", (self, args) => DoubleToString ((double) self.Fields ["value"]!));
		}

		// As Java writes a double: "2.0", "0.25".
		static string DoubleToString (double value)
		{
			var text = value.ToString ("R", CultureInfo.InvariantCulture);
			return text.Contains ('.') || text.Contains ('E') || text.Contains ('N') || text.Contains ('I') ? text : text + ".0";
		}
	}
}
