using System;
using Android.Runtime;

namespace Com.Tune.Crosspromo {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAdListener']"
	[Register ("com/tune/crosspromo/TuneAdListener", "", "Com.Tune.Crosspromo.ITuneAdListenerInvoker")]
	public interface ITuneAdListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAdListener']/method[@name='onAdClick' and count(parameter)=1 and parameter[1][@type='com.tune.crosspromo.TuneAd']]"
		[Register ("onAdClick", "(Lcom/tune/crosspromo/TuneAd;)V", "GetOnAdClick_Lcom_tune_crosspromo_TuneAd_Handler:Com.Tune.Crosspromo.ITuneAdListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void OnAdClick (global::Com.Tune.Crosspromo.ITuneAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAdListener']/method[@name='onAdLoad' and count(parameter)=1 and parameter[1][@type='com.tune.crosspromo.TuneAd']]"
		[Register ("onAdLoad", "(Lcom/tune/crosspromo/TuneAd;)V", "GetOnAdLoad_Lcom_tune_crosspromo_TuneAd_Handler:Com.Tune.Crosspromo.ITuneAdListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void OnAdLoad (global::Com.Tune.Crosspromo.ITuneAd p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAdListener']/method[@name='onAdLoadFailed' and count(parameter)=2 and parameter[1][@type='com.tune.crosspromo.TuneAd'] and parameter[2][@type='java.lang.String']]"
		[Register ("onAdLoadFailed", "(Lcom/tune/crosspromo/TuneAd;Ljava/lang/String;)V", "GetOnAdLoadFailed_Lcom_tune_crosspromo_TuneAd_Ljava_lang_String_Handler:Com.Tune.Crosspromo.ITuneAdListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void OnAdLoadFailed (global::Com.Tune.Crosspromo.ITuneAd p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAdListener']/method[@name='onAdShown' and count(parameter)=1 and parameter[1][@type='com.tune.crosspromo.TuneAd']]"
		[Register ("onAdShown", "(Lcom/tune/crosspromo/TuneAd;)V", "GetOnAdShown_Lcom_tune_crosspromo_TuneAd_Handler:Com.Tune.Crosspromo.ITuneAdListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void OnAdShown (global::Com.Tune.Crosspromo.ITuneAd p0);

	}
}
