// Stand-ins for the host: Unity, BepInEx and the game's own classes.
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// SendMessage in this stub looks only for a non-public method on this object and throws if
    /// none matches, unlike Unity, which also calls public methods on every component of the
    /// GameObject and only logs an error when no receiver exists.
    /// </summary>
    public class MonoBehaviour
    {
        // Calls the named private method, as the engine calls Awake and Start.
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class ScriptableObject
    {
        public string name;
        public static T CreateInstance<T>() where T : ScriptableObject, new() => new T();
    }
}

namespace BepInEx
{
    public class BepInPlugin(string guid, string name, string version) : System.Attribute { }

    public class LogSource
    {
        public void LogInfo(object data) => System.Console.WriteLine(data);
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected LogSource Logger = new();
    }
}

public class SpawnableObject : UnityEngine.ScriptableObject { }

public class SpawnableObjectsDatabase
{
    public SpawnableObject[] enemies;
}

public class SpawnMenu : UnityEngine.MonoBehaviour
{
    public SpawnableObjectsDatabase objects;
    private void Awake() { }
}

public class EnemyInfoPage : UnityEngine.MonoBehaviour
{
    public SpawnableObjectsDatabase objects;
    private void Start() { }
}
