// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
using System;
using Java.Interop;

namespace Android.Runtime {
	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType)
			: base (jniPeerTypeName, managedPeerType)
		{
		}
	}
}
