namespace Com.Ironsource.Mediationsdk.ImpressionData {
	public class ImpressionDataEventArgs : global::System.EventArgs {
		/// <summary>
		/// Carries the impression data of the ad just shown; it may be null.
		/// </summary>
		public ImpressionDataEventArgs (global::Com.Ironsource.Mediationsdk.ImpressionData.ImpressionData? p0)
		{
			this.p0 = p0;
		}

		global::Com.Ironsource.Mediationsdk.ImpressionData.ImpressionData? p0;
	}
}
