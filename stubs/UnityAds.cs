// Stand-in for the Unity Ads SDK: each call prints a line.

namespace UnityEngine.Advertisements;

public static class Advertisement
{
    static string gameId;

    public static void Initialize(string gameId)
    {
        Advertisement.gameId = gameId;
        Console.WriteLine("Unity Ads " + gameId + " initialized");
    }

    public static bool IsReady()
    {
        return gameId != null;
    }

    public static void Show()
    {
        Console.WriteLine("Unity Ads video shows");
    }
}
