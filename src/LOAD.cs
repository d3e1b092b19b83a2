/*
 * Plays the assigned clip once on scene start, then after nine seconds loads the main menu scene.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class LOAD : UnityEngine.MonoBehaviour
{
  public UnityEngine.AudioClip sonzin;
  
  public LOAD()
  {
  }
  
  public virtual IEnumerator Start()
  {
    this.audio.PlayOneShot(this.sonzin);
    yield return new UnityEngine.WaitForSeconds(9f);
    UnityEngine.Application.LoadLevel("Main_Menu");
  }
} // class LOAD
