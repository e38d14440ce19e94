// Stand-in for the Google in-app billing plug-in (GoogleIAB, GoogleIABManager, GooglePurchase,
// GoogleSkuInfo, Prime31.Utils) that StoreScript calls. It answers unpaid: a purchase fails and the
// inventory holds no purchase, unless a test's own call to testSetPaid has paid for the product.
// Its events are raised at once, inside the call that causes them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class GooglePurchase
{
	public string productId;

	public GooglePurchase(string productId)
	{
		this.productId = productId;
	}

	public override string ToString()
	{
		return productId;
	}
}

public class GoogleSkuInfo
{
	public string productId;

	public GoogleSkuInfo(string productId)
	{
		this.productId = productId;
	}

	public override string ToString()
	{
		return productId;
	}
}

public static class GoogleIABManager
{
	public static Action billingSupportedEvent;
	public static Action<string> billingNotSupportedEvent;
	public static Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static Action<string> queryInventoryFailedEvent;
	public static Action<string, string> purchaseCompleteAwaitingVerificationEvent;
	public static Action<GooglePurchase> purchaseSucceededEvent;
	public static Action<string> purchaseFailedEvent;
	public static Action<GooglePurchase> consumePurchaseSucceededEvent;
	public static Action<string> consumePurchaseFailedEvent;
}

public static class GoogleIAB
{
	static readonly List<string> paid = new List<string>();

	/// <summary>For tests only: the products paid for, and no others.</summary>
	public static void testSetPaid(params string[] skus)
	{
		paid.Clear();
		paid.AddRange(skus);
	}

	public static void init(string publicKey)
	{
		Engine.Ask("GoogleIAB.init");
	}

	public static void queryInventory(string[] skus)
	{
		Engine.Ask("GoogleIAB.queryInventory " + string.Join(", ", skus));
		var purchases = skus.Where(paid.Contains).Select(s => new GooglePurchase(s)).ToList();
		var infos = skus.Select(s => new GoogleSkuInfo(s)).ToList();
		if (GoogleIABManager.queryInventorySucceededEvent != null)
			GoogleIABManager.queryInventorySucceededEvent(purchases, infos);
	}

	public static void purchaseProduct(string sku)
	{
		Engine.Ask("GoogleIAB.purchaseProduct " + sku);
		if (!paid.Contains(sku))
		{
			if (GoogleIABManager.purchaseFailedEvent != null)
				GoogleIABManager.purchaseFailedEvent("not paid: " + sku);
		}
		else if (GoogleIABManager.purchaseSucceededEvent != null)
			GoogleIABManager.purchaseSucceededEvent(new GooglePurchase(sku));
	}

	public static void consumeProduct(string sku)
	{
		Engine.Ask("GoogleIAB.consumeProduct " + sku);
		if (!paid.Remove(sku))
		{
			if (GoogleIABManager.consumePurchaseFailedEvent != null)
				GoogleIABManager.consumePurchaseFailedEvent("not owned: " + sku);
		}
		else if (GoogleIABManager.consumePurchaseSucceededEvent != null)
			GoogleIABManager.consumePurchaseSucceededEvent(new GooglePurchase(sku));
	}
}

namespace Prime31
{
	public static class Utils
	{
		public static void logObject(object obj)
		{
			var list = obj as IEnumerable;
			Debug.Log(list != null ? string.Join(", ", list.Cast<object>()) : obj);
		}
	}
}
