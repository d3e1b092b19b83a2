/*
 * On a left click, casts a ray from the main camera through the cursor and loads one of five level
 * scenes chosen by the hit collider's tag, back1 through back5.
 */
using System;
using UnityEngine;

[Serializable]
public class tryagain_1 : UnityEngine.MonoBehaviour
{
  public tryagain_1()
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
        // Each nested block casts the same ray into hit again and none returns early, so every tag
        // from back1 to back5 is compared on each click.
        if (hit.transform.tag == "back1")
        {
          UnityEngine.Application.LoadLevel("Level 1");
        }
        if (UnityEngine.Physics.Raycast(ray, out hit))
        {
          if (hit.transform.tag == "back2")
          {
            UnityEngine.MonoBehaviour.print("hey");
            UnityEngine.Application.LoadLevel("Level 2");
          }
          if (UnityEngine.Physics.Raycast(ray, out hit))
          {
            if (hit.transform.tag == "back3")
            {
              UnityEngine.MonoBehaviour.print("hey");
              UnityEngine.Application.LoadLevel("Level 3");
            }
            if (UnityEngine.Physics.Raycast(ray, out hit))
            {
              if (hit.transform.tag == "back4")
              {
                UnityEngine.MonoBehaviour.print("hey");
                UnityEngine.Application.LoadLevel("Level 4");
              }
              // The innermost test joins the raycast and the back5 tag check with &&, so the tag
              // is read only when the ray hits.
              if (UnityEngine.Physics.Raycast(ray, out hit) && hit.transform.tag == "back5")
              {
                UnityEngine.MonoBehaviour.print("hey");
                UnityEngine.Application.LoadLevel("Level 5");
              }
            }
          }
        }
      }
    }
  }
} // class tryagain_1
