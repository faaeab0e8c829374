/*
 * Registers print-only listeners for rewarded video and interstitial ads, starts the ad SDK for
 * both ad units on a new Activity, then shows each ad only if the SDK reports it available or
 * ready at that moment.
 */
using System;
using Android.App;
using Com.Ironsource.Mediationsdk;
using Com.Ironsource.Mediationsdk.Logger;
using Com.Ironsource.Mediationsdk.Model;
using Com.Ironsource.Mediationsdk.Sdk;

namespace Example {
	// The 002 part of the example: the app initialises the ad SDK on its Activity, then shows a rewarded video
	// and an interstitial with its own listeners, printing each callback it gets.
	internal static class AdPart {
		/// <summary>
		/// Each listener class derives from Java.Lang.Object, so an instance has a Java peer that
		/// the SDK can hold and call.
		/// </summary>
		class Initialisation : Java.Lang.Object, IInitializationListener {
			public void OnInitializationComplete () => Print ("initialisation complete");
		}

		class RewardedVideo : Java.Lang.Object, IRewardedVideoListener {
			public void OnRewardedVideoAdClicked (Placement p0) => Print ("rewarded video clicked: " + p0);
			public void OnRewardedVideoAdClosed () => Print ("rewarded video closed");
			public void OnRewardedVideoAdEnded () => Print ("rewarded video ended");
			public void OnRewardedVideoAdOpened () => Print ("rewarded video opened");
			public void OnRewardedVideoAdRewarded (Placement p0) => Print ("rewarded video rewarded, placement " + p0);
			public void OnRewardedVideoAdShowFailed (IronSourceError p0) => Print ("rewarded video show failed: " + p0);
			public void OnRewardedVideoAdStarted () => Print ("rewarded video started");
			public void OnRewardedVideoAvailabilityChanged (bool p0) => Print ("rewarded video available: " + p0);
		}

		class Interstitial : Java.Lang.Object, IInterstitialListener {
			public void OnInterstitialAdClicked () => Print ("interstitial clicked");
			public void OnInterstitialAdClosed () => Print ("interstitial closed");
			public void OnInterstitialAdLoadFailed (IronSourceError p0) => Print ("interstitial load failed: " + p0);
			public void OnInterstitialAdOpened () => Print ("interstitial opened");
			public void OnInterstitialAdReady () => Print ("interstitial ready");
			public void OnInterstitialAdShowFailed (IronSourceError p0) => Print ("interstitial show failed: " + p0);
			public void OnInterstitialAdShowSucceeded () => Print ("interstitial show succeeded");
		}

		/// <summary>
		/// Every callback line carries the same prefix, which sets ad output apart from the other
		/// parts' output.
		/// </summary>
		static void Print (string callback) => Console.WriteLine ("Ad callback: " + callback);

		public static void Run ()
		{
			var activity = new Activity ();
			IronSource.SetRewardedVideoListener (new RewardedVideo ());
			IronSource.SetInterstitialListener (new Interstitial ());
			// Init gets the activity, the app key, the completion listener and the two ad units to
			// start.
			IronSource.Init (activity, "example-app-key", new Initialisation (), IronSource.AD_UNIT.RewardedVideo, IronSource.AD_UNIT.Interstitial);

			// If no video is available right after Init, this part shows none and does not check
			// again.
			if (IronSource.IsRewardedVideoAvailable)
				IronSource.ShowRewardedVideo (activity, "Home");
			// The interstitial is checked right after LoadInterstitial returns, so it is shown
			// only if it is already ready by then.
			IronSource.LoadInterstitial ();
			if (IronSource.IsInterstitialReady)
				IronSource.ShowInterstitial (activity, "Start");
		}
	}
}
