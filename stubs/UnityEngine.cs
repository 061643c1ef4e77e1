// Stand-in for the Unity engine (UnityEngine.dll), not the engine: only the members that the scripts in
// src/ call, and a frame step (SceneManager.Step) with which a host plays the engine's part.
using System.Collections;
using System.Collections.Generic;
namespace UnityEngine {
public class Object {
    public string name;
    // A live copy of a prefab GameObject: its name, tag and a fresh copy of each component's public fields.
    public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
    {
        GameObject prefab = (GameObject)original;
        GameObject copy = new GameObject(prefab.name) { tag = prefab.tag, position = position };
        foreach (Component component in prefab.components)
        {
            Component fresh = (Component)System.Activator.CreateInstance(component.GetType());
            foreach (System.Reflection.FieldInfo field in component.GetType().GetFields())
            {
                field.SetValue(fresh, field.GetValue(component));
            }
            copy.Attach(fresh);
        }
        SceneManagement.SceneManager.objects.Add(copy);
        return copy;
    }
    public static void Destroy(Object obj)
    {
        SceneManagement.SceneManager.objects.Remove((GameObject)obj);
    }
}
// Live once added to SceneManager.objects; a prefab stays out of it.
public class GameObject : Object {
    public string tag = "Untagged";
    public Vector3 position;
    public List<Component> components = new List<Component>();
    public GameObject(string name)
    {
        this.name = name;
    }
    public bool CompareTag(string tag)
    {
        return this.tag == tag;
    }
    public T AddComponent<T>() where T : Component, new()
    {
        return (T)this.Attach(new T());
    }
    public Component Attach(Component component)
    {
        component.gameObject = this;
        this.components.Add(component);
        return component;
    }
}
public class Component : Object {
    public GameObject gameObject;
    public T GetComponent<T>()
    {
        return (T)(object)this.gameObject.components.Find(each => each is T);
    }
}
public class MonoBehaviour : Component {
    private bool started;
    // Each running coroutine, with the scaled seconds it still waits.
    private Dictionary<IEnumerator, float> coroutines = new Dictionary<IEnumerator, float>();
    public void StopAllCoroutines()
    {
        this.coroutines.Clear();
    }
    // One frame: running coroutines' waits count down, Start runs once (an IEnumerator Start as a
    // coroutine), then Update.
    public void Frame()
    {
        foreach (IEnumerator coroutine in new List<IEnumerator>(this.coroutines.Keys))
        {
            this.coroutines[coroutine] -= Time.smoothDeltaTime;
            if (this.coroutines[coroutine] <= 0F)
            {
                this.Resume(coroutine);
            }
        }
        if (!this.started)
        {
            this.started = true;
            if (this.Call("Start") is IEnumerator coroutine)
            {
                this.Resume(coroutine);
            }
        }
        this.Call("Update");
    }
    private object Call(string method)
    {
        return this.GetType().GetMethod(method)?.Invoke(this, null);
    }
    private void Resume(IEnumerator coroutine)
    {
        if (coroutine.MoveNext())
        {
            this.coroutines[coroutine] = (coroutine.Current as WaitForSeconds)?.seconds ?? 0F;
        }
        else
        {
            this.coroutines.Remove(coroutine);
        }
    }
}
public class Collider2D : Component {
}
public class Renderer : Component {
    public Material material = new Material();
}
public class Material {
    public Vector2 mainTextureOffset;
}
public class WaitForSeconds {
    public float seconds;
    public WaitForSeconds(float seconds)
    {
        this.seconds = seconds;
    }
}
public struct Vector2 {
    public float x;
    public float y;
}
public struct Vector3 {
    public float x;
    public float y;
    public float z;
    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }
}
public struct Quaternion {
    public static Quaternion identity;
}
public static class Random {
    private static System.Random generator = new System.Random();
    // Both ends included.
    public static float Range(float min, float max)
    {
        return min + (max - min) * generator.Next(0x1000001) / 0x1000000;
    }
    // The top excluded.
    public static int Range(int min, int max)
    {
        return generator.Next(min, max);
    }
}
public static class PlayerPrefs {
    private static Dictionary<string, int> values = new Dictionary<string, int>();
    public static int GetInt(string key)
    {
        values.TryGetValue(key, out int value);
        return value;
    }
    public static void SetInt(string key, int value)
    {
        values[key] = value;
    }
    public static void DeleteAll()
    {
        values.Clear();
    }
}
public static class Time {
    public static float timeScale = 1F;
    public static float smoothDeltaTime;
}
public static class Debug {
    public static void Log(object message)
    {
        System.Console.WriteLine(message);
    }
}
// Stand-in for the leaderboard service.
public static class Social {
    public static void ShowLeaderboardUI()
    {
        System.Console.WriteLine("leaderboard shown");
    }
}
}
namespace UnityEngine.SceneManagement {
public static class SceneManager {
    public static List<GameObject> objects = new List<GameObject>();
    public static string loadedScene;
    // Ends the current scene and records the name; the host builds the named scene's objects.
    public static void LoadScene(string sceneName)
    {
        objects.Clear();
        loadedScene = sceneName;
    }
    // One frame of the given seconds for each behaviour of each live object.
    public static void Step(float seconds)
    {
        Time.smoothDeltaTime = seconds * Time.timeScale;
        foreach (GameObject live in objects.ToArray())
        {
            foreach (Component component in live.components)
            {
                (component as MonoBehaviour)?.Frame();
            }
        }
    }
}
}
