// Stands in for the Java library com.example.mylibrary (the Java side of the MyPackageName binding); not the real one.
// MyApplication keeps the name given to SetName and answers it as its package name when its Comparator says so.
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Android.Runtime {
	internal static class MyLibraryStandIn {
		[ModuleInitializer]
		internal static void Define ()
		{
			JavaClass.Define ("com/example/mylibrary/PackageNameComparator");
			JavaClass.Define ("com/example/mylibrary/MyApplication", "android/app/Application")
				.Constructor ("()V", (self, args) => self.Fields ["Comparator"] = null)
				.Method ("SetName.(Ljava/lang/String;)V", (self, args) => self.Fields ["name"] = args [0])
				.Method ("getPackageName.()Ljava/lang/String;", GetPackageName);
		}

		// The SetName name when the comparator's ShouldOverride() is true, else super.getPackageName().
		static object? GetPackageName (JavaObject self, object?[] args)
		{
			if (self.Fields ["Comparator"] is JavaObject comparator && (bool) JavaVM.Call (comparator, "ShouldOverride", "()Z")!)
				return self.Fields.GetValueOrDefault ("name");
			return JavaVM.CallNonvirtual (self, JavaClass.Get ("android/app/Application"), "getPackageName", "()Ljava/lang/String;", args);
		}
	}
}
