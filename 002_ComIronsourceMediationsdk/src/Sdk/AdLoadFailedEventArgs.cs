namespace Com.Ironsource.Mediationsdk.Sdk {
	public class AdLoadFailedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the error of a failed LevelPlay interstitial load.
		/// </summary>
		public AdLoadFailedEventArgs (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0)
		{
			this.p0 = p0;
		}

		global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0;
	}
}
