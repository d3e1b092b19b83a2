/*
 * Turns its object 0.2 degrees about Y per frame; at 60 fps that is 12 degrees a second.
 */
using System;
using UnityEngine;

[Serializable]
public class rot_hole : UnityEngine.MonoBehaviour
{
  public int vel;
  
  public rot_hole()
  {
    this.vel = 50;
  }
  
  public virtual void Start()
  {
  }
  
  public virtual void Update()
  {
    this.transform.Rotate(0.0f, 0.2f, 0.0f);
  }
} // class rot_hole
