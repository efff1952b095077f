// Stands in for the SDK's Java classes, written from the binding's names and doc comments.
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using android.content;
using org.json;

namespace com.mobileapptracker
{
	public class MATUtils
	{
		// The SDK's one preferences file in the context.
		const string PREFERENCES = "com.mobileapptracker";

		public static string bytesToHex (byte[] bytes) => System.Convert.ToHexString (bytes).ToLowerInvariant ();

		public static byte[] hexToBytes (string hexString) => System.Convert.FromHexString (hexString);

		public static string md5 (string md5Text) => bytesToHex (MD5.HashData (Encoding.UTF8.GetBytes (md5Text)));

		public static string sha1 (string text) => bytesToHex (SHA1.HashData (Encoding.UTF8.GetBytes (text)));

		public static string sha256 (string text) => bytesToHex (SHA256.HashData (Encoding.UTF8.GetBytes (text)));

		public static void saveToSharedPreferences (Context context, string key, bool value) =>
			context.getSharedPreferences (PREFERENCES) [key] = value;

		public static void saveToSharedPreferences (Context context, string key, string value) =>
			context.getSharedPreferences (PREFERENCES) [key] = value;

		public static bool? getBooleanFromSharedPreferences (Context context, string key) =>
			context.getSharedPreferences (PREFERENCES).TryGetValue (key, out var value) ? value as bool? : null;

		public static string getStringFromSharedPreferences (Context context, string key) =>
			context.getSharedPreferences (PREFERENCES).TryGetValue (key, out var value) ? value as string : null;

		public static string readStream (java.io.InputStream stream)
		{
			var bytes = new List<byte> ();
			for (int b; (b = stream.read ()) != -1;)
				bytes.Add ((byte) b);
			return Encoding.UTF8.GetString (bytes.ToArray ());
		}
	}

	// A BroadcastReceiver for the install referrer.
	public class Tracker
	{
		public void onReceive (Context context, Intent intent)
		{
			if (intent.getAction () == "com.android.vending.INSTALL_REFERRER")
				MATUtils.saveToSharedPreferences (context, "referrer", intent.getStringExtra ("referrer"));
		}
	}

	public class MATParameters
	{
	}
}

namespace com.tune.crosspromo
{
	public class TuneAdOrientation
	{
		public static readonly TuneAdOrientation ALL = new TuneAdOrientation ("all");
		public static readonly TuneAdOrientation LANDSCAPE_ONLY = new TuneAdOrientation ("landscape_only");
		public static readonly TuneAdOrientation PORTRAIT_ONLY = new TuneAdOrientation ("portrait_only");

		readonly string name;

		TuneAdOrientation (string name) => this.name = name;

		public string value () => name;

		public static TuneAdOrientation[] values () => new [] { ALL, LANDSCAPE_ONLY, PORTRAIT_ONLY };
	}

	public class TuneAdMetadata
	{
	}

	public class TuneAdParams
	{
		public int adWidthPortrait, adHeightPortrait, adWidthLandscape, adHeightLandscape;
		public bool debugMode;

		readonly string placement;
		readonly TuneAdOrientation orientation;
		JSONObject refs;

		// The stand-in keeps of its arguments only what toJSON gives.
		public TuneAdParams (string placement, com.mobileapptracker.MATParameters parameters, TuneAdMetadata metadata, TuneAdOrientation orientation, int p4)
		{
			this.placement = placement;
			this.orientation = orientation;
		}

		public JSONObject getRefs () => refs;

		public void setRefs (JSONObject refs) => this.refs = refs;

		public JSONObject toJSON () => new JSONObject ()
			.put ("placement", placement)
			.put ("orientation", orientation?.value ())
			.put ("adWidthPortrait", adWidthPortrait)
			.put ("adHeightPortrait", adHeightPortrait)
			.put ("adWidthLandscape", adWidthLandscape)
			.put ("adHeightLandscape", adHeightLandscape)
			.put ("debugMode", debugMode)
			.put ("refs", refs);
	}

	// The stand-in's own ad, in place of the SDK's ad views: it loads and shows at once and tells its listener.
	public class StandInAd
	{
		const string LISTENER = "(Lcom/tune/crosspromo/TuneAd;)V";
		object listener;
		bool destroyed;

		public StandInAd (Context context)
		{
		}

		public void setListener (object listener) => this.listener = listener;

		public void show (string placement) => show (placement, null);

		public void show (string placement, TuneAdMetadata metadata)
		{
			if (destroyed || string.IsNullOrEmpty (placement)) {
				Tell ("onAdLoadFailed", "(Lcom/tune/crosspromo/TuneAd;Ljava/lang/String;)V", this, destroyed ? "ad was destroyed" : "no placement");
				return;
			}
			Tell ("onAdLoad", LISTENER, this);
			Tell ("onAdShown", LISTENER, this);
		}

		public void destroy () => destroyed = true;

		void Tell (string name, string signature, params object[] args) =>
			Android.Runtime.JNIEnv.Invoke (listener.GetType (), listener, name, signature, args);
	}
}
