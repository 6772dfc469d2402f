// Stand-in for the device's org.json.JSONObject (Java side): a JSON object parsed with
// System.Text.Json; toString gives its JSON text.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace org.json {

	public class JSONObject {

		readonly JsonObject json;

		// Throws JsonException where the text is no JSON object.
		public JSONObject (string text)
		{
			json = JsonNode.Parse (text) as JsonObject ?? throw new JsonException ("not a JSON object: " + text);
		}

		public override string ToString ()
		{
			return json.ToJsonString ();
		}
	}
}
