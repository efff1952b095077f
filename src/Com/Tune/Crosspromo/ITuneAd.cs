/*
 * Lets C# code use the Java TuneAd interface in both directions. Managed code calls an ad through
 * ITuneAd. When the Java object behind it has no managed peer, the runtime wraps it in
 * ITuneAdInvoker, the type named in the Register attribute. The invoker resolves the Java class
 * and each method ID on first use, caches them, and forwards every call over JNI. In the other
 * direction, Java reaches a managed ITuneAd implementation through the n_ methods. Their delegates
 * are built once by the Get…Handler methods that each Register attribute names. String arguments
 * become temporary Java strings that are released right after the call.
 */
using System;
using Android.Runtime;

namespace Com.Tune.Crosspromo {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAd']"
	[Register ("com/tune/crosspromo/TuneAd", "", "Com.Tune.Crosspromo.ITuneAdInvoker")]
	public interface ITuneAd : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAd']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Tune.Crosspromo.ITuneAdInvoker, MobileAppTracking.Xamarin.Android")]
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAd']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.tune.crosspromo.TuneAdListener']]"
		[Register ("setListener", "(Lcom/tune/crosspromo/TuneAdListener;)V", "GetSetListener_Lcom_tune_crosspromo_TuneAdListener_Handler:Com.Tune.Crosspromo.ITuneAdInvoker, MobileAppTracking.Xamarin.Android")]
		void SetListener (global::Com.Tune.Crosspromo.ITuneAdListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAd']/method[@name='show' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("show", "(Ljava/lang/String;)V", "GetShow_Ljava_lang_String_Handler:Com.Tune.Crosspromo.ITuneAdInvoker, MobileAppTracking.Xamarin.Android")]
		void Show (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAd']/method[@name='show' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tune.crosspromo.TuneAdMetadata']]"
		[Register ("show", "(Ljava/lang/String;Lcom/tune/crosspromo/TuneAdMetadata;)V", "GetShow_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_Handler:Com.Tune.Crosspromo.ITuneAdInvoker, MobileAppTracking.Xamarin.Android")]
		void Show (string p0, global::Com.Tune.Crosspromo.TuneAdMetadata p1);

	}

	/// <summary>
	/// Stands for Java objects that already implement TuneAd. DoNotGenerateAcw means no Java class
	/// is emitted for this wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/tune/crosspromo/TuneAd", DoNotGenerateAcw=true)]
	internal class ITuneAdInvoker : global::Java.Lang.Object, ITuneAd {

		/// <summary>
		/// Global class reference that FindClass stores on the first read of class_ref; it stays
		/// zero until then.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup below and ThresholdClass go through this property, so the class
		/// is resolved once and shared by all invoker instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/crosspromo/TuneAd", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ITuneAdInvoker); }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument decides whether this wrapper
		/// takes over that reference or leaves it with the caller.
		/// </summary>
		public ITuneAdInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Built on the first call to GetDestroyHandler and returned on every later call, so all
		/// registrations share one delegate.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ITuneAd.Destroy names this method. The runtime calls it to get
		/// the callback it binds when a managed ITuneAd implementation is exposed to Java.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Entry point when Java calls destroy on a managed implementation. It maps the Java this
		/// back to its managed object with DoNotTransfer, because the JNI caller still owns that
		/// reference, then dispatches through the interface.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.Crosspromo.ITuneAd __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for destroy. It is zero until the first managed call, then reused by every
		/// invoker instance, since method IDs belong to the class.
		/// </summary>
		static IntPtr id_destroy;
		public unsafe void Destroy ()
		{
			if (id_destroy == IntPtr.Zero)
				id_destroy = JNIEnv.GetMethodID (class_ref, "destroy", "()V");
			// The call goes through the Java interface, so whichever Java class implements TuneAd
			// receives it.
			JNIEnv.CallVoidMethod (Handle, id_destroy);
		}

		/// <summary>
		/// Single delegate for setListener callbacks, created lazily by the getter below.
		/// </summary>
		static Delegate cb_setListener_Lcom_tune_crosspromo_TuneAdListener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_tune_crosspromo_TuneAdListener_Handler ()
		{
			if (cb_setListener_Lcom_tune_crosspromo_TuneAdListener_ == null)
				cb_setListener_Lcom_tune_crosspromo_TuneAdListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_tune_crosspromo_TuneAdListener_);
			return cb_setListener_Lcom_tune_crosspromo_TuneAdListener_;
		}

		/// <summary>
		/// Both the ad and the listener are looked up without taking ownership. A listener that is
		/// itself a managed object comes back as its existing managed peer.
		/// </summary>
		static void n_SetListener_Lcom_tune_crosspromo_TuneAdListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.Crosspromo.ITuneAd __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tune.Crosspromo.ITuneAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAdListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached setListener method ID, filled on the first SetListener call.
		/// </summary>
		static IntPtr id_setListener_Lcom_tune_crosspromo_TuneAdListener_;
		public unsafe void SetListener (global::Com.Tune.Crosspromo.ITuneAdListener p0)
		{
			if (id_setListener_Lcom_tune_crosspromo_TuneAdListener_ == IntPtr.Zero)
				id_setListener_Lcom_tune_crosspromo_TuneAdListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/tune/crosspromo/TuneAdListener;)V");
			// ITuneAdListener extends IJavaObject, so JValue passes its Java handle directly.
			// Unlike the strings in Show, nothing needs converting or deleting afterwards.
			JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_tune_crosspromo_TuneAdListener_, new JValue (p0));
		}

		/// <summary>
		/// Delegate for the one-argument show, built once by the getter below.
		/// </summary>
		static Delegate cb_show_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShow_Ljava_lang_String_Handler ()
		{
			if (cb_show_Ljava_lang_String_ == null)
				cb_show_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Show_Ljava_lang_String_);
			return cb_show_Ljava_lang_String_;
		}

		static void n_Show_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.Crosspromo.ITuneAd __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString copies the Java string into a managed string without taking over the JNI
			// reference, so the managed Show may keep the value after this call returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for the one-argument show. The descriptor tells it apart from the two-argument
		/// overload, which has the same Java name.
		/// </summary>
		static IntPtr id_show_Ljava_lang_String_;
		public unsafe void Show (string p0)
		{
			if (id_show_Ljava_lang_String_ == IntPtr.Zero)
				id_show_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/String;)V");
			// NewString creates a JNI local reference to a Java copy of p0. That reference must
			// live until CallVoidMethod returns. It is deleted right after, so repeated calls from
			// one long-running native frame do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_show_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_show_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_;
