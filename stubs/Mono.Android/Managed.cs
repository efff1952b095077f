// Stands in for Xamarin.Android's managed Java and Android types: peers of Java-side objects.
using System;
using System.Reflection;
using Android.Content;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		public IntPtr Handle { get; private set; }

		// A user class gets its Java object as its Java callable wrapper would make it.
		public Object () => SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);

		public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			Handle = transfer == JniHandleOwnership.TransferLocalRef ? value : JNIEnv.NewRef (JNIEnv.Get (value));
			JNIEnv.SetPeer (Handle, this);
		}

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		// The Java object's peer where it has one, else a new wrapper (an interface's invoker for an interface).
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			var peer = JNIEnv.PeerOf (JNIEnv.Get (handle));
			if (handle == IntPtr.Zero || peer != null) {
				if (handle != IntPtr.Zero && transfer == JniHandleOwnership.TransferLocalRef)
					JNIEnv.DeleteLocalRef (handle);
				return peer;
			}
			if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ().Connector, true);
			return (IJavaObject) Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { handle, transfer }, null);
		}

		// Java's toString of the Java object.
		public override string ToString ()
		{
			// Java's toString is not called: the Java-side object's .NET ToString gives the text,
			// so a type without its own ToString gives its .NET type name.
			var value = JNIEnv.Get (Handle);
			return value is bool b ? (b ? "true" : "false") : value.ToString ();
		}
	}

	public abstract class Enum : Object
	{
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Java.IO
{
	public class InputStream : Java.Lang.Object
	{
		public InputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public class ByteArrayInputStream : InputStream
	{
		public ByteArrayInputStream (byte[] buf) : base (JNIEnv.NewRef (new java.io.ByteArrayInputStream (buf)), JniHandleOwnership.TransferLocalRef) {}
	}
}

namespace Android.Content
{
	public class Context : Java.Lang.Object
	{
		public Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	public class Intent : Java.Lang.Object
	{
		public Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Intent (string action) : base (JNIEnv.NewRef (new android.content.Intent (action)), JniHandleOwnership.TransferLocalRef) {}

		public Intent PutExtra (string name, string value)
		{
			((android.content.Intent) JNIEnv.Get (Handle)).putExtra (name, value);
			return this;
		}
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public abstract void OnReceive (Context context, Intent intent);
	}
}

namespace Android.App
{
	/// <summary>
	/// Unlike Xamarin.Android, where this is the running app's context, here one Context is made
	/// once per process and its preferences live only in memory.
	/// </summary>
	public static class Application
	{
		// The device's application context.
		public static Context Context { get; } = new Context (JNIEnv.NewRef (new android.content.Context ()), JniHandleOwnership.TransferLocalRef);
	}
}

namespace Org.Json
{
	public class JSONObject : Java.Lang.Object
	{
		public JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public JSONObject () : base (JNIEnv.NewRef (new org.json.JSONObject ()), JniHandleOwnership.TransferLocalRef) {}

		public JSONObject (string json) : base (JNIEnv.NewRef (new org.json.JSONObject (json)), JniHandleOwnership.TransferLocalRef) {}
	}
}
