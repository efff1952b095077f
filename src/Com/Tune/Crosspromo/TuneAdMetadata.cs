/*
 * Binds the Java class com.tune.crosspromo.TuneAdMetadata: class_ref finds the class once and
 * caches its handle, and the public constructor creates the Java object that the wrapper then
 * holds.
 */
using System;
using Android.Runtime;

namespace Com.Tune.Crosspromo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdMetadata']"
	[global::Android.Runtime.Register ("com/tune/crosspromo/TuneAdMetadata", DoNotGenerateAcw=true)]
	public class TuneAdMetadata : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/tune/crosspromo/TuneAdMetadata", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (TuneAdMetadata); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the given
		/// reference.
		/// </summary>
		protected TuneAdMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.tune.crosspromo']/class[@name='TuneAdMetadata']/constructor[@name='TuneAdMetadata' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public TuneAdMetadata ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A subclass is created from its runtime type, so it gets the Java class that
				// stands for that type rather than the bound class.
				if (GetType () != typeof (TuneAdMetadata)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// The constructor ID is looked up once and kept in id_ctor for later instances.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}
	}
}
