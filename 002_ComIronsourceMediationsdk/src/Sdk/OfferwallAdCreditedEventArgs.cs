namespace Com.Ironsource.Mediationsdk.Sdk {
	public class OfferwallAdCreditedEventArgs : global::System.EventArgs {
		/// <summary>
		/// The implementor passes true for handled; a handler may set it, and that value is what
		/// goes back to Java.
		/// </summary>
		public OfferwallAdCreditedEventArgs (bool handled, int p0, int p1, bool p2)
		{
			this.handled = handled;
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
		}

		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		int p0;

		int p1;

		bool p2;
	}
}
