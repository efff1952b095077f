/*
 * Connects the Java TuneAdListener callback interface to C#. Its four events each pass the ad
 * itself, and the load-failure event also carries a string. A C# implementation of ITuneAdListener
 * can be handed to ITuneAd.SetListener. Java then reaches it through the n_ methods, which map
 * each JNI reference back to its managed object before calling the matching interface method.
 * ITuneAdListenerInvoker covers the reverse case, a listener written in Java. It forwards each
 * managed call over JNI using class and method IDs that are looked up once and cached in static
 * fields.
 */
using System;
using Android.Runtime;

namespace Com.Tune.Crosspromo {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAdListener']"
	[Register ("com/tune/crosspromo/TuneAdListener", "", "Com.Tune.Crosspromo.ITuneAdListenerInvoker")]
	public interface ITuneAdListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAdListener']/method[@name='onAdClick' and count(parameter)=1 and parameter[1][@type='com.tune.crosspromo.TuneAd']]"
		[Register ("onAdClick", "(Lcom/tune/crosspromo/TuneAd;)V", "GetOnAdClick_Lcom_tune_crosspromo_TuneAd_Handler:Com.Tune.Crosspromo.ITuneAdListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void OnAdClick (global::Com.Tune.Crosspromo.ITuneAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAdListener']/method[@name='onAdLoad' and count(parameter)=1 and parameter[1][@type='com.tune.crosspromo.TuneAd']]"
		[Register ("onAdLoad", "(Lcom/tune/crosspromo/TuneAd;)V", "GetOnAdLoad_Lcom_tune_crosspromo_TuneAd_Handler:Com.Tune.Crosspromo.ITuneAdListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void OnAdLoad (global::Com.Tune.Crosspromo.ITuneAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAdListener']/method[@name='onAdLoadFailed' and count(parameter)=2 and parameter[1][@type='com.tune.crosspromo.TuneAd'] and parameter[2][@type='java.lang.String']]"
		[Register ("onAdLoadFailed", "(Lcom/tune/crosspromo/TuneAd;Ljava/lang/String;)V", "GetOnAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_Handler:Com.Tune.Crosspromo.ITuneAdListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void OnAdLoadFailed (global::Com.Tune.Crosspromo.ITuneAd p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAdListener']/method[@name='onAdShown' and count(parameter)=1 and parameter[1][@type='com.tune.crosspromo.TuneAd']]"
		[Register ("onAdShown", "(Lcom/tune/crosspromo/TuneAd;)V", "GetOnAdShown_Lcom_tune_crosspromo_TuneAd_Handler:Com.Tune.Crosspromo.ITuneAdListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void OnAdShown (global::Com.Tune.Crosspromo.ITuneAd p0);

	}

	/// <summary>
	/// Wrapper for Java objects that implement TuneAdListener but have no managed peer. No Java
	/// class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/tune/crosspromo/TuneAdListener", DoNotGenerateAcw=true)]
	internal class ITuneAdListenerInvoker : global::Java.Lang.Object, ITuneAdListener {

		/// <summary>
		/// Global class reference that FindClass stores on the first read of class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Shared by all four method ID lookups and by ThresholdClass, so the class is resolved
		/// only once.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/crosspromo/TuneAdListener", ref java_class_handle);
			}
		}
		/// <summary>
		/// Reported to the Java.Lang.Object base as the Java class and managed type this wrapper
		/// binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (ITuneAdListenerInvoker); }
		}

		/// <summary>
		/// The runtime calls this with a reference it received from Java. The transfer argument
		/// decides who releases that reference.
		/// </summary>
		public ITuneAdListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// One delegate per callback, created at the first registration and reused afterwards.
		/// </summary>
		static Delegate cb_onAdClick_Lcom_tune_crosspromo_TuneAd_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnAdClick names this method. The runtime calls it when wiring
		/// a managed listener's Java side, so that Java's onAdClick lands in
		/// n_OnAdClick_Lcom_tune_crosspromo_TuneAd_.
		/// </summary>
		static Delegate GetOnAdClick_Lcom_tune_crosspromo_TuneAd_Handler ()
		{
			if (cb_onAdClick_Lcom_tune_crosspromo_TuneAd_ == null)
				cb_onAdClick_Lcom_tune_crosspromo_TuneAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdClick_Lcom_tune_crosspromo_TuneAd_);
			return cb_onAdClick_Lcom_tune_crosspromo_TuneAd_;
		}

		/// <summary>
		/// Runs on whatever thread Java used to fire the event. Both this and the ad are looked up
		/// without taking ownership, because the JNI caller still owns those references.
		/// </summary>
		static void n_OnAdClick_Lcom_tune_crosspromo_TuneAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.Crosspromo.ITuneAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tune.Crosspromo.ITuneAd p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdClick (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first managed call. After that it is reused by every invoker instance,
		/// since method IDs belong to the class.
		/// </summary>
		static IntPtr id_onAdClick_Lcom_tune_crosspromo_TuneAd_;
		public unsafe void OnAdClick (global::Com.Tune.Crosspromo.ITuneAd p0)
		{
			if (id_onAdClick_Lcom_tune_crosspromo_TuneAd_ == IntPtr.Zero)
				id_onAdClick_Lcom_tune_crosspromo_TuneAd_ = JNIEnv.GetMethodID (class_ref, "onAdClick", "(Lcom/tune/crosspromo/TuneAd;)V");
			// The ad crosses as its Java handle. ITuneAd extends IJavaObject, so no conversion or
			// cleanup is needed.
			JNIEnv.CallVoidMethod (Handle, id_onAdClick_Lcom_tune_crosspromo_TuneAd_, new JValue (p0));
		}

		static Delegate cb_onAdLoad_Lcom_tune_crosspromo_TuneAd_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for the load callback, referenced from the Register attribute on OnAdLoad.
		/// </summary>
		static Delegate GetOnAdLoad_Lcom_tune_crosspromo_TuneAd_Handler ()
		{
			if (cb_onAdLoad_Lcom_tune_crosspromo_TuneAd_ == null)
				cb_onAdLoad_Lcom_tune_crosspromo_TuneAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdLoad_Lcom_tune_crosspromo_TuneAd_);
			return cb_onAdLoad_Lcom_tune_crosspromo_TuneAd_;
		}

		/// <summary>
		/// Same mapping as the click callback, ending in OnAdLoad.
		/// </summary>
		static void n_OnAdLoad_Lcom_tune_crosspromo_TuneAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.Crosspromo.ITuneAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tune.Crosspromo.ITuneAd p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoad (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached onAdLoad method ID, filled on first use.
		/// </summary>
		static IntPtr id_onAdLoad_Lcom_tune_crosspromo_TuneAd_;
		public unsafe void OnAdLoad (global::Com.Tune.Crosspromo.ITuneAd p0)
		{
			if (id_onAdLoad_Lcom_tune_crosspromo_TuneAd_ == IntPtr.Zero)
				id_onAdLoad_Lcom_tune_crosspromo_TuneAd_ = JNIEnv.GetMethodID (class_ref, "onAdLoad", "(Lcom/tune/crosspromo/TuneAd;)V");
			JNIEnv.CallVoidMethod (Handle, id_onAdLoad_Lcom_tune_crosspromo_TuneAd_, new JValue (p0));
		}

		static Delegate cb_onAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Needs a four-pointer delegate: JNI environment, this, the ad and the Java string.
		/// </summary>
		static Delegate GetOnAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_Handler ()
		{
			if (cb_onAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_ == null)
				cb_onAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_);
			return cb_onAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_;
		}

		static void n_OnAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Tune.Crosspromo.ITuneAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tune.Crosspromo.ITuneAd p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string, so the handler may keep it after
			// the JNI reference is gone.
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnAdLoadFailed (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached onAdLoadFailed method ID; the descriptor lists the ad first and the string
		/// second.
		/// </summary>
		static IntPtr id_onAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_;
		public unsafe void OnAdLoadFailed (global::Com.Tune.Crosspromo.ITuneAd p0, string p1)
		{
			if (id_onAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_ == IntPtr.Zero)
				id_onAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onAdLoadFailed", "(Lcom/tune/crosspromo/TuneAd;Ljava/lang/String;)V");
			// Only the string needs a temporary local reference. It is created here and deleted
			// right after the call, while the ad goes across by its existing handle.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (Handle, id_onAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_onAdShown_Lcom_tune_crosspromo_TuneAd_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for the shown callback, referenced from the Register attribute on OnAdShown.
		/// </summary>
		static Delegate GetOnAdShown_Lcom_tune_crosspromo_TuneAd_Handler ()
		{
			if (cb_onAdShown_Lcom_tune_crosspromo_TuneAd_ == null)
				cb_onAdShown_Lcom_tune_crosspromo_TuneAd_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAdShown_Lcom_tune_crosspromo_TuneAd_);
			return cb_onAdShown_Lcom_tune_crosspromo_TuneAd_;
		}

		/// <summary>
		/// Same path as the other ad-only callbacks, ending in OnAdShown.
		/// </summary>
		static void n_OnAdShown_Lcom_tune_crosspromo_TuneAd_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.Crosspromo.ITuneAdListener __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAdListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Tune.Crosspromo.ITuneAd p0 = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.ITuneAd> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAdShown (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onAdShown_Lcom_tune_crosspromo_TuneAd_;
		public unsafe void OnAdShown (global::Com.Tune.Crosspromo.ITuneAd p0)
		{
			if (id_onAdShown_Lcom_tune_crosspromo_TuneAd_ == IntPtr.Zero)
				id_onAdShown_Lcom_tune_crosspromo_TuneAd_ = JNIEnv.GetMethodID (class_ref, "onAdShown", "(Lcom/tune/crosspromo/TuneAd;)V");
			// As with the click and load calls, no local reference is created here, so nothing is
			// released afterwards.
			JNIEnv.CallVoidMethod (Handle, id_onAdShown_Lcom_tune_crosspromo_TuneAd_, new JValue (p0));
		}
	}
}
