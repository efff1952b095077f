/*
 * Binds the Java MATResponse callback interface. Two methods hand over a JSONObject, one for a
 * failure and one for success, and a third passes a string. Managed implementations receive these
 * from Java through the n_ methods. There the JSONObject is wrapped as an Org.Json.JSONObject
 * around the caller's reference, and the string is copied. IMATResponseInvoker handles the
 * opposite direction for Java implementations. It passes JSON objects by their existing handle and
 * strings through a short-lived Java string. Class and method IDs are looked up on first use and
 * kept in static fields shared by all instances.
 */
using System;
using Android.Runtime;

namespace MobileAppTracking {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATResponse']"
	[Register ("com/mobileapptracker/MATResponse", "", "MobileAppTracking.IMATResponseInvoker")]
	public interface IMATResponse : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATResponse']/method[@name='didFailWithError' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("didFailWithError", "(Lorg/json/JSONObject;)V", "GetDidFailWithError_Lorg_json_JSONObject_Handler:MobileAppTracking.IMATResponseInvoker, MobileAppTracking.Xamarin.Android")]
		void DidFailWithError (global::Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATResponse']/method[@name='didSucceedWithData' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("didSucceedWithData", "(Lorg/json/JSONObject;)V", "GetDidSucceedWithData_Lorg_json_JSONObject_Handler:MobileAppTracking.IMATResponseInvoker, MobileAppTracking.Xamarin.Android")]
		void DidSucceedWithData (global::Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATResponse']/method[@name='enqueuedActionWithRefId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("enqueuedActionWithRefId", "(Ljava/lang/String;)V", "GetEnqueuedActionWithRefId_Ljava_lang_String_Handler:MobileAppTracking.IMATResponseInvoker, MobileAppTracking.Xamarin.Android")]
		void EnqueuedActionWithRefId (string p0);

	}

	/// <summary>
	/// Stands for Java-side MATResponse objects that have no managed peer. No Java class is emitted
	/// for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mobileapptracker/MATResponse", DoNotGenerateAcw=true)]
	internal class IMATResponseInvoker : global::Java.Lang.Object, IMATResponse {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The first read stores the class reference in java_class_handle, and later reads return
		/// it unchanged.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mobileapptracker/MATResponse", ref java_class_handle);
			}
		}
		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (IMATResponseInvoker); }
		}

		/// <summary>
		/// Wraps a reference handed over by the runtime, with ownership as given by transfer.
		/// </summary>
		public IMATResponseInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_didFailWithError_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on DidFailWithError names this getter. It builds the JNI-callable
		/// delegate on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetDidFailWithError_Lorg_json_JSONObject_Handler ()
		{
			if (cb_didFailWithError_Lorg_json_JSONObject_ == null)
				cb_didFailWithError_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidFailWithError_Lorg_json_JSONObject_);
			return cb_didFailWithError_Lorg_json_JSONObject_;
		}

		static void n_DidFailWithError_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MobileAppTracking.IMATResponse __this = global::Java.Lang.Object.GetObject<global::MobileAppTracking.IMATResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The JSONObject wrapper borrows the JNI reference (DoNotTransfer), so the caller
			// keeps ownership.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidFailWithError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached didFailWithError method ID, filled on the first managed call.
		/// </summary>
		static IntPtr id_didFailWithError_Lorg_json_JSONObject_;
		public unsafe void DidFailWithError (global::Org.Json.JSONObject p0)
		{
			if (id_didFailWithError_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_didFailWithError_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "didFailWithError", "(Lorg/json/JSONObject;)V");
			// p0 is passed by its Java handle. No local reference is created, so none is deleted.
			JNIEnv.CallVoidMethod (Handle, id_didFailWithError_Lorg_json_JSONObject_, new JValue (p0));
		}

		static Delegate cb_didSucceedWithData_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Getter for the success callback, built and cached like the failure one.
		/// </summary>
		static Delegate GetDidSucceedWithData_Lorg_json_JSONObject_Handler ()
		{
			if (cb_didSucceedWithData_Lorg_json_JSONObject_ == null)
				cb_didSucceedWithData_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DidSucceedWithData_Lorg_json_JSONObject_);
			return cb_didSucceedWithData_Lorg_json_JSONObject_;
		}

		static void n_DidSucceedWithData_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MobileAppTracking.IMATResponse __this = global::Java.Lang.Object.GetObject<global::MobileAppTracking.IMATResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The success path mirrors the failure path and dispatches to DidSucceedWithData.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DidSucceedWithData (p0);
		}
#pragma warning restore 0169

		static IntPtr id_didSucceedWithData_Lorg_json_JSONObject_;
		public unsafe void DidSucceedWithData (global::Org.Json.JSONObject p0)
		{
			if (id_didSucceedWithData_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_didSucceedWithData_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "didSucceedWithData", "(Lorg/json/JSONObject;)V");
			// Same handle-only call as DidFailWithError, aimed at didSucceedWithData.
			JNIEnv.CallVoidMethod (Handle, id_didSucceedWithData_Lorg_json_JSONObject_, new JValue (p0));
		}

		static Delegate cb_enqueuedActionWithRefId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetEnqueuedActionWithRefId_Ljava_lang_String_Handler ()
		{
			if (cb_enqueuedActionWithRefId_Ljava_lang_String_ == null)
				cb_enqueuedActionWithRefId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_EnqueuedActionWithRefId_Ljava_lang_String_);
			return cb_enqueuedActionWithRefId_Ljava_lang_String_;
		}

		/// <summary>
		/// This is the only callback here that carries a string, so it alone needs GetString on
		/// entry from Java.
		/// </summary>
		static void n_EnqueuedActionWithRefId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::MobileAppTracking.IMATResponse __this = global::Java.Lang.Object.GetObject<global::MobileAppTracking.IMATResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.EnqueuedActionWithRefId (p0);
		}
#pragma warning restore 0169

		static IntPtr id_enqueuedActionWithRefId_Ljava_lang_String_;
		public unsafe void EnqueuedActionWithRefId (string p0)
		{
			if (id_enqueuedActionWithRefId_Ljava_lang_String_ == IntPtr.Zero)
				id_enqueuedActionWithRefId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "enqueuedActionWithRefId", "(Ljava/lang/String;)V");
			// It likewise needs the only NewString and DeleteLocalRef pair in this invoker. The
			// temporary reference lives just across the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JNIEnv.CallVoidMethod (Handle, id_enqueuedActionWithRefId_Ljava_lang_String_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}
	}
}
