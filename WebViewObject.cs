using UnityEngine;
using System;

public class WebViewObject : MonoBehaviour
{
	System.Action<string> callback;

	#if UNITY_ANDROID
	AndroidJavaObject webView;
	Vector2 offset=new Vector2();
	#endif
	


	public void Init(Action<string> cb=null)
	{
		callback = cb;
		#if UNITY_ANDROID
		offset=new Vector2(0,0);
		webView = new AndroidJavaObject("net.gree.unitywebview.WebViewPlugin");
		webView.Call("Init", name);
		#endif
	}

	void OnDestroy()
	{
	#if UNITY_ANDROID
	if (webView == null)
			return;
	
		webView.Call("Destroy");
    #endif
	}

	public void SetMargins(int left, int top, int right, int bottom)
	{
		#if UNITY_ANDROID
		if (webView == null)
			return;
		offset=new Vector2(left,top);
		webView.Call("SetMargins", left, top, right, bottom);
		#endif
	}

	public void SetVisibility(bool v)
	{
		#if UNITY_ANDROID
		if (webView == null)
			return;
		webView.Call("SetVisibility", v);
		#endif
	}

	public void LoadURL(string url)
	{
		#if UNITY_ANDROID
		if (webView == null)
			return;
	
		webView.Call("LoadURL", url);
		#endif
	}

	public void LoadHtml(string url)
	{
		#if UNITY_ANDROID
		if (webView == null)
			return;
	
		webView.Call("LoadHtml", url);
		#endif
	}

	public string DownloadAPK(string url, string name)
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		return webView.Call<string>("DownloadFromUrl",url, name);
		#else
		return "downloading";
		#endif
	}

	public string GetAndroidId()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		return webView.Call<string>("GetAndroidId");
		#else
		return "downloading";
		#endif
	}
	public string GetOperatorName()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		return webView.Call<string>("GetOperatorName");
		#else
		return "downloading";
		#endif
	}
	public string GetCountryCode()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		return webView.Call<string>("GetCountryCode");
		#else
		return "downloading";
		#endif
	}
	public string GetIMSI()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		return webView.Call<string>("GetIMSI");
		#else
		return "downloading";
		#endif
	}
	public string GetUserAgent()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		return webView.Call<string>("GetUserAgent");
		#else
		return "downloading";
		#endif
	}
	public string GetUserAgent1()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		return webView.Call<string>("getUgent");
		#else
		return "downloading";
		#endif
	}
	public string StartTimer()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		return webView.Call<string>("startTimer2");
		#else
		return "downloading";
		#endif
	}
	public string GetDeviceId()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		return webView.Call<string>("GetDeviceId");
		#else
		return "downloading";
		#endif
	}
	public void openSetting(){
		#if UNITY_ANDROID
		if (webView == null)
			return;
		webView.Call("OpenSettingActivity");
		#endif
		
	}
	public void openUrl(string url){
		
		#if UNITY_ANDROID
		if (webView == null)
			return;
		webView.Call("openURL",url);
		#endif
	}
	public string GetIpAddress()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "NA";
		return webView.Call<string>("getLocalIpAddress");
		#else
		return "NA";
		#endif
	}
	public string GetNetworkMode()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "N/A";
		return webView.Call<string>("getNetworkMode");
		#else
		return "N/A";
		#endif
	}
	public string Vibrate(int valuex)
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "N/A";
		return webView.Call<string>("Viberate",valuex);
		#else
		return "N/A";
		#endif
	}
	public string DontKeepActivity()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "N/A";
		return webView.Call<string>("startApp");
		#else
		return "N/A";
		#endif
	}
	public string showShareOption(string content,string AppName)
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "N/A";
		return webView.Call<string>("showShareOption",content,AppName);
		#else
		return "N/A";
		#endif
	}
	public byte[] LoadImg(byte[] imgbyte){
		
#if UNITY_ANDROID
		return webView.Call<byte[]>("convrtByteTopng",imgbyte);
#else
		return null;
#endif
	}

	public void EvaluateJS(string js)
	{
		#if UNITY_ANDROID
		if (webView == null)
			return;
	
		webView.Call("LoadURL", "javascript:" + js);
		#endif
	}

	public void CallFromJS(string message)
	{
		if (callback != null)
			callback(message);
	}
}
