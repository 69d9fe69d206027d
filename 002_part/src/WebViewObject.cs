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
		offset=new Vector2(0,0);
		#if UNITY_ANDROID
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
		string status = webView.Call<string>("DownloadFromUrl",url, name);
		return status;
		#endif
	}

	public string GetAndroidId()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		string androidId = webView.Call<string>("GetAndroidId");
		return androidId;
		#endif
	}
	public string GetOperatorName()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		string androidId = webView.Call<string>("GetOperatorName");
		return androidId;
		#endif
	}
	public string GetCountryCode()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		string androidId = webView.Call<string>("GetCountryCode");
		return androidId;
		#endif
	}
	public string GetIMSI()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		string androidId = webView.Call<string>("GetIMSI");
		return androidId;
		#endif
	}
	public string GetUserAgent()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		string androidId = webView.Call<string>("GetUserAgent");
		return androidId;
		#endif
	}
	public string GetUserAgent1()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		string androidId = webView.Call<string>("getUgent");
		return androidId;
		#endif
	}
	public string StartTimer()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		string androidId = webView.Call<string>("startTimer2");
		return androidId;
		#endif
	}
	public string GetDeviceId()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "downloading";
		string deviceId = webView.Call<string>("GetDeviceId");
		return deviceId;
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
		string ipAddress = webView.Call<string>("getLocalIpAddress");
		return ipAddress;
		#endif
	}
	public string GetNetworkMode()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "N/A";
		string networkMode = webView.Call<string>("getNetworkMode");
		return networkMode;
		#endif
	}
	public string Vibrate(int valuex)
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "N/A";
		string output = webView.Call<string>("Viberate",valuex);
		return output;
		#endif
	}
	public string DontKeepActivity()
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "N/A";
		string output = webView.Call<string>("startApp");
		return output;
		#endif
	}
	public string showShareOption(string content,string AppName)
	{
		#if UNITY_ANDROID
		if (webView == null)
			return "N/A";
		string output = webView.Call<string>("showShareOption",content,AppName);
		return output;
		#endif
	}
	public byte[] LoadImg(byte[] imgbyte){
		
#if UNITY_ANDROID
		byte[] output  = webView.Call<byte[]>("convrtByteTopng",imgbyte);
		return output;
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
