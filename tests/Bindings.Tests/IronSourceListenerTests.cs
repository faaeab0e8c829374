/*
 * Checks that each kind of listener a caller writes hears the ad SDK's callbacks in the expected
 * order and with the expected arguments. Every listener class derives from Recorder: a test sets
 * it on IronSource, drives init, load and show calls, and compares the recorded Calls with
 * expected strings. activity and Key come from IronSourceTests through the using static import.
 * Because the SDK's state is static and shared with the other test class, several tests clear or
 * remove their listener at the end so it stops recording.
 */
using System.Linq;
using Com.Ironsource.Mediationsdk;
using Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility;
using Com.Ironsource.Mediationsdk.DemandOnly;
using Com.Ironsource.Mediationsdk.ImpressionData;
using Com.Ironsource.Mediationsdk.Logger;
using Com.Ironsource.Mediationsdk.Model;
using Com.Ironsource.Mediationsdk.Sdk;
using Xunit;
using static Bindings.Tests.IronSourceTests;

namespace Bindings.Tests {
	// Jobs whose listeners Java calls through their invokers: init, interstitial, LevelPlay, demand-only, impressions and log.
	[Collection ("IronSource")]
	public class IronSourceListenerTests {
		/// <summary>
		/// Records one "complete" per finished init, so the test can count how many Init calls
		/// reported back.
		/// </summary>
		class Initialisation : Recorder, IInitializationListener {
			public void OnInitializationComplete () => Add ("complete");
		}

		/// <summary>
		/// Error callbacks append the IronSourceError's string form, which the tests expect as code
		/// and message, such as "509: Show failed: no interstitial loaded".
		/// </summary>
		class Interstitial : Recorder, IInterstitialListener {
			public void OnInterstitialAdClicked () => Add ("clicked");
			public void OnInterstitialAdClosed () => Add ("closed");
			public void OnInterstitialAdLoadFailed (IronSourceError p0) => Add ("load-failed " + p0);
			public void OnInterstitialAdOpened () => Add ("opened");
			public void OnInterstitialAdReady () => Add ("ready");
			public void OnInterstitialAdShowFailed (IronSourceError p0) => Add ("show-failed " + p0);
			public void OnInterstitialAdShowSucceeded () => Add ("show-succeeded");
		}

		// "unit network instance revenue segment" of an AdInfo, as the caller reads it.
		static string Read (AdInfo info) => $"{info.AdUnit} {info.AdNetwork} {info.InstanceName} {info.Revenue} {info.SegmentName}".TrimEnd ();

		/// <summary>
		/// Callbacks with an AdInfo append Read of it, so with segment "vip" a ready becomes "ready
		/// INTERSTITIAL ironSource ironSource 0.01 vip"; show-failed records only the error and
		/// drops its AdInfo.
		/// </summary>
		class LevelPlayInterstitial : Recorder, ILevelPlayInterstitialListener {
			public void OnAdClicked (AdInfo p0) => Add ("clicked " + Read (p0));
			public void OnAdClosed (AdInfo p0) => Add ("closed " + Read (p0));
			public void OnAdLoadFailed (IronSourceError p0) => Add ("load-failed " + p0);
			public void OnAdOpened (AdInfo p0) => Add ("opened " + Read (p0));
			public void OnAdReady (AdInfo p0) => Add ("ready " + Read (p0));
			public void OnAdShowFailed (IronSourceError p0, AdInfo p1) => Add ("show-failed " + p0);
			public void OnAdShowSucceeded (AdInfo p0) => Add ("show-succeeded " + Read (p0));
		}

		/// <summary>
		/// Holds the callbacks that the automatic and the manual rewarded video listeners share, so
		/// both record opened, rewarded and closed alike; rewarded puts the placement before the
		/// AdInfo, as in "rewarded Home REWARDED_VIDEO ironSource ironSource 0.01", while clicked
		/// records only the placement.
		/// </summary>
		abstract class LevelPlayRewardedVideoBase : Recorder, ILevelPlayRewardedVideoBaseListener {
			public void OnAdClicked (Placement p0, AdInfo p1) => Add ("clicked " + p0);
			public void OnAdClosed (AdInfo p0) => Add ("closed " + Read (p0));
			public void OnAdOpened (AdInfo p0) => Add ("opened " + Read (p0));
			public void OnAdRewarded (Placement p0, AdInfo p1) => Add ($"rewarded {p0} {Read (p1)}");
			public void OnAdShowFailed (IronSourceError p0, AdInfo p1) => Add ("show-failed " + p0);
		}

