// Stand-in for the AdMob SDK: each call prints a line.

namespace GoogleMobileAds.Api;

public enum AdSize
{
    SmartBanner
}

public enum AdPosition
{
    Bottom
}

public class AdRequest
{
    public class Builder
    {
        public AdRequest Build()
        {
            return new AdRequest();
        }
    }
}

public class BannerView
{
    string ad;

    /// <summary>
    /// Size and position are ignored here, unlike AdMob, which places the banner by them.
    /// </summary>
    public BannerView(string adUnitId, AdSize size, AdPosition position)
    {
        ad = "AdMob " + GetType().Name + " " + adUnitId;
    }

    public void LoadAd(AdRequest request)
    {
        Console.WriteLine(ad + " loads");
    }

    public void Show()
    {
        Console.WriteLine(ad + " shows");
    }

    public void Destroy()
    {
        Console.WriteLine(ad + " destroys");
    }
}

public class InterstitialAd : BannerView
{
    public InterstitialAd(string adUnitId) : base(adUnitId, 0, 0)
    {
    }
}
