// Stand-in for the Heyzap SDK: each call prints a line.

namespace Heyzap;

public static class HeyzapAds
{
    public const int FLAG_NO_OPTIONS = 0;

    public static void start(string publisherId, int flags)
    {
        Console.WriteLine("Heyzap " + publisherId + " started");
    }
}

public static class HZInterstitialAd
{
    public static void fetch()
    {
        Console.WriteLine("Heyzap interstitial fetches");
    }

    public static void show()
    {
        Console.WriteLine("Heyzap interstitial shows");
    }
}
