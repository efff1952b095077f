/*
 * Tests the MATUtils helpers: hashing and hex conversion of text, saving to shared preferences and
 * reading back, and reading a Java stream as text. The preference test writes to the app's real
 * shared preferences, so those values persist beyond the test.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Runtime;
using MobileAppTracking;
using Xunit;

public class MATUtilsTests
{
	[Fact]
	public void HashesAndHexOfUtf8Text ()
	{
		Assert.Equal ("900150983cd24fb0d6963f7d28e17f72", MATUtils.md5 ("abc"));
		Assert.Equal ("a9993e364706816aba3e25717850c26c9cd0d89d", MATUtils.sha1 ("abc"));
		Assert.Equal ("ba7816bf8f01cfea414140de5dae2223b00361a396177a9cb410ff61f20015ad", MATUtils.sha256 ("abc"));
		Assert.Equal ("00abff", MATUtils.bytesToHex (new byte [] { 0x00, 0xab, 0xff }));
		Assert.Equal (new byte [] { 0x00, 0xab, 0xff }, MATUtils.hexToBytes ("00abff"));
		// The Java array that hexToBytes gets back is released, so no local reference is left behind.
		var bytes = MATUtils.hexToBytes ("5eedc0de");
		// Reflection reads JNIEnv's private static "table" as a dictionary keyed by handle. If a
		// byte array equal to the result were among its values, the Java array would still be
		// tracked there.
		var javaObjects = (ConcurrentDictionary<IntPtr, object>) typeof (JNIEnv).GetField ("table", BindingFlags.NonPublic | BindingFlags.Static).GetValue (null);
		Assert.DoesNotContain (javaObjects.Values, value => value is byte[] array && array.SequenceEqual (bytes));
	}

	[Fact]
	public void PreferencesGiveBackWhatWasSaved ()
	{
		MATUtils.saveToSharedPreferences (Application.Context, "opted-in", true);
		MATUtils.saveToSharedPreferences (Application.Context, "opted-out", false);
		MATUtils.saveToSharedPreferences (Application.Context, "user", "ann");
		Assert.True (MATUtils.getBooleanFromSharedPreferences (Application.Context, "opted-in"));
		Assert.False (MATUtils.getBooleanFromSharedPreferences (Application.Context, "opted-out"));
		Assert.Equal ("ann", MATUtils.getStringFromSharedPreferences (Application.Context, "user"));
		// A key that was never saved yields null rather than false or an empty string, so these
		// results can be null.
		Assert.Null (MATUtils.getBooleanFromSharedPreferences (Application.Context, "never-saved"));
		Assert.Null (MATUtils.getStringFromSharedPreferences (Application.Context, "never-saved"));
	}

	[Fact]
	public void ReadStreamGivesUtf8Text ()
	{
		// The non-ASCII characters check that the bytes are decoded as UTF-8. An empty stream
		// gives an empty string, not null.
		Assert.Equal ("héllo ✓", MATUtils.readStream (new Java.IO.ByteArrayInputStream (Encoding.UTF8.GetBytes ("héllo ✓"))));
		Assert.Equal ("", MATUtils.readStream (new Java.IO.ByteArrayInputStream (new byte [0])));
	}
}
