// Stands in for the Android runtime (Mono.Android / Java.Interop); not the real one.
// The Java name, JNI signature and connector of a bound type or member; the stand-in reads them to call C# from Java.
using System;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Property,
		AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		internal string Name { get; }

		internal string? Signature { get; }

		internal string? Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}
}
