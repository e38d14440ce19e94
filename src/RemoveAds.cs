/*
 * A remove-ads button with its own StoreScript. Each press sets removeAdsChek, which MainMenu
 * polls, and starts the remove-ads purchase. When that product or the test product succeeds, it
 * saves showAds as 1, hides the button and stops the banner.
 */
using UnityEngine;

public class RemoveAds : MonoBehaviour {

	public Sprite ChangeTexture;
	public Sprite ChangeTexture2;

	StoreScript storeScript;

	public GameObject removeAds;


	/// <summary>
	/// Static so MainMenu.Update can read it; CharcaterSelection resets it to 0.
	/// </summary>
	public static int removeAdsChek;

	void Start()
	{
		
		storeScript = gameObject.AddComponent<StoreScript>();
		
		storeScript.SuccessfullPurchase_Event += StoreSuccessfullEventListener;
		
	}
   void Update()
    {
    }


	void OnDisable(){
		Debug.Log ("OnDisable");
		storeScript.SuccessfullPurchase_Event -= StoreSuccessfullEventListener;
	}
	
	public void SelectedSetEventListener(int tag)
	{
		if(removeAdsChek == 1)
		{
			
			
			Debug.Log("Name is Locked");
			Debug.Log("Preference Value" + PlayerPrefs.GetInt("showAds"));
			if (PlayerPrefs.GetInt("showAds") == 0) 
			{
				storeScript.PurchaseProduct(AdNetworkID_Android.PACKAGE_NAME + ".removeads");
			}
			
			
		}
	}
	
	
	public void StoreSuccessfullEventListener(string sku_Id)
	{
		Debug.Log("Success InApp Purchase Event Called:    " + sku_Id);

		if (sku_Id == AdNetworkID_Android.PACKAGE_NAME + ".removeads" || sku_Id == "android.test.purchased")
		{
			PlayerPrefs.SetInt("showAds",1);
			PlayerPrefs.Save();	
			removeAds.SetActive(false);

			AdMob.stopAdMob ();
		}
		
	}

	void OnMouseDown(){
		removeAdsChek = 1;
		
		if(MainMenu.ExitInt == 1)
		{
			if (PlayerPrefs.GetInt ("SoundPref") == 0)
				audio.Play ();


			GetComponent<SpriteRenderer> ().sprite = ChangeTexture2;
			
		}

		// Not gated on ExitInt, unlike the sound and sprite above, so a press always starts the
		// purchase.
		storeScript.PurchaseProduct(AdNetworkID_Android.PACKAGE_NAME + ".removeads");
	}
	
	void OnMouseUp(){
		
		if(MainMenu.ExitInt == 1)
		{
			GetComponent<SpriteRenderer>().sprite = ChangeTexture;
			
		}
	}
}
