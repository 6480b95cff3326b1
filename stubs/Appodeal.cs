// Plain stand-in for the Appodeal ads SDK: it prints what it does.
using System;

namespace AppodealAds.Unity.Api
{
  public static class Appodeal
  {
    public const int INTERSTITIAL = 1;
    static int initialized;

    public static void initialize(string appKey, int adTypes)
    {
      initialized |= adTypes;
      Console.WriteLine("Appodeal initialized");
    }

    public static bool show(int adTypes)
    {
      if ((initialized & adTypes) == 0)
      {
        return false;
      }
      Console.WriteLine("Appodeal interstitial shown");
      return true;
    }
  }
}

namespace AppodealAds.Unity.Common
{
}
