/*
 * Tests the static IronSource API of the ad SDK binding and its companion types, and holds what
 * the listener tests reuse: the IronSource collection, the Recorder base, the rewarded video and
 * log listeners, Key and activity. Each test sets a recording listener, calls init, load, show or
 * a setter, and compares the recorded strings with what the SDK should report. Setters with no
 * callback of their own are checked through a LogLines listener. Since the state is static, tests
 * call Init again and replace listeners rather than start from a fresh SDK.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Com.Ironsource.Mediationsdk;
using Com.Ironsource.Mediationsdk.Integration;
using Com.Ironsource.Mediationsdk.Logger;
using Com.Ironsource.Mediationsdk.Model;
using Com.Ironsource.Mediationsdk.Sdk;
using Org.Json;
using Xunit;

namespace Bindings.Tests {
	// The SDK's state is static: every test class of 002 runs in this one collection, one test at a time.
	[CollectionDefinition ("IronSource")]
	public class IronSourceCollection {
	}

	// A caller's own listeners: each records the callbacks it gets, in order.
	public abstract class Recorder : Java.Lang.Object {
		/// <summary>
		/// Filled in call order and never cleared, so a listener keeps every earlier entry; tests
		/// filter or count when they want only part of them.
		/// </summary>
		public readonly List<string> Calls = new List<string> ();

		protected void Add (string call) => Calls.Add (call);
	}

	/// <summary>
	/// Availability records the bool as C# prints it, "available True", and placement callbacks
	/// record the Placement's name, as in "rewarded Home".
	/// </summary>
	public class RewardedVideo : Recorder, IRewardedVideoListener {
		public void OnRewardedVideoAdClicked (Placement p0) => Add ("clicked " + p0);
		public void OnRewardedVideoAdClosed () => Add ("closed");
		public void OnRewardedVideoAdEnded () => Add ("ended");
		public void OnRewardedVideoAdOpened () => Add ("opened");
		public void OnRewardedVideoAdRewarded (Placement p0) => Add ("rewarded " + p0);
		public void OnRewardedVideoAdShowFailed (IronSourceError p0) => Add ("show-failed " + p0);
		public void OnRewardedVideoAdStarted () => Add ("started");
		public void OnRewardedVideoAvailabilityChanged (bool p0) => Add ("available " + p0);
	}

	/// <summary>
	/// Adds manual load results to the rewarded video callbacks, so one list holds both "available
	/// True" and "ready".
	/// </summary>
	public class ManualRewardedVideo : RewardedVideo, IRewardedVideoManualListener {
		public void OnRewardedVideoAdLoadFailed (IronSourceError p0) => Add ("load-failed " + p0);
		public void OnRewardedVideoAdReady () => Add ("ready");
	}

	public class LogLines : Recorder, ILogListener {
		/// <summary>
		/// Joins tag, message and the integer with spaces, as in "API loadInterstitial() 1"; a null
		/// tag or message prints as nothing.
		/// </summary>
		public void OnLog (IronSourceLogger.IronSourceTag? p0, string? p1, int p2) => Add ($"{p0} {p1} {p2}");
	}

	// Jobs of the ad SDK binding: init, the listener setters and the shows they hear of, banners, segment, waterfall and settings.
	[Collection ("IronSource")]
	public class IronSourceTests {
		class Offerwall : Recorder, IOfferwallListener {
			public void OnGetOfferwallCreditsFailed (IronSourceError p0) => Add ("credits-failed " + p0);
			/// <summary>
			/// Records both numbers and the flag as given and returns true; in the test the second
			/// number grows by 10 per show, "10/10" then "10/20".
			/// </summary>
			public bool OnOfferwallAdCredited (int p0, int p1, bool p2)
			{
				Add ($"credited {p0}/{p1} {p2}");
				return true;
			}
			public void OnOfferwallAvailable (bool p0) => Add ("available " + p0);
			public void OnOfferwallClosed () => Add ("closed");
			public void OnOfferwallOpened () => Add ("opened");
			public void OnOfferwallShowFailed (IronSourceError p0) => Add ("show-failed " + p0);
		}

		class Banner : Recorder, IBannerListener {
			public void OnBannerAdClicked () => Add ("clicked");
			public void OnBannerAdLeftApplication () => Add ("left");
			public void OnBannerAdLoadFailed (IronSourceError? p0) => Add ("load-failed " + p0);
			public void OnBannerAdLoaded () => Add ("loaded");
			public void OnBannerAdScreenDismissed () => Add ("dismissed");
			public void OnBannerAdScreenPresented () => Add ("presented");
		}

		class Segment : Recorder, ISegmentListener {
			public void OnSegmentReceived (string? p0) => Add ("segment " + p0);
		}

		/// <summary>
		/// Also read by the listener tests, and expected inside the INTERNAL log lines written for
		/// each initialised unit.
		/// </summary>
		internal const string Key = "app-key-1";
		internal static readonly Activity activity = new Activity ();

		[Fact]
		public void InitKeepsTheAdUnitsItIsGiven ()
		{
			var units = new [] { IronSource.AD_UNIT.Interstitial };
			// Only the interstitial unit is initialised, so rewarded video and offerwall stay
			// unavailable until the Init without units below.
			IronSource.Init (activity, Key, units);
			Assert.Equal ("INTERSTITIAL", units [0].ToString ());
			Assert.False (IronSource.IsRewardedVideoAvailable);
			Assert.False (IronSource.IsOfferwallAvailable);

			IronSource.Init (activity, Key);
			Assert.True (IronSource.IsRewardedVideoAvailable);
			Assert.True (IronSource.IsOfferwallAvailable);

			// ValueOf returns the Java object of the static field, so the Handles match.
			Assert.Equal (IronSource.AD_UNIT.Banner.Handle, IronSource.AD_UNIT.ValueOf ("BANNER")!.Handle);
			Assert.Equal (new [] { "OFFERWALL", "INTERSTITIAL", "BANNER", "REWARDED_VIDEO", "NATIVE_AD" }, IronSource.AD_UNIT.Values ().Select (u => u.ToString ()));
			// ValueOf matches names exactly: "Banner" is not "BANNER", so it throws a Java
			// Throwable whose message names the value.
			var e = Assert.Throws<Java.Lang.Throwable> (() => IronSource.AD_UNIT.ValueOf ("Banner"));
			Assert.Contains ("Banner", e.Message);
		}

		[Fact]
		public void RewardedVideoCallsTheListenerThroughEachShow ()
		{
			var listener = new RewardedVideo ();
			IronSource.SetRewardedVideoListener (listener);
			IronSource.Init (activity, Key);
			Assert.True (IronSource.IsRewardedVideoAvailable);

			IronSource.ShowRewardedVideo (activity, "Home");
			// The listener set before Init first hears "available True", then one full show in
			// order.
			Assert.Equal (new [] { "available True", "opened", "started", "ended", "rewarded Home", "closed" }, listener.Calls);
			IronSource.ShowRewardedVideo ();
			IronSource.ShowRewardedVideo (activity);
			IronSource.ShowRewardedVideo ("Level2");
			// Shows without a placement name are rewarded under "DefaultPlacement".
			Assert.Equal (new [] { "rewarded Home", "rewarded DefaultPlacement", "rewarded DefaultPlacement", "rewarded Level2" },
				listener.Calls.Where (c => c.StartsWith ("rewarded")));

			Assert.Equal ("Home", IronSource.GetRewardedVideoPlacementInfo ("Home")!.ToString ());
			var log = new LogLines ();
			IronSource.SetLogListener (log);
			IronSource.SetRewardedVideoServerParameters (new Dictionary<string, string> { ["user"] = "7" });
			IronSource.ClearRewardedVideoServerParameters ();
			// These setters have no callback, so the log lines show the call reached the SDK; the
			// map prints in Java's {key=value} form.
			Assert.Equal (new [] { "API setRewardedVideoServerParameters({user=7}) 1", "API clearRewardedVideoServerParameters() 1" }, log.Calls);

			IronSource.RemoveRewardedVideoListener ();
			int count = listener.Calls.Count;
			IronSource.ShowRewardedVideo ();
			Assert.Equal (count, listener.Calls.Count);
		}

		[Fact]
		public void RewardedVideoOfAUnitNotInitialisedFailsToShow ()
		{
			var listener = new RewardedVideo ();
			IronSource.SetRewardedVideoListener (listener);
			IronSource.Init (activity, Key, IronSource.AD_UNIT.Interstitial);

			IronSource.ShowRewardedVideo ("Home");

			// Init named only the interstitial, so the listener hears "available False" and the
			// show fails with 509.
			Assert.Equal (new [] { "available False", "show-failed 509: Show failed: rewarded video is not initialised" }, listener.Calls);
		}

		[Fact]
		public void ManualLoadGivesReady ()
		{
			var listener = new ManualRewardedVideo ();
			IronSource.SetManualLoadRewardedVideo (listener);
			IronSource.Init (activity, Key);

			IronSource.LoadRewardedVideo ();
			IronSource.ShowRewardedVideo ();

			// A manual load adds "ready" after the availability from Init, and the show without a
			// placement is rewarded under DefaultPlacement.
			Assert.Equal (new [] { "available True", "ready", "opened", "started", "ended", "rewarded DefaultPlacement", "closed" }, listener.Calls);
			IronSource.RemoveRewardedVideoListener ();
		}

		[Fact]
		public void OfferwallCreditsAddUp ()
		{
			IronSource.Init (activity, Key);
			var listener = new Offerwall ();
			IronSource.SetOfferwallListener (listener);
			Assert.True (IronSource.IsOfferwallAvailable);

			IronSource.ShowOfferwall ();
			IronSource.ShowOfferwall ("Shop");
			IronSource.GetOfferwallCredits ();

			// Set after Init, the listener still hears "available True"; each show credits 10, and
			// GetOfferwallCredits reports 20/20 with the flag True.
			Assert.Equal (new [] { "available True", "opened", "credited 10/10 False", "closed", "opened", "credited 10/20 False", "closed", "credited 20/20 True" }, listener.Calls);
			IronSource.RemoveOfferwallListener ();
		}

		[Fact]
		public void BannerSizesCarryTheirDimensions ()
		{
			Assert.Equal ((320, 50, "BANNER"), (ISBannerSize.Banner.Width, ISBannerSize.Banner.Height, ISBannerSize.Banner.Description));
			Assert.True (ISBannerSize.Smart.IsSmart && ISBannerSize.Smart.Adaptive);

			var size = ISBannerSize.Rectangle;
			var container = size.ContainerParams!;
			Assert.Equal ((300, 250), (container.Component1 (), container.Component2 ()));
			// SetContainerParams and the ContainerParams setter both replace the container; Copy
			// gives 320 by 480 while the old container keeps 300 by 250, so assigning it back
			// restores the height checked below.
			size.SetContainerParams (container.Copy (320, 480));
			Assert.Equal ((320, 480), (size.ContainerParams!.Width, size.ContainerParams.Height));
			size.ContainerParams = container;
			Assert.Equal (250, ISBannerSize.Rectangle.ContainerParams!.Height);
		}

		[Fact]
		public void BannerLoadsUntilDestroyed ()
		{
			IronSource.Init (activity, Key);
			var banner = IronSource.CreateBanner (activity, ISBannerSize.Banner)!;
			var listener = new Banner ();
			banner.SetBannerListener (listener);

			IronSource.LoadBanner (banner);
			IronSource.LoadBanner (banner, "Footer");
			// Destroying gives no callback; only the next load reports it, as "606: Load failed:
			// banner destroyed".
			IronSource.DestroyBanner (banner);
			IronSource.LoadBanner (banner);

			Assert.Equal (new [] { "loaded", "loaded", "load-failed 606: Load failed: banner destroyed" }, listener.Calls);
		}

		[Fact]
		public void SegmentNameReachesTheSegmentListener ()
		{
			var listener = new Segment ();
			IronSource.SetSegmentListener (listener);

			IronSource.SetSegment (new IronSourceSegment { SegmentName = "vip" });

			// Setting a named segment is enough to call the segment listener, with no Init in this
			// test.
			Assert.Equal (new [] { "segment vip" }, listener.Calls);
		}

		[Fact]
		public void WaterfallKeepsOnlyTheValuesSet ()
		{
			var config = WaterfallConfiguration.Builder ()!.SetFloor (1.5)!.SetCeiling (3)!.Build ();
			Assert.Equal ("1.5", config.Floor!.ToString ());
			// Only floor and ceiling were set, so the JSON holds just those two keys, and the
			// ceiling 3 prints without a decimal part.
			Assert.Equal ("{\"floor\":1.5,\"ceiling\":3}", config.ToJsonString ());

			var log = new LogLines ();
			IronSource.SetLogListener (log);
			IronSource.SetWaterfallConfiguration (config, IronSource.AD_UNIT.RewardedVideo);
			Assert.Equal (new [] { "API setWaterfallConfiguration({\"floor\":1.5,\"ceiling\":3}, REWARDED_VIDEO) 1" }, log.Calls);
		}

		[Fact]
		public void SettingsReachTheSdkWithTheirArguments ()
		{
			IronSource.Init (activity, Key, IronSource.AD_UNIT.RewardedVideo, IronSource.AD_UNIT.Banner);
			var log = new LogLines ();
			IronSource.SetLogListener (log);

			IronSource.SetUserId ("user-1");
			IronSource.SetDynamicUserId ("user-2");
			IronSource.SetConsent (true);
			IronSource.SetMetaData ("is_child_directed", "false");
			// A list prints in Java's [a, b] form, and a JSONObject as its JSON text.
			IronSource.SetMetaData ("tags", new List<string> { "a", "b" });
			IronSource.SetMediationType ("custom");
			IronSource.SetNetworkData ("net", new JSONObject ("{\"x\":1}"));
			IronSource.SetAdRevenueData ("source", new JSONObject ("{}"));
			IronSource.OnResume (activity);
			IronSource.OnPause (activity);
			IronSource.SetAdaptersDebug (false);
			IronSource.ShouldTrackNetworkState (activity, true);
			IronSource.LaunchTestSuite (activity);
			IntegrationHelper.ValidateIntegration (activity);

			// Each setter logs one API line in call order, activities print as their Java class
			// name, and the list ends with one INTERNAL line per unit given to Init, BANNER before
			// REWARDED_VIDEO; ValidateIntegration adds no API line.
			Assert.Equal (new [] {
				"API setUserId(user-1) 1", "API setDynamicUserId(user-2) 1", "API setConsent(true) 1",
				"API setMetaData(is_child_directed, false) 1", "API setMetaData(tags, [a, b]) 1", "API setMediationType(custom) 1",
				"API setNetworkData(net, {\"x\":1}) 1", "API setAdRevenueData(source, {}) 1",
				"API onResume(android.app.Activity) 1", "API onPause(android.app.Activity) 1", "API setAdaptersDebug(false) 1",
				"API shouldTrackNetworkState(android.app.Activity, true) 1", "API launchTestSuite(android.app.Activity) 1",
				$"INTERNAL BANNER: initialised with app key {Key} 1", $"INTERNAL REWARDED_VIDEO: initialised with app key {Key} 1",
			}, log.Calls);
		}
	}
}
