// Replacement for the FastJson library: hands the work on to Newtonsoft.Json.
using System;
using Newtonsoft.Json;

public static class FastJson
{
    public static T Deserialize<T>(string json)
    {
        return JsonConvert.DeserializeObject<T>(json);
    }

    public static object Deserialize(string json, Type type)
    {
        return JsonConvert.DeserializeObject(json, type);
    }

    public static string Serialize(object instance)
    {
        return JsonConvert.SerializeObject(instance);
    }
}
