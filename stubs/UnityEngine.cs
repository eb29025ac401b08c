// A plain stand-in for the Unity engine: only the members that the script and its start use.
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public bool activeSelf = true;

    public void SetActive(bool value)
    {
        activeSelf = value;
    }
}

public class MonoBehaviour
{
    // The scene's objects by name.
    public static Dictionary<string, MonoBehaviour> scene = new();

    public GameObject gameObject = new();

    public static void DontDestroyOnLoad(object target) { } // one scene: nothing is unloaded

    // Invokes this object's public or private method, as Unity does.
    public void SendMessage(string method, params object[] args)
    {
        GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, args);
    }
}

public static class PlayerPrefs
{
    static Dictionary<string, int> values = new();

    public static int GetInt(string key)
    {
        return values.GetValueOrDefault(key);
    }

    public static void SetInt(string key, int value)
    {
        values[key] = value;
    }
}

public static class Application
{
    public static bool isPlaying = true;

    public static void Quit()
    {
        isPlaying = false;
    }
}

// Unity's bridge to Java: invokes this object's public method.
public class AndroidJavaObject
{
    public void Call(string method, params object[] args)
    {
        Call<object>(method, args);
    }

    public T Call<T>(string method, params object[] args)
    {
        return (T)GetType().GetMethod(method).Invoke(this, args);
    }
}

public class AndroidJavaClass
{
    Type type;

    public AndroidJavaClass(string className)
    {
        type = Type.GetType(className);
    }

    public T GetStatic<T>(string field)
    {
        return (T)type.GetField(field).GetValue(null);
    }
}
