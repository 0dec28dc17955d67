/*
 * Gives managed code a proxy over a Java object that implements IWebView. Each property or method
 * looks up a Java method ID by name and JNI signature on the class found once when the type loads,
 * turns strings and objects into handles, and calls through JNIEnv. The static Get…Handler methods
 * go the other way: they build delegates that turn a native this handle and argument handles back
 * into managed objects and call the managed IWebView behind that handle.
 */
using System;
using Android.Runtime;

namespace Galvorio.Hms.Ads.Jsb
{
	internal class IWebViewInvoker : global::Java.Lang.Object, IWebView
	{
		static readonly IntPtr class_ref = JNIEnv.FindClass ("com/galvorio/hms/ads/jsb/IWebView");

		public IWebViewInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// DoNotTransfer wraps a handle without taking ownership of it, so the reference stays with
		/// the caller.
		/// </summary>
		static T Get<T> (IntPtr handle) => GetObject<T> (handle, JniHandleOwnership.DoNotTransfer);

		static string Str (IntPtr handle) => JNIEnv.GetString (handle, JniHandleOwnership.DoNotTransfer);

		/// <summary>
		/// A null Context is returned to Java as a zero handle, which JNI reads as null.
		/// </summary>
		static Delegate GetGetContextHandler () => new _JniMarshal_PP_L ((jnienv, native__this) => Get<IWebView> (native__this).Context?.Handle ?? 0);

		static Delegate GetGetUrlHandler () => new _JniMarshal_PP_L ((jnienv, native__this) => JNIEnv.NewString (Get<IWebView> (native__this).Url));

		static Delegate GetAddJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_Handler () => new _JniMarshal_PPLL_V ((jnienv, native__this, native_p0, native_p1) => Get<IWebView> (native__this).AddJavascriptInterface (Get<global::Java.Lang.Object> (native_p0), Str (native_p1)));

		static Delegate GetEvaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_Handler () => new _JniMarshal_PPLL_V ((jnienv, native__this, native_p0, native_p1) => Get<IWebView> (native__this).EvaluateJavascript (Str (native_p0), Get<global::Android.Webkit.IValueCallback> (native_p1)));

		static Delegate GetLoadUrl_Ljava_lang_String_Handler () => new _JniMarshal_PPL_V ((jnienv, native__this, native_p0) => Get<IWebView> (native__this).LoadUrl (Str (native_p0)));

		static Delegate GetRemoveJavascriptInterface_Ljava_lang_String_Handler () => new _JniMarshal_PPL_V ((jnienv, native__this, native_p0) => Get<IWebView> (native__this).RemoveJavascriptInterface (Str (native_p0)));

		/// <summary>
		/// The method ID is looked up again on every call, since nothing here caches it.
		/// </summary>
		static IntPtr Id (string name, string signature) => JNIEnv.GetMethodID (class_ref, name, signature);

		static JValue Arg (string value) => new JValue (JNIEnv.NewString (value));

		/// <summary>
		/// TransferLocalRef hands the local reference that the call returns to the wrapper, so the
		/// caller does not keep it.
		/// </summary>
		public global::Android.Content.Context Context => GetObject<global::Android.Content.Context> (JNIEnv.CallObjectMethod (Handle, Id ("getContext", "()Landroid/content/Context;")), JniHandleOwnership.TransferLocalRef);

		public string Url => JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, Id ("getUrl", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// A null object is sent as a zero handle, which Java receives as null.
		/// </summary>
		public void AddJavascriptInterface (global::Java.Lang.Object p0, string p1) => JNIEnv.CallVoidMethod (Handle, Id ("addJavascriptInterface", "(Ljava/lang/Object;Ljava/lang/String;)V"), new JValue (p0?.Handle ?? 0), Arg (p1));

		public void EvaluateJavascript (string p0, global::Android.Webkit.IValueCallback p1) => JNIEnv.CallVoidMethod (Handle, Id ("evaluateJavascript", "(Ljava/lang/String;Landroid/webkit/ValueCallback;)V"), Arg (p0), new JValue (p1?.Handle ?? 0));

		public void LoadUrl (string p0) => JNIEnv.CallVoidMethod (Handle, Id ("loadUrl", "(Ljava/lang/String;)V"), Arg (p0));

		public void RemoveJavascriptInterface (string p0) => JNIEnv.CallVoidMethod (Handle, Id ("removeJavascriptInterface", "(Ljava/lang/String;)V"), Arg (p0));
	}
}
