/*
 * Attaches a C# comparator to MyApplication, renames the app, and prints PackageName twice: once
 * with ShouldOverride answering true, once false.
 */
using System;
using Com.Example.Mylibrary;

namespace Example {
	// The 003 part of the example: the app's MyApplication with a C# package-name comparator.
	internal static class MyLibraryPart {
		/// <summary>
		/// ShouldOverride returns the public Override field, so the caller can flip the answer
		/// between reads.
		/// </summary>
		class Comparator : Java.Lang.Object, IPackageNameComparator {
			public bool Override;

			public bool ShouldOverride ()
			{
				return Override;
			}
		}

		public static void Run ()
		{
			var app = new MyApplication ();
			var comparator = new Comparator { Override = true };
			app.Comparator = comparator;
			app.SetName ("com.example.renamed");
			Console.WriteLine ($"Package name (comparator overrides): {app.PackageName}");
			comparator.Override = false;
			Console.WriteLine ($"Package name (comparator does not override): {app.PackageName}");
		}
	}
}
