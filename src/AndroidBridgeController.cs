/*
 * Connects Unity UI buttons to methods on the current Android activity through
 * UnityPlayer.currentActivity, and receives calls back from Java by method name. The PlayerPrefs
 * key "isDele_AD" holds the ad-removal flag: Start reads it to hide button_AD, Pay writes it from
 * the payment result, and Dele_AD checks it before starting a payment.
 */
using UnityEngine;
using UnityEngine.UI;


public class AndroidBridgeController : MonoBehaviour
{
    public Text mText;

    public GameObject button_AD;

    /// <summary>
    /// Reached by name from Java, for example after Btn_CallBack, and shows the received string in
    /// mText.
    /// </summary>
    public void BeCallFunc(string _content)
    {
        setMsg(ref _content);
    }

    void setMsg(ref string _str)
    {
        mText.text = _str;
    }

    // Use this for initialization
    void Start()
    {
        // Keeps this object across scene loads so that Java callbacks addressed to it by name
        // still find it.
        DontDestroyOnLoad(gameObject);
        // GetInt returns 0 for a key that was never set, so the ad button stays visible on a first
        // run.
        if (PlayerPrefs.GetInt("isDele_AD") == 1)
        {
            button_AD.SetActive(false);
        }
    }

    ///---------------------  java code invoke Area  -------------------///
    public void Btn_Dialog()
    {
        AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jclass.GetStatic<AndroidJavaObject>("currentActivity");
        string result = jo.Call<string>("ShowDialog", "Jar4Android", "Wow,Amazing!It's worked!");
        setMsg(ref result);
    }

    public void Btn_Toast()
    {
        AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jclass.GetStatic<AndroidJavaObject>("currentActivity");

        jo.Call("ShowToast", "Showing on Toast");
    }

    public void Btn_Vibrate()
    {
        AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jclass.GetStatic<AndroidJavaObject>("currentActivity");

        jo.Call("SetVibrator");
    }

    //Simulate unity3d invoke the java method which being called.
    public void Btn_CallBack()
    {
        AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jclass.GetStatic<AndroidJavaObject>("currentActivity");

        // Asks Java to call BeCallFunc on the object named "Canvas", so the reply only arrives if
        // this component sits on that object.
        jo.Call("callUnityFunc", "Canvas", "BeCallFunc", "Jane Doe");
    }

    public void Btn_Exit()
    {
        AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jclass.GetStatic<AndroidJavaObject>("currentActivity");

        jo.Call("Exit");
    }

    public void Exit(string message)
    {
        Application.Quit();
    }

    public void ShowNativeMessage(string message)
    {
        AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jclass.GetStatic<AndroidJavaObject>("currentActivity");

        jo.Call("ShowCCCPPP", message);
    }

    //支付
    public void doPay(string id,string name,int price)
    {
        AndroidJavaClass jclass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
        AndroidJavaObject jo = jclass.GetStatic<AndroidJavaObject>("currentActivity");

        jo.Call("doPay",id, name,price);
    }

    //支付成功回调
    public void Pay(string type_num)
    {
        // Only the exact string "10010" sets the flag to 1 and hides the button; any other value
        // stores 0, so Dele_AD can start another payment.
        if (type_num == "10010")
        {
            PlayerPrefs.SetInt("isDele_AD", 1);
            button_AD.SetActive(false);
        }
        else
        {
            PlayerPrefs.SetInt("isDele_AD", 0);
        }
    }

    //客户端发起购买 6元 去除广告
    public void Dele_AD()
    {
        // Skips the payment when the flag is already 1.
        if (PlayerPrefs.GetInt("isDele_AD") == 0)
        {
            doPay("100000", "6元除广告", 6);
        }
    }


    /// <summary>
    /// Unlike Dele_AD, starts the payment without checking the flag.
    /// </summary>
    public void PurchaseRemoveAds()
    {
        doPay("100000", "6元除广告", 6);
    }
}
