// Stand-in for Unity's UnityEngine: only the members the game calls.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public static class Vectores
{
    extension(Vector2)
    {
        public static Vector2 up => Vector2.UnitY;
    }

    extension(Vector3)
    {
        public static Vector3 left => -Vector3.UnitX;
    }
}

public class GameObject
{
    public static List<GameObject> escena;
    public Component[] componentes;
    public Transform transform = new();
    public bool activeSelf = true;
    public float? fin;
    public GameObject(params Component[] componentes)
    {
        this.componentes = componentes;
        foreach (Component componente in componentes)
        {
            componente.gameObject = this;
        }
    }
    public void SetActive(bool valor) => activeSelf = valor;
    public T GetComponent<T>() => componentes.OfType<T>().FirstOrDefault();
    public void SendMessage(string metodo, params object[] args)
    {
        foreach (Component componente in componentes)
        {
            // Only non-public instance methods are found, unlike Unity, which also calls public
            // ones.
            componente.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(componente, args);
        }
    }
}

public class Component
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
    public static GameObject Instantiate(GameObject original)
    {
        GameObject.escena.Add(new(original.componentes.Select(componente => (Component)componente.MemberwiseClone()).ToArray()));
        return GameObject.escena[^1];
    }
    public static void Destroy(GameObject obj, float t) => obj.fin = Time.time + t;
}

public class MonoBehaviour : Component;

public class Transform
{
    public Vector3 position;
}

public class Rigidbody2D : Component
{
    public Vector2 velocity;
}

public class AudioSource : Component
{
    public bool isPlaying = true;
    public void Stop() => isPlaying = false;
}

public class Collider2D;

public class Collision2D;

public static class Time
{
    public static float time, timeScale = 1, deltaTime;
}

public static class Input
{
    public static bool clic;
    /// <summary>
    /// The button number is ignored, unlike Unity, which reports the given button.
    /// </summary>
    public static bool GetMouseButtonDown(int boton) => clic;
}

public static class Random
{
    /// <summary>
    /// Max is never returned, unlike Unity's float Range, which includes it.
    /// </summary>
    public static float Range(float min, float max) => min + (max - min) * System.Random.Shared.NextSingle();
}
