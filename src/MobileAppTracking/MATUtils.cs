using System;
using Android.Runtime;

namespace MobileAppTracking
{
	/// <summary>
	/// The Java class already exists in the SDK, so no Java callable wrapper is generated for this
	/// type.
	/// </summary>
	[Register("com/mobileapptracker/MATUtils", DoNotGenerateAcw = true)]
	public class MATUtils : Java.Lang.Object
	{
		#region constructors
		/// <summary>
		/// The runtime uses this constructor to wrap a Java reference it already holds, with the
		/// transfer saying who releases it.
		/// </summary>
		protected MATUtils(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// The base is given no handle; the code below creates the Java object and takes ownership
		/// of its local reference.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public MATUtils() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime built this object around an existing Java
			// instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass must create its Java peer through its own type, so that the Java
			// object has the subclass's class rather than the plain com/mobileapptracker/MATUtils.
			if (GetType() != typeof(MATUtils))
			{
				SetHandle(Android.Runtime.JNIEnv.StartCreateInstance(GetType(), "()V"), JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance(Handle, "()V");
				return;
			}

			// Method IDs are looked up once and cached in the static fields; zero means not yet
			// looked up.
			if (id_ctor == IntPtr.Zero)
				id_ctor = Android.Runtime.JNIEnv.GetMethodID(class_ref, "<init>", "()V");

			SetHandle(Android.Runtime.JNIEnv.StartCreateInstance(class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor);
		}
		#endregion

		#region class handles
		internal static IntPtr class_ref
		{
			// FindClass fills java_class_handle on the first call and reuses it afterwards.
			get { return Android.Runtime.JNIEnv.FindClass("com/mobileapptracker/MATUtils", ref java_class_handle); }
		}

		/// <summary>
		/// These tell the binding runtime which Java class and managed type this wrapper stands
		/// for, so subclasses can be told apart.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(MATUtils); }
		}
		#endregion

		#region public methods
		/// <summary>
		/// Converts a byte array to a hex string
		/// </summary>
		/// <param name="bytes">The source byte array</param>
		/// <returns>The hex string</returns>
		public static string bytesToHex(byte[] bytes)
		{
			// The JNI descriptor must match the Java method exactly, or the lookup fails with a
			// Java error.
			if (id_bytesToHex_arrayB == IntPtr.Zero)
				id_bytesToHex_arrayB = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "bytesToHex", "([B)Ljava/lang/String;");

			// This copies the managed bytes into a new Java byte array.
			IntPtr instance = Android.Runtime.JNIEnv.NewArray(bytes);
			IntPtr retVal = Android.Runtime.JNIEnv.CallStaticObjectMethod(
				MATUtils.class_ref,
				MATUtils.id_bytesToHex_arrayB,
				new Android.Runtime.JValue(instance)
			);
			// Each local reference is freed right after the call so that repeated calls do not
			// fill the JNI local reference table.
			Android.Runtime.JNIEnv.DeleteLocalRef(instance);

			// TransferLocalRef lets GetString release the returned reference, and a Java null
			// comes back as null.
			return Android.Runtime.JNIEnv.GetString(retVal, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Converts a hex string to a byte array
		/// </summary>
		/// <param name="hexString">the string to convert</param>
		/// <returns>a binary byte array</returns>
		public static byte[] hexToBytes(string hexString)
		{
			if (id_hexToBytes_Ljava_lang_String_ == IntPtr.Zero)
				id_hexToBytes_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "hexToBytes", "(Ljava/lang/String;)[B");

			IntPtr instance = Android.Runtime.JNIEnv.NewString(hexString);
			IntPtr retVal = Android.Runtime.JNIEnv.CallStaticObjectMethod(
				class_ref,
				id_hexToBytes_Ljava_lang_String_,
				new Android.Runtime.JValue(instance)
			);
			Android.Runtime.JNIEnv.DeleteLocalRef(instance);

			// This copies the Java byte array into a new managed array.
			byte[] result = JNIEnv.GetArray<byte>(retVal);
			Android.Runtime.JNIEnv.DeleteLocalRef(retVal);
			return result;
		}
		
		/// <summary>
		/// Creates an MD5 hash from a string
		/// </summary>
		/// <param name="md5Text">the text to be converted</param>
		/// <returns>an MD5 hash of the original string</returns>
		public static string md5(string md5Text)
		{
			if (id_md5_Ljava_lang_String_ == IntPtr.Zero)
				id_md5_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "md5", "(Ljava/lang/String;)Ljava/lang/String;");

			IntPtr instance = Android.Runtime.JNIEnv.NewString(md5Text);
			IntPtr retVal = Android.Runtime.JNIEnv.CallStaticObjectMethod(
				class_ref,
				id_md5_Ljava_lang_String_,
				new Android.Runtime.JValue(instance)
			);
			Android.Runtime.JNIEnv.DeleteLocalRef(instance);

			return Android.Runtime.JNIEnv.GetString(retVal, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Create an SHA1 hash from a string
		/// </summary>
		/// <param name="text">the text to be converted</param>
		/// <returns>A SHA1 hash of the original string</returns>
		public static String sha1(String text)
		{
			if (id_sha1_Ljava_lang_String_ == IntPtr.Zero)
				id_sha1_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "sha1", "(Ljava/lang/String;)Ljava/lang/String;");

			IntPtr instance = Android.Runtime.JNIEnv.NewString(text);
			IntPtr retVal = Android.Runtime.JNIEnv.CallStaticObjectMethod(
				class_ref,
				id_sha1_Ljava_lang_String_,
				new Android.Runtime.JValue(instance)
			);
			Android.Runtime.JNIEnv.DeleteLocalRef(instance);

			return Android.Runtime.JNIEnv.GetString(retVal, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Create a SHA256 hash from a string
		/// </summary>
		/// <param name="text">the text to be converted</param>
		/// <returns>A SHA256 hash of the original string</returns>
		public static String sha256(String text)
		{
			if (id_sha256_Ljava_lang_String_ == IntPtr.Zero)
				id_sha256_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "sha256", "(Ljava/lang/String;)Ljava/lang/String;");

			IntPtr instance = Android.Runtime.JNIEnv.NewString(text);
			IntPtr retVal = Android.Runtime.JNIEnv.CallStaticObjectMethod(
				class_ref,
				id_sha256_Ljava_lang_String_,
				new Android.Runtime.JValue(instance)
			);
			Android.Runtime.JNIEnv.DeleteLocalRef(instance);

			return Android.Runtime.JNIEnv.GetString(retVal, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Get the preference value from shared preferences, if possible
		/// </summary>
		/// <param name="context">the Context</param>
		/// <param name="key">the preference to look up</param>
		/// <returns>null if the preference is not found</returns>
		public static bool? getBooleanFromSharedPreferences(Android.Content.Context context, string key)
		{
			if (id_getBooleanFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getBooleanFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "getBooleanFromSharedPreferences", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/Boolean;");

			IntPtr instance = Android.Runtime.JNIEnv.NewString(key);
			// The Java Boolean arrives as a plain Java.Lang.Object, and it is null when the
			// preference is absent.
			Java.Lang.Object retVal = Java.Lang.Object.GetObject<Java.Lang.Object>(
				Android.Runtime.JNIEnv.CallStaticObjectMethod(
					class_ref,
					id_getBooleanFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_,
					new Android.Runtime.JValue(context.Handle),
					new Android.Runtime.JValue(instance)
					),
				Android.Runtime.JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.DeleteLocalRef(instance);

			// Boolean.toString gives "true" or "false", so comparing the text gets the value back
			// without casting to Java.Lang.Boolean.
			if (retVal == null)
				return null;
			else
				return retVal.ToString().Equals("true", StringComparison.OrdinalIgnoreCase);
		}
		
		/// <summary>
		/// Saves a preference value in the shared preferences
		/// </summary>
		/// <param name="context">the Context</param>
		/// <param name="key">the name of the value to save</param>
		/// <param name="value">the value to save, either true or false</param>
		public static bool? saveToSharedPreferences (Android.Content.Context context, String key, Boolean value)
		{
			if (id_saveToSharedPreferences_Landroid_content_Context_Ljava_lang_String_Z == IntPtr.Zero)
				id_saveToSharedPreferences_Landroid_content_Context_Ljava_lang_String_Z = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "saveToSharedPreferences", "(Landroid/content/Context;Ljava/lang/String;Z)V");

			Console.WriteLine("Entered saveToSharedPreferences method");
			IntPtr instance = Android.Runtime.JNIEnv.NewString(key);
			// value is passed as a jboolean, to match the Z in the descriptor.
			Android.Runtime.JNIEnv.CallStaticVoidMethod(
				class_ref,
			    id_saveToSharedPreferences_Landroid_content_Context_Ljava_lang_String_Z,
				new Android.Runtime.JValue(context.Handle),
				new Android.Runtime.JValue(instance),
				new Android.Runtime.JValue(value)
				);
			Android.Runtime.JNIEnv.DeleteLocalRef(instance);
			
			// This is always null, because the Java method returns void and there is no result to
			// pass on.
			return null;
		}
		
		/// <summary>
		/// Saves a preference value in the shared preferences
		/// </summary>
		/// <param name="context">the Context</param>
		/// <param name="key">the name of the preference to save</param>
		/// <param name="value">the value of the preference to save</param>
		public static bool? saveToSharedPreferences(Android.Content.Context context, String key, String value)
		{
			if (id_saveToSharedPreferences_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_saveToSharedPreferences_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "saveToSharedPreferences", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V");

			Console.WriteLine("Entered saveToSharedPreferences method 2");
			IntPtr instanceKey = Android.Runtime.JNIEnv.NewString(key);
			IntPtr instanceValue = Android.Runtime.JNIEnv.NewString(value);
			Android.Runtime.JNIEnv.CallStaticVoidMethod(
				class_ref,
				id_saveToSharedPreferences_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_,
				new Android.Runtime.JValue(context.Handle),
				new Android.Runtime.JValue(instanceKey),
				new Android.Runtime.JValue(instanceValue)
				);
			// Both the key and value strings were created here, so both references are freed.
			Android.Runtime.JNIEnv.DeleteLocalRef(instanceKey);
			Android.Runtime.JNIEnv.DeleteLocalRef(instanceValue);
			
			// This is always null, for the same reason: the Java method is void.
			return null;
		}
		
		/// <summary>
		/// Get the preference value from shared preferences, if possible
		/// </summary>
		/// <param name="context">the Context</param>
		/// <param name="key">the preference to look up</param>
		/// <returns>null if the preference is not found</returns>
		public static String getStringFromSharedPreferences(Android.Content.Context context, String key)
		{
			if (id_getStringFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_ == IntPtr.Zero)
				id_getStringFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "getStringFromSharedPreferences", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;");

			IntPtr instance = Android.Runtime.JNIEnv.NewString(key);
			IntPtr retVal =  Android.Runtime.JNIEnv.CallStaticObjectMethod(
				class_ref,
				id_getStringFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_,
				new Android.Runtime.JValue(context.Handle),
				new Android.Runtime.JValue(instance)
				);
			Android.Runtime.JNIEnv.DeleteLocalRef(instance);
			
			return Android.Runtime.JNIEnv.GetString(retVal, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Read from the InputStream and convert to a string
		/// </summary>
		/// <param name="stream">Input stream, as from HttpURLConnection.getInputStream() or HttpURLConnection.getErrorStream()</param>
		/// <returns>The full contents of the stream as a string</returns>
		public static String readStream(Java.IO.InputStream stream)
		{
			if (id_readStream_Ljava_io_InputStream_ == IntPtr.Zero)
				id_readStream_Ljava_io_InputStream_ = Android.Runtime.JNIEnv.GetStaticMethodID(class_ref, "readStream", "(Ljava/io/InputStream;)Ljava/lang/String;");

			// The stream's own handle is passed as it is, so there is no local reference to free,
			// and a null stream throws NullReferenceException before the call.
			IntPtr retVal = Android.Runtime.JNIEnv.CallStaticObjectMethod(
				class_ref,
				id_readStream_Ljava_io_InputStream_,
				new Android.Runtime.JValue(stream.Handle)
				);

			return Android.Runtime.JNIEnv.GetString(retVal, Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
		#endregion
		
		#region JNI handles
		/// <summary>
		/// These fields hold the cached class reference and method IDs shared by every call.
		/// </summary>
		internal static IntPtr java_class_handle;
		private static IntPtr id_ctor;
		private static IntPtr id_bytesToHex_arrayB;
		private static IntPtr id_getBooleanFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_;
		private static IntPtr id_getStringFromSharedPreferences_Landroid_content_Context_Ljava_lang_String_;
		private static IntPtr id_hexToBytes_Ljava_lang_String_;
		private static IntPtr id_md5_Ljava_lang_String_;
		private static IntPtr id_readStream_Ljava_io_InputStream_;
		private static IntPtr id_saveToSharedPreferences_Landroid_content_Context_Ljava_lang_String_Z;
		private static IntPtr id_saveToSharedPreferences_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
		private static IntPtr id_sha1_Ljava_lang_String_;
		private static IntPtr id_sha256_Ljava_lang_String_;
		#endregion
	}
}
