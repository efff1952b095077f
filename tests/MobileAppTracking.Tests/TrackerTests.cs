/*
 * Tests that Tracker stores the "referrer" extra of install-referrer broadcasts in shared
 * preferences and ignores other actions. It also tests that a broadcast delivered from Java runs a
 * managed override. Both tests read and write the same preference key, so stored values carry over
 * between them.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using MobileAppTracking;
using Xunit;

public class TrackerTests
{
	const string InstallReferrer = "com.android.vending.INSTALL_REFERRER";

	class RecordingTracker : Tracker
	{
		public int Received;

		public override void OnReceive (Context context, Intent intent)
		{
			Received++;
			base.OnReceive (context, intent);
		}
	}

	/// <summary>
	/// Reads the preference afresh on every access, so each assert sees the latest save.
	/// </summary>
	static string Referrer => MATUtils.getStringFromSharedPreferences (Application.Context, "referrer");

	[Fact]
	public void ForwardedReferrerIsStoredAndOtherActionsIgnored ()
	{
		new Tracker ().OnReceive (Application.Context, new Intent (InstallReferrer).PutExtra ("referrer", "utm_source=news"));
		Assert.Equal ("utm_source=news", Referrer);
		new Tracker ().OnReceive (Application.Context, new Intent ("android.intent.action.VIEW").PutExtra ("referrer", "utm_source=view"));
		// The VIEW intent changed nothing, so the earlier value remains.
		Assert.Equal ("utm_source=news", Referrer);
	}

	[Fact]
	public void DeliveredBroadcastRunsTheOverride ()
	{
		var tracker = new RecordingTracker ();
		IntPtr tracker_class = IntPtr.Zero;
		IntPtr onReceive = JNIEnv.GetMethodID (JNIEnv.FindClass ("com/mobileapptracker/Tracker", ref tracker_class), "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
		// Calling onReceive through its Java method ID imitates the framework delivering a
		// broadcast. Received proves the override ran once, and the stored referrer proves the
		// base call still ran.
		JNIEnv.CallVoidMethod (tracker.Handle, onReceive, new JValue (Application.Context), new JValue (new Intent (InstallReferrer).PutExtra ("referrer", "utm_source=push")));
		Assert.Equal (1, tracker.Received);
		Assert.Equal ("utm_source=push", Referrer);
	}
}
