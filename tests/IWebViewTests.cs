/*
 * Tests the proxy by making the test class its own Java-side web view. View wraps this object's
 * handle in an IWebViewInvoker, so each call passes through JNIEnv and back into the members
 * below. Those members record state in fields that the asserts then read.
 */
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Webkit;
using Galvorio.Hms.Ads.Jsb;
using Microsoft.VisualStudio.TestTools.UnitTesting;

[TestClass]
public class IWebViewTests : Java.Lang.Object, IWebView, IValueCallback
{
	readonly Dictionary<string, Java.Lang.Object> interfaces = [];
	Java.Lang.Object answer;

	IWebView View => new IWebViewInvoker (Handle, JniHandleOwnership.DoNotTransfer);

	public Context Context { get; } = new ();
	public string Url { get; private set; }
	public void AddJavascriptInterface (Java.Lang.Object p0, string p1) => interfaces [p1] = p0;
	/// <summary>
	/// Treats the script as an interface name and passes the registered object to the callback,
	/// which stores it in answer.
	/// </summary>
	public void EvaluateJavascript (string p0, IValueCallback p1) => p1.OnReceiveValue (interfaces [p0]);
	public void LoadUrl (string p0) => Url = p0;
	public void RemoveJavascriptInterface (string p0) => interfaces.Remove (p0);
	public void OnReceiveValue (Java.Lang.Object value) => answer = value;

	[TestMethod]
	public void LoadsUrlAndReadsContext ()
	{
		View.LoadUrl ("https://ads.example/page");
		Assert.AreEqual ("https://ads.example/page", View.Url);
		// The identity check holds because the handle maps back to the one stored instance.
		Assert.AreSame (Context, View.Context);
	}

	[TestMethod]
	public void AddsAndRemovesInterfaces ()
	{
		var kept = new Java.Lang.Object ();
		View.AddJavascriptInterface (new Java.Lang.Object (), "ads");
		View.AddJavascriptInterface (kept, "bridge");
		View.RemoveJavascriptInterface ("ads");
		Assert.AreSame (kept, interfaces ["bridge"]);
		Assert.AreEqual (1, interfaces.Count);
	}

	[TestMethod]
	public void EvaluatesScriptIntoCallback ()
	{
		interfaces ["bridge"] = Context;
		View.EvaluateJavascript ("bridge", this);
		Assert.AreSame (Context, answer);
	}
}