		/// <summary>
		/// The automatic listener adds availability, which it hears from Init with an AdInfo and
		/// with no load call.
		/// </summary>
		class LevelPlayRewardedVideo : LevelPlayRewardedVideoBase, ILevelPlayRewardedVideoListener {
			public void OnAdAvailable (AdInfo p0) => Add ("available " + Read (p0));
			public void OnAdUnavailable () => Add ("unavailable");
		}

		/// <summary>
		/// The manual listener adds load results, so it hears "ready" only after LoadRewardedVideo.
		/// </summary>
		class LevelPlayManualRewardedVideo : LevelPlayRewardedVideoBase, ILevelPlayRewardedVideoManualListener {
			public void OnAdLoadFailed (IronSourceError p0) => Add ("load-failed " + p0);
			public void OnAdReady (AdInfo p0) => Add ("ready " + Read (p0));
		}

		class LevelPlayBanner : Recorder, ILevelPlayBannerListener {
			public void OnAdClicked (AdInfo p0) => Add ("clicked");
			public void OnAdLeftApplication (AdInfo p0) => Add ("left");
			public void OnAdLoadFailed (IronSourceError p0) => Add ("load-failed " + p0);
			public void OnAdLoaded (AdInfo p0) => Add ("loaded " + Read (p0));
			public void OnAdScreenDismissed (AdInfo p0) => Add ("dismissed");
			public void OnAdScreenPresented (AdInfo p0) => Add ("presented");
		}

		/// <summary>
		/// Demand-only callbacks pass the instance id first, so one listener can tell instances
		/// apart, as in "ready i2"; failures put the error after the id.
		/// </summary>
		class DemandOnlyInterstitial : Recorder, ISDemandOnlyInterstitialListener {
			public void OnInterstitialAdClicked (string? p0) => Add ("clicked " + p0);
			public void OnInterstitialAdClosed (string? p0) => Add ("closed " + p0);
			public void OnInterstitialAdLoadFailed (string? p0, IronSourceError? p1) => Add ($"load-failed {p0} {p1}");
			public void OnInterstitialAdOpened (string? p0) => Add ("opened " + p0);
			public void OnInterstitialAdReady (string? p0) => Add ("ready " + p0);
			public void OnInterstitialAdShowFailed (string? p0, IronSourceError? p1) => Add ($"show-failed {p0} {p1}");
		}

		class DemandOnlyRewardedVideo : Recorder, ISDemandOnlyRewardedVideoListener {
			public void OnRewardedVideoAdClicked (string? p0) => Add ("clicked " + p0);
			public void OnRewardedVideoAdClosed (string? p0) => Add ("closed " + p0);
			public void OnRewardedVideoAdLoadFailed (string? p0, IronSourceError? p1) => Add ($"load-failed {p0} {p1}");
			public void OnRewardedVideoAdLoadSuccess (string? p0) => Add ("loaded " + p0);
			public void OnRewardedVideoAdOpened (string? p0) => Add ("opened " + p0);
			public void OnRewardedVideoAdRewarded (string? p0) => Add ("rewarded " + p0);
			public void OnRewardedVideoAdShowFailed (string? p0, IronSourceError? p1) => Add ($"show-failed {p0} {p1}");
		}

		class Impressions : Recorder, IImpressionDataListener {
			/// <summary>
			/// Records the ImpressionData's string form, which the test expects as JSON text; with
			/// the ! a null argument throws here instead of being recorded.
			/// </summary>
			public void OnImpressionSuccess (ImpressionData? p0) => Add (p0!.ToString ()!);
		}

		[Fact]
		public void InitTellsTheListenerItIsComplete ()
		{
			var listener = new Initialisation ();

			IronSource.Init (activity, Key, listener);
			// The overload that also takes ad units reports completion too, so two calls give two
			// entries.
			IronSource.Init (activity, Key, listener, IronSource.AD_UNIT.Interstitial);

			Assert.Equal (new [] { "complete", "complete" }, listener.Calls);
		}

