/*
 * Draws a full-screen texture over the GUI whose opacity starts at one and falls toward zero,
 * fading the scene in.
 */
using System;
using UnityEngine;

[Serializable]
public class fade : UnityEngine.MonoBehaviour
{
  public UnityEngine.Texture2D fadeTexture;
  public float fadeSpeed;
  public int drawDepth;
  private float alpha;
  private int fadeDir;
  
  public fade()
  {
    this.fadeSpeed = 0.2f;
    this.drawDepth = -1000;
    this.alpha = 1f;
    this.fadeDir = -1;
  }
  
  public virtual void OnGUI()
  {
    // At speed 0.2 and direction -1, alpha drops 0.2 per second and reaches zero after five
    // seconds; Clamp01 then holds it there.
    this.alpha += this.fadeDir * this.fadeSpeed * UnityEngine.Time.deltaTime;
    this.alpha = UnityEngine.Mathf.Clamp01(this.alpha);
    UnityEngine.Color color = UnityEngine.GUI.color;
    color.a = this.alpha;
    UnityEngine.GUI.color = color;
    UnityEngine.GUI.depth = this.drawDepth;
    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0.0f, 0.0f, UnityEngine.Screen.width, UnityEngine.Screen.height), this.fadeTexture);
  }
} // class fade
