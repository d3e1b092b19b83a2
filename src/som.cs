/*
 * Waits one second after the scene starts, then plays the intro clip once through the object's
 * audio source.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class som : UnityEngine.MonoBehaviour
{
  public UnityEngine.AudioClip introSound;
  
  public som()
  {
  }
  
  public virtual IEnumerator Start()
  {
    yield return new UnityEngine.WaitForSeconds(1f);
    this.audio.PlayOneShot(this.introSound);
  }
  
  public virtual void Update()
  {
  }
} // class som
