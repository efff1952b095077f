/*
 * Wraps the Java class com.tune.crosspromo.TuneAdParams for .NET. Five properties read and write
 * Java instance fields directly through field IDs that are resolved once and cached. The public
 * constructor builds the Java object from five arguments, and it chooses the construction path
 * based on whether the runtime type is a managed subclass. Refs and ToJSON are virtual. Managed
 * calls into them go either through Java virtual dispatch or through a nonvirtual call to the Java
 * implementation. The n_ callbacks and their cached delegates let Java calls reach managed
 * overrides.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Tune.Crosspromo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdParams']"
	[global::Android.Runtime.Register ("com/tune/crosspromo/TuneAdParams", DoNotGenerateAcw=true)]
	public class TuneAdParams : global::Java.Lang.Object {

		/// <summary>
		/// Cached field ID for adHeightLandscape. The getter and the setter share it, and zero
		/// means it is still unresolved.
		/// </summary>
		static IntPtr adHeightLandscape_jfieldId;

		static IntPtr adHeightPortrait_jfieldId;

		static IntPtr adWidthLandscape_jfieldId;

		static IntPtr adWidthPortrait_jfieldId;

		static IntPtr debugMode_jfieldId;
		/// <summary>
		/// Reads and writes the Java int field directly; "I" is the JNI signature for int.
		/// </summary>
		[Register ("adHeightLandscape")]
		public int AdHeightLandscape {
			get {
				if (adHeightLandscape_jfieldId == IntPtr.Zero)
					adHeightLandscape_jfieldId = JNIEnv.GetFieldID (class_ref, "adHeightLandscape", "I");
				return JNIEnv.GetIntField (Handle, adHeightLandscape_jfieldId);
			}
			set {
				if (adHeightLandscape_jfieldId == IntPtr.Zero)
					adHeightLandscape_jfieldId = JNIEnv.GetFieldID (class_ref, "adHeightLandscape", "I");
				try {
					JNIEnv.SetField (Handle, adHeightLandscape_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Same pattern as AdHeightLandscape, for the adHeightPortrait field.
		/// </summary>
		[Register ("adHeightPortrait")]
		public int AdHeightPortrait {
			get {
				if (adHeightPortrait_jfieldId == IntPtr.Zero)
					adHeightPortrait_jfieldId = JNIEnv.GetFieldID (class_ref, "adHeightPortrait", "I");
				return JNIEnv.GetIntField (Handle, adHeightPortrait_jfieldId);
			}
			set {
				if (adHeightPortrait_jfieldId == IntPtr.Zero)
					adHeightPortrait_jfieldId = JNIEnv.GetFieldID (class_ref, "adHeightPortrait", "I");
				try {
					JNIEnv.SetField (Handle, adHeightPortrait_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Same pattern as AdHeightLandscape, for the adWidthLandscape field.
		/// </summary>
		[Register ("adWidthLandscape")]
		public int AdWidthLandscape {
			get {
				if (adWidthLandscape_jfieldId == IntPtr.Zero)
					adWidthLandscape_jfieldId = JNIEnv.GetFieldID (class_ref, "adWidthLandscape", "I");
				return JNIEnv.GetIntField (Handle, adWidthLandscape_jfieldId);
			}
			set {
				if (adWidthLandscape_jfieldId == IntPtr.Zero)
					adWidthLandscape_jfieldId = JNIEnv.GetFieldID (class_ref, "adWidthLandscape", "I");
				try {
					JNIEnv.SetField (Handle, adWidthLandscape_jfieldId, value);
				} finally {
				}
			}
		}
		/// <summary>
		/// Same pattern as AdHeightLandscape, for the adWidthPortrait field.
		/// </summary>
		[Register ("adWidthPortrait")]
		public int AdWidthPortrait {
			get {
				if (adWidthPortrait_jfieldId == IntPtr.Zero)
					adWidthPortrait_jfieldId = JNIEnv.GetFieldID (class_ref, "adWidthPortrait", "I");
				return JNIEnv.GetIntField (Handle, adWidthPortrait_jfieldId);
			}
			set {
				if (adWidthPortrait_jfieldId == IntPtr.Zero)
					adWidthPortrait_jfieldId = JNIEnv.GetFieldID (class_ref, "adWidthPortrait", "I");
				try {
					JNIEnv.SetField (Handle, adWidthPortrait_jfieldId, value);
				} finally {
				}
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdParams']/field[@name='debugMode']"
		[Register ("debugMode")]
		public bool DebugMode {
			// "Z" is the JNI signature for boolean; the getter and setter resolve the same ID.
			get {
				if (debugMode_jfieldId == IntPtr.Zero)
					debugMode_jfieldId = JNIEnv.GetFieldID (class_ref, "debugMode", "Z");
				return JNIEnv.GetBooleanField (Handle, debugMode_jfieldId);
			}
			set {
				if (debugMode_jfieldId == IntPtr.Zero)
					debugMode_jfieldId = JNIEnv.GetFieldID (class_ref, "debugMode", "Z");
				try {
					JNIEnv.SetField (Handle, debugMode_jfieldId, value);
				} finally {
				}
			}
		}

		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/crosspromo/TuneAdParams", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneAdParams); }
		}

		/// <summary>
		/// Wraps an existing Java reference, for example when Java passes an object to managed
		/// code.
		/// </summary>
		protected TuneAdParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached ID of the five-argument Java constructor; the name spells out its JNI signature.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_String_Lcom_mobileapptracker_MATParameters_Lcom_tune_crosspromo_TuneAdMetadata_Lcom_tune_crosspromo_TuneAdOrientation_I;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdParams']/constructor[@name='TuneAdParams' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.mobileapptracker.MATParameters'] and parameter[3][@type='com.tune.crosspromo.TuneAdMetadata'] and parameter[4][@type='com.tune.crosspromo.TuneAdOrientation'] and parameter[5][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/mobileapptracker/MATParameters;Lcom/tune/crosspromo/TuneAdMetadata;Lcom/tune/crosspromo/TuneAdOrientation;I)V", "")]
		public unsafe TuneAdParams (string p0, global::MobileAppTracking.MATParameters p1, global::Com.Tune.Crosspromo.TuneAdMetadata p2, global::Com.Tune.Crosspromo.TuneAdOrientation p3, int p4)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, so the constructor returns
			// without creating a second object.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a local reference for the string argument. The finally block deletes it on
			// every path, including the early return for subclasses.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The arguments must stay in signature order: String, MATParameters,
				// TuneAdMetadata, TuneAdOrientation, int.
				JValue[] __args = new JValue [5];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				__args [3] = new JValue (p3);
				__args [4] = new JValue (p4);
				// For a managed subclass, creation goes by runtime type so that the Java class
				// bound to that subclass is instantiated instead of the base class.
				if (GetType () != typeof (TuneAdParams)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;Lcom/mobileapptracker/MATParameters;Lcom/tune/crosspromo/TuneAdMetadata;Lcom/tune/crosspromo/TuneAdOrientation;I)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/String;Lcom/mobileapptracker/MATParameters;Lcom/tune/crosspromo/TuneAdMetadata;Lcom/tune/crosspromo/TuneAdOrientation;I)V", __args);
					return;
				}

				if (id_ctor_Ljava_lang_String_Lcom_mobileapptracker_MATParameters_Lcom_tune_crosspromo_TuneAdMetadata_Lcom_tune_crosspromo_TuneAdOrientation_I == IntPtr.Zero)
					id_ctor_Ljava_lang_String_Lcom_mobileapptracker_MATParameters_Lcom_tune_crosspromo_TuneAdMetadata_Lcom_tune_crosspromo_TuneAdOrientation_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;Lcom/mobileapptracker/MATParameters;Lcom/tune/crosspromo/TuneAdMetadata;Lcom/tune/crosspromo/TuneAdOrientation;I)V");
				// SetHandle attaches the new object between the start and finish calls, so the
				// wrapper is bound before FinishCreateInstance completes construction.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_String_Lcom_mobileapptracker_MATParameters_Lcom_tune_crosspromo_TuneAdMetadata_Lcom_tune_crosspromo_TuneAdOrientation_I, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_String_Lcom_mobileapptracker_MATParameters_Lcom_tune_crosspromo_TuneAdMetadata_Lcom_tune_crosspromo_TuneAdOrientation_I, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Caches the delegate for Java-to-managed calls of getRefs. GetGetRefsHandler, the handler
		/// named in the getter's Register attribute, creates it on first request.
		/// </summary>
		static Delegate cb_getRefs;
#pragma warning disable 0169
		static Delegate GetGetRefsHandler ()
		{
			if (cb_getRefs == null)
				cb_getRefs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRefs);
			return cb_getRefs;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed wrapper for the Java this without taking
		/// ownership, calls the possibly overridden Refs getter, and returns a fresh local handle
		/// to Java.
		/// </summary>
		static IntPtr n_GetRefs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.Crosspromo.TuneAdParams __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.TuneAdParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Refs);
		}
#pragma warning restore 0169

		static Delegate cb_setRefs_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetRefs_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setRefs_Lorg_json_JSONObject_ == null)
				cb_setRefs_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRefs_Lorg_json_JSONObject_);
			return cb_setRefs_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Entry point from Java for setRefs. It wraps both references without taking ownership,
		/// then assigns the value through the possibly overridden Refs setter.
		/// </summary>
		static void n_SetRefs_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Tune.Crosspromo.TuneAdParams __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.TuneAdParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Refs = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// These method IDs are cached only for the virtual-call path; the nonvirtual path resolves
		/// its ID on each call.
		/// </summary>
		static IntPtr id_getRefs;
		static IntPtr id_setRefs_Lorg_json_JSONObject_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdParams']/method[@name='getRefs' and count(parameter)=0]"
		public virtual unsafe global::Org.Json.JSONObject Refs {
			[Register ("getRefs", "()Lorg/json/JSONObject;", "GetGetRefsHandler")]
			get {
				if (id_getRefs == IntPtr.Zero)
					id_getRefs = JNIEnv.GetMethodID (class_ref, "getRefs", "()Lorg/json/JSONObject;");
				try {

					// When the runtime type is exactly TuneAdParams, a normal virtual Java call is
					// made. For a subclass, the call is nonvirtual against ThresholdClass so the
					// Java getRefs runs instead of dispatching back into the managed override
					// through n_GetRefs.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getRefs), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRefs", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setRefs", "(Lorg/json/JSONObject;)V", "GetSetRefs_Lorg_json_JSONObject_Handler")]
			set {
				if (id_setRefs_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_setRefs_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setRefs", "(Lorg/json/JSONObject;)V");
				try {

					// Uses the same split as the getter, so a subclass calling base.Refs reaches
					// the Java setRefs and does not loop back through
					// n_SetRefs_Lorg_json_JSONObject_.
					if (GetType () == ThresholdType)
						JNIEnv.CallVoidMethod  (Handle, id_setRefs_Lorg_json_JSONObject_, new JValue (value));
					else
						JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRefs", "(Lorg/json/JSONObject;)V"), new JValue (value));
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed toJSON calls; GetToJSONHandler creates it lazily.
		/// </summary>
		static Delegate cb_toJSON;
#pragma warning disable 0169
		static Delegate GetToJSONHandler ()
		{
			if (cb_toJSON == null)
				cb_toJSON = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJSON);
			return cb_toJSON;
		}

		/// <summary>
		/// Entry point from Java. It looks up the managed wrapper, runs the possibly overridden
		/// ToJSON, and returns a new local handle to the result.
		/// </summary>
		static IntPtr n_ToJSON (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Tune.Crosspromo.TuneAdParams __this = global::Java.Lang.Object.GetObject<global::Com.Tune.Crosspromo.TuneAdParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToJSON ());
		}
#pragma warning restore 0169

		static IntPtr id_toJSON;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdParams']/method[@name='toJSON' and count(parameter)=0]"
		[Register ("toJSON", "()Lorg/json/JSONObject;", "GetToJSONHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJSON ()
		{
			if (id_toJSON == IntPtr.Zero)
				id_toJSON = JNIEnv.GetMethodID (class_ref, "toJSON", "()Lorg/json/JSONObject;");
			try {

				// Same dispatch rule as Refs: a virtual call for exact TuneAdParams instances and
				// a nonvirtual call to the Java toJSON for subclasses, which keeps a subclass's
				// base call from recursing.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_toJSON), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJSON", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
