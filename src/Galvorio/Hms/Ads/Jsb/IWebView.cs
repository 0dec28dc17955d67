using System;
using Android.Runtime;

namespace Galvorio.Hms.Ads.Jsb
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.galvorio.hms.ads.jsb']/interface[@name='IWebView']"
	[Register ("com/galvorio/hms/ads/jsb/IWebView", "", "Galvorio.Hms.Ads.Jsb.IWebViewInvoker")]
	public interface IWebView : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// The Register strings bind this getter to the Java method getContext, signature
		/// ()Landroid/content/Context;, and to a handler found by name on IWebViewInvoker in the
		/// Galvorio.Hms.AdsJsbridge assembly. Renaming either side breaks the lookup between Java
		/// and managed code. Implementers must be Java objects, because the interface extends
		/// IJavaObject.
		/// </summary>
		global::Android.Content.Context Context { 
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.jsb']/interface[@name='IWebView']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler:Galvorio.Hms.Ads.Jsb.IWebViewInvoker, Galvorio.Hms.AdsJsbridge")] get; }
		/// <summary>
		/// Read-only like Context: only the Java getter getUrl is bound. The managed side cannot
		/// set the address through this property; LoadUrl takes a new address instead.
		/// </summary>
		string Url { 
			// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.jsb']/interface[@name='IWebView']/method[@name='getUrl' and count(parameter)=0]"
			[Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler:Galvorio.Hms.Ads.Jsb.IWebViewInvoker, Galvorio.Hms.AdsJsbridge")] get; }

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.jsb']/interface[@name='IWebView']/method[@name='addJavascriptInterface' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.String']]"
		[Register ("addJavascriptInterface", "(Ljava/lang/Object;Ljava/lang/String;)V", "GetAddJavascriptInterface_Ljava_lang_Object_Ljava_lang_String_Handler:Galvorio.Hms.Ads.Jsb.IWebViewInvoker, Galvorio.Hms.AdsJsbridge")]
		void AddJavascriptInterface (global::Java.Lang.Object p0, string p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.jsb']/interface[@name='IWebView']/method[@name='evaluateJavascript' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.webkit.ValueCallback']]"
		[Register ("evaluateJavascript", "(Ljava/lang/String;Landroid/webkit/ValueCallback;)V", "GetEvaluateJavascript_Ljava_lang_String_Landroid_webkit_ValueCallback_Handler:Galvorio.Hms.Ads.Jsb.IWebViewInvoker, Galvorio.Hms.AdsJsbridge")]
		void EvaluateJavascript (string p0, global::Android.Webkit.IValueCallback p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.jsb']/interface[@name='IWebView']/method[@name='loadUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadUrl", "(Ljava/lang/String;)V", "GetLoadUrl_Ljava_lang_String_Handler:Galvorio.Hms.Ads.Jsb.IWebViewInvoker, Galvorio.Hms.AdsJsbridge")]
		void LoadUrl (string p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.galvorio.hms.ads.jsb']/interface[@name='IWebView']/method[@name='removeJavascriptInterface' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeJavascriptInterface", "(Ljava/lang/String;)V", "GetRemoveJavascriptInterface_Ljava_lang_String_Handler:Galvorio.Hms.Ads.Jsb.IWebViewInvoker, Galvorio.Hms.AdsJsbridge")]
		void RemoveJavascriptInterface (string p0);

	}
}
