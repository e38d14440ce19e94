/*
 * Wraps Google Play billing through the GoogleIAB plugin for whichever component adds it. OnEnable
 * starts billing and subscribes to every GoogleIABManager event, and OnDisable removes them. Start
 * registers the three known product ids and queries inventory. Owned test purchases are consumed
 * so they can be bought again, and owned unlock or remove-ads purchases are announced again. New
 * purchases and consumes are forwarded the same way through SuccessfullPurchase_Event. Callers
 * filter the ids they care about.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class StoreScript : MonoBehaviour
{
    /// <summary>
    /// Maps each known product id to -1; only membership is used, through Contains in the inventory
    /// handler.
    /// </summary>
    Hashtable table;
	
	
    bool showUnlockAllButton;


	bool enableGUI = true;

	/// <summary>
	/// Carries the product id. Raised when a known purchase succeeds, is found in inventory, or is
	/// consumed.
	/// </summary>
	public event System.Action <string> SuccessfullPurchase_Event;
    
  
	void OnEnable()
	{
				
		// OnEnable runs at once inside AddComponent, so billing init is issued before Start
		// queries inventory.
		GoogleIAB.init( AdNetworkID_Android.INAPP_ID );
				
        // Listent to all events for illustration purposes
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
	
	void Start()
	{                
        // By the time Start runs, the adding component has subscribed, so restored purchases from
        // the query below reach it.
        table = new Hashtable();
		table.Add (AdNetworkID_Android.PACKAGE_NAME + ".unlock_all", -1);
		table.Add (AdNetworkID_Android.PACKAGE_NAME + ".removeads", -1);
		table.Add ("android.test.purchased", -1);


		string[] skus = new string[]
		{
			AdNetworkID_Android.PACKAGE_NAME + ".unlock_all",
			AdNetworkID_Android.PACKAGE_NAME + ".removeads",
			"android.test.purchased"

		};


		// The answer arrives later through queryInventorySucceededEvent or
		// queryInventoryFailedEvent.
		GoogleIAB.queryInventory (skus);
	}
	

	/// <summary>
	/// Mirrors OnEnable so the static manager events drop this component once it is disabled or
	/// destroyed.
	/// </summary>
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
	
	
	#region event listeners
	
	void billingSupportedEvent()
	{
		Debug.Log( " *** billingSupportedEvent" );
	}
	
	
	void billingNotSupportedEvent( string error )
	{
		Debug.Log( " *** billingNotSupportedEvent  " + error );
	}
	
	
	void queryInventorySucceededEvent( List<GooglePurchase> purchases, List<GoogleSkuInfo> skus )
	{
		Debug.Log( string.Format( "  ***  queryInventorySucceededEvent. total purchases: {0}, total skus: {1}", purchases.Count, skus.Count ) );
		
		Prime31.Utils.logObject( purchases );
		Prime31.Utils.logObject( skus );
		// Consumes an owned test purchase so it can be bought again, stopping at the first match.
		// A successful consume then raises the event with the test id, which both listeners
		// accept.
		for (int i = 0; i < purchases.Count; i++) 
		{

			if(table.Contains(purchases[i].productId) && purchases[i].productId == "android.test.purchased")
				
			{
				
				GoogleIAB.consumeProduct ("android.test.purchased");
				Debug.Log ("#####  queryInventorySucceededEvent():  Test Purchase Consumed");
				break;
				
			}
				
				
				
			}
		
		
		
		
		
		
		// Restores ownership. For example, if inventory lists removeads, RemoveAds rewrites
		// showAds as 1 even when the saved flag was lost.
		for (int i = 0; i < purchases.Count; i++) 
		{
			if (table.Contains (purchases [i].productId)) 
			{
				if(purchases [i].productId == AdNetworkID_Android.PACKAGE_NAME + ".unlock_all" || purchases [i].productId == AdNetworkID_Android.PACKAGE_NAME + ".removeads")
				{
					
					UnlockAll();
					if(SuccessfullPurchase_Event != null)
					{
						SuccessfullPurchase_Event(purchases [i].productId);
					}
				}


			}
		}
	}
	
	
	void queryInventoryFailedEvent( string error )
	{
		Debug.Log( " *** queryInventoryFailedEvent  " + error );
	}
	
	
	void purchaseCompleteAwaitingVerificationEvent( string purchaseData, string signature )
	{
		Debug.Log( " *** purchaseCompleteAwaitingVerificationEvent. purchaseData  " + purchaseData + ", signature  " + signature);
	}
	
	
	/// <summary>
	/// The test product is consumed at once, so a test purchase raises the event twice: once here
	/// and once after the consume succeeds.
	/// </summary>
	void purchaseSucceededEvent( GooglePurchase purchase )
	{
		Debug.Log( " ***---- purchaseSucceededEvent  " + purchase );

        if (purchase.productId == "android.test.purchased")
        {
			GoogleIAB.consumeProduct("android.test.purchased");
			SuccessfullPurchase_Event(purchase.productId);
        }
		else
		{
			if(SuccessfullPurchase_Event != null)
			{
				// Real products are forwarded only when a listener is subscribed and the id is one
				// of the two known ones.
				if(purchase.productId == AdNetworkID_Android.PACKAGE_NAME + ".unlock_all" || purchase.productId == AdNetworkID_Android.PACKAGE_NAME + ".removeads")
				{
					SuccessfullPurchase_Event(purchase.productId);
				}
			}
			
		}
        
	}
	
	
	void purchaseFailedEvent( string error )
	{
		Debug.Log( " *** purchaseFailedEvent  " + error );
	}
	
	
	/// <summary>
	/// Forwards any consumed product id to listeners.
	/// </summary>
	void consumePurchaseSucceededEvent( GooglePurchase purchase )
	{
		Debug.Log( " ***----- consumePurchaseSucceededEvent  " + purchase );

		if(SuccessfullPurchase_Event != null)
		{
			SuccessfullPurchase_Event(purchase.productId);
		}

       
	}
	
	
	void consumePurchaseFailedEvent( string error )
	{
		Debug.Log( " *** consumePurchaseFailedEvent  " + error );
	}
	
	#endregion
	

	
	/// <summary>
	/// Starts the billing flow; the outcome arrives later through purchaseSucceededEvent or
	/// purchaseFailedEvent.
	/// </summary>
	public void PurchaseProduct(string sku)
	{
		GoogleIAB.purchaseProduct (sku);
	}
	
	

    void UnlockAll()
    {
    }

	/// <summary>
	/// True only for local-network or carrier-data reachability; NotReachable gives false.
	/// </summary>
	public bool isInternetConnected()
	{
		if(Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork || Application.internetReachability == NetworkReachability.ReachableViaCarrierDataNetwork)
			return true;
		else
			return false;
		
	}
}
