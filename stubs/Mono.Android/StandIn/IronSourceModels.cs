// Stands in for the ad SDK's Java classes; keeps the state its answers need and fires the callbacks its names promise; no network, no real ads.
// This file: the SDK's value classes and constants (AD_UNIT, IronSourceTag, ISBannerSize, ISContainerParams, AdInfo,
// placements, IronSourceError, ImpressionData, IronSourceSegment, the banner layouts, WaterfallConfiguration).
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Android.Runtime {
	internal static partial class IronSourceStandIn {
		const string Sdk = "com/ironsource/mediationsdk/";
		const string AdUnitClass = Sdk + "IronSource$AD_UNIT";
		const string TagClass = Sdk + "logger/IronSourceLogger$IronSourceTag";
		const string BannerSizeClass = Sdk + "ISBannerSize";
		const string ContainerParamsClass = Sdk + "ISContainerParams";
		const string WaterfallClass = Sdk + "WaterfallConfiguration";
		const string WaterfallBuilderClass = Sdk + "WaterfallConfiguration$WaterfallConfigurationBuilder";

		// Declaration order of the constants, as the binding lists them.
		static readonly string[] adUnits = { "OFFERWALL", "INTERSTITIAL", "BANNER", "REWARDED_VIDEO", "NATIVE_AD" };
		static readonly string[] tags = { "ADAPTER_API", "ADAPTER_CALLBACK", "API", "CALLBACK", "EVENT", "INTERNAL", "NATIVE", "NETWORK" };

		// Made once, on first read: a Java constant is always the same object.
		static readonly Dictionary<string, JavaObject> constants = new Dictionary<string, JavaObject> ();

		[ModuleInitializer]
		internal static void DefineModels ()
		{
			DefineEnum (AdUnitClass, adUnits);
			DefineEnum (TagClass, tags);

			var size = JavaClass.Define (BannerSizeClass)
				.Method ("getDescription.()Ljava/lang/String;", (self, args) => self.Fields ["description"])
				.Method ("getWidth.()I", (self, args) => self.Fields ["width"])
				.Method ("getHeight.()I", (self, args) => self.Fields ["height"])
				.Method ("isSmart.()Z", (self, args) => (string?) self.Fields ["description"] == "SMART")
				.Method ("isAdaptive.()Z", (self, args) => self.Fields ["adaptive"])
				.Method ("setAdaptive.(Z)V", (self, args) => self.Fields ["adaptive"] = args [0])
				.Method ("setContainerParams.(Lcom/ironsource/mediationsdk/ISContainerParams;)V", (self, args) => self.Fields ["containerParams"] = args [0])
				.Static ("getMaximalAdaptiveHeight.(I)I", args => (int) args [0]! < 728 ? 50 : 90);
			BannerSize (size, "BANNER", 320, 50, false);
			BannerSize (size, "LARGE", 320, 90, false);
			BannerSize (size, "RECTANGLE", 300, 250, false);
			BannerSize (size, "SMART", 0, 0, true);
			// The SDK's default size.
			size.StaticField ("e.Lcom/ironsource/mediationsdk/ISBannerSize;", () => Constant (BannerSizeClass, "BANNER"));

			JavaClass.Define (ContainerParamsClass)
				.Method ("getWidth.()I", (self, args) => self.Fields ["width"])
				.Method ("getHeight.()I", (self, args) => self.Fields ["height"])
				.Method ("component1.()I", (self, args) => self.Fields ["width"])
				.Method ("component2.()I", (self, args) => self.Fields ["height"])
				.Method ("copy.(II)Lcom/ironsource/mediationsdk/ISContainerParams;", (self, args) => ContainerParams ((int) args [0]!, (int) args [1]!));

			var adInfo = JavaClass.Define (Sdk + "adunit/adapter/utility/AdInfo");
			foreach (var name in new [] { "Ab", "AdNetwork", "AdUnit", "AuctionId", "Country", "EncryptedCPM", "InstanceId", "InstanceName", "Precision", "SegmentName" })
				adInfo.Method ("get" + name + ".()Ljava/lang/String;", (self, args) => self.Fields [name]);
			adInfo.Method ("getRevenue.()Ljava/lang/Double;", (self, args) => self.Fields ["Revenue"]);
			adInfo.Method ("getLifetimeRevenue.()Ljava/lang/Double;", (self, args) => self.Fields ["LifetimeRevenue"]);

			JavaClass.Define (Sdk + "model/BasePlacement")
				.Method ("toString.()Ljava/lang/String;", (self, args) => self.Fields ["placementName"]);
			// Placements here carry only a name, which toString gives back; the SDK's rewarded
			// Placement also gives a reward name and a reward amount.
			JavaClass.Define (Sdk + "model/Placement", Sdk + "model/BasePlacement");
			JavaClass.Define (Sdk + "model/InterstitialPlacement", Sdk + "model/BasePlacement");

			JavaClass.Define (Sdk + "logger/IronSourceError")
				.Method ("toString.()Ljava/lang/String;", (self, args) => $"{self.Fields ["code"]}: {self.Fields ["message"]}");

			// Only toString is defined for impression data here, over the four fields the show
			// sets; the SDK's class has a getter for each field and carries more, such as the
			// auction id and country.
			JavaClass.Define (Sdk + "impressionData/ImpressionData")
				.Method ("toString.()Ljava/lang/String;", (self, args) => "{" + string.Join (",", self.Fields.Select (f => $"\"{f.Key}\":" + (f.Value is JavaObject d ? Number ((double) d.Fields ["value"]!) : $"\"{f.Value}\""))) + "}");

			// Only the segment name is kept here; the SDK's IronSourceSegment also takes age,
			// gender, level, paying state and custom values.
			JavaClass.Define (Sdk + "IronSourceSegment")
				.Constructor ("()V", (self, args) => { })
				.Method ("getSegmentName.()Ljava/lang/String;", (self, args) => self.Fields.GetValueOrDefault ("segmentName"))
				.Method ("setSegmentName.(Ljava/lang/String;)V", (self, args) => self.Fields ["segmentName"] = args [0]);

			JavaClass.Define (Sdk + "IronSourceBannerLayout", "android/widget/FrameLayout")
				.Method ("setBannerListener.(Lcom/ironsource/mediationsdk/sdk/BannerListener;)V", (self, args) => self.Fields ["bannerListener"] = args [0])
				.Method ("setLevelPlayBannerListener.(Lcom/ironsource/mediationsdk/sdk/LevelPlayBannerListener;)V", (self, args) => self.Fields ["levelPlayBannerListener"] = args [0]);
			JavaClass.Define (Sdk + "demandOnly/ISDemandOnlyBannerLayout", "android/widget/FrameLayout");

			JavaClass.Define (WaterfallClass)
				.Static ("builder.()Lcom/ironsource/mediationsdk/WaterfallConfiguration$WaterfallConfigurationBuilder;", args => JavaVM.New (WaterfallBuilderClass))
				.Static ("empty.()Lcom/ironsource/mediationsdk/WaterfallConfiguration;", args => JavaVM.New (WaterfallClass))
				.Method ("getFloor.()Ljava/lang/Double;", (self, args) => Boxed (self.Fields.GetValueOrDefault ("floor")))
				.Method ("getCeiling.()Ljava/lang/Double;", (self, args) => Boxed (self.Fields.GetValueOrDefault ("ceiling")))
				.Method ("toJsonString.()Ljava/lang/String;", (self, args) => WaterfallJson (self))
				.Method ("toString.()Ljava/lang/String;", (self, args) => WaterfallJson (self));
			JavaClass.Define (WaterfallBuilderClass)
				.Method ("setFloor.(D)Lcom/ironsource/mediationsdk/WaterfallConfiguration$WaterfallConfigurationBuilder;", (self, args) => { self.Fields ["floor"] = args [0]; return self; })
				.Method ("setCeiling.(D)Lcom/ironsource/mediationsdk/WaterfallConfiguration$WaterfallConfigurationBuilder;", (self, args) => { self.Fields ["ceiling"] = args [0]; return self; })
				.Method ("build.()Lcom/ironsource/mediationsdk/WaterfallConfiguration;", (self, args) => {
					var config = JavaVM.New (WaterfallClass);
					foreach (var field in self.Fields)
						config.Fields [field.Key] = field.Value;
					return config;
				});
		}

		// A Java enum: one static field per constant, valueOf, values, toString (the name).
		static void DefineEnum (string className, string[] names)
		{
			var c = JavaClass.Define (className, "java/lang/Enum")
				.Static ($"valueOf.(Ljava/lang/String;)L{className};", args => {
					var name = (string?) args [0] ?? throw JavaVM.Throw ("java/lang/NullPointerException", "Name is null");
					if (!names.Contains (name))
						throw JavaVM.Throw ("java/lang/IllegalArgumentException", $"No enum constant {className.Replace ('/', '.').Replace ('$', '.')}.{name}");
					return Constant (className, name);
				})
				.Static ($"values.()[L{className};", args => names.Select (n => (object?) Constant (className, n)).ToArray ())
				.Method ("toString.()Ljava/lang/String;", (self, args) => self.Fields ["name"]);
			for (int i = 0; i < names.Length; i++) {
				string name = names [i];
				int ordinal = i;
				c.StaticField ($"{name}.L{className};", () => Constant (className, name, o => o.Fields ["ordinal"] = ordinal));
			}
		}

		static void BannerSize (JavaClass size, string description, int width, int height, bool adaptive)
		{
			size.StaticField ($"{description}.Lcom/ironsource/mediationsdk/ISBannerSize;", () => Constant (BannerSizeClass, description, o => {
				o.Fields ["description"] = description;
				o.Fields ["width"] = width;
				o.Fields ["height"] = height;
				o.Fields ["adaptive"] = adaptive;
				o.Fields ["containerParams"] = ContainerParams (width, height);
			}));
		}

		internal static JavaObject Constant (string className, string name, System.Action<JavaObject>? fill = null)
		{
			lock (constants) {
				if (!constants.TryGetValue (className + "." + name, out var o)) {
					o = JavaVM.New (className);
					o.Fields ["name"] = name;
					fill?.Invoke (o);
					constants [className + "." + name] = o;
				}
				return o;
			}
		}

		static JavaObject ContainerParams (int width, int height)
		{
			var p = JavaVM.New (ContainerParamsClass);
			p.Fields ["width"] = width;
			p.Fields ["height"] = height;
			return p;
		}

		// A java/lang/Double, or null for an unset value.
		static JavaObject? Boxed (object? value)
		{
			if (value == null)
				return null;
			var d = JavaVM.New ("java/lang/Double");
			d.Fields ["value"] = (double) value;
			return d;
		}

		static string WaterfallJson (JavaObject config)
		{
			var parts = new [] { "floor", "ceiling" }
				.Where (config.Fields.ContainsKey)
				.Select (k => $"\"{k}\":{Number ((double) config.Fields [k]!)}");
			return "{" + string.Join (",", parts) + "}";
		}

		static string Number (double value)
		{
			return value.ToString ("R", CultureInfo.InvariantCulture);
		}
	}
}
