/*
 * Event arguments holding the IronSourceError given to OnOfferwallShowFailed; the implementor
 * creates one per call.
 */
namespace Com.Ironsource.Mediationsdk.Sdk {
	public class OfferwallShowFailedEventArgs : global::System.EventArgs {
		public OfferwallShowFailedEventArgs (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0)
		{
			this.p0 = p0;
		}

		global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0;
	}
}
