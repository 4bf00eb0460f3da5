/*
 * Declares five callback interfaces for the DalmeNex Java ad library: ad availability changes, ad
 * start and attempt finish, native ad start and finish, native ad muting, and a V4VC reward. Each
 * is registered against its Java interface name and an invoker type, so Java can call a managed
 * implementation and managed code can wrap a Java one. Because every interface extends IJavaObject
 * and IDisposable, an implementation has to be a Java-backed object that can be disposed. All
 * callbacks return void, so nothing flows back to the Java caller.
 */
using System;
using Android.Runtime;

namespace Com.Privato.Dalmenex
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.privato.dalmenex']/interface[@name='DalmeNexAdAvailabilityListener']"
	[global::Android.Runtime.Register ("com/privato/dalmenex/DalmeNexAdAvailabilityListener", "", "Com.Privato.Dalmenex.IDalmeNexAdAvailabilityListenerInvoker")]
	public interface IDalmeNexAdAvailabilityListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// The signature "(ZLjava/lang/String;)V" fixes the order as a boolean and then a string;
		/// the C# parameters must keep that order or the binding will not match.
		/// </summary>
		[Register ("onDalmeNexAdAvailabilityChange", "(ZLjava/lang/String;)V", "GetOnDalmeNexAdAvailabilityChange_ZLjava_lang_String_Handler:Com.Privato.Dalmenex.IDalmeNexAdAvailabilityListenerInvoker, DalmeNex")]
		void OnDalmeNexAdAvailabilityChange (bool p0, string p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.privato.dalmenex']/interface[@name='DalmeNexAdListener']"
	[global::Android.Runtime.Register ("com/privato/dalmenex/DalmeNexAdListener", "", "Com.Privato.Dalmenex.IDalmeNexAdListenerInvoker")]
	public interface IDalmeNexAdListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// Both callbacks in this interface take the same Java type, given by
		/// "Lcom/privato/dalmenex/DalmeNexAd;", and the two differ only in the Java method they
		/// bind to.
		/// </summary>
		[Register ("onDalmeNexAdAttemptFinished", "(Lcom/privato/dalmenex/DalmeNexAd;)V", "GetOnDalmeNexAdAttemptFinished_Lcom_privato_dalmenex_DalmeNexAd_Handler:Com.Privato.Dalmenex.IDalmeNexAdListenerInvoker, DalmeNex")]
		void OnDalmeNexAdAttemptFinished (DalmeNexAd p0);

		[Register ("onDalmeNexAdStarted", "(Lcom/privato/dalmenex/DalmeNexAd;)V", "GetOnDalmeNexAdStarted_Lcom_privato_dalmenex_DalmeNexAd_Handler:Com.Privato.Dalmenex.IDalmeNexAdListenerInvoker, DalmeNex")]
		void OnDalmeNexAdStarted (DalmeNexAd p0);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.privato.dalmenex']/interface[@name='DalmeNexNativeAdListener']"
	[global::Android.Runtime.Register ("com/privato/dalmenex/DalmeNexNativeAdListener", "", "Com.Privato.Dalmenex.IDalmeNexNativeAdListenerInvoker")]
	public interface IDalmeNexNativeAdListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// Start and finish for native ads share one signature, a boolean followed by a
		/// DalmeNexNativeAdView.
		/// </summary>
		[Register ("onDalmeNexNativeAdFinished", "(ZLcom/privato/dalmenex/DalmeNexNativeAdView;)V", "GetOnDalmeNexNativeAdFinished_ZLcom_privato_dalmenex_DalmeNexNativeAdView_Handler:Com.Privato.Dalmenex.IDalmeNexNativeAdListenerInvoker, DalmeNex")]
		void OnDalmeNexNativeAdFinished (bool p0, DalmeNexNativeAdView p1);

		[Register ("onDalmeNexNativeAdStarted", "(ZLcom/privato/dalmenex/DalmeNexNativeAdView;)V", "GetOnDalmeNexNativeAdStarted_ZLcom_privato_dalmenex_DalmeNexNativeAdView_Handler:Com.Privato.Dalmenex.IDalmeNexNativeAdListenerInvoker, DalmeNex")]
		void OnDalmeNexNativeAdStarted (bool p0, DalmeNexNativeAdView p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.privato.dalmenex']/interface[@name='DalmeNexNativeAdMutedListener']"
	[global::Android.Runtime.Register ("com/privato/dalmenex/DalmeNexNativeAdMutedListener", "", "Com.Privato.Dalmenex.IDalmeNexNativeAdMutedListenerInvoker")]
	public interface IDalmeNexNativeAdMutedListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// The argument order here is the reverse of the other native ad callbacks: the view comes
		/// first and then the boolean, as "(L...;Z)V" shows.
		/// </summary>
		[Register ("onDalmeNexNativeAdMuted", "(Lcom/privato/dalmenex/DalmeNexNativeAdView;Z)V", "GetOnDalmeNexNativeAdMuted_Lcom_privato_dalmenex_DalmeNexNativeAdView_ZHandler:Com.Privato.Dalmenex.IDalmeNexNativeAdMutedListenerInvoker, DalmeNex")]
		void OnDalmeNexNativeAdMuted (DalmeNexNativeAdView p0, bool p1);

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.privato.dalmenex']/interface[@name='DalmeNexV4VCListener']"
	[global::Android.Runtime.Register ("com/privato/dalmenex/DalmeNexV4VCListener", "", "Com.Privato.Dalmenex.IDalmeNexV4VCListenerInvoker")]
	public interface IDalmeNexV4VCListener : IJavaObject, IDisposable
	{

		/// <summary>
		/// A single callback carrying a DalmeNexV4VCReward object.
		/// </summary>
		[Register ("onDalmeNexV4VCReward", "(Lcom/privato/dalmenex/DalmeNexV4VCReward;)V", "GetOnDalmeNexV4VCReward_Lcom_privato_dalmenex_DalmeNexV4VCReward_Handler:Com.Privato.Dalmenex.IDalmeNexV4VCListenerInvoker, DalmeNex")]
		void OnDalmeNexV4VCReward (DalmeNexV4VCReward p0);

	}
}
