namespace Com.Ironsource.Mediationsdk.DemandOnly {
	public class InterstitialAdClickedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the instance id of the demand-only interstitial.
		/// </summary>
		public InterstitialAdClickedEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
	}
}
