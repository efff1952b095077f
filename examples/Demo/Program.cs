// Uses each job of the binding once, as an app would, and prints what comes back.
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Tune.Crosspromo;
using MobileAppTracking;
using Org.Json;

static class Program
{
	/// <summary>
	/// Finds a Java method ID by class, name and JNI signature. The fresh zero cache means the
	/// class is looked up again on every call.
	/// </summary>
	static IntPtr MethodId (string java_class, string name, string signature)
	{
		IntPtr class_handle = IntPtr.Zero;
		return JNIEnv.GetMethodID (JNIEnv.FindClass (java_class, ref class_handle), name, signature);
	}

	static void Main (string[] args)
	{
		// The first command-line argument is the text that is hashed, stored and sent below;
		// without one, "abc" is used.
		string text = args.Length > 0 ? args [0] : "abc";
		Console.WriteLine ($"md5({text}) = {MATUtils.md5 (text)}");
		Console.WriteLine ($"sha1({text}) = {MATUtils.sha1 (text)}");
		Console.WriteLine ($"sha256({text}) = {MATUtils.sha256 (text)}");
		// Round trip: the UTF-8 bytes go to hex and back, so back should print the original text.
		string hex = MATUtils.bytesToHex (Encoding.UTF8.GetBytes (text));
		Console.WriteLine ($"hex = {hex}, back = {Encoding.UTF8.GetString (MATUtils.hexToBytes (hex))}");

		MATUtils.saveToSharedPreferences (Application.Context, "opted-in", true);
		MATUtils.saveToSharedPreferences (Application.Context, "user", text);
		// The key unsaved is never stored, so its lookup gives null, which ?? prints as the word
		// null.
		Console.WriteLine ($"opted-in = {MATUtils.getBooleanFromSharedPreferences (Application.Context, "opted-in")}, user = {MATUtils.getStringFromSharedPreferences (Application.Context, "user")}, "
			+ $"unsaved = {MATUtils.getStringFromSharedPreferences (Application.Context, "unsaved") ?? "null"}");
		Console.WriteLine ($"readStream = {MATUtils.readStream (new Java.IO.ByteArrayInputStream (Encoding.UTF8.GetBytes (text)))}");

		// Delivers an install-referrer broadcast straight from C#; the next line reads back what
		// was stored under the key referrer.
		new Tracker ().OnReceive (Application.Context, new Intent ("com.android.vending.INSTALL_REFERRER").PutExtra ("referrer", "utm_source=" + text));
		Console.WriteLine ($"referrer = {MATUtils.getStringFromSharedPreferences (Application.Context, "referrer")}");
		var tracker = new LoggingTracker ();
		// Calls onReceive by method ID on the tracker's Java object, so the call starts on the
		// Java side, as a system broadcast would.
		JNIEnv.CallVoidMethod (tracker.Handle, MethodId ("com/mobileapptracker/Tracker", "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V"),
			new JValue (Application.Context), new JValue (new Intent ("com.android.vending.INSTALL_REFERRER").PutExtra ("referrer", "utm_source=device")));
		Console.WriteLine ($"referrer = {MATUtils.getStringFromSharedPreferences (Application.Context, "referrer")}");

		foreach (var orientation in TuneAdOrientation.Values ())
			Console.WriteLine ($"orientation {orientation.Value ()}");
		// The initializer sets the sizes, the debug flag and refs after the constructor has run.
		var adParams = new LoggingParams (text) { AdWidthPortrait = 320, AdHeightPortrait = 50, DebugMode = true, Refs = new JSONObject ("{\"ref\":\"demo\"}") };
		Console.WriteLine ($"params = {adParams.ToJSON ()}");
		// Calls toJSON on the Java side by method ID. TransferLocalRef hands the returned local
		// reference to the wrapper.
		var fromJava = Java.Lang.Object.GetObject<JSONObject> (JNIEnv.CallObjectMethod (adParams.Handle, MethodId ("com/tune/crosspromo/TuneAdParams", "toJSON", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		Console.WriteLine ($"params from Java = {fromJava}");

		IntPtr ad_class = IntPtr.Zero;
		JNIEnv.FindClass ("com/tune/crosspromo/StandInAd", ref ad_class);
		// Builds a StandInAd Java object through its Context constructor and wraps it as ITuneAd,
		// the only way the demo reaches it.
		var ad = Java.Lang.Object.GetObject<ITuneAd> (JNIEnv.StartCreateInstance (ad_class, JNIEnv.GetMethodID (ad_class, "<init>", "(Landroid/content/Context;)V"), new JValue (Application.Context)), JniHandleOwnership.TransferLocalRef);
		var listener = new AdListener ();
		ad.SetListener (listener);
		ad.Show (text);
		JNIEnv.CallVoidMethod (listener.Handle, MethodId ("com/tune/crosspromo/TuneAdListener", "onAdClick", "(Lcom/tune/crosspromo/TuneAd;)V"), new JValue (ad));
		ad.Destroy ();
		// After Destroy, StandInAd's show reports onAdLoadFailed with the reason ad was destroyed
		// instead of loading.
		ad.Show (text);

		var callbacks = new AppCallbacks ();
		// Both callback interfaces are called through their Java interface names on the one
		// AppCallbacks object, as the SDK would call them.
		JNIEnv.CallVoidMethod (callbacks.Handle, MethodId ("com/mobileapptracker/MATResponse", "didSucceedWithData", "(Lorg/json/JSONObject;)V"), new JValue (new JSONObject ("{\"success\":true}")));
		JNIEnv.CallVoidMethod (callbacks.Handle, MethodId ("com/mobileapptracker/MATDeeplinkListener", "didReceiveDeeplink", "(Ljava/lang/String;)V"), new JValue (JNIEnv.NewString ("app://item/7")));
	}

	class LoggingTracker : Tracker
	{
		public override void OnReceive (Context context, Intent intent)
		{
			Console.WriteLine ("LoggingTracker.OnReceive");
			base.OnReceive (context, intent);
		}
	}

	class LoggingParams : TuneAdParams
	{
		public LoggingParams (string placement) : base (placement, null, new TuneAdMetadata (), TuneAdOrientation.PortraitOnly, 1) {}

		public override JSONObject ToJSON ()
		{
			Console.WriteLine ("LoggingParams.ToJSON");
			return base.ToJSON ();
		}
	}

	class AdListener : Java.Lang.Object, ITuneAdListener
	{
		public void OnAdClick (ITuneAd ad) => Console.WriteLine ("ad clicked");
		public void OnAdLoad (ITuneAd ad) => Console.WriteLine ("ad loaded");
		public void OnAdLoadFailed (ITuneAd ad, string reason) => Console.WriteLine ($"ad failed: {reason}");
		public void OnAdShown (ITuneAd ad) => Console.WriteLine ("ad shown");
	}

	class AppCallbacks : Java.Lang.Object, IMATResponse, IMATDeeplinkListener
	{
		public void DidSucceedWithData (JSONObject data) => Console.WriteLine ($"succeeded: {data}");
		public void DidFailWithError (JSONObject error) => Console.WriteLine ($"failed: {error}");
		public void EnqueuedActionWithRefId (string refId) => Console.WriteLine ($"enqueued: {refId}");
		public void DidReceiveDeeplink (string deeplink) => Console.WriteLine ($"deeplink: {deeplink}");
		public void DidFailDeeplink (string error) => Console.WriteLine ($"no deeplink: {error}");
	}
}
