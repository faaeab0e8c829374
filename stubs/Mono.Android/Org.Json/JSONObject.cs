// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Json {
	[Register ("org/json/JSONObject", DoNotGenerateAcw = true)]
	public partial class JSONObject : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/json/JSONObject", typeof (JSONObject));

		// Java new JSONObject(json); its toString() gives the text back.
		public JSONObject (string json)
			: base (JavaVM.ToHandle (JavaVM.New ("org/json/JSONObject", "(Ljava/lang/String;)V", json)), JniHandleOwnership.TransferLocalRef)
		{
		}

		protected JSONObject (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public override JniPeerMembers JniPeerMembers => _members;
	}
}
