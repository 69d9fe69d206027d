/*
 * Subscribes this component to the billing manager's static events while it is enabled, logs each
 * event's payload, and writes a short status string into the shared static IABUIManager.S1.
 * OnEnable adds the handlers and OnDisable removes the same set, so the two lists must stay
 * matched, or a handler keeps firing on a disabled or destroyed component. All handlers overwrite
 * the one field, so only the latest event's status remains.
 */
using UnityEngine;
using System.Collections.Generic;


public class GoogleIABEventListener : MonoBehaviour
{
	/// <summary>
	/// Subscribing here instead of in Start pairs with the removal in OnDisable, so toggling the
	/// component never attaches a handler twice.
	/// </summary>
	void OnEnable()
	{
		// Listen to all events for illustration purposes
		GoogleIABManager.billingSupportedEvent += billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent += billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent += queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent += queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent += purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent += purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent += consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent += consumePurchaseFailedEvent;
	}
	
	
	void OnDisable()
	{
		// Remove all event handlers
		GoogleIABManager.billingSupportedEvent -= billingSupportedEvent;
		GoogleIABManager.billingNotSupportedEvent -= billingNotSupportedEvent;
		GoogleIABManager.queryInventorySucceededEvent -= queryInventorySucceededEvent;
		GoogleIABManager.queryInventoryFailedEvent -= queryInventoryFailedEvent;
		GoogleIABManager.purchaseCompleteAwaitingVerificationEvent -= purchaseCompleteAwaitingVerificationEvent;
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
		GoogleIABManager.purchaseFailedEvent -= purchaseFailedEvent;
		GoogleIABManager.consumePurchaseSucceededEvent -= consumePurchaseSucceededEvent;
		GoogleIABManager.consumePurchaseFailedEvent -= consumePurchaseFailedEvent;
	}
	

	void billingSupportedEvent()
	{
		Debug.Log( "billingSupportedEvent" );
		// IABUIManager draws S1 only while PlayerPrefs has no "orderId" key, so this status can
		// stay hidden.
		IABUIManager.S1="bill support";
	}
	
	
	void billingNotSupportedEvent( string error )
	{
		Debug.Log( "billingNotSupportedEvent: " + error );
		IABUIManager.S1="bill  not support";

	}
	
	
	/// <summary>
	/// Both lists are dumped in full, and the status reads "succeed" even when either list is
	/// empty.
	/// </summary>
	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{
		Debug.Log( "queryInventorySucceededEvent" );
		Prime31.Utils.logObject( purchases );
		Prime31.Utils.logObject( skus );
		IABUIManager.S1="succeed";
	}
	
	
	void queryInventoryFailedEvent( string error )
	{
		Debug.Log( "queryInventoryFailedEvent: " + error );
		IABUIManager.S1="failed";
	}
	
	
	/// <summary>
	/// The purchase data and signature are only logged here; nothing in this handler checks the
	/// signature.
	/// </summary>
	void purchaseCompleteAwaitingVerificationEvent( string purchaseData, string signature )
	{
		Debug.Log( "purchaseCompleteAwaitingVerificationEvent. purchaseData: " + purchaseData + ", signature: " + signature);
		IABUIManager.S1="purchaseCompleteAwaiting";
	}
	
	
	void purchaseSucceededEvent( GooglePurchase purchase )
	{
		Debug.Log( "purchaseSucceededEvent: " + purchase );
		IABUIManager.S1="purchaseSucceed";
	}
	
	
	void purchaseFailedEvent( string error )
	{
		Debug.Log( "purchaseFailedEvent: " + error );
		IABUIManager.S1="purchaseFailed";
	}
	
	
	/// <summary>
	/// Fires after a consume request, such as IABUIManager's consumeProduct or consumeProducts
	/// buttons.
	/// </summary>
	void consumePurchaseSucceededEvent( GooglePurchase purchase )
	{
		Debug.Log( "consumePurchaseSucceededEvent: " + purchase );
		IABUIManager.S1="consumePurchaseSucceeded";
	}
	
	
	void consumePurchaseFailedEvent( string error )
	{
		Debug.Log( "consumePurchaseFailedEvent: " + error );
		IABUIManager.S1="consumePurchaseFailed";
	}

}
