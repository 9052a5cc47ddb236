// Stand-in for Boomlagoon.JSON (Boomlagoon JSON for Unity): JSONObject with the members the game calls,
// the parsing handed to System.Text.Json.
using System.Text.Json;

namespace Boomlagoon.JSON
{
    public class JSONObject
    {
        private readonly JsonElement _root;

        private JSONObject(JsonElement root)
        {
            _root = root;
        }

        // null when the text is not a JSON object
        public static JSONObject Parse(string jsonString)
        {
            if (string.IsNullOrEmpty(jsonString)) return null;
            try
            {
                using (JsonDocument doc = JsonDocument.Parse(jsonString))
                {
                    if (doc.RootElement.ValueKind != JsonValueKind.Object) return null;
                    return new JSONObject(doc.RootElement.Clone());
                }
            }
            catch (JsonException)
            {
                return null;
            }
        }

        public bool ContainsKey(string key)
        {
            JsonElement v;
            return _root.TryGetProperty(key, out v);
        }

        public string GetString(string key, string defaultValue)
        {
            JsonElement v;
            if (!_root.TryGetProperty(key, out v)) return defaultValue;
            return v.ValueKind == JsonValueKind.String ? v.GetString() : v.GetRawText();
        }

        public double GetNumber(string key, double defaultValue)
        {
            JsonElement v;
            double d;
            if (_root.TryGetProperty(key, out v) && v.ValueKind == JsonValueKind.Number && v.TryGetDouble(out d)) return d;
            return defaultValue;
        }

        public bool GetBoolean(string key, bool defaultValue)
        {
            JsonElement v;
            if (!_root.TryGetProperty(key, out v)) return defaultValue;
            if (v.ValueKind == JsonValueKind.True) return true;
            if (v.ValueKind == JsonValueKind.False) return false;
            return defaultValue;
        }
    }
}
