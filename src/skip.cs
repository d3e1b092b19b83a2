/*
 * On a left click, casts a ray from the main camera through the cursor and changes scene by the
 * tag of the first collider hit.
 */
using System;
using UnityEngine;

[Serializable]
public class skip : UnityEngine.MonoBehaviour
{
  public skip()
  {
  }
  
  public virtual void Start()
  {
  }
  
  public virtual void Update()
  {
    if (UnityEngine.Input.GetMouseButtonDown(0))
    {
      UnityEngine.RaycastHit hit;
      UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
      if (UnityEngine.Physics.Raycast(ray, out hit))
      {
        // Tag skip leads to the main menu, while skip2 leads to the scene named load.
        if (hit.transform.tag == "skip")
        {
          UnityEngine.MonoBehaviour.print("alexdoe");
          UnityEngine.Application.LoadLevel("Main_Menu");
        }
        if (hit.transform.tag == "skip2")
        {
          UnityEngine.MonoBehaviour.print("alexdoe");
          UnityEngine.Application.LoadLevel("load");
        }
      }
    }
  }
} // class skip
