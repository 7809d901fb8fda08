/*
 * Runs the loading scene and checks the printed ad calls and the scene change. Each test sends
 * Console output to its own writer. The clock, pending invokes, prefs and Time.timeScale are
 * static, so they carry over between tests.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class LoadingSceneTests
{
    readonly StringWriter output = new();
    /// <summary>
    /// Read when the test object is built, before Open runs; xUnit builds a new object for each
    /// test.
    /// </summary>
    readonly int nextScene = SceneManager.GetActiveScene().buildIndex + 1;

    public LoadingSceneTests() => Console.SetOut(output);

    [Fact]
    public void UnpaidLoadingPreloadsAdsShowsTheDefaultLoadingAdThenTheNextScene()
    {
        PlayerPrefs.SetInt("Removeads", 0);
        LoadingScene.Open();
        Assert.Equal("FacebookNativeIdLeft-1", NativeAdTest_Left.FacebookNativeIdLeft);
        var preloads = "AdMob: load interstitial 'AdmobInterstitialId-1'\nAdMob: load rewarded video 'AdmobrewardBasedVideoId-1'\n"
            + "AdMob: show small banner 'AdmobBannerIdTop-1'\nUnity Ads: start 'UnityId-1'\nHeyzap: start 'HeyzapId-1'\n"
            + "Vungle: load 'DEFAULT'\nFacebook: load interstitial 'FacebookInterstitialId-1'\n";
        Assert.Equal(preloads, output.ToString());
        // After 4 seconds only the interstitial has been shown, and 2 more seconds, 6 in all,
        // bring the scene change.
        MonoBehaviour.Tick(4);
        Assert.Equal(preloads + "AdMob: show interstitial 'AdmobInterstitialId-1'\n", output.ToString());
        MonoBehaviour.Tick(2);
        Assert.Equal(nextScene, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void BoughtAdRemovalShowsNoAdAndLoadsTheNextSceneAfterTwoSecondsEvenFromTimeScaleZero()
    {
        PlayerPrefs.SetInt("Removeads", 1);
        // Tick multiplies by timeScale, so at 0 it adds no time, yet the test expects the scene to
        // load after Tick(2).
        Time.timeScale = 0;
        LoadingScene.Open();
        MonoBehaviour.Tick(2);
        Assert.Equal($"Scene {nextScene} loaded\n", output.ToString());
    }
}
