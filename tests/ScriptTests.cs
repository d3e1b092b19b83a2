/*
 * Runs each script through Host.Run for a given time, then checks what it printed or left in the
 * engine's static state: the loaded level, GUI colour and depth, or its transform's angles. Each
 * run clears that state first, so runs in turn don't see one another's.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// One class, so that no two runs share the engine's static state at once.
public class ScriptTests
{
  private static string Output(string script, float seconds, string tag = null)
  {
    StringWriter output = new StringWriter();
    Console.SetOut(output);
    Host.Run(script, seconds, tag);
    // Lines are joined with bars so each expected output fits one string; no output gives an empty
    // string.
    return output.ToString().Replace(Environment.NewLine, "|");
  }

  [Fact]
  public void LoadPlaysSonzinAtOnceAndLoadsTheMenuAtNineSeconds()
  {
    Assert.Equal("PlayOneShot sonzin|", Output("LOAD", 0f));
    // Seconds round to whole 0.02 s frames: 8.98 gives 449 frames and 9 gives 450.
    Assert.Equal("PlayOneShot sonzin|", Output("LOAD", 8.98f));
    Assert.Equal("PlayOneShot sonzin|LoadLevel Main_Menu|", Output("LOAD", 9f));
  }

  [Fact]
  public void SomPlaysIntroSoundAfterOneSecond()
  {
    Assert.Equal("", Output("som", 0.98f));
    Assert.Equal("PlayOneShot introSound|", Output("som", 1f));
  }

  [Fact]
  public void FadeClearsAtPointTwoASecondAndStaysClear()
  {
    Host.Run("fade", 2f, null);
    Assert.Equal(0.6, GUI.color.a, 4);
    Assert.Equal(-1000, GUI.depth);
    Host.Run("fade", 6f, null);
    // Host.Run resets GUI.color to opaque first, so this zero comes from the six-second run alone.
    Assert.Equal(0f, GUI.color.a);
  }

  [Fact]
  public void NaveRotTurnsFiftyDegreesASecondAboutZ()
  {
    Assert.Equal(new Vector3(0f, 0f, 50f), Host.Run("nave_rot", 1f, null).transform.eulerAngles);
  }

  [Fact]
  public void RotHoleTurnsPointTwoDegreesAFrameAboutY()
  {
    Assert.Equal(new Vector3(0f, 0.2f, 0f), Host.Run("rot_hole", 0.02f, null).transform.eulerAngles);
  }

  [Theory]
  [InlineData("menu_back", "backmenu", "Main_Menu")]
  [InlineData("menu_back", "skip", null)]
  [InlineData("skip", "skip", "Main_Menu")]
  [InlineData("skip", "skip2", "load")]
  [InlineData("tryagain_1", "back1", "Level 1")]
  [InlineData("tryagain_1", "back2", "Level 2")]
  [InlineData("tryagain_1", "back3", "Level 3")]
  [InlineData("tryagain_1", "back4", "Level 4")]
  [InlineData("tryagain_1", "back5", "Level 5")]
  [InlineData("tryagain_1", "backmenu", null)]
  public void ClickLoadsTheLevelOfTheClickedTag(string script, string tag, string level)
  {
    Host.Run(script, 1f, tag);
    // A null level means the click loaded nothing within the second.
    Assert.Equal(level, Application.loadedLevelName);
  }
}
