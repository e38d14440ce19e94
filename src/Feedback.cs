/*
 * A feedback button that reacts only while MainMenu.ExitInt is 1; on release it restores the
 * sprite and asks an Android plugin to compose an email.
 */
using UnityEngine;

public class Feedback : MonoBehaviour {
	public Sprite ChangeTexture;
    public Sprite ChangeTexture2;
	
	void OnMouseDown(){
		if(MainMenu.ExitInt == 1)
        {
		if(PlayerPrefs.GetInt("SoundPref") == 0)
		audio.Play();
        GetComponent<SpriteRenderer>().sprite = ChangeTexture2;
        }
	}
	
	void OnMouseUp(){
		if(MainMenu.ExitInt == 1)
        {
        GetComponent<SpriteRenderer>().sprite = ChangeTexture;
        SendFeedbackMail();
        }
	}
    public void SendFeedbackMail()
    {
        // AndroidJavaClass needs the Android runtime. The call takes the plugin's static instance
        // and passes subject, package name, version and address in that order.
        AndroidJavaClass jclass = new AndroidJavaClass("com.oas.emailcompose.EmailActivity");
        AndroidJavaObject jInstance = jclass.CallStatic<AndroidJavaObject>("instance");
        jInstance.Call("sendEmail", new object[] { AdNetworkID_Android.EMAIL_SUBJECT, AdNetworkID_Android.PACKAGE_NAME, AdNetworkID_Android.EMAIL_VERSION, AdNetworkID_Android.EMAIL_ID });
    }
}
