using Android.App;
using Com.Example.Mylibrary;
using Xunit;

namespace Bindings.Tests {
	// 003 (MyPackageName) on the Android host stand-in: MyApplication, its Comparator and SetName.
	public class MyApplicationTests {
		class Comparator : Java.Lang.Object, IPackageNameComparator {
			public bool Answer;
			public int Calls;

			public bool ShouldOverride ()
			{
				Calls++;
				return Answer;
			}
		}

		// A caller's Application subclass: its base.SetName must reach Java, not come back to the override.
		class SuffixApplication : MyApplication {
			public override void SetName (string name)
			{
				base.SetName (name + ".sub");
			}
		}

		static readonly string ownPackageName = new Activity ().PackageName!;

		[Fact]
		public void PackageNameFollowsTheComparator ()
		{
			var app = new MyApplication ();
			var comparator = new Comparator { Answer = true };
			app.Comparator = comparator;
			app.SetName ("com.example.renamed");

			Assert.Equal ("com.example.renamed", app.PackageName);
			comparator.Answer = false;
			Assert.Equal (ownPackageName, app.PackageName);
			Assert.Equal (2, comparator.Calls);
		}

		[Fact]
		public void SubclassBaseCallReachesJava ()
		{
			var app = new SuffixApplication ();
			app.Comparator = new Comparator { Answer = true };
			app.SetName ("com.example.renamed");

			Assert.Equal ("com.example.renamed.sub", app.PackageName);
		}
	}
}
