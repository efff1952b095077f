// Stands in for Xamarin.Android's JNI bridge: a handle is a key into one table of Java-side objects.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		// Type is the Java-side class of that name, null where there is none (interfaces, java/lang/Object).
		sealed class JavaClass { public Type Type; }
		sealed class MemberId { public JavaClass Class; public string Name, Signature; }

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		static readonly ConcurrentDictionary<IntPtr, object> table = new ConcurrentDictionary<IntPtr, object> ();
		static readonly ConcurrentDictionary<object, Java.Lang.Object> peers = new ConcurrentDictionary<object, Java.Lang.Object> (ReferenceEqualityComparer.Instance);
		static long last;

		internal static IntPtr NewRef (object value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = new IntPtr (Interlocked.Increment (ref last));
			table [handle] = value;
			return handle;
		}

		internal static object Get (IntPtr handle) => handle == IntPtr.Zero ? null : table [handle];

		internal static Java.Lang.Object PeerOf (object value) => value != null && peers.TryGetValue (value, out var peer) ? peer : null;

		internal static void SetPeer (IntPtr handle, Java.Lang.Object peer) => peers [Get (handle)] = peer;

		public static void DeleteLocalRef (IntPtr handle) => table.TryRemove (handle, out _);

		static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
		}

		public static IntPtr FindClass (string name, ref IntPtr cached)
		{
			if (cached == IntPtr.Zero)
				cached = NewRef (new JavaClass { Type = JavaType (name) });
			return cached;
		}

		static Type JavaType (string name) => typeof (JNIEnv).Assembly.GetType (name.Replace ('/', '.'));

		/// <summary>
		/// Only records the name and signature. Xamarin.Android's GetMethodID looks the method up
		/// at once and fails there if it is missing; here a missing method shows only when called,
		/// as First finds no match.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) =>
			NewRef (new MemberId { Class = (JavaClass) Get (kls), Name = name, Signature = signature });

		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature);
		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature);

		public static IntPtr NewString (string text) => NewRef (text);
		public static IntPtr NewArray (byte[] array) => NewRef (array?.Clone ());

		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var text = (string) Get (handle);
			Release (handle, transfer);
			return text;
		}

		public static T[] GetArray<T> (IntPtr handle) => (T[]) ((T[]) Get (handle))?.Clone ();

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var items = (Array) Get (handle);
			Release (handle, transfer);
			if (items == null)
				return null;
			var result = Array.CreateInstance (elementType, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (Java.Lang.Object.GetObject (NewRef (items.GetValue (i)), JniHandleOwnership.TransferLocalRef, elementType), i);
			return result;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewRef (Get (value.Handle));

		public static void CallVoidMethod (IntPtr instance, IntPtr method, params JValue[] args) => Call (instance, method, false, args);
		public static IntPtr CallObjectMethod (IntPtr instance, IntPtr method, params JValue[] args) => NewRef (Call (instance, method, false, args));
		/// <summary>
		/// The class handle is ignored and the method is looked up on the object's own type.
		/// Nonvirtual only skips a user override's connector, whereas JNI runs the given class's
		/// implementation.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr instance, IntPtr kls, IntPtr method, params JValue[] args) => Call (instance, method, true, args);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr instance, IntPtr kls, IntPtr method, params JValue[] args) => NewRef (Call (instance, method, true, args));
		/// <summary>
		/// The class comes from the method ID; kls is ignored.
		/// </summary>
		public static void CallStaticVoidMethod (IntPtr kls, IntPtr method, params JValue[] args) => CallStatic (method, args);
		public static IntPtr CallStaticObjectMethod (IntPtr kls, IntPtr method, params JValue[] args) => NewRef (CallStatic (method, args));

		static object Call (IntPtr instance, IntPtr method, bool nonvirtual, JValue[] args)
		{
			var id = (MemberId) Get (method);
			var target = Get (instance);
			return Invoke (target.GetType (), target, id.Name, id.Signature, ToJava (id.Signature, args), nonvirtual);
		}

		static object CallStatic (IntPtr method, JValue[] args)
		{
			var id = (MemberId) Get (method);
			return Invoke (id.Class.Type, null, id.Name, id.Signature, ToJava (id.Signature, args), true);
		}

		/// <summary>
		/// Fields are found by reflection on each call, by name only; the field ID's signature is
		/// not checked.
		/// </summary>
		static FieldInfo Field (IntPtr instance, IntPtr field) => Get (instance).GetType ().GetField (((MemberId) Get (field)).Name);

		public static int GetIntField (IntPtr instance, IntPtr field) => (int) Field (instance, field).GetValue (Get (instance));
		public static bool GetBooleanField (IntPtr instance, IntPtr field) => (bool) Field (instance, field).GetValue (Get (instance));
		public static void SetField (IntPtr instance, IntPtr field, int value) => Field (instance, field).SetValue (Get (instance), value);
		public static void SetField (IntPtr instance, IntPtr field, bool value) => Field (instance, field).SetValue (Get (instance), value);

		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr field)
		{
			var id = (MemberId) Get (field);
			return NewRef (id.Class.Type.GetField (id.Name).GetValue (null));
		}

		public static IntPtr StartCreateInstance (IntPtr kls, IntPtr ctor, params JValue[] args)
		{
			var id = (MemberId) Get (ctor);
			return NewRef (Invoke (((JavaClass) Get (kls)).Type, null, "<init>", id.Signature, ToJava (id.Signature, args)));
		}

		// A managed subclass gets an instance of its nearest registered Java class, or a plain Java object.
		public static IntPtr StartCreateInstance (Type type, string signature, params JValue[] args)
		{
			while (type != null && !type.IsDefined (typeof (RegisterAttribute), false))
				type = type.BaseType;
			var javaType = type == null ? null : JavaType (type.GetCustomAttribute<RegisterAttribute> (false).Name);
			return NewRef (javaType == null ? new object () : Invoke (javaType, null, "<init>", signature, ToJava (signature, args)));
		}

		/// <summary>
		/// Empty, since StartCreateInstance already ran the constructor. In Xamarin.Android, where
		/// the object may only have been allocated, the Java constructor runs here.
		/// </summary>
		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue[] args)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr kls, IntPtr ctor, params JValue[] args)
		{
		}

		static List<string> Parameters (string signature, out string returns)
		{
			var types = new List<string> ();
			int i = 1;
			while (signature [i] != ')') {
				int start = i;
				while (signature [i] == '[')
					i++;
				i = signature [i] == 'L' ? signature.IndexOf (';', i) + 1 : i + 1;
				types.Add (signature.Substring (start, i - start));
			}
			returns = signature.Substring (i + 1);
			return types;
		}

		/// <summary>
		/// Only boolean and int are treated as primitives. Any other type, long or double included,
		/// is read as an object handle, whereas JNI takes every primitive type.
		/// </summary>
		static bool IsValue (string type) => type == "Z" || type == "I";

		static object[] ToJava (string signature, JValue[] args) =>
			Parameters (signature, out _).Select ((type, i) => type == "Z" ? args [i].z : type == "I" ? args [i].i : Get (args [i].l)).ToArray ();

		// Calls a Java method on a Java-side object (target null: a static method or "<init>" of type).
		// A user type's override runs through its Register connector, as a Java callable wrapper would.
		internal static object Invoke (Type type, object target, string name, string signature, object[] args, bool nonvirtual = false)
		{
			var handler = nonvirtual ? null : Handler (PeerOf (target)?.GetType (), name, signature);
			if (handler != null)
				return CallHandler (handler, target, signature, args);
			var members = name == "<init>" ? type.GetConstructors () : (MethodBase[]) type.GetMethods ();
			var member = members.First (m => (name == "<init>" || m.Name == name) && Fits (m.GetParameters (), args));
			return member is ConstructorInfo ctor
				? ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, args, null)
				: member.Invoke (target, BindingFlags.DoNotWrapExceptions, null, args, null);
		}

		static bool Fits (ParameterInfo[] parameters, object[] args) => parameters.Length == args.Length &&
			parameters.Zip (args, (p, a) => a == null ? !p.ParameterType.IsValueType : p.ParameterType.IsInstanceOfType (a)).All (fits => fits);

		static bool IsUserType (Type type) => type.Assembly != typeof (JNIEnv).Assembly && !type.IsDefined (typeof (RegisterAttribute), false);

		// The handler delegate for a registered Java method that the user type overrides or implements, else null.
		static Delegate Handler (Type type, string name, string signature)
		{
			if (type == null || !IsUserType (type))
				return null;
			var declaring = new List<Type> ();
			for (var t = type.BaseType; t != null; t = t.BaseType)
				declaring.Add (t);
			declaring.AddRange (type.GetInterfaces ());
			foreach (var d in declaring) {
				foreach (var m in d.GetMethods (All | BindingFlags.DeclaredOnly)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r == null || r.Name != name || r.Signature != signature || string.IsNullOrEmpty (r.Connector))
						continue;
					if (!d.IsInterface && !IsUserType (type.GetMethod (m.Name, All, m.GetParameters ().Select (p => p.ParameterType).ToArray ()).DeclaringType))
						continue;
					var parts = r.Connector.Split (':', 2);
					var handlerType = parts.Length > 1 ? Type.GetType (parts [1], true) : d;
					return (Delegate) handlerType.GetMethod (parts [0], All).Invoke (null, null);
				}
			}
			return null;
		}

		static object CallHandler (Delegate handler, object target, string signature, object[] args)
		{
			var types = Parameters (signature, out var returns);
			var handles = new List<IntPtr> { NewRef (target) };
			var call = new List<object> { IntPtr.Zero, handles [0] };
			for (int i = 0; i < args.Length; i++) {
				if (!IsValue (types [i]))
					handles.Add (NewRef (args [i]));
				call.Add (IsValue (types [i]) ? args [i] : handles [handles.Count - 1]);
			}
			try {
				var result = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, call.ToArray (), null);
				if (IsValue (returns) || returns == "V")
					return result;
				handles.Add ((IntPtr) result);
				return Get ((IntPtr) result);
			} finally {
				foreach (var handle in handles)
					DeleteLocalRef (handle);
			}
		}
	}
}
