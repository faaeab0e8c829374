namespace Com.Ironsource.Mediationsdk.DemandOnly {
	public class InterstitialAdClosedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the instance id of the demand-only interstitial.
		/// </summary>
		public InterstitialAdClosedEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
	}
}
