using System;
using Android.Runtime;

namespace MobileAppTracking {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATTestRequest']"
	[Register ("com/mobileapptracker/MATTestRequest", "", "MobileAppTracking.IMATTestRequestInvoker")]
	public interface IMATTestRequest : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATTestRequest']/method[@name='constructedRequest' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='org.json.JSONObject']]"
		[Register ("constructedRequest", "(Ljava/lang/String;Ljava/lang/String;Lorg/json/JSONObject;)V", "GetConstructedRequest_Ljava_lang_String_Ljava_lang_String_Lorg_json_JSONObject_Handler:MobileAppTracking.IMATTestRequestInvoker, MobileAppTracking.Xamarin.Android")]
		void ConstructedRequest (string p0, string p1, global::Org.Json.JSONObject p2);

	}
}
