// Stand-in for the ad plug-in: there is no ad network here, so each call prints one line.
using UnityEngine;

public class AdmobMIRETRA : MonoBehaviour {
	public void showBanner () {
		System.Console.WriteLine("ad: banner shown");
	}
	public void hideBanner () {
		System.Console.WriteLine("ad: banner hidden");
	}
}

public class AdmobMIRETRA_Interstitial : MonoBehaviour {
	public void showInterstitial () {
		System.Console.WriteLine("ad: interstitial shown");
	}
}