#pragma warning disable 0169
		static Delegate GetShow_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_Handler ()
		{
			if (cb_show_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_ == null)
				cb_show_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Show_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_);
			return cb_show_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_;
		}

		/// <summary>
		/// Four pointers arrive: the JNI environment, this, the string and the metadata object.
		/// </summary>
		static void n_Show_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tune.Crosspromo.ITuneAd __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAd> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Of the two arguments only the string is copied. The TuneAdMetadata is wrapped as a
			// managed object around the caller's reference.
			global::Com.Tune.Crosspromo.TuneAdMetadata p1 = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.TuneAdMetadata> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.Show (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cached ID for the two-argument show, since its descriptor differs from the
		/// one-argument overload.
		/// </summary>
		static IntPtr id_show_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_;
		public unsafe void Show (string p0, global::Com.Tune.Crosspromo.TuneAdMetadata p1)
		{
			if (id_show_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_ == IntPtr.Zero)
				id_show_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_ = JNIEnv.GetMethodID (class_ref, "show", "(Ljava/lang/String;Lcom/tune/crosspromo/TuneAdMetadata;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// p1 travels as its existing Java handle, so only native_p0 needs deleting afterwards.
			JNIEnv.CallVoidMethod (Handle, id_show_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_, new JValue (native_p0), new JValue (p1));
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
