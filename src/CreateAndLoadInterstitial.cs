/*
 * Shows Appodeal interstitials for non-premium users, either on demand or once a static counter
 * shared by all instances reaches showAfterRequests.
 */
using UnityEngine;

using AppodealAds.Unity.Api;

public class CreateAndLoadInterstitial : MonoBehaviour
{
  private static int count = 0;
  public int showAfterRequests = 3;

  public void CallInsterstitial()
  {
    if ( Settings.Premium )
    {
      return;
    }
    count++;

    if (count < showAfterRequests )
    {
      return;
    }

    // With the default of 3, the third call shows an ad; the count resets only when the show
    // succeeds.
    if (NativeAdCall())
    {
      count = 0;
    }
  }

  public void ShowInterstitial()
  {
    if ( Settings.Premium )
    {
      return;
    }

    if (NativeAdCall())
    {
      count = 0;
    }
  }


  private bool NativeAdCall()
  {

    return Appodeal.show(Appodeal.INTERSTITIAL);

  }
}
