/*
 * Holds the single bool passed to OnOfferwallAvailable, kept in a private field.
 */
namespace Com.Ironsource.Mediationsdk.Sdk {
	public class OfferwallAvailableEventArgs : global::System.EventArgs {
		public OfferwallAvailableEventArgs (bool p0)
		{
			this.p0 = p0;
		}

		bool p0;
	}
}
