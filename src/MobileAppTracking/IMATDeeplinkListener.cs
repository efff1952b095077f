/*
 * Connects the Java MATDeeplinkListener interface to C#. It has two callbacks, and each carries a
 * single string. A managed implementation receives didReceiveDeeplink and didFailDeeplink from
 * Java through the n_ methods, which copy the Java string into a managed one before dispatching. A
 * Java implementation seen from C# is wrapped in IMATDeeplinkListenerInvoker. That wrapper turns
 * the string into a temporary Java string, calls through cached class and method IDs, and deletes
 * the temporary reference afterwards.
 */
using System;
using Android.Runtime;

namespace MobileAppTracking {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATDeeplinkListener']"
	[Register ("com/mobileapptracker/MATDeeplinkListener", "", "MobileAppTracking.IMATDeeplinkListenerInvoker")]
	public interface IMATDeeplinkListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATDeeplinkListener']/method[@name='didFailDeeplink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("didFailDeeplink", "(Ljava/lang/String;)V", "GetDidFailDeeplink_Ljava_lang_String_Handler:MobileAppTracking.IMATDeeplinkListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void DidFailDeeplink (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATDeeplinkListener']/method[@name='didReceiveDeeplink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("didReceiveDeeplink", "(Ljava/lang/String;)V", "GetDidReceiveDeeplink_Ljava_lang_String_Handler:MobileAppTracking.IMATDeeplinkListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void DidReceiveDeeplink (string p0);

	}

	/// <summary>
	/// Wrapper for listeners implemented in Java only. No Java class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mobileapptracker/MATDeeplinkListener", DoNotGenerateAcw=true)]
	internal class IMATDeeplinkListenerInvoker : global::Java.Lang.Object, IMATDeeplinkListener {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolves the listener class once into java_class_handle and returns the cached reference
		/// on every later read.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mobileapptracker/MATDeeplinkListener", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (IMATDeeplinkListenerInvoker); }
		}

		/// <summary>
		/// Wraps a reference received from Java. The transfer argument decides whether this object
		/// takes it over.
		/// </summary>
		public IMATDeeplinkListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_didFailDeeplink_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DidFailDeeplink names this getter. It creates the JNI-callable
		/// delegate once and returns the cached one afterwards.
		/// </summary>
		static Delegate GetDidFailDeeplink_Ljava_lang_String_Handler ()
		{
			if (cb_didFailDeeplink_Ljava_lang_String_ == null)
				cb_didFailDeeplink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidFailDeeplink_Ljava_lang_String_);
			return cb_didFailDeeplink_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's didFailDeeplink arrives here. The string is copied, so the managed handler may
		/// keep it after the Java reference is gone.
		/// </summary>
		static void n_DidFailDeeplink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MobileAppTracking.IMATDeeplinkListener __this = global::Java.Lang.Object.GetObject<global::MobileAppTracking.IMATDeeplinkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidFailDeeplink (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first managed call, then reused by all instances.
		/// </summary>
		static IntPtr id_didFailDeeplink_Ljava_lang_String_;
		public unsafe void DidFailDeeplink (string p0)
		{
			if (id_didFailDeeplink_Ljava_lang_String_ == IntPtr.Zero)
				id_didFailDeeplink_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didFailDeeplink", "(Ljava/lang/String;)V");
			// The local reference is needed only for the duration of the call. Deleting it
			// straight after keeps the JNI local table from filling when this runs repeatedly
			// within one native frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_didFailDeeplink_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_didReceiveDeeplink_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for the success callback, referenced from the Register attribute on
		/// DidReceiveDeeplink.
		/// </summary>
		static Delegate GetDidReceiveDeeplink_Ljava_lang_String_Handler ()
		{
			if (cb_didReceiveDeeplink_Ljava_lang_String_ == null)
				cb_didReceiveDeeplink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidReceiveDeeplink_Ljava_lang_String_);
			return cb_didReceiveDeeplink_Ljava_lang_String_;
		}

		/// <summary>
		/// Same path as the failure callback, ending in DidReceiveDeeplink.
		/// </summary>
		static void n_DidReceiveDeeplink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MobileAppTracking.IMATDeeplinkListener __this = global::Java.Lang.Object.GetObject<global::MobileAppTracking.IMATDeeplinkListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidReceiveDeeplink (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didReceiveDeeplink_Ljava_lang_String_;
		public unsafe void DidReceiveDeeplink (string p0)
		{
			if (id_didReceiveDeeplink_Ljava_lang_String_ == IntPtr.Zero)
				id_didReceiveDeeplink_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "didReceiveDeeplink", "(Ljava/lang/String;)V");
			// Same create, call, delete sequence as DidFailDeeplink, aimed at didReceiveDeeplink.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_didReceiveDeeplink_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
