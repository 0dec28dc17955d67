// Stands in for Mono.Android and the Java VM, which run only on a device.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Android.Runtime
{
	public interface IJavaObject { IntPtr Handle { get; } }

	public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef }

	public class RegisterAttribute (string name, string signature, string connector) : Attribute
	{
		public string Name = name, Signature = signature, Connector = connector;
	}

	public struct JValue (IntPtr handle)
	{
		public IntPtr Handle = handle;
	}

	public static class JNIEnv
	{
		internal static List<object> Refs = [null];

		internal static IntPtr Put (object value)
		{
			Refs.Add (value);
			return Refs.Count - 1;
		}

		public static IntPtr FindClass (string name) => Put (name);

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Put ((name, signature));

		public static IntPtr NewString (string value) => value == null ? 0 : Put (value);

		/// <summary>
		/// This stub ignores the ownership argument and returns the stored string, whereas
		/// Mono.Android converts the Java string and, with TransferLocalRef, frees the local
		/// reference.
		/// </summary>
		public static string GetString (IntPtr handle, JniHandleOwnership transfer) => (string) Refs [(int) handle];

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args) => CallObjectMethod (jobject, jmethod, args);

		/// <summary>
		/// This stub dispatches in-process through the Register connector, whereas Mono.Android
		/// calls into the Java VM.
		/// </summary>
		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] args)
		{
			var method = ((string, string)) Refs [(int) jmethod];
			var connector = Refs [(int) jobject].GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())
				.Select (m => m.GetCustomAttribute<RegisterAttribute> ()).First (r => (r?.Name, r?.Signature) == method).Connector.Split (':');
			var handler = (Delegate) Type.GetType (connector [1]).GetMethod (connector [0], BindingFlags.Static | BindingFlags.NonPublic).Invoke (null, null);
			return handler.DynamicInvoke ([IntPtr.Zero, jobject, .. args.Select (a => a.Handle)]) as IntPtr? ?? 0;
		}
	}
}

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		public IntPtr Handle { get; }

		public Object () => Handle = JNIEnv.Put (this);

		public Object (IntPtr handle, JniHandleOwnership transfer) => Handle = handle;

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) => (T) JNIEnv.Refs [(int) handle];
	}
}

namespace Android.Content
{
	public class Context : Java.Lang.Object { }
}

namespace Android.Webkit
{
	public interface IValueCallback : IJavaObject
	{
		void OnReceiveValue (Java.Lang.Object value);
	}
}
