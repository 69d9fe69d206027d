using UnityEngine;
using Prime31;


public class IABUIManager : MonoBehaviourGUI
{
	public static string S1;
	public static string S2;
	public static string S3;
	public static string S4;
	public static string S5;
	public static string S6;
	public static string S7;
	public static string S8;
	public static string S9;
	public static string S10;
	public static string S11;

	# if UNITY_ANDROID
	void OnGUI()
	{
		beginColumn();
		
		if( GUILayout.Button( "Initialize IAB" ) )
		{
			var key = "your public key from the Android developer portal here";
			GoogleIAB.init( key );
		}


		
		if( GUILayout.Button( "Query Inventory" ) )
		{
			var skus = new string[] { "com.prime31.testproduct", "android.test.purchased", "com.prime31.managedproduct", "selrazo.unity.onetouch1" };
			GoogleIAB.queryInventory( skus );
		}
		
		if( GUILayout.Button( "Test Purchase with Test Product" ) )
		{
			
			GoogleIAB.purchaseProduct( "android.test.purchased" );
		}
		
		if( GUILayout.Button( "Test Purchase with Test Product2" ) )
		{

			
			GoogleIAB.purchaseProduct( "android.test.purchased" );
		}
		
		if( GUILayout.Button( "Test Purchase with Test Product3" ) )
		{
			GoogleIAB.purchaseProduct( "android.test.purchased" );
		}
		endColumn( true );
		
		if( GUILayout.Button( PlayerPrefs.GetString("PackageName") ) )
		{
			GoogleIAB.purchaseProduct( "selrazo.unity.onetouch1", "payload that gets stored and returned" );
		}
		
		if( GUILayout.Button( PlayerPrefs.GetString("orderId") ) )
		{
			GoogleIAB.consumeProduct( "selrazo.unity.onetouch1" );
		}
		
		if( GUILayout.Button( "Enable High Details Logs" ) )
		{
			GoogleIAB.enableLogging( true );
		}

		if( GUILayout.Button( "Consume Multiple Purchases" ) )
		{
			var skus = new string[] { "com.prime31.testproduct", "android.test.purchased", "selrazo.unity.onetouch1"};
			GoogleIAB.consumeProducts( skus );
		}
		endColumn();


		if(!PlayerPrefs.HasKey("orderId"))
			GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.40f,200,Screen.height*50/480f),S1);
		GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.47f,200,Screen.height*50/480f),S2);
		GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.40f,200,Screen.height*50/480f),S3);
		GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.47f,200,Screen.height*50/480f),S4);
		GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.60f,200,Screen.height*50/480f),S5);
		GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.67f,200,Screen.height*50/480f),S6);
		GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.60f,200,Screen.height*50/480f),S7);
		GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.67f,200,Screen.height*50/480f),S8);
		GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.75f,200,Screen.height*50/480f),S9);
		GUI.Button(new Rect(Screen.width*0.1f,Screen.height*0.84f,200,Screen.height*50/480f),S10);
		GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.75f,200,Screen.height*50/480f),S11);
		if(GUI.Button(new Rect(Screen.width*0.55f,Screen.height*0.91f,200,Screen.height*50/480f),"Reset"))
		{
			S1= PlayerPrefs.GetString("PackageName");
			S2= PlayerPrefs.GetString("orderId");
			S3= PlayerPrefs.GetString("productId");
			S4= PlayerPrefs.GetString("developerPayload");
			S5= PlayerPrefs.GetString("purchaseTime");
			S6= PlayerPrefs.GetString("purchaseState");
			S7= PlayerPrefs.GetString("purchaseToken");
			S8= string.Empty;
			S9= string.Empty;
			S10= string.Empty;
		}
		Debug.Log("packageName "+ PlayerPrefs.GetString("PackageName"));
		Debug.Log("orderId "+ PlayerPrefs.GetString("orderId"));
		Debug.Log("productId "+PlayerPrefs.GetString("productId"));
		Debug.Log("developerPayload "+PlayerPrefs.GetString("developerPayload"));
		Debug.Log("purchaseTime "+PlayerPrefs.GetString("purchaseTime"));
		Debug.Log("purchaseState "+ PlayerPrefs.GetString("purchaseState"));
		Debug.Log("purchaseToken "+PlayerPrefs.GetString("purchaseToken"));


	}
	#endif
}
