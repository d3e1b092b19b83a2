/*
 * Spins its object about the local Z axis at vel degrees per second, 50 by default.
 */
using System;
using UnityEngine;

[Serializable]
public class nave_rot : UnityEngine.MonoBehaviour
{
  public int vel;
  
  public nave_rot()
  {
    this.vel = 50;
  }
  
  public virtual void Start()
  {
  }
  
  public virtual void Update()
  {
    this.transform.Rotate(0.0f, 0.0f, this.vel * UnityEngine.Time.deltaTime);
  }
} // class nave_rot
