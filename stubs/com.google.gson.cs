// Stand-in for Gson (com.google.gson), which is not served here: fromJson of a JSON object into a
// HashMap of its members, handed on to System.Text.Json.
using System.Text.Json;
using java.lang;

namespace com.google.gson
{
	public class JsonSyntaxException : RuntimeException
	{
		public JsonSyntaxException(string message) : base(message)
		{
		}
	}

	public sealed class Gson : Object
	{
		public object fromJson(string json, Class classOfT)
		{
			try
			{
				using JsonDocument document = JsonDocument.Parse(json);
				if (document.RootElement.ValueKind != JsonValueKind.Object)
				{
					throw new JsonSyntaxException("Expected a JSON object but was " + document.RootElement.ValueKind);
				}
				java.util.HashMap map = new java.util.HashMap();
				foreach (JsonProperty member in document.RootElement.EnumerateObject())
				{
					map.put(member.Name, member.Value.ToString());
				}
				return classOfT.cast(map);
			}
			catch (JsonException e)
			{
				throw new JsonSyntaxException(e.Message);
			}
		}
	}
}
