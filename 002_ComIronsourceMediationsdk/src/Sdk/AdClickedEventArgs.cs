namespace Com.Ironsource.Mediationsdk.Sdk {
	public class AdClickedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the AdInfo of the LevelPlay interstitial.
		/// </summary>
		public AdClickedEventArgs (global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0)
		{
			this.p0 = p0;
		}

		global::Com.Ironsource.Mediationsdk.Adunit.Adapter.Utility.AdInfo p0;
	}
}
