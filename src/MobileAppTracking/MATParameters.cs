/*
 * Binds the Java class com.mobileapptracker.MATParameters with no callable members. C# can only
 * hold and pass an instance, which the protected constructor wraps from a JNI reference.
 */
using System;
using Android.Runtime;

namespace MobileAppTracking {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mobileapptracker']/class[@name='MATParameters']"
	[global::Android.Runtime.Register ("com/mobileapptracker/MATParameters", DoNotGenerateAcw=true)]
	public class MATParameters : global::Java.Lang.Object {
		/// <summary>
		/// Stays zero until class_ref first finds the class, then caches its handle.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mobileapptracker/MATParameters", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (MATParameters); }
		}

		protected MATParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
