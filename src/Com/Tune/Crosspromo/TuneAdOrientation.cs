/*
 * Exposes the Java enum com.tune.crosspromo.TuneAdOrientation to .NET through JNI. The three
 * static properties, Value and Values all follow the same pattern: resolve a JNI field or method
 * ID once and cache it in a static IntPtr, read or call through class_ref, then wrap the returned
 * local reference in a managed object. class_ref resolves the Java class handle through
 * java_class_handle, and every ID lookup depends on it. Managed code never builds instances
 * itself; they only come from existing Java references.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Tune.Crosspromo
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdOrientation']"
	 [Register ("com/tune/crosspromo/TuneAdOrientation", DoNotGenerateAcw=true)]
	public sealed class TuneAdOrientation : global::Java.Lang.Enum {

		/// <summary>
		/// Cached static field ID for ALL. Zero means it has not been resolved yet; once set, it is
		/// reused for every later read.
		/// </summary>
		static IntPtr ALL_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdOrientation']/field[@name='ALL']"
		[Register ("ALL")]
		public static Com.Tune.Crosspromo.TuneAdOrientation All {
			get {
				// The ID is looked up only on the first access. The type signature must match the
				// Java field exactly, or the lookup fails.
				if (ALL_jfieldId == IntPtr.Zero)
					ALL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALL", "Lcom/tune/crosspromo/TuneAdOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ALL_jfieldId);
				// TransferLocalRef lets the wrapper take over the local reference from
				// GetStaticObjectField, so the caller must not delete it.
				return global::Java.Lang.Object.GetObject<Com.Tune.Crosspromo.TuneAdOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr LANDSCAPE_ONLY_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdOrientation']/field[@name='LANDSCAPE_ONLY']"
		[Register ("LANDSCAPE_ONLY")]
		public static Com.Tune.Crosspromo.TuneAdOrientation LandscapeOnly {
			get {
				if (LANDSCAPE_ONLY_jfieldId == IntPtr.Zero)
					LANDSCAPE_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LANDSCAPE_ONLY", "Lcom/tune/crosspromo/TuneAdOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, LANDSCAPE_ONLY_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Tune.Crosspromo.TuneAdOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr PORTRAIT_ONLY_jfieldId;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdOrientation']/field[@name='PORTRAIT_ONLY']"
		[Register ("PORTRAIT_ONLY")]
		public static Com.Tune.Crosspromo.TuneAdOrientation PortraitOnly {
			get {
				if (PORTRAIT_ONLY_jfieldId == IntPtr.Zero)
					PORTRAIT_ONLY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PORTRAIT_ONLY", "Lcom/tune/crosspromo/TuneAdOrientation;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PORTRAIT_ONLY_jfieldId);
				return global::Java.Lang.Object.GetObject<Com.Tune.Crosspromo.TuneAdOrientation> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Holds the class handle that JNIEnv.FindClass fills in through the ref argument; `new`
		/// hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// The class handle used by every field and method lookup in this type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/crosspromo/TuneAdOrientation", ref java_class_handle);
			}
		}


		/// <summary>
		/// Tells the Java.Lang.Object base which Java class and which managed type this wrapper
		/// binds to.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TuneAdOrientation); }
		}

		/// <summary>
		/// The only constructor; it wraps a reference that already exists, such as one of the enum
		/// constants read above.
		/// </summary>
		internal TuneAdOrientation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdOrientation']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "")]
		public unsafe string Value ()
		{
			// Resolves the instance method ID once, then calls it on this object's Handle.
			// GetString turns the returned java.lang.String local reference into a .NET string and
			// takes ownership of it.
			if (id_value == IntPtr.Zero)
				id_value = JNIEnv.GetMethodID (class_ref, "value", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_value), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_value;
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdOrientation']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/tune/crosspromo/TuneAdOrientation;", "")]
		public static unsafe Com.Tune.Crosspromo.TuneAdOrientation[] Values ()
		{
			// Calls the static values() method, and GetArray converts the returned Java array into
			// a managed array of TuneAdOrientation wrappers.
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/tune/crosspromo/TuneAdOrientation;");
			return (Com.Tune.Crosspromo.TuneAdOrientation[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (Com.Tune.Crosspromo.TuneAdOrientation));
		}

	}
}
