// Stands in for the Java classes of the Android device that the SDK's Java side uses.
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace android.content
{
	public class Context
	{
		readonly ConcurrentDictionary<string, ConcurrentDictionary<string, object>> preferences = new ConcurrentDictionary<string, ConcurrentDictionary<string, object>> ();

		// The named preferences file, made empty on first use.
		public ConcurrentDictionary<string, object> getSharedPreferences (string name) =>
			preferences.GetOrAdd (name, _ => new ConcurrentDictionary<string, object> ());
	}

	public class Intent
	{
		readonly string action;
		readonly Dictionary<string, string> extras = new Dictionary<string, string> ();

		public Intent (string action) => this.action = action;

		public string getAction () => action;

		public Intent putExtra (string name, string value)
		{
			extras [name] = value;
			return this;
		}

		public string getStringExtra (string name) => extras.TryGetValue (name, out var value) ? value : null;
	}
}

namespace java.io
{
	public abstract class InputStream
	{
		// The next byte, or -1 at the end.
		public abstract int read ();
	}

	public class ByteArrayInputStream : InputStream
	{
		readonly byte[] buf;
		int pos;

		public ByteArrayInputStream (byte[] buf) => this.buf = buf;

		public override int read () => pos < buf.Length ? buf [pos++] : -1;
	}
}

namespace org.json
{
	public class JSONObject
	{
		static readonly JsonSerializerOptions text = new JsonSerializerOptions { Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };
		readonly JsonObject values;

		public JSONObject () => values = new JsonObject ();

		public JSONObject (string json) => values = JsonNode.Parse (json).AsObject ();

		public JSONObject put (string name, object value)
		{
			// A null value is kept here as a JSON null under the name; Android's org.json removes
			// the name's mapping instead.
			values [name] = value is JSONObject json ? JsonNode.Parse (json.ToString ()) : JsonSerializer.SerializeToNode (value);
			return this;
		}

		public override string ToString () => values.ToJsonString (text);
	}
}
