// A plain stand-in for the phone behind Unity's Android bridge: it prints what it would show,
// and its payment always answers unpaid. Also a stand-in for Unity's UI Text.
using UnityEngine;

namespace UnityEngine.UI
{
    public class Text
    {
        public string text;
    }
}

namespace com.unity3d.player
{
    public class UnityPlayer : AndroidJavaObject
    {
        public static UnityPlayer currentActivity = new();

        public static bool paid; // only a test sets this

        public string ShowDialog(string title, string message) { Console.WriteLine(title + ": " + message); return message; }

        public void ShowToast(string text) => Console.WriteLine("Toast: " + text);

        public void SetVibrator() => Console.WriteLine("Vibrate");

        public void ShowCCCPPP(string message) => Console.WriteLine("Native: " + message);

        public void callUnityFunc(string obj, string method, string arg) => MonoBehaviour.scene[obj].SendMessage(method, arg);

        public void Exit() => callUnityFunc("Canvas", "Exit", "");

        public void doPay(string id, string name, int price) => callUnityFunc("Canvas", "Pay", paid ? "10010" : "0");
    }
}
