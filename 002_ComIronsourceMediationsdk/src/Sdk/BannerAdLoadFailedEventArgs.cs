using System;
using Com.Ironsource.Mediationsdk.Logger;
namespace Com.Ironsource.Mediationsdk.Sdk
{
    /// <summary>
	/// Provides data for the <see cref="IBannerListener.OnBannerAdLoadFailed(IronSourceError)"/> event.
	/// </summary>
	public class BannerAdLoadFailedEventArgs : EventArgs
	{
		private IronSourceError p0;

		/// <summary>
		/// Initializes a new instance of the <see cref="BannerAdLoadFailedEventArgs"/> class.
		/// </summary>
		/// <param name="error">The error that occurred.</param>
		public BannerAdLoadFailedEventArgs( IronSourceError error)
		{
			// Stores the caller's error reference as given. A null argument stays null.
			p0 = error;
		}
	}
}
