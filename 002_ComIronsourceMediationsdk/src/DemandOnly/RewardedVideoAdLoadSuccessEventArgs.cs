namespace Com.Ironsource.Mediationsdk.DemandOnly {
	public class RewardedVideoAdLoadSuccessEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the instance id of the demand-only rewarded video.
		/// </summary>
		public RewardedVideoAdLoadSuccessEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
	}
}
