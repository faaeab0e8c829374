namespace Com.Ironsource.Mediationsdk.DemandOnly {
	public class InterstitialAdReadyEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the instance id of the demand-only interstitial.
		/// </summary>
		public InterstitialAdReadyEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
	}
}
