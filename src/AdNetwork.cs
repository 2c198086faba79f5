/*
 * Configures the AdMob controller singleton in Awake with the banner and interstitial unit ids,
 * targeting parameters and two interstitial event listeners. Start then waits five seconds to
 * create a bottom-centred smart banner and refreshes it every 120 seconds. The interstitial events
 * keep a readiness flag.
 */
using UnityEngine;
using System.Collections;

public class AdNetwork : MonoBehaviour
{
    private const string MY_BANNERS_AD_UNIT_ID = "ca-app-pub-0000000000000000/0000000000"; 
    private const string MY_INTERSTISIALS_AD_UNIT_ID = "ca-app-pub-0000000000000000/1111111111";


    private GoogleMobileAdBanner banner1; 
	public static GoogleMobileAdBanner banner2; 

	/// <summary>
	/// Set true by the loaded event and cleared by the opened event, so it is true only between a
	/// load and the next showing.
	/// </summary>
	private bool IsInterstisialsAdReady = false; 
    /// <summary>
    /// Awake runs before Start, so the controller is configured before the banner is created.
    /// </summary>
    private void Awake()
    {



		//Chose your ad unit id
		SA_Singleton<AndroidAdMobController>.instance.Init(MY_BANNERS_AD_UNIT_ID);  

		SA_Singleton<AndroidAdMobController>.instance.SetInterstisialsUnitID(MY_INTERSTISIALS_AD_UNIT_ID);



		//Setting optional targeting parameters
		SA_Singleton<AndroidAdMobController>.instance.SetGender(GoogleGender.Male);
		SA_Singleton<AndroidAdMobController>.instance.AddKeyword("game");
		SA_Singleton<AndroidAdMobController>.instance.SetBirthday(1989, AndroidMonth.MARCH, 18);
		SA_Singleton<AndroidAdMobController>.instance.TagForChildDirectedTreatment(false);

		SA_Singleton<AndroidAdMobController>.instance.addEventListener("on_interstitial_ad_loaded", OnInterstisialsLoaded);
		SA_Singleton<AndroidAdMobController>.instance.addEventListener("on_interstitial_ad_opened", OnInterstisialsOpen);

    }


    // Start is called before the first frame update
    void Start()
    {
		

		StartCoroutine(WaitAndLoadAD (5f));

		// The first refresh at 120 seconds comes after the 5-second banner creation, when banner2
		// has been assigned.
		InvokeRepeating ("RefreshAdMob", 120.0F, 120.0F); //to refresh ad every 120 sec.

    }


	IEnumerator WaitAndLoadAD(float waitTime) {
		yield return new WaitForSeconds(waitTime);
		banner2 = SA_Singleton<AndroidAdMobController>.instance.CreateAdBanner (TextAnchor.LowerCenter, GADBannerSize.SMART_BANNER);
	}


	void RefreshAdMob(){
		banner2.Refresh ();
	}



    // Update is called once per frame
    void Update()
    {
        
    }

	void OnInterstisialsLoaded() {
		IsInterstisialsAdReady = true;
	}
	void OnInterstisialsOpen() {
		IsInterstisialsAdReady = false;
	}


}
