// Stands in for Xamarin.Android's Android.Runtime types that bindings use beside JNIEnv.
using System;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer,
		TransferLocalRef,
	}

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	// One JNI argument; the method's signature says which member is read.
	public struct JValue
	{
		internal IntPtr l;
		internal int i;
		internal bool z;

		public JValue (IntPtr value) : this () => l = value;
		public JValue (bool value) : this () => z = value;
		public JValue (int value) : this () => i = value;
		public JValue (IJavaObject value) : this () => l = value == null ? IntPtr.Zero : value.Handle;
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate as given; Xamarin.Android's version wraps it so managed exceptions
		/// are passed on to Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}
}
