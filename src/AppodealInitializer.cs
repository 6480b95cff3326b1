/*
 * Initializes Appodeal interstitials once per run, skipped when Settings.Premium is true.
 */
using UnityEngine;


using AppodealAds.Unity.Api;
using AppodealAds.Unity.Common;

public class AppodealInitializer : MonoBehaviour
{
    static bool initialized = false;

    static string appKey = "YOUR_APPODEAL_APP_KEY";

    // Use this for initialization
    void Start()
    {
      if ( Settings.Premium )
      {
        return;
      }

      // The flag is static, so Start on another instance or in a later scene skips
      // re-initializing.
      if (!initialized)
      {
        Appodeal.initialize(appKey, Appodeal.INTERSTITIAL);
        initialized = true;
      }
    }

}
