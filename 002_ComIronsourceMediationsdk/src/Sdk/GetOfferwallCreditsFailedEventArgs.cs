/*
 * Event arguments holding the IronSourceError passed to OnGetOfferwallCreditsFailed, kept in a
 * private field.
 */
namespace Com.Ironsource.Mediationsdk.Sdk {
	public class GetOfferwallCreditsFailedEventArgs : global::System.EventArgs {
		public GetOfferwallCreditsFailedEventArgs (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0)
		{
			this.p0 = p0;
		}

		global::Com.Ironsource.Mediationsdk.Logger.IronSourceError p0;
	}
}
