// Stand-in for Unity's PlayerPrefs and JsonUtility. PlayerPrefs keeps its keys in one file,
// playerprefs.json in the working folder, so that the next start reads what this one wrote.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private const string FileName = "playerprefs.json";
        private static Dictionary<string, string> keys;

        private static Dictionary<string, string> Keys()
        {
            if (keys == null)
            {
                if (File.Exists(FileName))
                {
                    keys = JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(FileName));
                }
                else
                {
                    keys = new Dictionary<string, string>();
                }
            }
            return keys;
        }

        private static void Write()
        {
            File.WriteAllText(FileName, JsonSerializer.Serialize(keys));
        }

        public static bool HasKey(string key)
        {
            return Keys().ContainsKey(key);
        }

        public static string GetString(string key)
        {
            string value;
            return Keys().TryGetValue(key, out value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            Keys()[key] = value;
            Write();
        }

        public static void DeleteAll()
        {
            Keys().Clear();
            Write();
        }
    }

    /// <summary>
    /// Public fields to and from JSON, handed on to System.Text.Json.
    /// </summary>
    public static class JsonUtility
    {
        private static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), options);
        }

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, options);
        }
    }
}
