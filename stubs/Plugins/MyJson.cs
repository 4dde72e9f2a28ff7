// Stand-in for the MyJson plug-in, written for this project from its callers; not its maker's
// code. Parsing is System.Text.Json's; strings, numbers and booleans all come back as values.
using System.Collections.Generic;
using System.Text.Json;

namespace MyJson
{
    public class JsonNode
    {
    }

    public class JsonNode_Object : JsonNode
    {
        private readonly Dictionary<string, JsonNode> m_Items = new Dictionary<string, JsonNode>();

        public JsonNode this[string key]
        {
            get { return m_Items[key]; }
            internal set { m_Items[key] = value; }
        }

        public bool ContainsKey(string key)
        {
            return m_Items.ContainsKey(key);
        }
    }

    public class JsonNode_Array : JsonNode
    {
        private readonly List<JsonNode> m_Items = new List<JsonNode>();

        public JsonNode this[int index]
        {
            get { return m_Items[index]; }
        }

        public int Count
        {
            get { return m_Items.Count; }
        }

        internal void Add(JsonNode node)
        {
            m_Items.Add(node);
        }
    }

    public class JsonNode_ValueString : JsonNode
    {
        private readonly string m_Value;

        public JsonNode_ValueString(string value)
        {
            m_Value = value;
        }

        public int AsInt()
        {
            return int.Parse(m_Value);
        }

        public static implicit operator string(JsonNode_ValueString node)
        {
            return node == null ? null : node.m_Value;
        }
    }

    public static class Json
    {
        public static JsonNode Parse(string json)
        {
            using (JsonDocument doc = JsonDocument.Parse(json))
                return Convert(doc.RootElement);
        }

        private static JsonNode Convert(JsonElement e)
        {
            switch (e.ValueKind)
            {
                case JsonValueKind.Object:
                    JsonNode_Object obj = new JsonNode_Object();
                    foreach (JsonProperty p in e.EnumerateObject())
                        obj[p.Name] = Convert(p.Value);
                    return obj;
                case JsonValueKind.Array:
                    JsonNode_Array arr = new JsonNode_Array();
                    foreach (JsonElement item in e.EnumerateArray())
                        arr.Add(Convert(item));
                    return arr;
                case JsonValueKind.String:
                    return new JsonNode_ValueString(e.GetString());
                case JsonValueKind.Null:
                    return null;
                default:
                    return new JsonNode_ValueString(e.GetRawText());
            }
        }
    }
}