		[Fact]
		public void InterstitialShowsOncePerLoad ()
		{
			var listener = new Interstitial ();
			IronSource.SetInterstitialListener (listener);
			IronSource.Init (activity, Key, IronSource.AD_UNIT.Interstitial);

			IronSource.LoadInterstitial ();
			Assert.True (IronSource.IsInterstitialReady);
			IronSource.ShowInterstitial (activity, "Start");
			Assert.False (IronSource.IsInterstitialReady);
			// No load since the last show, so this show fails with error 509 instead of opening.
			IronSource.ShowInterstitial ();
			Assert.Equal (new [] { "ready", "opened", "show-succeeded", "closed", "show-failed 509: Show failed: no interstitial loaded" }, listener.Calls);

			IronSource.LoadInterstitial ();
			IronSource.ShowInterstitial (activity);
			IronSource.LoadInterstitial ();
			IronSource.ShowInterstitial ("Level2");
			// One success from the first round and one from each load-and-show pair above: each
			// load allows one show, whichever Show overload is used.
			Assert.Equal (3, listener.Calls.Count (c => c == "show-succeeded"));
			Assert.Equal ("Start", IronSource.GetInterstitialPlacementInfo ("Start")!.ToString ());

			IronSource.RemoveInterstitialListener ();
			int count = listener.Calls.Count;
			// With the listener removed, a load adds no "ready", so the count stays the same.
			IronSource.LoadInterstitial ();
			Assert.Equal (count, listener.Calls.Count);
		}

		[Fact]
		public void LevelPlayInterstitialCallbacksCarryAdInfo ()
		{
			var listener = new LevelPlayInterstitial ();
			IronSource.SetLevelPlayInterstitialListener (listener);
			IronSource.Init (activity, Key);
			// The segment is set after Init and still appears as the last field that Read takes
			// from each AdInfo.
			IronSource.SetSegment (new IronSourceSegment { SegmentName = "vip" });

			IronSource.LoadInterstitial ();
			IronSource.ShowInterstitial ();

			string info = "INTERSTITIAL ironSource ironSource 0.01 vip";
			Assert.Equal (new [] { "ready " + info, "opened " + info, "show-succeeded " + info, "closed " + info }, listener.Calls);
			IronSource.SetLevelPlayInterstitialListener (null);
		}

		[Fact]
		public void LevelPlayRewardedVideoCallbacksCarryAdInfo ()
		{
			// An unnamed segment prints nothing in Read, whose TrimEnd then drops the trailing
			// space, so the info ends at the revenue.
			IronSource.SetSegment (new IronSourceSegment ());
			string info = "REWARDED_VIDEO ironSource ironSource 0.01";
			// The manual listener, set before init as the SDK asks, is told no availability.
			var manual = new LevelPlayManualRewardedVideo ();
			IronSource.SetLevelPlayRewardedVideoManualListener (manual);
			IronSource.Init (activity, Key);
			IronSource.LoadRewardedVideo ();
			IronSource.ShowRewardedVideo ("Home");
			// The manual listener starts with "ready" from the load, not with "available".
			Assert.Equal (new [] { "ready " + info, "opened " + info, $"rewarded Home {info}", "closed " + info }, manual.Calls);
			IronSource.SetLevelPlayRewardedVideoManualListener (null);

			var auto = new LevelPlayRewardedVideo ();
			IronSource.SetLevelPlayRewardedVideoListener (auto);
			IronSource.Init (activity, Key);
			// No LoadRewardedVideo here: Init already told the automatic listener the ad is
			// available, and the show goes through.
			IronSource.ShowRewardedVideo ("Home");
			Assert.Equal (new [] { "available " + info, "opened " + info, $"rewarded Home {info}", "closed " + info }, auto.Calls);
			IronSource.SetLevelPlayRewardedVideoListener (null);
		}

		[Fact]
		public void LevelPlayBannerLoadedCarriesAdInfo ()
		{
			IronSource.Init (activity, Key, IronSource.AD_UNIT.Banner);
			IronSource.SetSegment (new IronSourceSegment ());
			var banner = IronSource.CreateBanner (activity, ISBannerSize.Large)!;
			var listener = new LevelPlayBanner ();
			banner.SetLevelPlayBannerListener (listener);

			IronSource.LoadBanner (banner, "Footer");

			// One load gives one entry; the "Footer" placement is not part of Read, which shows
			// the BANNER unit and no segment.
			Assert.Equal (new [] { "loaded BANNER ironSource ironSource 0.01" }, listener.Calls);
		}

