// Stand-in for the Prime31 Google in-app billing plugin (GoogleIAB, GoogleIABManager and its
// events, GooglePurchase, GoogleSkuInfo). There is no store here: it answers at once, on the
// calling frame, and it answers unpaid. Billing is reported supported, an inventory query
// finds no purchases, a purchase fails and so does a consume, since nothing is owned.
using System;
using System.Collections.Generic;

public class GooglePurchase
{
	public string productId;
	public string developerPayload;

	public override string ToString() { return "<GooglePurchase> productId: " + productId + ", developerPayload: " + developerPayload; }
}

public class GoogleSkuInfo
{
	public string productId;

	public override string ToString() { return "<GoogleSkuInfo> productId: " + productId; }
}

public static class GoogleIABManager
{
	// The listener subscribes to all nine. The stand-in never raises billingNotSupported,
	// queryInventoryFailed or purchaseCompleteAwaitingVerification.
#pragma warning disable 0067
	public static event Action billingSupportedEvent;
	public static event Action<string> billingNotSupportedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;
	public static event Action<string, string> purchaseCompleteAwaitingVerificationEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
#pragma warning restore 0067
	public static event Action<string> purchaseFailedEvent;
	public static event Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static event Action<string> consumePurchaseFailedEvent;

	internal static void BillingSupported() { if (billingSupportedEvent != null) billingSupportedEvent(); }

	internal static void InventoryQueried(List<GoogleSkuInfo> skus)
	{
		if (queryInventorySucceededEvent != null) queryInventorySucceededEvent(new List<GooglePurchase>(), skus);
	}

	internal static void Purchased(GooglePurchase purchase) { if (purchaseSucceededEvent != null) purchaseSucceededEvent(purchase); }
	internal static void PurchaseFailed(string error) { if (purchaseFailedEvent != null) purchaseFailedEvent(error); }
	internal static void Consumed(GooglePurchase purchase) { if (consumePurchaseSucceededEvent != null) consumePurchaseSucceededEvent(purchase); }
	internal static void ConsumeFailed(string error) { if (consumePurchaseFailedEvent != null) consumePurchaseFailedEvent(error); }
}

public static class GoogleIAB
{
	/// <summary>Only a test's own call sets this: while true, a purchase (and a consume) of any
	/// sku succeeds. Nothing in the game or the player sets it.</summary>
	public static bool testAnswersPaid;

	public static void enableLogging(bool shouldEnable) { }

	public static void init(string publicKey) { GoogleIABManager.BillingSupported(); }

	public static void queryInventory(string[] skus)
	{
		List<GoogleSkuInfo> infos = new List<GoogleSkuInfo>();
		foreach (string sku in skus)
			infos.Add(new GoogleSkuInfo { productId = sku });
		GoogleIABManager.InventoryQueried(infos);
	}

	public static void purchaseProduct(string sku) { purchaseProduct(sku, string.Empty); }

	public static void purchaseProduct(string sku, string developerPayload)
	{
		if (testAnswersPaid)
			GoogleIABManager.Purchased(new GooglePurchase { productId = sku, developerPayload = developerPayload });
		else
			GoogleIABManager.PurchaseFailed("stand-in: purchase not made");
	}

	public static void consumeProduct(string sku)
	{
		if (testAnswersPaid)
			GoogleIABManager.Consumed(new GooglePurchase { productId = sku });
		else
			GoogleIABManager.ConsumeFailed("stand-in: item not owned");
	}

	public static void consumeProducts(string[] skus)
	{
		foreach (string sku in skus)
			consumeProduct(sku);
	}
}
