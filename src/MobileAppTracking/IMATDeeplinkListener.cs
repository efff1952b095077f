using System;
using Android.Runtime;

namespace MobileAppTracking {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATDeeplinkListener']"
	[Register ("com/mobileapptracker/MATDeeplinkListener", "", "MobileAppTracking.IMATDeeplinkListenerInvoker")]
	public interface IMATDeeplinkListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATDeeplinkListener']/method[@name='didFailDeeplink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("didFailDeeplink", "(Ljava/lang/String;)V", "GetDidFailDeeplink_Ljava_lang_String_Handler:MobileAppTracking.IMATDeeplinkListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void DidFailDeeplink (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATDeeplinkListener']/method[@name='didReceiveDeeplink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("didReceiveDeeplink", "(Ljava/lang/String;)V", "GetDidReceiveDeeplink_Ljava_lang_String_Handler:MobileAppTracking.IMATDeeplinkListenerInvoker, MobileAppTracking.Xamarin.Android")]
		void DidReceiveDeeplink (string p0);

	}
}
