// The start: it plays Unity's part, loading the Canvas and pressing its buttons named on input lines.
using UnityEngine;
using UnityEngine.UI;

public class Example
{
    // The scene's buttons: the only names that a line may press.
    static string[] buttons = { "Btn_Dialog", "Btn_Toast", "Btn_Vibrate", "Btn_CallBack", "Btn_Exit", "ShowNativeMessage", "Dele_AD", "PurchaseRemoveAds" };

    public static AndroidBridgeController Load()
    {
        var bridge = new AndroidBridgeController { mText = new Text(), button_AD = new GameObject() };
        MonoBehaviour.scene["Canvas"] = bridge;
        bridge.SendMessage("Start");
        return bridge;
    }

    public static void Main()
    {
        var bridge = Load();
        string line;
        while (Application.isPlaying && (line = Console.ReadLine()) != null)
        {
            var press = line.Split(' ', 2);
            if (buttons.Contains(press[0]))
            {
                bridge.SendMessage(press[0], press[1..]);
            }
            Console.WriteLine($"Text: {bridge.mText.text}, AD button: {bridge.button_AD.activeSelf}");
        }
    }
}
