/*
 * Wraps Newtonsoft.Json to turn objects into JSON text and back, and to read one nested value from
 * a JSON object by following property names.
 */
using System;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace LibJson
{
    public static class MFJsonManager
    {
        public static string ConvertObjectToJson(this Object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static Object ConvertJsonToObject<T>(this String value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }

		public static string GetValueFromJsonString(string jsonString, params string[] key)
		{
			JToken responce = JObject.Parse(jsonString);

			if (responce == null)
				return null;

			// Each key descends one level, so keys "a","b" on {"a":{"b":1}} yield "1"; a missing
			// property returns null.
			for (int i = 0; i < key.Length; i++)
			{
				responce = responce[key[i]];
				if (responce == null)
					return null;
			}
			return responce.ToString();
		}
    }
}
