/*
 * Xunit tests in which each test builds its own Scene, captures console output in a StringWriter
 * and checks printed lines by counting substrings. Statics outlive a test, so the constructor
 * resets Premium and the Appodeal and AppodealInitializer init flags by reflection, whose private
 * field names must match those classes. Time.Frame(0) runs Start and Update without advancing
 * time.
 */
using System;
using System.Reflection;
using AppodealAds.Unity.Api;
using UnityEngine;
using Xunit;

public class Tests
{
  System.IO.StringWriter output = new();
  Scene scene = new();

  // Each test is a new run.
  public Tests()
  {
    Console.SetOut(output);
    PlayerPrefs.SetInt("Premium", 0);
    typeof(Appodeal).GetField("initialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
    typeof(AppodealInitializer).GetField("initialized", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
  }

  /// <summary>
  /// Split gives one more piece than there are matches, so "A x A" split on "A" yields three pieces
  /// and a count of 2.
  /// </summary>
  int lines(string text) => output.ToString().Split(text).Length - 1;

  void request(int times)
  {
    for (int i = 0; i < times; i++)
    {
      scene.interstitial.CallInsterstitial();
    }
  }

  [Fact]
  public void AdStartUpOnce()
  {
    Time.Frame(0);
    // A second scene brings a second AppodealInitializer; the single expected "initialized" line
    // means it must not initialize again.
    new Scene();
    Time.Frame(0);
    Assert.Equal(1, lines("initialized"));
  }

  [Fact]
  public void InterstitialOnThirdRequest()
  {
    // The stub's show returns false and prints nothing until initialize has enabled the
    // interstitial type, so these first requests can show nothing.
    request(3);
    Appodeal.initialize("key", Appodeal.INTERSTITIAL);
    request(3);
    Assert.Equal(1, lines("shown"));
    request(1);
    scene.interstitial.ShowInterstitial();
    Assert.Equal(3, lines("shown"));
  }

  [Fact]
  public void PremiumStopsAds()
  {
    PlayerPrefs.SetInt("Premium", 1);
    Time.Frame(0);
    Appodeal.initialize("key", Appodeal.INTERSTITIAL);
    request(3);
    scene.interstitial.ShowInterstitial();
    // The one expected line is the manual initialize above, so premium must stop both startup
    // initialization and every show.
    Assert.Equal(1, lines("Appodeal"));
  }

  [Fact]
  public void TogglesShowSettings()
  {
    PlayerPrefs.SetInt("EnableMusic", 0);
    PlayerPrefs.SetInt("EnableSlowMotion", 0);
    Time.Frame(0);
    Assert.Equal((false, true, false), (scene.music.isOn, scene.sound.isOn, scene.slowmo.isOn));
  }

  [Fact]
  public void LevelSelectShowsOnePage()
  {
    scene.levels.SetLevelScrollView(3);
    Assert.Equal(new[] { false, false, true }, Array.ConvertAll(scene.pages, p => p.gameObject.activeSelf));
    Assert.Same(scene.pages[2], scene.scroll.content);
  }

  [Fact]
  public void BallIgnoresWalls()
  {
    Time.Frame(0);
    Assert.True(Physics2D.GetIgnoreCollision(scene.ball, scene.wall));
  }

  [Fact]
  public void PistonReverses()
  {
    Time.Frame(2);
    Assert.Equal(3, scene.piston.motor.motorSpeed);
    Time.Frame(0.5f);
    Assert.Equal(-3, scene.piston.motor.motorSpeed);
  }

  [Fact]
  public void StoreLinkOpens()
  {
    scene.store.Open();
    Assert.Equal(1, lines("Opening market://"));
  }
}
