// Stand-in helper, not a project class: the plain stand-ins of stubs/Client record each call made
// on them here and print it, so a run or a test can see what the table's code handed them.
using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;

public static class StandIn
{
    /// <summary>
    /// Every call so far, as "Type.Member" followed by its arguments as JSON (a Unity object by its
    /// name, a callback by its method's name).
    /// </summary>
    public static readonly List<string> Calls = new List<string>();

    public static void Called(object who, string member, params object[] args)
    {
        var type = who as System.Type ?? who.GetType();
        string text;
        try
        {
            var shown = System.Array.ConvertAll(args, a => a is Object o ? o.name : a is System.Delegate d ? d.Method.Name : a);
            text = $"{type.Name}.{member} {JsonConvert.SerializeObject(shown, new JsonSerializerSettings { ReferenceLoopHandling = ReferenceLoopHandling.Ignore })}";
        }
        catch (JsonException)
        {
            text = $"{type.Name}.{member}";
        }

        lock (Calls)
        {
            Calls.Add(text);
        }

        Debug.Log("[stand-in] " + text);
    }
}
