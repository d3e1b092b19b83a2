// Does the engine's part for a scene holding one script, which the engine calls by name.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using UnityEngine;

public static class Host
{
  private const float frameTime = 0.02f;

  public static GameObject Run(string script, float seconds, string tag)
  {
    // Nothing of an earlier run may leak into this one.
    Application.loadedLevelName = null;
    GUI.color = new Color(1f, 1f, 1f, 1f);
    Physics.colliders.Clear();
    Input.mousePosition = new Vector3(0f, 0f, 0f);
    Input.buttonDown = -1;
    GameObject scene = new GameObject(script);
    scene.AddComponent(typeof(AudioSource));
    Type type = typeof(LOAD).Assembly.GetType(script, true);
    Component component = scene.AddComponent(type);
    foreach (FieldInfo field in type.GetFields())
    {
      // As the inspector would, each asset field gets a blank asset named after it.
      if (typeof(UnityEngine.Object).IsAssignableFrom(field.FieldType))
      {
        UnityEngine.Object asset = (UnityEngine.Object)Activator.CreateInstance(field.FieldType);
        asset.name = field.Name;
        field.SetValue(component, asset);
      }
    }
    if (tag != null)
    {
      // The tagged object lies in front of the camera, under the mouse at the screen's centre.
      GameObject target = new GameObject(tag);
      target.tag = tag;
      target.transform.position = new Vector3(0f, 0f, 10f);
      target.AddComponent(typeof(BoxCollider));
      Input.mousePosition = new Vector3(Screen.width / 2f, Screen.height / 2f, 0f);
    }
    Time.deltaTime = frameTime;
    MethodInfo start = type.GetMethod("Start");
    IEnumerator routine = start == null ? null : start.Invoke(component, null) as IEnumerator;
    int due = Host.Resume(routine, 0);
    MethodInfo update = type.GetMethod("Update");
    MethodInfo onGUI = type.GetMethod("OnGUI");
    // Whole frames, so that time doesn't drift as floats add up; a loaded level ends the scene.
    int frames = (int)Math.Round(seconds / frameTime);
    for (int frame = 1; frame <= frames && Application.loadedLevelName == null; frame++)
    {
      Input.buttonDown = frame == 1 && tag != null ? 0 : -1;
      if (update != null)
      {
        update.Invoke(component, null);
      }
      if (frame == due && Application.loadedLevelName == null)
      {
        due = Host.Resume(routine, frame);
      }
      if (onGUI != null && Application.loadedLevelName == null)
      {
        onGUI.Invoke(component, null);
      }
    }
    return scene;
  }

  // Runs the coroutine up to its next yield and gives the frame on which it goes on, or -1.
  private static int Resume(IEnumerator routine, int frame)
  {
    if (routine == null || !routine.MoveNext())
    {
      return -1;
    }
    WaitForSeconds wait = routine.Current as WaitForSeconds;
    return frame + (wait == null ? 1 : (int)Math.Round(wait.seconds / frameTime));
  }

  public static void Main(string[] args)
  {
    if (args.Length < 2)
    {
      Console.WriteLine("usage: <script> <seconds> [tag]");
      return;
    }
    float seconds = float.Parse(args[1], CultureInfo.InvariantCulture);
    Vector3 angles = Host.Run(args[0], seconds, args.Length > 2 ? args[2] : null).transform.eulerAngles;
    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "rotation ({0:0.###}, {1:0.###}, {2:0.###}) alpha {3:0.###} level {4}",
      angles.x, angles.y, angles.z, GUI.color.a, Application.loadedLevelName));
  }
}
