/*
 * Checks that calls made through JNI on the Java interfaces MATResponse, MATDeeplinkListener and
 * MATTestRequest reach a C# object that implements all three bindings, in order and with their
 * arguments. AppCallbacks records one line per callback. CallJava looks up each method on the
 * named Java interface and calls it on the object's handle. The fact then compares the recorded
 * lines with the expected ones.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using MobileAppTracking;
using Org.Json;
using Xunit;

public class CallbackTests
{
	class AppCallbacks : Java.Lang.Object, IMATResponse, IMATDeeplinkListener, IMATTestRequest
	{
		public readonly List<string> Calls = new List<string> ();

		public void DidSucceedWithData (JSONObject data) => Calls.Add ("data " + data);
		public void DidFailWithError (JSONObject error) => Calls.Add ("error " + error);
		public void EnqueuedActionWithRefId (string refId) => Calls.Add ("enqueued " + refId);
		public void DidReceiveDeeplink (string deeplink) => Calls.Add ("deeplink " + deeplink);
		public void DidFailDeeplink (string error) => Calls.Add ("deeplink failed " + error);
		public void ConstructedRequest (string url, string data, JSONObject post) => Calls.Add ($"request {url} {data} {post}");
	}

	/// <summary>
	/// Uses a new zero class cache each time, so every call looks up the interface anew.
	/// </summary>
	static void CallJava (IJavaObject target, string java_interface, string name, string signature, params JValue[] args)
	{
		IntPtr interface_class = IntPtr.Zero;
		JNIEnv.CallVoidMethod (target.Handle, JNIEnv.GetMethodID (JNIEnv.FindClass (java_interface, ref interface_class), name, signature), args);
	}

	/// <summary>
	/// Wraps a C# string as a JNI string handle for a String parameter.
	/// </summary>
	static JValue Text (string text) => new JValue (JNIEnv.NewString (text));

	[Fact]
	public void SdkCallbacksReachTheApp ()
	{
		var app = new AppCallbacks ();
		CallJava (app, "com/mobileapptracker/MATResponse", "didSucceedWithData", "(Lorg/json/JSONObject;)V", new JValue (new JSONObject ("{\"success\":true}")));
		CallJava (app, "com/mobileapptracker/MATResponse", "didFailWithError", "(Lorg/json/JSONObject;)V", new JValue (new JSONObject ("{\"error\":\"timeout\"}")));
		CallJava (app, "com/mobileapptracker/MATResponse", "enqueuedActionWithRefId", "(Ljava/lang/String;)V", Text ("ref-1"));
		CallJava (app, "com/mobileapptracker/MATDeeplinkListener", "didReceiveDeeplink", "(Ljava/lang/String;)V", Text ("app://item/7"));
		CallJava (app, "com/mobileapptracker/MATDeeplinkListener", "didFailDeeplink", "(Ljava/lang/String;)V", Text ("no deeplink"));
		CallJava (app, "com/mobileapptracker/MATTestRequest", "constructedRequest", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)V",
			Text ("https://example.test/serve"), Text ("a=1"), new JValue (new JSONObject ("{\"b\":2}")));
		// Each JSONObject appears as its compact JSON text because the string concatenation in
		// AppCallbacks calls its ToString.
		Assert.Equal (new [] {
			"data {\"success\":true}", "error {\"error\":\"timeout\"}", "enqueued ref-1", "deeplink app://item/7",
			"deeplink failed no deeplink", "request https://example.test/serve a=1 {\"b\":2}" }, app.Calls);
	}
}
