/*
 * Runs the example scene: six one-second frames print the piston's motor speed, then level page 2
 * is selected, settings and collision state are printed, the interstitial is requested three times
 * and shown, and the store is opened.
 */
using UnityEngine;
using static System.Console;

var scene = new Scene();
for (int second = 1; second <= 6; second++)
{
  Time.Frame(1);
  WriteLine($"{second}s: piston speed {scene.piston.motor.motorSpeed}");
}
scene.levels.SetLevelScrollView(2);
WriteLine($"music {scene.music.isOn}, sound {scene.sound.isOn}, slow motion {scene.slowmo.isOn}");
WriteLine($"ball ignores wall: {Physics2D.GetIgnoreCollision(scene.ball, scene.wall)}");
WriteLine($"page 2 shows: {scene.pages[1].gameObject.activeSelf}, scrolls: {scene.scroll.content == scene.pages[1]}");
var ads = scene.interstitial;
ads.CallInsterstitial();
ads.CallInsterstitial();
ads.CallInsterstitial();
ads.ShowInterstitial();
scene.store.Open();
