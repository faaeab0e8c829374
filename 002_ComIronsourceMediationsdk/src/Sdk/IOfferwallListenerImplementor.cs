/*
 * Receives listener callbacks from Java as a registered managed peer and turns each into a .NET
 * event raised with the sender given at construction. Each callback reads its handler field once
 * into a local and skips the call when it is null. Otherwise it builds fresh event arguments from
 * the Java values. Only the ad-credited callback returns a value, taken from what handlers leave
 * in Handled. __IsEmpty lets a caller tell when all six handler fields are null.
 */
using Android.Runtime;

namespace Com.Ironsource.Mediationsdk.Sdk {
	[global::Android.Runtime.RegisterAttribute ("mono/com/ironsource/mediationsdk/sdk/OfferwallListenerImplementor")]
	internal sealed class IOfferwallListenerImplementor : global::Java.Lang.Object, IOfferwallListener {
		/// <summary>
		/// Passed as the sender of every event raised here; it may be null.
		/// </summary>
		object sender;

		/// <summary>
		/// The base call starts creating the Java-side object with its no-argument constructor and
		/// takes ownership of the returned local reference. FinishCreateInstance then completes
		/// construction on that handle, so the two calls stay paired in this order.
		/// </summary>
		public IOfferwallListenerImplementor (object? sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/ironsource/mediationsdk/sdk/OfferwallListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef
			)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.GetOfferwallCreditsFailedEventArgs?>? OnGetOfferwallCreditsFailedHandler;
		public void OnGetOfferwallCreditsFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p0)
		{
			// Reading the field once means a handler removed on another thread after the null
			// check is not invoked as null.
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.GetOfferwallCreditsFailedEventArgs?>? handler = this.OnGetOfferwallCreditsFailedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.Sdk.GetOfferwallCreditsFailedEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.OfferwallAdCreditedEventArgs?>? OnOfferwallAdCreditedHandler;
		public bool OnOfferwallAdCredited (int p0, int p1, bool p2)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.OfferwallAdCreditedEventArgs?>? handler = this.OnOfferwallAdCreditedHandler;
			// With no handler attached, Java receives false.
			if (handler == null)
				return default;
			// Handled starts out true; Java receives the value the handlers leave in it.
			var args = new global::Com.Ironsource.Mediationsdk.Sdk.OfferwallAdCreditedEventArgs (true, p0, p1, p2);
			handler (this.sender, args);
			// For example, if one handler sets Handled to false, Java gets false; if no handler
			// touches it, Java gets true.
			return args.Handled;
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.OfferwallAvailableEventArgs?>? OnOfferwallAvailableHandler;
		public void OnOfferwallAvailable (bool p0)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.OfferwallAvailableEventArgs?>? handler = this.OnOfferwallAvailableHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.Sdk.OfferwallAvailableEventArgs (p0));
		}

		public global::System.EventHandler? OnOfferwallClosedHandler;
		public void OnOfferwallClosed ()
		{
			global::System.EventHandler? handler = this.OnOfferwallClosedHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler? OnOfferwallOpenedHandler;
		public void OnOfferwallOpened ()
		{
			global::System.EventHandler? handler = this.OnOfferwallOpenedHandler;
			if (handler != null)
				handler (this.sender, new global::System.EventArgs ());
		}

		public global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.OfferwallShowFailedEventArgs?>? OnOfferwallShowFailedHandler;
		public void OnOfferwallShowFailed (global::Com.Ironsource.Mediationsdk.Logger.IronSourceError? p0)
		{
			global::System.EventHandler<global::Com.Ironsource.Mediationsdk.Sdk.OfferwallShowFailedEventArgs?>? handler = this.OnOfferwallShowFailedHandler;
			if (handler != null)
				handler (this.sender, new global::Com.Ironsource.Mediationsdk.Sdk.OfferwallShowFailedEventArgs (p0));
		}

		/// <summary>
		/// True only when every handler field is null, so this listener has nothing to forward.
		/// </summary>
		internal static bool __IsEmpty (IOfferwallListenerImplementor value)
		{
			return value.OnGetOfferwallCreditsFailedHandler == null && value.OnOfferwallAdCreditedHandler == null && value.OnOfferwallAvailableHandler == null && value.OnOfferwallClosedHandler == null && value.OnOfferwallOpenedHandler == null && value.OnOfferwallShowFailedHandler == null;
		}
	}
}
