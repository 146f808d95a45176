/*
 * Turns a JSON document of nested objects into an AppStringKey table. Leaf values are collected
 * under dotted paths, each path is converted into an enum member name, and paths that match no
 * member are dropped. Null or empty input gives an empty table.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using PBLocalisationModule;

public static class RemoteLocalizationBuilder
{
    public static Dictionary<AppStringKey, string> Build(string json)
    {
        var result = new Dictionary<AppStringKey, string>();

        if (string.IsNullOrEmpty(json))
            return result;

        var tokenMap = new Dictionary<string, string>();
        // Malformed JSON throws from JToken.Parse and is not caught here.
        var root = JToken.Parse(json);

        Flatten(root, "", tokenMap);

        foreach (var kv in tokenMap)
        {
            if (!TryParseKey(kv.Key, out var appKey))
                continue;

            result[appKey] = NormalizeNewLines(kv.Value);
        }

        return result;
    }

    private static void Flatten(
        JToken token,
        string prefix,
        Dictionary<string, string> result)
    {
        // Arrays are neither JObject nor JValue, so they and everything inside them are skipped.
        switch (token)
        {
            case JObject obj:
                foreach (var prop in obj.Properties())
                {
                    string key = string.IsNullOrEmpty(prefix)
                        ? prop.Name
                        : prefix + "." + prop.Name;

                    Flatten(prop.Value, key, result);
                }
                break;

            case JValue value:
                // A later duplicate path overwrites an earlier one; a scalar at the top level is
                // stored under the empty path.
                result[prefix] = value.ToString();
                break;
        }
    }

    private static bool TryParseKey(string dottedKey, out AppStringKey key)
    {
        // welcome.login → Welcome_Login
        return System.Enum.TryParse(ToEnumName(dottedKey), out key);
    }

    private static string ToEnumName(string dottedKey)
    {
        var parts = dottedKey.Split('.');

        for (int i = 0; i < parts.Length; i++)
        {
            // Upper-cases the first letter of each segment and joins the segments with
            // underscores: "home.title" becomes "Home_Title".
            parts[i] = char.ToUpper(parts[i][0]) + parts[i].Substring(1);
        }

        return string.Join("_", parts);
    }

    private static string NormalizeNewLines(string value)
    {
        return value; // JSON already gives real \n
    }
}
