/*
 * Runs the built program as a child process for each case, writes the input lines to its standard
 * input and checks that its output ends with the expected text. Single words name Admanager
 * methods, and lines such as down 110 10 press or release the mouse at a point.
 */
using System.Diagnostics;
using Xunit;

public class Tests
{
    const string Banner = "AdMob BannerView YOUR_ADMOB_BANNER_UNIT_ID ";
    const string Interstitial = "AdMob InterstitialAd YOUR_ADMOB_INTERSTITIAL_UNIT_ID ";
    /// <summary>
    /// Expected after a press on a button: the click sound, then a line naming the hit button.
    /// </summary>
    const string Click = "SoundController plays\nmouse hit on ";
    const string Open = " dialog True mainMenu False scoreButton False\n";
    const string Normal = "Yes normal No normal" + Open;
    const string Closed = "Yes normal No normal dialog False mainMenu True scoreButton True\n";

    [Theory]
    [InlineData("InitializADS\n", Banner + "shows\n" + Banner + "loads\n" + Banner + "shows\n"
        + "Unity Ads YOUR_UNITY_ADS_GAME_ID initialized\nHeyzap YOUR_HEYZAP_PUBLISHER_ID started\nHeyzap interstitial fetches\n"
        + Banner + "destroys\n" + Interstitial + "destroys\n" + Banner + "loads\n" + Banner + "shows\n" + Interstitial + "loads\n" + Normal)]
    [InlineData("ShowAdmobFull\nshowHZpInterstitial\nshowUnityAds\n", Interstitial + "shows\n" + Interstitial
        + "loads\n" + Normal + "Heyzap interstitial shows\nHeyzap interstitial fetches\n" + Normal
        + "Unity Ads video shows\n" + Normal)]
    [InlineData("down 10 10\nup 500 10\n", Click + "Yes\nYes pressed No normal" + Open + Normal)]
    [InlineData("up 10 10\nShowAdmobFull\n", "Application quits\n")]
    [InlineData("down 110 10\nup 110 10\nup 10 10\n", Click + "No\nYes normal No pressed" + Open + Closed + Closed)]
    public void Job(string input, string end)
    {
        Process process = Process.Start(new ProcessStartInfo("dotnet", "Program.dll")
            { RedirectStandardInput = true, RedirectStandardOutput = true });
        process.StandardInput.Write(input);
        // Closing the input ends the program's read loop, so the process exits and ReadToEnd
        // returns.
        process.StandardInput.Close();
        Assert.EndsWith(end, process.StandardOutput.ReadToEnd());
    }
}