		[Fact]
		public void DemandOnlyAdsAnswerByInstanceId ()
		{
			IronSource.InitISDemandOnly (activity, Key, IronSource.AD_UNIT.Interstitial, IronSource.AD_UNIT.RewardedVideo);
			var interstitial = new DemandOnlyInterstitial ();
			var video = new DemandOnlyRewardedVideo ();
			IronSource.SetISDemandOnlyInterstitialListener (interstitial);
			IronSource.SetISDemandOnlyRewardedVideoListener (video);

			IronSource.LoadISDemandOnlyInterstitial (activity, "i1");
			// Named arguments pass the ad markup and the instance id; an ad loaded this way
			// reports ready like i1.
			IronSource.LoadISDemandOnlyInterstitialWithAdm (activity, serverData: "<adm>", instanceId: "i2");
			Assert.True (IronSource.IsISDemandOnlyInterstitialReady ("i2"));
			IronSource.ShowISDemandOnlyInterstitial ("i1");
			// The first show of i1 used its only ad, so this second show fails with "509: No ads
			// to show" and i1 is no longer ready.
			IronSource.ShowISDemandOnlyInterstitial ("i1");
			Assert.False (IronSource.IsISDemandOnlyInterstitialReady ("i1"));
			Assert.Equal (new [] { "ready i1", "ready i2", "opened i1", "closed i1", "show-failed i1 509: No ads to show" }, interstitial.Calls);

			IronSource.LoadISDemandOnlyRewardedVideoWithAdm (activity, serverData: "<adm>", instanceId: "r1");
			Assert.True (IronSource.IsISDemandOnlyRewardedVideoAvailable ("r1"));
			IronSource.ShowISDemandOnlyRewardedVideo ("r1");
			IronSource.LoadISDemandOnlyRewardedVideo (activity, "r2");
			// Each load reports "loaded" with its instance and a show runs opened, rewarded and
			// closed for that instance; loading r2 after showing r1 adds only its own entry.
			Assert.Equal (new [] { "loaded r1", "opened r1", "rewarded r1", "closed r1", "loaded r2" }, video.Calls);

			// Demand-only banners get no listener here, so their calls are checked through log
			// lines: tag, the call with its arguments, then the integer.
			var log = new LogLines ();
			IronSource.SetLogListener (log);
			var banner = IronSource.CreateBannerForDemandOnly (activity, ISBannerSize.Banner)!;
			IronSource.LoadISDemandOnlyBanner (activity, banner, "b1");
			IronSource.DestroyISDemandOnlyBanner ("b1");
			Assert.Equal (new [] {
				"API createBannerForDemandOnly(android.app.Activity, com.ironsource.mediationsdk.ISBannerSize) 1",
				"API loadISDemandOnlyBanner(android.app.Activity, com.ironsource.mediationsdk.demandOnly.ISDemandOnlyBannerLayout, b1) 1",
				"API destroyISDemandOnlyBanner(b1) 1",
			}, log.Calls);
		}

		[Fact]
		public void ImpressionDataFollowsEachShowUntilRemoved ()
		{
			IronSource.Init (activity, Key);
			var listener = new Impressions ();
			IronSource.AddImpressionDataListener (listener);

			IronSource.ShowRewardedVideo ("Home");
			IronSource.RemoveImpressionDataListener (listener);
			IronSource.ShowRewardedVideo ("Home");

			// Only the show made while the listener was added is recorded; its data prints as JSON
			// with unit, placement, network and revenue.
			Assert.Equal (new [] { "{\"adUnit\":\"REWARDED_VIDEO\",\"placement\":\"Home\",\"adNetwork\":\"ironSource\",\"revenue\":0.01}" }, listener.Calls);
		}

		[Fact]
		public void LogListenerHearsEachCallWithItsTag ()
		{
			var listener = new LogLines ();
			IronSource.SetLogListener (listener);

			IronSource.LoadInterstitial ();

			Assert.Equal (new [] { "API loadInterstitial() 1" }, listener.Calls);
		}
	}
}
