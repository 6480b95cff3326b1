/*
 * Turns saved PlayerPrefs ints into flags where only 1 is on; unsaved keys give off for premium
 * and on for music, sounds and slow motion.
 */
using UnityEngine;

public static class Settings
{
  public static bool Premium => PlayerPrefs.GetInt("Premium", 0) == 1;

  public static bool GetEnableMusic() => PlayerPrefs.GetInt("EnableMusic", 1) == 1;

  public static bool GetEnableSounds() => PlayerPrefs.GetInt("EnableSounds", 1) == 1;

  public static bool GetEnableSlowMotion() => PlayerPrefs.GetInt("EnableSlowMotion", 1) == 1;
}
