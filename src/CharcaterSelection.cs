/*
 * Sets up the character selection scene. Start shows a banner unless ads were removed, clears
 * progress flags that gameplay scripts keep in statics, and starts music. It writes sets 1 to 5 as
 * unlocked and keeps set 6 locked until it is bought. It then adds a StoreScript and subscribes to
 * it and to every Set1 button. A click on an unlocked set saves its number and starts gameplay. A
 * click on a locked set starts the unlock purchase, and a confirmed purchase unlocks set 6.
 */
using UnityEngine;

public class CharcaterSelection : MonoBehaviour {

	/// <summary>
	/// Added at runtime in Start; its purchase callbacks are what unlock set 6.
	/// </summary>
	StoreScript storeScript;

	public  GameObject lockk;
    public string[] skus = { "com.brilarel.set1", "com.brilarel.set2", "com.brilarel.set3", "com.brilarel.set4", "com.brilarel.set5", "com.brilarel.set6" };

    public static int a = 0;
	// Use this for initialization
	void Start () {


		// showAds becomes 1 only after a remove-ads purchase; any other value, including a missing
		// key read as 0, shows the banner.
		if(PlayerPrefs.GetInt("showAds") != 1)
		{
			AdMob.showAdMob();

			
		}

        #region Reset Values

        // Statics outlive scene loads, so without this reset a replay would start with steps
        // already marked done.
        RemoveAds.removeAdsChek = 0;

        arrow.ArrowChek = 0;

        getTool.GelToolChek = 0;

        tissueTool.TissueToolChek = 0;

        Water_Particle_Colision.Water_Particle_Chek = 0;

        HairCollision.Twizer_Hair_Colision_Chek = 0;
        HairCollision2.Twizer_Hair_Colision_Chek = 0;
        HairCollision3.Twizer_Hair_Colision_Chek = 0;

        Nail_Colision_Script.nail_Chek1 = 0;
        Nail_Colision_Script2.nail_Chek2 = 0;
        Nail_Colision_Script3.nail_Chek3 = 0;
        Nail_Colision_Script4.nail_Chek4 = 0;
        Nail_Colision_Script5.nail_Chek5 = 0;

        MaskNetBtn.mask1 = 0;
        maskNextBtn2.mask2 = 0;
        maskNextBtn3.mask3 = 0;
        maskNextBtn4.mask4 = 0;
        maskNextBtn5.mask5 = 0;

        trayCollision.total_hair_chek1 = 0;
        trayCollision.total_hair_chek2 = 0;
        trayCollision.total_hair_chek3 = 0;

        CreamTool.creamChek = 0;
        Tatoo.Next_Btn_after_Tatoo = 0;

        dragFiler.bad_nail_int = 0;

        nail_Polish_Click_Tool.Nail_Polish_Clik = 0;
        nail_Decor_Click.Nail_decor_Clik = 0;
        gliter_Brns.Nail_gliter_Clik = 0;
        dragCleaner.NailGreeInt1 = 0;
        dragCleaner.NailGreeInt2 = 0;
        dragCleaner.NailGreeInt3 = 0;
        dragCleaner.NailGreeInt4 = 0;
        dragCleaner.NailGreeInt5 = 0;

        cream_chek_Script.cream_chek2 = 0;

        trayCollision.tray_colided = 0;

        getTool.shampoo_chek = 0;

        #endregion

        // Music
        if (PlayerPrefs.GetInt("MusicPref") == 0)
		{
			audio.Play();
		}

		// Hidden first, then shown again only while set6 is unbought.
		lockk.SetActive (false);

		// Rewritten on every start, so set 6 is the only set that can be locked.
		PlayerPrefs.SetInt ("set1",1);
        PlayerPrefs.SetInt("set2", 1);
        PlayerPrefs.SetInt("set3", 1);
		PlayerPrefs.SetInt ("set4",1);
        PlayerPrefs.SetInt("set5", 1);
		// A missing key reads as 0, so set6 stays locked until StoreSuccessfullEventListener
		// writes 1.
		if (PlayerPrefs.GetInt ("set6") != 1) 
		{

			PlayerPrefs.SetInt ("set6", 0);
			lockk.SetActive(true);
		}

		PlayerPrefs.Save ();

		// AddComponent runs the store's OnEnable at once, but its Start, which queries inventory,
		// runs later, so this subscription is in place before restored purchases are announced.
		storeScript = gameObject.AddComponent<StoreScript>();

		storeScript.SuccessfullPurchase_Event += StoreSuccessfullEventListener;

		// Find needs active objects named set1 to set6, each carrying a Set1, or GetComponent
		// fails.
		GameObject.Find ("set1").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set2").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set3").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
		GameObject.Find ("set4").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
        GameObject.Find("set5").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
		GameObject.Find ("set6").GetComponent<Set1>().CarSetClickEvent += SelectedSetEventListener;
	}

    void Update()
    {
    }

	void OnDisable(){
		Debug.Log ("OnDisable");
		// Detaches from the store event so it holds no reference to this component after disable.
		storeScript.SuccessfullPurchase_Event -= StoreSuccessfullEventListener;
	}
		
	/// <summary>
	/// tag is the set number. For example, tag 6 with set6 still 0 starts the unlock purchase,
	/// while tag 3 (always 1 here) saves 3 under key set and loads GP1.
	/// </summary>
	public void SelectedSetEventListener(int tag)
	{
        Debug.Log("Name is "+ tag + "Locked");
        Debug.Log("Preference Value  " + PlayerPrefs.GetInt("set" + tag));
        if (PlayerPrefs.GetInt("set"+tag, 0) == 0)
        {
			storeScript.PurchaseProduct(AdNetworkID_Android.PACKAGE_NAME + ".unlock_all");
        }
        else 
        {
          Debug.Log("Name is "+ tag + "Un-Locked");
			PlayerPrefs.SetInt("set",tag);
            PlayerPrefs.Save();
            Application.LoadLevel("GP1");
        }
	}


	public void StoreSuccessfullEventListener(string sku_Id)
	{
        Debug.Log("Success InApp Purchase Event Called:    " + sku_Id);

		// The test product id is accepted too, so a test purchase also unlocks set 6.
		if (sku_Id == AdNetworkID_Android.PACKAGE_NAME + ".unlock_all" || sku_Id == "android.test.purchased")
        {
			PlayerPrefs.SetInt("set6",1);
            PlayerPrefs.Save();

			lockk.SetActive(false);

        }
	}


}
