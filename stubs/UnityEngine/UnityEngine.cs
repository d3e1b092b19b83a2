// Stands in for the Unity engine, which can't be had here: only the members that src/ calls and
// the state that the engine's loop in example/ sets. Nothing is drawn and no sound is played.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
  public class Object
  {
    public string name;
  }

  public class AudioClip : Object
  {
  }

  public class Texture : Object
  {
  }

  public class Texture2D : Texture
  {
  }

  public class GameObject : Object
  {
    public string tag = "Untagged";
    public Transform transform;
    internal List<Component> components = new List<Component>();

    public GameObject(string name)
    {
      this.name = name;
      this.transform = (Transform)this.AddComponent(typeof(Transform));
    }

    public Component AddComponent(Type componentType)
    {
      Component component = (Component)Activator.CreateInstance(componentType);
      component.gameObject = this;
      this.components.Add(component);
      return component;
    }
  }

  public class Component : Object
  {
    internal GameObject gameObject;

    public Transform transform
    {
      get { return this.gameObject.transform; }
    }

    public string tag
    {
      get { return this.gameObject.tag; }
    }

    // Null where the object has no AudioSource, as in Unity.
    public AudioSource audio
    {
      get { return (AudioSource)this.gameObject.components.Find(c => c is AudioSource); }
    }
  }

  public class Behaviour : Component
  {
  }

  public class MonoBehaviour : Behaviour
  {
    public static void print(object message)
    {
      Console.WriteLine(message);
    }
  }

  public class Transform : Component
  {
    public Vector3 position;
    public Vector3 eulerAngles;

    public void Rotate(float xAngle, float yAngle, float zAngle)
    {
      Vector3 angles = this.eulerAngles;
      this.eulerAngles = new Vector3(angles.x + xAngle, angles.y + yAngle, angles.z + zAngle);
    }
  }

  public class BoxCollider : Component
  {
    // Centred on the transform's position.
    public Vector3 size = new Vector3(1f, 1f, 1f);

    public BoxCollider()
    {
      Physics.colliders.Add(this);
    }
  }

  public class AudioSource : Behaviour
  {
    // There is no sound device here, so the clip is only named.
    public void PlayOneShot(AudioClip clip)
    {
      Console.WriteLine("PlayOneShot " + clip.name);
    }
  }

  public static class Application
  {
    public static string loadedLevelName;

    // No scene is loaded: the name is kept for the engine's loop.
    public static void LoadLevel(string name)
    {
      Console.WriteLine("LoadLevel " + name);
      Application.loadedLevelName = name;
    }
  }

  public class WaitForSeconds
  {
    public float seconds;

    public WaitForSeconds(float seconds)
    {
      this.seconds = seconds;
    }
  }

  public static class Time
  {
    public static float deltaTime;
  }

  public static class Screen
  {
    public static int width = 640, height = 480;
  }

  public static class Input
  {
    public static Vector3 mousePosition;
    // The button that went down this frame, or -1.
    public static int buttonDown = -1;

    public static bool GetMouseButtonDown(int button)
    {
      return button == Input.buttonDown;
    }
  }

  // Orthographic, at the origin and looking along +z, one world unit a pixel, with the screen's
  // centre on its axis.
  public class Camera
  {
    public static Camera main = new Camera();

    public Ray ScreenPointToRay(Vector3 position)
    {
      Vector3 origin = new Vector3(position.x - Screen.width / 2f, position.y - Screen.height / 2f, 0f);
      return new Ray(origin, new Vector3(0f, 0f, 1f));
    }
  }

  public static class Physics
  {
    // The box colliders of the live objects.
    public static List<BoxCollider> colliders = new List<BoxCollider>();

    // Gives the nearest collider on the ray.
    public static bool Raycast(Ray ray, out RaycastHit hitInfo)
    {
      hitInfo = new RaycastHit();
      float nearest = float.PositiveInfinity;
      foreach (BoxCollider box in Physics.colliders)
      {
        // The ray is in the box where it is between each pair of opposite faces.
        float enter = 0f;
        float exit = nearest;
        for (int i = 0; i < 3; i++)
        {
          float offset = box.transform.position[i] - ray.origin[i];
          float near = (offset - box.size[i] / 2f) / ray.direction[i];
          float far = (offset + box.size[i] / 2f) / ray.direction[i];
          enter = Math.Max(enter, Math.Min(near, far));
          exit = Math.Min(exit, Math.Max(near, far));
        }
        if (enter <= exit)
        {
          nearest = enter;
          hitInfo.transform = box.transform;
        }
      }
      return hitInfo.transform != null;
    }
  }

  public struct Ray
  {
    public Vector3 origin;
    public Vector3 direction;

    public Ray(Vector3 origin, Vector3 direction)
    {
      this.origin = origin;
      this.direction = direction;
    }
  }

  public struct RaycastHit
  {
    public Transform transform;
  }

  public struct Vector3
  {
    public float x;
    public float y;
    public float z;

    public Vector3(float x, float y, float z)
    {
      this.x = x;
      this.y = y;
      this.z = z;
    }

    public float this[int index]
    {
      get { return index == 0 ? this.x : index == 1 ? this.y : this.z; }
    }
  }

  public struct Color
  {
    public float r;
    public float g;
    public float b;
    public float a;

    public Color(float r, float g, float b, float a)
    {
      this.r = r;
      this.g = g;
      this.b = b;
      this.a = a;
    }
  }

  public struct Rect
  {
    public Rect(float x, float y, float width, float height)
    {
    }
  }

  public static class GUI
  {
    public static Color color = new Color(1f, 1f, 1f, 1f);
    public static int depth;

    // There is no renderer here.
    public static void DrawTexture(Rect position, Texture image)
    {
    }
  }

  public static class Mathf
  {
    public static float Clamp01(float value)
    {
      return value < 0f ? 0f : value > 1f ? 1f : value;
    }
  }
}
