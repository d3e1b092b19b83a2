/*
 * Returns to the main menu when a left click lands on a collider tagged backmenu, found by casting
 * a ray from the main camera through the cursor.
 */
using System;
using UnityEngine;

[Serializable]
public class menu_back : UnityEngine.MonoBehaviour
{
  public menu_back()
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
      if (UnityEngine.Physics.Raycast(ray, out hit) && hit.transform.tag == "backmenu")
      {
        UnityEngine.MonoBehaviour.print("alexdoe");
        UnityEngine.Application.LoadLevel("Main_Menu");
      }
    }
  }
} // class menu_back
