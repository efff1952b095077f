using System;
using Android.Runtime;

namespace Com.Tune.Crosspromo {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAd']"
	[Register ("com/tune/crosspromo/TuneAd", "", "Com.Tune.Crosspromo.ITuneAdInvoker")]
	public interface ITuneAd : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAd']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler:Com.Tune.Crosspromo.ITuneAdInvoker, MobileAppTracking.Xamarin.Android")]
		void Destroy ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAd']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.tune.crosspromo.TuneAdListener']]"
		[Register ("setListener", "(Lcom/tune/crosspromo/TuneAdListener;)V", "GetSetListener_Lcom_tune_crosspromo_TuneAdListener_Handler:Com.Tune.Crosspromo.ITuneAdInvoker, MobileAppTracking.Xamarin.Android")]
		void SetListener (global::Com.Tune.Crosspromo.ITuneAdListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAd']/method[@name='show' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("show", "(Ljava/lang/String;)V", "GetShow_Ljava_lang_String_Handler:Com.Tune.Crosspromo.ITuneAdInvoker, MobileAppTracking.Xamarin.Android")]
		void Show (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.tune.crosspromo']/interface[@name='TuneAd']/method[@name='show' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.tune.crosspromo.TuneAdMetadata']]"
		[Register ("show", "(Ljava/lang/String;Lcom/tune/crosspromo/TuneAdMetadata;)V", "GetShow_Ljava_lang_String_Lcom_tune_crosspromo_TuneAdMetadata_Handler:Com.Tune.Crosspromo.ITuneAdInvoker, MobileAppTracking.Xamarin.Android")]
		void Show (string p0, global::Com.Tune.Crosspromo.TuneAdMetadata p1);

	}
}
