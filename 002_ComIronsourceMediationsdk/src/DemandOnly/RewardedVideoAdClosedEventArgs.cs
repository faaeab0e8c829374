namespace Com.Ironsource.Mediationsdk.DemandOnly {
	public class RewardedVideoAdClosedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the instance id of the demand-only rewarded video.
		/// </summary>
		public RewardedVideoAdClosedEventArgs (string? p0)
		{
			this.p0 = p0;
		}

		string? p0;
	}
}
