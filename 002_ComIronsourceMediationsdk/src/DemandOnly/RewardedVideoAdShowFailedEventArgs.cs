namespace Com.Ironsource.Mediationsdk.DemandOnly {
	public class RewardedVideoAdShowFailedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the instance id of the demand-only rewarded video and the error.
		/// </summary>
		public RewardedVideoAdShowFailedEventArgs (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string? p0;

		global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1;
	}
}
