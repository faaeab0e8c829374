namespace Com.Ironsource.Mediationsdk.Sdk {
	public class AdShowFailedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the error of a failed LevelPlay interstitial show and its AdInfo.
		/// </summary>
		public AdShowFailedEventArgs (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0, global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0;

		global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p1;
	}
}
