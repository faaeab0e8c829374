// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// A Java exception as it reaches C#: Message is the Java exception's message.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public partial class Throwable : Exception, IJavaObject, IJavaPeerable {
		internal Throwable (IntPtr handle, string? message)
			: base (message)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }

		public void Dispose ()
		{
		}
	}
}
