using System;
using Android.Runtime;

namespace MobileAppTracking {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATResponse']"
	[Register ("com/mobileapptracker/MATResponse", "", "MobileAppTracking.IMATResponseInvoker")]
	public interface IMATResponse : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATResponse']/method[@name='didFailWithError' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("didFailWithError", "(Lorg/json/JSONObject;)V", "GetDidFailWithError_Lorg_json_JSONObject_Handler:MobileAppTracking.IMATResponseInvoker, MobileAppTracking.Xamarin.Android")]
		void DidFailWithError (global::Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATResponse']/method[@name='didSucceedWithData' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("didSucceedWithData", "(Lorg/json/JSONObject;)V", "GetDidSucceedWithData_Lorg_json_JSONObject_Handler:MobileAppTracking.IMATResponseInvoker, MobileAppTracking.Xamarin.Android")]
		void DidSucceedWithData (global::Org.Json.JSONObject p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.mobileapptracker']/interface[@name='MATResponse']/method[@name='enqueuedActionWithRefId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("enqueuedActionWithRefId", "(Ljava/lang/String;)V", "GetEnqueuedActionWithRefId_Ljava_lang_String_Handler:MobileAppTracking.IMATResponseInvoker, MobileAppTracking.Xamarin.Android")]
		void EnqueuedActionWithRefId (string p0);

	}
}
