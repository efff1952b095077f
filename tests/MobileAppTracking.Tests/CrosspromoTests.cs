/*
 * Tests that the crosspromo bindings behave like their Java counterparts, and that overrides in C#
 * subclasses are reached when Java code makes the call. Several tests skip the managed wrappers
 * and call Java methods by handle, using method IDs from MethodId, so dispatch runs through Java
 * and back into managed code. The Listener records each callback in order, along with the ad it
 * was given, so whole sequences can be compared.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Com.Tune.Crosspromo;
using Org.Json;
using Xunit;

public class CrosspromoTests
{
	/// <summary>
	/// FindClass writes the class reference into class_handle, and GetMethodID then looks up the
	/// method there. The signature must match exactly: for example, "()Lorg/json/JSONObject;" means
	/// no arguments and a JSONObject result.
	/// </summary>
	static IntPtr MethodId (string java_class, string name, string signature)
	{
		IntPtr class_handle = IntPtr.Zero;
		return JNIEnv.GetMethodID (JNIEnv.FindClass (java_class, ref class_handle), name, signature);
	}

	[Fact]
	public void OrientationsAreTheJavaConstants ()
	{
		Assert.Equal ("all", TuneAdOrientation.All.Value ());
		Assert.Equal ("landscape_only", TuneAdOrientation.LandscapeOnly.Value ());
		Assert.Equal ("portrait_only", TuneAdOrientation.PortraitOnly.Value ());
		var values = TuneAdOrientation.Values ();
		Assert.Equal (3, values.Length);
		// Assert.Same checks that Values returns the very constant instances in declaration order,
		// not equal copies.
		Assert.Same (TuneAdOrientation.All, values [0]);
		Assert.Same (TuneAdOrientation.LandscapeOnly, values [1]);
		Assert.Same (TuneAdOrientation.PortraitOnly, values [2]);
	}

	[Fact]
	public void ParametersKeepTheirFieldsAndGiveJson ()
	{
		var p = new TuneAdParams ("home", null, new TuneAdMetadata (), TuneAdOrientation.PortraitOnly, 1);
		p.AdWidthPortrait = 320;
		p.AdHeightPortrait = 480;
		p.AdWidthLandscape = 480;
		// A negative height is accepted and kept as is, and it appears as -5 in the JSON below.
		p.AdHeightLandscape = -5;
		p.DebugMode = true;
		var refs = new JSONObject ("{\"ref\":\"a\"}");
		p.Refs = refs;
		Assert.Equal (new [] { 320, 480, 480, -5 }, new [] { p.AdWidthPortrait, p.AdHeightPortrait, p.AdWidthLandscape, p.AdHeightLandscape });
		Assert.True (p.DebugMode);
		Assert.Same (refs, p.Refs);
		// The expected string fixes the key order. The null argument and the trailing constructor
		// number produce no keys.
		Assert.Equal ("{\"placement\":\"home\",\"orientation\":\"portrait_only\",\"adWidthPortrait\":320,\"adHeightPortrait\":480,"
			+ "\"adWidthLandscape\":480,\"adHeightLandscape\":-5,\"debugMode\":true,\"refs\":{\"ref\":\"a\"}}", p.ToJSON ().ToString ());
	}

	class CountingParams : TuneAdParams
	{
		public JSONObject Last;

		public CountingParams () : base ("menu", null, null, TuneAdOrientation.All, 2) {}

		/// <summary>
		/// Keeps the base result, so a test can prove that a Java-side call reached this override
		/// and got this same object back.
		/// </summary>
		public override JSONObject ToJSON () => Last = base.ToJSON ();
	}

	[Fact]
	public void JavaCallOfToJsonRunsTheOverride ()
	{
		var p = new CountingParams ();
		// The call is made on p.Handle through Java's method ID, so Java's virtual dispatch must
		// route it into the C# override. TransferLocalRef hands the returned local reference to
		// the wrapper.
		var json = Java.Lang.Object.GetObject<JSONObject> (JNIEnv.CallObjectMethod (p.Handle, MethodId ("com/tune/crosspromo/TuneAdParams", "toJSON", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
		Assert.NotNull (p.Last);
		// Same shows that the Java result maps back to the very wrapper stored in Last.
		Assert.Same (p.Last, json);
		Assert.Contains ("\"placement\":\"menu\"", json.ToString ());
	}

	class Listener : Java.Lang.Object, ITuneAdListener
	{
		public readonly List<string> Events = new List<string> ();
		public readonly List<ITuneAd> Ads = new List<ITuneAd> ();

		/// <summary>
		/// Events and Ads grow together, so entry i in each list comes from the same callback.
		/// </summary>
		void Heard (string what, ITuneAd ad)
		{
			Events.Add (what);
			Ads.Add (ad);
		}

		public void OnAdClick (ITuneAd ad) => Heard ("click", ad);
		public void OnAdLoad (ITuneAd ad) => Heard ("load", ad);
		public void OnAdLoadFailed (ITuneAd ad, string reason) => Heard ("failed: " + reason, ad);
		public void OnAdShown (ITuneAd ad) => Heard ("shown", ad);
	}

	static ITuneAd NewAd ()
	{
		IntPtr ad_class = IntPtr.Zero;
		JNIEnv.FindClass ("com/tune/crosspromo/StandInAd", ref ad_class);
		IntPtr ctor = JNIEnv.GetMethodID (ad_class, "<init>", "(Landroid/content/Context;)V");
		// Builds the Java ad with its Context constructor and wraps the new local reference as an
		// ITuneAd.
		return Java.Lang.Object.GetObject<ITuneAd> (JNIEnv.StartCreateInstance (ad_class, ctor, new JValue (Application.Context)), JniHandleOwnership.TransferLocalRef);
	}

	[Fact]
	public void AdTellsItsListener ()
	{
		var ad = NewAd ();
		var listener = new Listener ();
		ad.SetListener (listener);
		ad.Show ("home");
		ad.Show ("home", new TuneAdMetadata ());
		ad.Show ("");
		ad.Destroy ();
		ad.Show ("home");
		// Each successful Show yields "load" and then "shown". An empty placement fails, and a
		// Show after Destroy reports a failure instead of staying silent.
		Assert.Equal (new [] { "load", "shown", "load", "shown", "failed: no placement", "failed: ad was destroyed" }, listener.Events);
		Assert.All (listener.Ads, heard => Assert.Same (ad, heard));
	}

	[Fact]
	public void TapReachesTheListenerWithTheAd ()
	{
		var ad = NewAd ();
		var listener = new Listener ();
		// Calls the interface method on the listener's Java handle, so the click goes
		// Java-to-managed and the ad argument must map back to the same wrapper.
		JNIEnv.CallVoidMethod (listener.Handle, MethodId ("com/tune/crosspromo/TuneAdListener", "onAdClick", "(Lcom/tune/crosspromo/TuneAd;)V"), new JValue (ad));
		Assert.Equal (new [] { "click" }, listener.Events);
		Assert.Same (ad, listener.Ads [0]);
	}
}
