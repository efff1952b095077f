/*
 * Exposes the Java Tracker class, an Android BroadcastReceiver, as a C# class that can be created
 * from C# and subclassed. The parameterless constructor creates the matching Java object and binds
 * it to this instance. OnReceive forwards to Java's onReceive. It uses a virtual or a non-virtual
 * JNI call depending on whether the instance is a plain Tracker or a managed subclass. When a
 * subclass overrides OnReceive, Java's callbacks reach the override through
 * n_OnReceive_Landroid_content_Context_Landroid_content_Intent_, whose delegate is built once on
 * demand.
 */
using System;
using Android.Runtime;

namespace MobileAppTracking {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.mobileapptracker']/class[@name='Tracker']"
	[global::Android.Runtime.Register ("com/mobileapptracker/Tracker", DoNotGenerateAcw=true)]
	public partial class Tracker : global::Android.Content.BroadcastReceiver {
		/// <summary>
		/// The new modifier hides the field of the same name on BroadcastReceiver, so this class
		/// caches its own class reference.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/mobileapptracker/Tracker", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		protected override global::System.Type ThresholdType {
			get { return typeof (Tracker); }
		}

		/// <summary>
		/// Used when wrapping an existing Java Tracker reference instead of creating one.
		/// </summary>
		protected Tracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.mobileapptracker']/class[@name='Tracker']/constructor[@name='Tracker' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public Tracker ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle can already be set when the Java object existed first and the managed peer
			// is being built for it. In that case no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// A managed subclass needs a Java object of its own Java class so that its
				// overrides are reachable from Java. That object is therefore created from
				// GetType() rather than from Tracker's class.
				if (GetType () != typeof (Tracker)) {
					// StartCreateInstance allocates the Java object, and SetHandle takes over its
					// local reference as this peer's handle. FinishCreateInstance then runs the
					// Java constructor on it.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// For a plain Tracker, the no-argument constructor ID is looked up and cached
				// once, then the object is created in the same two steps.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on OnReceive names this getter. It builds the callback delegate
		/// once for subclasses that Java must call into.
		/// </summary>
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		/// <summary>
		/// Java calls this for a managed subclass's receiver. The context and intent are wrapped
		/// around borrowed references and passed to OnReceive, which may be overridden.
		/// </summary>
		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			Tracker __this = global::Java.Lang.Object.GetObject<Tracker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/class[@name='Tracker']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context p0, global::Android.Content.Intent p1)
		{
			if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
				id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
			try {

				// An exact Tracker needs only a virtual call. If a subclass override calls
				// base.OnReceive, a virtual call would dispatch back into that override. So Java's
				// own implementation is called non-virtually on Tracker's class instead.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"), new JValue (p0), new JValue (p1));
			} finally {
			}
		}
	}
}
