namespace Com.Ironsource.Mediationsdk.DemandOnly {
	public class RewardedVideoAdLoadFailedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the instance id of the demand-only rewarded video and the error.
		/// </summary>
		public RewardedVideoAdLoadFailedEventArgs (string? p0, global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		string? p0;

		global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p1;
	}
}
