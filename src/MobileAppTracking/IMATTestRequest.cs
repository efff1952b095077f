/*
 * Binds the one-method Java MATTestRequest interface, whose constructedRequest passes two strings
 * and a JSONObject. Java reaches a managed implementation through
 * n_ConstructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_. That method
 * copies both strings and wraps the JSON object before dispatching. IMATTestRequestInvoker
 * forwards a managed call to a Java implementation, creating two temporary Java strings and
 * deleting both after the call.
 */
using System;
using Android.Runtime;

namespace MobileAppTracking {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATTestRequest']"
	[Register ("com/mobileapptracker/MATTestRequest", "", "MobileAppTracking.IMATTestRequestInvoker")]
	public interface IMATTestRequest : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATTestRequest']/method[@name='constructedRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("constructedRequest", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)V", "GetConstructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Handler:MobileAppTracking.IMATTestRequestInvoker, MobileAppTracking.Xamarin.Android")]
		void ConstructedRequest (string p0, string p1, global::Org.Json.JSONObject p2);

	}

	/// <summary>
	/// Wrapper for Java implementations without a managed peer. No Java class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/mobileapptracker/MATTestRequest", DoNotGenerateAcw=true)]
	internal class IMATTestRequestInvoker : global::Java.Lang.Object, IMATTestRequest {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Resolved once into java_class_handle, then returned from the cache.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mobileapptracker/MATTestRequest", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (IMATTestRequestInvoker); }
		}

		/// <summary>
		/// Wraps a reference from Java, with ownership as given by transfer.
		/// </summary>
		public IMATTestRequestInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate cb_constructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		/// <summary>
		/// Builds a five-pointer delegate matching the JNI call: environment, this, then the three
		/// arguments in order.
		/// </summary>
		static Delegate GetConstructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_constructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_constructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_ConstructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_constructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Argument order must match the descriptor (String, String, JSONObject). Swapping
		/// native_p0 and native_p1 would silently exchange the two strings.
		/// </summary>
		static void n_ConstructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::MobileAppTracking.IMATTestRequest __this = global::Java.Lang.Object.GetObject<global::MobileAppTracking.IMATTestRequest> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p2 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ConstructedRequest (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached constructedRequest method ID, filled on the first managed call.
		/// </summary>
		static IntPtr id_constructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_;
		public unsafe void ConstructedRequest (string p0, string p1, global::Org.Json.JSONObject p2)
		{
			if (id_constructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_constructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "constructedRequest", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)V");
			// Each string gets its own local reference before the call, and both are deleted after
			// it. p2 needs neither step, since it travels by its existing handle.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JNIEnv.CallVoidMethod (Handle, id_constructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_, new JValue (native_p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}
	}
}
