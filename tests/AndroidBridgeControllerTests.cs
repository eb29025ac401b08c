/*
 * Tests press the bridge's buttons directly and check what reaches its text, the console,
 * Application and the ad button.
 */
using com.unity3d.player;
using UnityEngine;
using Xunit;

public class AndroidBridgeControllerTests
{
    /// <summary>
    /// xUnit makes a new instance for each test, so each one starts a fresh bridge, but static
    /// state such as PlayerPrefs, Application.isPlaying and UnityPlayer.paid carries over between
    /// tests.
    /// </summary>
    AndroidBridgeController bridge = Example.Load();

    [Fact]
    public void DialogAndCallBackAnswerInTheText()
    {
        bridge.Btn_Dialog();
        Assert.Equal("Wow,Amazing!It's worked!", bridge.mText.text);
        bridge.Btn_CallBack();
        Assert.Equal("Jane Doe", bridge.mText.text);
    }

    [Fact]
    public void ToastVibrateMessageAndExitReachThePhone()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        bridge.Btn_Toast();
        bridge.Btn_Vibrate();
        bridge.ShowNativeMessage("hi");
        Assert.Equal("Toast: Showing on Toast\nVibrate\nNative: hi\n", output.ToString());
        bridge.Btn_Exit();
        Assert.False(Application.isPlaying);
    }

    [Fact]
    public void AdsAreRemovedOnlyWhenPaidAndOnlyOnce()
    {
        bridge.Dele_AD();
        Assert.True(bridge.button_AD.activeSelf);
        // Paid is set only around this purchase, so the stub answers "10010" here and "0"
        // afterwards.
        UnityPlayer.paid = true;
        bridge.PurchaseRemoveAds();
        UnityPlayer.paid = false;
        Assert.False(bridge.button_AD.activeSelf);
        // A reloaded bridge must still show the button as inactive; PlayerPrefs is static and Load
        // does not clear it.
        bridge = Example.Load();
        Assert.False(bridge.button_AD.activeSelf);
        bridge.Dele_AD();
        Assert.Equal(1, PlayerPrefs.GetInt("isDele_AD"));
    }
}
