// Stands in for the ad SDK's Java classes; keeps the state its answers need and fires the callbacks its names promise; no network, no real ads.
// This file: the SDK's entry class IronSource (all static) and IntegrationHelper. Every call to IronSource is told to the
// log listener as onLog(API, "method(arguments)", 1). An ad unit shows only when init named it (init without units: all).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Android.Runtime {
	internal static partial class IronSourceStandIn {
		const string AdInfoType = "Lcom/ironsource/mediationsdk/adunit/adapter/utility/AdInfo;";
		const string ErrorType = "Lcom/ironsource/mediationsdk/logger/IronSourceError;";
		const string PlacementType = "Lcom/ironsource/mediationsdk/model/Placement;";
		const string StringType = "Ljava/lang/String;";
		const string Credits = "onOfferwallAdCredited";

		// The fixed-format ids made once per run.
		static readonly string advertiserId = Guid.NewGuid ().ToString ();
		static readonly string biddingData = Convert.ToBase64String (Guid.NewGuid ().ToByteArray ());

		static readonly object gate = new object ();
		static string? appKey;
		static readonly HashSet<string> units = new HashSet<string> ();
		// The listener each set...Listener keeps, by its Java interface's simple name.
		static readonly Dictionary<string, JavaObject?> listeners = new Dictionary<string, JavaObject?> ();
		static readonly List<JavaObject> impressionListeners = new List<JavaObject> ();
		static readonly HashSet<string> demandOnlyInterstitials = new HashSet<string> ();
		static readonly HashSet<string> demandOnlyRewardedVideos = new HashSet<string> ();
		static bool interstitialReady;
		static int offerwallCredits;
		static int auctions;
		static double lifetimeRevenue;
		static string? segmentName;

		[ModuleInitializer]
		internal static void DefineIronSource ()
		{
			var c = JavaClass.Define (Sdk + "IronSource");

			// Initialisation.
			Api (c, "init.(Landroid/content/Context;Ljava/lang/String;)V", args => Init (args [1], null, null));
			Api (c, "init.(Landroid/content/Context;Ljava/lang/String;[Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", args => Init (args [1], null, args [2]));
			Api (c, "init.(Landroid/content/Context;Ljava/lang/String;Lcom/ironsource/mediationsdk/sdk/InitializationListener;)V", args => Init (args [1], args [2], null));
			Api (c, "init.(Landroid/content/Context;Ljava/lang/String;Lcom/ironsource/mediationsdk/sdk/InitializationListener;[Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", args => Init (args [1], args [2], args [3]));
			Api (c, "initISDemandOnly.(Landroid/content/Context;Ljava/lang/String;[Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", args => Init (args [1], null, args [2]));

			// Listeners.
			SetListener (c, "setRewardedVideoListener", "sdk/RewardedVideoListener", "RewardedVideoListener");
			SetListener (c, "setManualLoadRewardedVideo", "sdk/RewardedVideoManualListener", "RewardedVideoListener", "RewardedVideoManualListener");
			SetListener (c, "setLevelPlayRewardedVideoListener", "sdk/LevelPlayRewardedVideoListener", "LevelPlayRewardedVideoListener");
			SetListener (c, "setLevelPlayRewardedVideoManualListener", "sdk/LevelPlayRewardedVideoManualListener", "LevelPlayRewardedVideoListener", "LevelPlayRewardedVideoManualListener");
			SetListener (c, "setInterstitialListener", "sdk/InterstitialListener", "InterstitialListener");
			SetListener (c, "setLevelPlayInterstitialListener", "sdk/LevelPlayInterstitialListener", "LevelPlayInterstitialListener");
			SetListener (c, "setOfferwallListener", "sdk/OfferwallListener", "OfferwallListener");
			SetListener (c, "setSegmentListener", "sdk/SegmentListener", "SegmentListener");
			SetListener (c, "setLogListener", "logger/LogListener", "LogListener");
			SetListener (c, "setISDemandOnlyInterstitialListener", "demandOnly/ISDemandOnlyInterstitialListener", "ISDemandOnlyInterstitialListener");
			SetListener (c, "setISDemandOnlyRewardedVideoListener", "demandOnly/ISDemandOnlyRewardedVideoListener", "ISDemandOnlyRewardedVideoListener");
			Api (c, "removeRewardedVideoListener.()V", args => Clear ("RewardedVideoListener", "RewardedVideoManualListener"));
			Api (c, "removeInterstitialListener.()V", args => Clear ("InterstitialListener"));
			Api (c, "removeOfferwallListener.()V", args => Clear ("OfferwallListener"));
			Api (c, "addImpressionDataListener.(Lcom/ironsource/mediationsdk/impressionData/ImpressionDataListener;)V", args => {
				if (args [0] is JavaObject listener && !impressionListeners.Contains (listener))
					impressionListeners.Add (listener);
				return null;
			});
			Api (c, "removeImpressionDataListener.(Lcom/ironsource/mediationsdk/impressionData/ImpressionDataListener;)V", args => impressionListeners.Remove ((JavaObject) args [0]!));

			// Rewarded video.
			Api (c, "isRewardedVideoAvailable.()Z", args => units.Contains ("REWARDED_VIDEO"));
			Api (c, "showRewardedVideo.()V", args => ShowRewardedVideo (null));
			Api (c, "showRewardedVideo.(Landroid/app/Activity;)V", args => ShowRewardedVideo (null));
			Api (c, "showRewardedVideo.(Landroid/app/Activity;Ljava/lang/String;)V", args => ShowRewardedVideo ((string?) args [1]));
			Api (c, "showRewardedVideo.(Ljava/lang/String;)V", args => ShowRewardedVideo ((string?) args [0]));
			Api (c, "loadRewardedVideo.()V", args => {
				if (!units.Contains ("REWARDED_VIDEO")) {
					var error = Error (510, "Load failed: rewarded video is not initialised");
					Tell ("RewardedVideoManualListener", "onRewardedVideoAdLoadFailed", $"({ErrorType})V", error);
					Tell ("LevelPlayRewardedVideoManualListener", "onAdLoadFailed", $"({ErrorType})V", error);
					return null;
				}
				Tell ("RewardedVideoManualListener", "onRewardedVideoAdReady", "()V");
				Tell ("LevelPlayRewardedVideoManualListener", "onAdReady", $"({AdInfoType})V", AdInfo ("REWARDED_VIDEO"));
				return null;
			});
			// Placement capping is never reported here, so this is always false; the SDK returns
			// true for a placement that has reached the capping or pacing set for it.
			Api (c, "isRewardedVideoPlacementCapped.(Ljava/lang/String;)Z", args => false);
			Api (c, "getRewardedVideoPlacementInfo.(Ljava/lang/String;)Lcom/ironsource/mediationsdk/model/Placement;", args => Placement ("model/Placement", (string?) args [0]));
			// Server parameters are dropped here after logging, where the SDK keeps them to send
			// with the rewarded video's server-to-server callback.
			Api (c, "setRewardedVideoServerParameters.(Ljava/util/Map;)V", args => null);
			Api (c, "clearRewardedVideoServerParameters.()V", args => null);

			// Interstitial.
			Api (c, "loadInterstitial.()V", args => {
				if (!units.Contains ("INTERSTITIAL")) {
					var error = Error (510, "Load failed: interstitial is not initialised");
					Tell ("InterstitialListener", "onInterstitialAdLoadFailed", $"({ErrorType})V", error);
					Tell ("LevelPlayInterstitialListener", "onAdLoadFailed", $"({ErrorType})V", error);
					return null;
				}
				interstitialReady = true;
				Tell ("InterstitialListener", "onInterstitialAdReady", "()V");
				Tell ("LevelPlayInterstitialListener", "onAdReady", $"({AdInfoType})V", AdInfo ("INTERSTITIAL"));
				return null;
			});
			Api (c, "isInterstitialReady.()Z", args => interstitialReady);
			Api (c, "showInterstitial.()V", args => ShowInterstitial (null));
			Api (c, "showInterstitial.(Landroid/app/Activity;)V", args => ShowInterstitial (null));
			Api (c, "showInterstitial.(Landroid/app/Activity;Ljava/lang/String;)V", args => ShowInterstitial ((string?) args [1]));
			Api (c, "showInterstitial.(Ljava/lang/String;)V", args => ShowInterstitial ((string?) args [0]));
			Api (c, "isInterstitialPlacementCapped.(Ljava/lang/String;)Z", args => false);
			Api (c, "getInterstitialPlacementInfo.(Ljava/lang/String;)Lcom/ironsource/mediationsdk/model/InterstitialPlacement;", args => Placement ("model/InterstitialPlacement", (string?) args [0]));

			// Offerwall: each show credits 10.
			Api (c, "isOfferwallAvailable.()Z", args => units.Contains ("OFFERWALL"));
			Api (c, "showOfferwall.()V", args => ShowOfferwall ());
			Api (c, "showOfferwall.(Ljava/lang/String;)V", args => ShowOfferwall ());
			Api (c, "getOfferwallCredits.()V", args => {
				if (units.Contains ("OFFERWALL"))
					Tell ("OfferwallListener", Credits, "(IIZ)Z", offerwallCredits, offerwallCredits, true);
				else
					Tell ("OfferwallListener", "onGetOfferwallCreditsFailed", $"({ErrorType})V", Error (508, "Offerwall is not initialised"));
				return null;
			});

			// Banner.
			Api (c, "createBanner.(Landroid/app/Activity;Lcom/ironsource/mediationsdk/ISBannerSize;)Lcom/ironsource/mediationsdk/IronSourceBannerLayout;", args => Layout ("IronSourceBannerLayout", args [1]));
			Api (c, "loadBanner.(Lcom/ironsource/mediationsdk/IronSourceBannerLayout;)V", args => LoadBanner ((JavaObject) args [0]!, ""));
			Api (c, "loadBanner.(Lcom/ironsource/mediationsdk/IronSourceBannerLayout;Ljava/lang/String;)V", args => LoadBanner ((JavaObject) args [0]!, (string?) args [1]));
			Api (c, "destroyBanner.(Lcom/ironsource/mediationsdk/IronSourceBannerLayout;)V", args => ((JavaObject) args [0]!).Fields ["destroyed"] = true);
			Api (c, "isBannerPlacementCapped.(Ljava/lang/String;)Z", args => false);

			// Demand-only, by instance id (the ...WithAdm forms take the ad markup before the instance id).
			Api (c, "loadISDemandOnlyInterstitial.(Landroid/app/Activity;Ljava/lang/String;)V", args => LoadDemandOnlyInterstitial ((string) args [1]!));
			Api (c, "loadISDemandOnlyInterstitialWithAdm.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", args => LoadDemandOnlyInterstitial ((string) args [2]!));
			Api (c, "isISDemandOnlyInterstitialReady.(Ljava/lang/String;)Z", args => demandOnlyInterstitials.Contains ((string) args [0]!));
			Api (c, "showISDemandOnlyInterstitial.(Ljava/lang/String;)V", args => {
				var id = (string) args [0]!;
				if (!demandOnlyInterstitials.Remove (id))
					return Tell ("ISDemandOnlyInterstitialListener", "onInterstitialAdShowFailed", $"({StringType}{ErrorType})V", id, Error (509, "No ads to show"));
				Tell ("ISDemandOnlyInterstitialListener", "onInterstitialAdOpened", $"({StringType})V", id);
				Tell ("ISDemandOnlyInterstitialListener", "onInterstitialAdClosed", $"({StringType})V", id);
				return Impression (AdInfo ("INTERSTITIAL"), id);
			});
			Api (c, "loadISDemandOnlyRewardedVideo.(Landroid/app/Activity;Ljava/lang/String;)V", args => LoadDemandOnlyRewardedVideo ((string) args [1]!));
			Api (c, "loadISDemandOnlyRewardedVideoWithAdm.(Landroid/app/Activity;Ljava/lang/String;Ljava/lang/String;)V", args => LoadDemandOnlyRewardedVideo ((string) args [2]!));
			Api (c, "isISDemandOnlyRewardedVideoAvailable.(Ljava/lang/String;)Z", args => demandOnlyRewardedVideos.Contains ((string) args [0]!));
			Api (c, "showISDemandOnlyRewardedVideo.(Ljava/lang/String;)V", args => {
				var id = (string) args [0]!;
				if (!demandOnlyRewardedVideos.Remove (id))
					return Tell ("ISDemandOnlyRewardedVideoListener", "onRewardedVideoAdShowFailed", $"({StringType}{ErrorType})V", id, Error (509, "No ads to show"));
				Tell ("ISDemandOnlyRewardedVideoListener", "onRewardedVideoAdOpened", $"({StringType})V", id);
				Tell ("ISDemandOnlyRewardedVideoListener", "onRewardedVideoAdRewarded", $"({StringType})V", id);
				Tell ("ISDemandOnlyRewardedVideoListener", "onRewardedVideoAdClosed", $"({StringType})V", id);
				return Impression (AdInfo ("REWARDED_VIDEO"), id);
			});
			Api (c, "createBannerForDemandOnly.(Landroid/app/Activity;Lcom/ironsource/mediationsdk/ISBannerSize;)Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyBannerLayout;", args => Layout ("demandOnly/ISDemandOnlyBannerLayout", args [1]));
			// Demand-only banners are neither loaded nor reported to any listener here, an empty
			// body past the log line; the SDK loads a banner into the given layout and tells that
			// layout's listener.
			Api (c, "loadISDemandOnlyBanner.(Landroid/app/Activity;Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyBannerLayout;Ljava/lang/String;)V", args => null);
			Api (c, "loadISDemandOnlyBannerWithAdm.(Landroid/app/Activity;Lcom/ironsource/mediationsdk/demandOnly/ISDemandOnlyBannerLayout;Ljava/lang/String;Ljava/lang/String;)V", args => null);
			Api (c, "destroyISDemandOnlyBanner.(Ljava/lang/String;)V", args => null);
			Api (c, "getISDemandOnlyBiddingData.(Landroid/content/Context;)Ljava/lang/String;", args => biddingData);

			// Segment: its name is told to the segment listener and carried by every AdInfo after.
			Api (c, "setSegment.(Lcom/ironsource/mediationsdk/IronSourceSegment;)V", args => {
				segmentName = (string?) ((JavaObject?) args [0])?.Fields.GetValueOrDefault ("segmentName");
				return Tell ("SegmentListener", "onSegmentReceived", $"({StringType})V", segmentName);
			});

			// Settings: only told to the log listener.
			foreach (var id in new [] {
				"setUserId.(Ljava/lang/String;)V", "setConsent.(Z)V", "setMetaData.(Ljava/lang/String;Ljava/lang/String;)V", "setMetaData.(Ljava/lang/String;Ljava/util/List;)V",
				"setMediationType.(Ljava/lang/String;)V", "setNetworkData.(Ljava/lang/String;Lorg/json/JSONObject;)V", "setAdRevenueData.(Ljava/lang/String;Lorg/json/JSONObject;)V",
				"setAdaptersDebug.(Z)V", "shouldTrackNetworkState.(Landroid/content/Context;Z)V", "onResume.(Landroid/app/Activity;)V", "onPause.(Landroid/app/Activity;)V",
				"launchTestSuite.(Landroid/content/Context;)V",
			})
				Api (c, id, args => null);
			Api (c, "setDynamicUserId.(Ljava/lang/String;)Z", args => true);
			Api (c, "setWaterfallConfiguration.(Lcom/ironsource/mediationsdk/WaterfallConfiguration;Lcom/ironsource/mediationsdk/IronSource$AD_UNIT;)V", args => null);
			// A random id made once per run here, so it changes between runs; the SDK returns the
			// device's advertising id.
			Api (c, "getAdvertiserId.(Landroid/content/Context;)Ljava/lang/String;", args => advertiserId);

			// One log line per ad unit initialised.
			JavaClass.Define (Sdk + "integration/IntegrationHelper")
				.Static ("validateIntegration.(Landroid/content/Context;)V", args => {
					// Here validation is only one log line per initialised unit, sent to the log
					// listener; the SDK's helper checks the app's adapters, permissions and
					// manifest entries.
					lock (gate)
						foreach (var unit in adUnits.Where (units.Contains))
							Log ("INTERNAL", $"{unit}: initialised with app key {appKey}");
					return null;
				});
		}

		// A static method of IronSource: told to the log listener, then run (one call at a time).
		static void Api (JavaClass c, string id, Func<object?[], object?> body)
		{
			string name = id.Substring (0, id.IndexOf ('.'));
			c.Static (id, args => {
				// Every callback here fires on the calling thread before the call returns, with
				// the lock still held; in the SDK, loads and shows finish later, so their
				// callbacks come after the call.
				lock (gate) {
					Log ("API", name + "(" + string.Join (", ", args.Select (Text)) + ")");
					return body (args);
				}
			});
		}

		static void SetListener (JavaClass c, string method, string javaInterface, params string[] slots)
		{
			Api (c, $"{method}.(L{Sdk}{javaInterface};)V", args => {
				foreach (var slot in slots)
					listeners [slot] = (JavaObject?) args [0];
				// An offerwall listener set after init is told the offerwall is there.
				if (method == "setOfferwallListener" && units.Contains ("OFFERWALL"))
					Tell ("OfferwallListener", "onOfferwallAvailable", "(Z)V", true);
				return null;
			});
		}

		static object? Clear (params string[] slots)
		{
			foreach (var slot in slots)
				listeners.Remove (slot);
			return null;
		}

		// Java code calling the listener kept in `slot`, if any.
		static object? Tell (string slot, string name, string signature, params object?[] args)
		{
			var listener = listeners.GetValueOrDefault (slot);
			return listener == null ? null : JavaVM.Call (listener, name, signature, args);
		}

		static void Log (string tag, string message)
		{
			Tell ("LogListener", "onLog", $"(L{TagClass};{StringType}I)V", Constant (TagClass, tag), message, 1);
		}

		// Keeps the app key and the ad units (none given: all); ready ads and credits start again.
		static object? Init (object? key, object? listener, object? given)
		{
			appKey = (string?) key;
			units.Clear ();
			foreach (var unit in given is object?[] array ? array.Select (u => (string) ((JavaObject) u!).Fields ["name"]!) : adUnits)
				units.Add (unit);
			interstitialReady = false;
			offerwallCredits = 0;
			demandOnlyInterstitials.Clear ();
			demandOnlyRewardedVideos.Clear ();
			bool video = units.Contains ("REWARDED_VIDEO");
			Tell ("RewardedVideoListener", "onRewardedVideoAvailabilityChanged", "(Z)V", video);
			// The LevelPlay manual listener shares the slot but has no availability callbacks.
			bool availability = listeners.GetValueOrDefault ("LevelPlayRewardedVideoListener")?.Class.IsAssignableTo (Sdk + "sdk/LevelPlayRewardedVideoListener") == true;
			if (availability && video)
				Tell ("LevelPlayRewardedVideoListener", "onAdAvailable", $"({AdInfoType})V", AdInfo ("REWARDED_VIDEO"));
			else if (availability)
				Tell ("LevelPlayRewardedVideoListener", "onAdUnavailable", "()V");
			Tell ("OfferwallListener", "onOfferwallAvailable", "(Z)V", units.Contains ("OFFERWALL"));
			if (listener is JavaObject initialised)
				JavaVM.Call (initialised, "onInitializationComplete", "()V");
			return null;
		}

		static object? ShowRewardedVideo (string? placementName)
		{
			var info = AdInfo ("REWARDED_VIDEO");
			if (!units.Contains ("REWARDED_VIDEO")) {
				var error = Error (509, "Show failed: rewarded video is not initialised");
				Tell ("RewardedVideoListener", "onRewardedVideoAdShowFailed", $"({ErrorType})V", error);
				return Tell ("LevelPlayRewardedVideoListener", "onAdShowFailed", $"({ErrorType}{AdInfoType})V", error, info);
			}
			var placement = Placement ("model/Placement", placementName);
			// The whole ad runs at once here: opened, started, ended, rewarded and closed all fire
			// inside this one call, where the SDK fires them one by one while the user watches.
			Tell ("RewardedVideoListener", "onRewardedVideoAdOpened", "()V");
			Tell ("LevelPlayRewardedVideoListener", "onAdOpened", $"({AdInfoType})V", info);
			Tell ("RewardedVideoListener", "onRewardedVideoAdStarted", "()V");
			Tell ("RewardedVideoListener", "onRewardedVideoAdEnded", "()V");
			Tell ("RewardedVideoListener", "onRewardedVideoAdRewarded", $"({PlacementType})V", placement);
			Tell ("LevelPlayRewardedVideoListener", "onAdRewarded", $"({PlacementType}{AdInfoType})V", placement, info);
			Tell ("RewardedVideoListener", "onRewardedVideoAdClosed", "()V");
			Tell ("LevelPlayRewardedVideoListener", "onAdClosed", $"({AdInfoType})V", info);
			return Impression (info, placement.Fields ["placementName"]);
		}

		static object? ShowInterstitial (string? placementName)
		{
			var info = AdInfo ("INTERSTITIAL");
			if (!interstitialReady) {
				var error = Error (509, "Show failed: no interstitial loaded");
				Tell ("InterstitialListener", "onInterstitialAdShowFailed", $"({ErrorType})V", error);
				return Tell ("LevelPlayInterstitialListener", "onAdShowFailed", $"({ErrorType}{AdInfoType})V", error, info);
			}
			interstitialReady = false;
			Tell ("InterstitialListener", "onInterstitialAdOpened", "()V");
			Tell ("LevelPlayInterstitialListener", "onAdOpened", $"({AdInfoType})V", info);
			Tell ("InterstitialListener", "onInterstitialAdShowSucceeded", "()V");
			Tell ("LevelPlayInterstitialListener", "onAdShowSucceeded", $"({AdInfoType})V", info);
			Tell ("InterstitialListener", "onInterstitialAdClosed", "()V");
			Tell ("LevelPlayInterstitialListener", "onAdClosed", $"({AdInfoType})V", info);
			return Impression (info, Placement ("model/InterstitialPlacement", placementName).Fields ["placementName"]);
		}

		static object? ShowOfferwall ()
		{
			if (!units.Contains ("OFFERWALL"))
				return Tell ("OfferwallListener", "onOfferwallShowFailed", $"({ErrorType})V", Error (509, "Show failed: offerwall is not initialised"));
			Tell ("OfferwallListener", "onOfferwallOpened", "()V");
			offerwallCredits += 10;
			Tell ("OfferwallListener", Credits, "(IIZ)Z", 10, offerwallCredits, false);
			return Tell ("OfferwallListener", "onOfferwallClosed", "()V");
		}

		static JavaObject Layout (string className, object? size)
		{
			var layout = JavaVM.New (Sdk + className);
			layout.Fields ["size"] = size ?? Constant (BannerSizeClass, "BANNER");
			return layout;
		}

		static object? LoadBanner (JavaObject layout, string? placementName)
		{
			var banner = layout.Fields.GetValueOrDefault ("bannerListener") as JavaObject;
			var levelPlay = layout.Fields.GetValueOrDefault ("levelPlayBannerListener") as JavaObject;
			layout.Fields ["placementName"] = placementName;
			if (layout.Fields.ContainsKey ("destroyed") || !units.Contains ("BANNER")) {
				var error = Error (606, layout.Fields.ContainsKey ("destroyed") ? "Load failed: banner destroyed" : "Load failed: banner is not initialised");
				if (banner != null)
					JavaVM.Call (banner, "onBannerAdLoadFailed", $"({ErrorType})V", error);
				if (levelPlay != null)
					JavaVM.Call (levelPlay, "onAdLoadFailed", $"({ErrorType})V", error);
				return null;
			}
			if (banner != null)
				JavaVM.Call (banner, "onBannerAdLoaded", "()V");
			if (levelPlay != null)
				JavaVM.Call (levelPlay, "onAdLoaded", $"({AdInfoType})V", AdInfo ("BANNER"));
			return null;
		}

		static object? LoadDemandOnlyInterstitial (string id)
		{
			demandOnlyInterstitials.Add (id);
			return Tell ("ISDemandOnlyInterstitialListener", "onInterstitialAdReady", $"({StringType})V", id);
		}

		static object? LoadDemandOnlyRewardedVideo (string id)
		{
			demandOnlyRewardedVideos.Add (id);
			return Tell ("ISDemandOnlyRewardedVideoListener", "onRewardedVideoAdLoadSuccess", $"({StringType})V", id);
		}

		// After each show: the revenue adds up, and each impression listener hears of it.
		static object? Impression (JavaObject info, object? placementName)
		{
			lifetimeRevenue += 0.01;
			var data = JavaVM.New (Sdk + "impressionData/ImpressionData");
			data.Fields ["adUnit"] = info.Fields ["AdUnit"];
			data.Fields ["placement"] = placementName;
			data.Fields ["adNetwork"] = info.Fields ["AdNetwork"];
			data.Fields ["revenue"] = info.Fields ["Revenue"];
			foreach (var listener in impressionListeners.ToList ())
				JavaVM.Call (listener, "onImpressionSuccess", "(Lcom/ironsource/mediationsdk/impressionData/ImpressionData;)V", data);
			return null;
		}

		static JavaObject AdInfo (string unit)
		{
			var info = JavaVM.New (Sdk + "adunit/adapter/utility/AdInfo");
			info.Fields ["Ab"] = "A";
			// Every AdInfo here has the same network, country, instance and revenue of 0.01, and
			// only the auction id, lifetime revenue and segment change; the SDK fills these from
			// the ad actually served.
			info.Fields ["AdNetwork"] = "ironSource";
			info.Fields ["AdUnit"] = unit;
			info.Fields ["AuctionId"] = (++auctions).ToString (CultureInfo.InvariantCulture);
			info.Fields ["Country"] = "US";
			info.Fields ["EncryptedCPM"] = "";
			info.Fields ["InstanceId"] = "0";
			info.Fields ["InstanceName"] = "ironSource";
			info.Fields ["Precision"] = "BID";
			info.Fields ["Revenue"] = Boxed (0.01);
			info.Fields ["LifetimeRevenue"] = Boxed (lifetimeRevenue);
			info.Fields ["SegmentName"] = segmentName ?? "";
			return info;
		}

		static JavaObject Placement (string className, string? name)
		{
			var placement = JavaVM.New (Sdk + className);
			placement.Fields ["placementName"] = string.IsNullOrEmpty (name) ? "DefaultPlacement" : name;
			return placement;
		}

		static JavaObject Error (int code, string message)
		{
			var error = JavaVM.New (Sdk + "logger/IronSourceError");
			error.Fields ["code"] = code;
			error.Fields ["message"] = message;
			return error;
		}

		// An argument as the log line writes it.
		static string Text (object? value)
		{
			return value switch {
				null => "null",
				bool b => b ? "true" : "false",
				double d => Number (d),
				object?[] items => "[" + string.Join (", ", items.Select (Text)) + "]",
				List<object?> list => "[" + string.Join (", ", list.Select (Text)) + "]",
				Dictionary<object, object?> map => "{" + string.Join (", ", map.Select (e => Text (e.Key) + "=" + Text (e.Value))) + "}",
				JavaObject obj when obj.Class.FindMethod ("toString.()Ljava/lang/String;") != null => (string) JavaVM.Call (obj, "toString", "()Ljava/lang/String;")!,
				JavaObject obj => obj.Class.Name.Replace ('/', '.'),
				_ => Convert.ToString (value, CultureInfo.InvariantCulture)!,
			};
		}
	}
}
