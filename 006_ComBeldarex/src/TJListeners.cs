/*
 * Declares managed interfaces that mirror Java listener interfaces, so C# code can implement them
 * and receive callbacks from the Java library. Each interface extends IJavaObject, which supplies
 * the Handle of a Java peer, and IDisposable, which releases that peer. Each method's Register
 * attribute carries three values: the Java method name, its JNI descriptor, and a connector string
 * of the form handler-getter:invoker type, assembly. The Android runtime uses these values to
 * route a Java call to the managed method. The interfaces share no state; they are linked only by
 * TJPlacement, TJError and ITJActionRequest appearing as parameter types.
 */
namespace Com.Beldarex {

	/// <summary>
	/// The second Register argument is empty for an interface. The third names the invoker type
	/// that wraps a Java object implementing this interface. Renaming the Java class, the invoker
	/// or the Beldarex assembly without updating these strings breaks the binding at run time, not
	/// at compile time.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/TJAwardCurrencyListener", "", "Com.Beldarex.ITJAwardCurrencyListenerInvoker")]
	public interface ITJAwardCurrencyListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The descriptor (Ljava/lang/String;I)V decodes as one java.lang.String followed by one
		/// int, returning void. That is why the managed method takes string p0 and then int p1 and
		/// returns void. The connector repeats the parameter codes with / and ; turned into _,
		/// giving _Ljava_lang_String_I just before Handler.
		/// </summary>
		[global::Android.Runtime.Register ("onAwardCurrencyResponse", "(Ljava/lang/String;I)V", "GetOnAwardCurrencyResponse_Ljava_lang_String_IHandler:Com.Beldarex.ITJAwardCurrencyListenerInvoker, Beldarex")]
		void OnAwardCurrencyResponse (string p0, int p1);

		/// <summary>
		/// The failure callback carries only a String, so its descriptor drops the trailing I. The
		/// connector name must still match a distinct getter on the same invoker as the success
		/// callback.
		/// </summary>
		[global::Android.Runtime.Register ("onAwardCurrencyResponseFailure", "(Ljava/lang/String;)V", "GetOnAwardCurrencyResponseFailure_Ljava_lang_String_Handler:Com.Beldarex.ITJAwardCurrencyListenerInvoker, Beldarex")]
		void OnAwardCurrencyResponseFailure (string p0);

	}

	[global::Android.Runtime.Register ("com/beldarex/TJCacheListener", "", "Com.Beldarex.ITJCacheListenerInvoker")]
	public interface ITJCacheListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// (I)V takes one Java int, which is bound as a 32-bit C# int. With no object parameters,
		/// the connector suffix is just _I.
		/// </summary>
		[global::Android.Runtime.Register ("onCachingComplete", "(I)V", "GetOnCachingComplete_IHandler:Com.Beldarex.ITJCacheListenerInvoker, Beldarex")]
		void OnCachingComplete (int p0);

	}

	[global::Android.Runtime.Register ("com/beldarex/TJConnectListener", "", "Com.Beldarex.ITJConnectListenerInvoker")]
	public interface ITJConnectListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// ()V takes nothing and returns void, so the connector has no parameter suffix: it is Get,
		/// the method name, then Handler.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectFailure", "()V", "GetOnConnectFailureHandler:Com.Beldarex.ITJConnectListenerInvoker, Beldarex")]
		void OnConnectFailure ();

		/// <summary>
		/// Success and failure arrive as two separate methods, and C# requires an implementation to
		/// define both, even if it only acts on one.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectSuccess", "()V", "GetOnConnectSuccessHandler:Com.Beldarex.ITJConnectListenerInvoker, Beldarex")]
		void OnConnectSuccess ();

	}

	[global::Android.Runtime.Register ("com/beldarex/TJEarnedCurrencyListener", "", "Com.Beldarex.ITJEarnedCurrencyListenerInvoker")]
	public interface ITJEarnedCurrencyListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The descriptor is identical to OnAwardCurrencyResponse, but the connector points to a
		/// different invoker type, so identical signatures in separate interfaces resolve
		/// independently.
		/// </summary>
		[global::Android.Runtime.Register ("onEarnedCurrency", "(Ljava/lang/String;I)V", "GetOnEarnedCurrency_Ljava_lang_String_IHandler:Com.Beldarex.ITJEarnedCurrencyListenerInvoker, Beldarex")]
		void OnEarnedCurrency (string p0, int p1);

	}

	[global::Android.Runtime.Register ("com/beldarex/TJGetCurrencyBalanceListener", "", "Com.Beldarex.ITJGetCurrencyBalanceListenerInvoker")]
	public interface ITJGetCurrencyBalanceListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// This interface follows the same success and failure pair as the award and spend
		/// listeners: a String plus an int on success, and a String alone on failure.
		/// </summary>
		[global::Android.Runtime.Register ("onGetCurrencyBalanceResponse", "(Ljava/lang/String;I)V", "GetOnGetCurrencyBalanceResponse_Ljava_lang_String_IHandler:Com.Beldarex.ITJGetCurrencyBalanceListenerInvoker, Beldarex")]
		void OnGetCurrencyBalanceResponse (string p0, int p1);

		[global::Android.Runtime.Register ("onGetCurrencyBalanceResponseFailure", "(Ljava/lang/String;)V", "GetOnGetCurrencyBalanceResponseFailure_Ljava_lang_String_Handler:Com.Beldarex.ITJGetCurrencyBalanceListenerInvoker, Beldarex")]
		void OnGetCurrencyBalanceResponseFailure (string p0);

	}

	/// <summary>
	/// This interface is registered under com/beldarex, like the others in this namespace. The Java
	/// package path and the C# namespace are separate, and only the Java path is used for lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/TJOffersListener", "", "Com.Beldarex.ITJOffersListenerInvoker")]
	public interface ITJOffersListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// ()V passes no data, so an implementation learns only that the response arrived.
		/// </summary>
		[global::Android.Runtime.Register ("onOffersResponse", "()V", "GetOnOffersResponseHandler:Com.Beldarex.ITJOffersListenerInvoker, Beldarex")]
		void OnOffersResponse ();

		[global::Android.Runtime.Register ("onOffersResponseFailure", "(Ljava/lang/String;)V", "GetOnOffersResponseFailure_Ljava_lang_String_Handler:Com.Beldarex.ITJOffersListenerInvoker, Beldarex")]
		void OnOffersResponseFailure (string p0);

	}

	/// <summary>
	/// Every method here takes the TJPlacement as its first argument, which lets one implementation
	/// tell which placement raised the callback.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/TJPlacementListener", "", "Com.Beldarex.ITJPlacementListenerInvoker")]
	public interface ITJPlacementListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// A reference type appears in a descriptor as L, then the slash-separated Java class name,
		/// then ;. Here Lcom/beldarex/TJPlacement; binds to the managed class
		/// Com.Beldarex.TJPlacement, and the connector spells it _Lcom_beldarex_TJPlacement_.
		/// </summary>
		[global::Android.Runtime.Register ("onContentDismiss", "(Lcom/beldarex/TJPlacement;)V", "GetOnContentDismiss_Lcom_beldarex_TJPlacement_Handler:Com.Beldarex.ITJPlacementListenerInvoker, Beldarex")]
		void OnContentDismiss (global::Com.Beldarex.TJPlacement p0);

		[global::Android.Runtime.Register ("onContentReady", "(Lcom/beldarex/TJPlacement;)V", "GetOnContentReady_Lcom_beldarex_TJPlacement_Handler:Com.Beldarex.ITJPlacementListenerInvoker, Beldarex")]
		void OnContentReady (global::Com.Beldarex.TJPlacement p0);

		[global::Android.Runtime.Register ("onContentShow", "(Lcom/beldarex/TJPlacement;)V", "GetOnContentShow_Lcom_beldarex_TJPlacement_Handler:Com.Beldarex.ITJPlacementListenerInvoker, Beldarex")]
		void OnContentShow (global::Com.Beldarex.TJPlacement p0);

		/// <summary>
		/// The JNI signature names the Java class com/beldarex/TJActionRequest, while the managed
		/// parameter is the interface ITJActionRequest. The descriptor must keep the Java type
		/// name, not the managed one, or the method lookup fails at bind time.
		/// </summary>
		[global::Android.Runtime.Register ("onPurchaseRequest", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJActionRequest;Ljava/lang/String;)V", "GetOnPurchaseRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_Handler:Com.Beldarex.ITJPlacementListenerInvoker, Beldarex")]
		void OnPurchaseRequest (global::Com.Beldarex.TJPlacement p0, global::Com.Beldarex.ITJActionRequest p1, string p2);

		/// <summary>
		/// The second parameter is the Java class TJError, bound to the managed class
		/// Com.Beldarex.TJError. Both object types appear in order in the connector suffix.
		/// </summary>
		[global::Android.Runtime.Register ("onRequestFailure", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJError;)V", "GetOnRequestFailure_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJError_Handler:Com.Beldarex.ITJPlacementListenerInvoker, Beldarex")]
		void OnRequestFailure (global::Com.Beldarex.TJPlacement p0, global::Com.Beldarex.TJError p1);

		[global::Android.Runtime.Register ("onRequestSuccess", "(Lcom/beldarex/TJPlacement;)V", "GetOnRequestSuccess_Lcom_beldarex_TJPlacement_Handler:Com.Beldarex.ITJPlacementListenerInvoker, Beldarex")]
		void OnRequestSuccess (global::Com.Beldarex.TJPlacement p0);

		[global::Android.Runtime.Register ("onRewardRequest", "(Lcom/beldarex/TJPlacement;Lcom/beldarex/TJActionRequest;Ljava/lang/String;I)V", "GetOnRewardRequest_Lcom_beldarex_TJPlacement_Lcom_beldarex_TJActionRequest_Ljava_lang_String_IHandler:Com.Beldarex.ITJPlacementListenerInvoker, Beldarex")]
		void OnRewardRequest (global::Com.Beldarex.TJPlacement p0, global::Com.Beldarex.ITJActionRequest p1, string p2, int p3);

	}

	[global::Android.Runtime.Register ("com/beldarex/TJSpendCurrencyListener", "", "Com.Beldarex.ITJSpendCurrencyListenerInvoker")]
	public interface ITJSpendCurrencyListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// The descriptor matches the award and earned callbacks. Only the Java method name and the
		/// invoker type tell them apart at bind time.
		/// </summary>
		[global::Android.Runtime.Register ("onSpendCurrencyResponse", "(Ljava/lang/String;I)V", "GetOnSpendCurrencyResponse_Ljava_lang_String_IHandler:Com.Beldarex.ITJSpendCurrencyListenerInvoker, Beldarex")]
		void OnSpendCurrencyResponse (string p0, int p1);

		[global::Android.Runtime.Register ("onSpendCurrencyResponseFailure", "(Ljava/lang/String;)V", "GetOnSpendCurrencyResponseFailure_Ljava_lang_String_Handler:Com.Beldarex.ITJSpendCurrencyListenerInvoker, Beldarex")]
		void OnSpendCurrencyResponseFailure (string p0);

	}

	[global::Android.Runtime.Register ("com/beldarex/TJVideoListener", "", "Com.Beldarex.ITJVideoListenerInvoker")]
	public interface ITJVideoListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("onVideoComplete", "()V", "GetOnVideoCompleteHandler:Com.Beldarex.ITJVideoListenerInvoker, Beldarex")]
		void OnVideoComplete ();

		/// <summary>
		/// The error arrives as a bare Java int in p0. The int is passed through without
		/// conversion.
		/// </summary>
		[global::Android.Runtime.Register ("onVideoError", "(I)V", "GetOnVideoError_IHandler:Com.Beldarex.ITJVideoListenerInvoker, Beldarex")]
		void OnVideoError (int p0);

		[global::Android.Runtime.Register ("onVideoStart", "()V", "GetOnVideoStartHandler:Com.Beldarex.ITJVideoListenerInvoker, Beldarex")]
		void OnVideoStart ();

	}

	[global::Android.Runtime.Register ("com/beldarex/TJViewListener", "", "Com.Beldarex.ITJViewListenerInvoker")]
	public interface ITJViewListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// All four view callbacks share the descriptor (I)V, so swapping two Java names in these
		/// attributes would still bind but deliver each event to the wrong managed method.
		/// </summary>
		[global::Android.Runtime.Register ("onViewDidClose", "(I)V", "GetOnViewDidClose_IHandler:Com.Beldarex.ITJViewListenerInvoker, Beldarex")]
		void OnViewDidClose (int p0);

		[global::Android.Runtime.Register ("onViewDidOpen", "(I)V", "GetOnViewDidOpen_IHandler:Com.Beldarex.ITJViewListenerInvoker, Beldarex")]
		void OnViewDidOpen (int p0);

		[global::Android.Runtime.Register ("onViewWillClose", "(I)V", "GetOnViewWillClose_IHandler:Com.Beldarex.ITJViewListenerInvoker, Beldarex")]
		void OnViewWillClose (int p0);

		[global::Android.Runtime.Register ("onViewWillOpen", "(I)V", "GetOnViewWillOpen_IHandler:Com.Beldarex.ITJViewListenerInvoker, Beldarex")]
		void OnViewWillOpen (int p0);

	}

	[global::Android.Runtime.Register ("com/beldarex/TJWebViewJSInterfaceListener", "", "Com.Beldarex.ITJWebViewJSInterfaceListenerInvoker")]
	public interface ITJWebViewJSInterfaceListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// org/json/JSONObject binds to Org.Json.JSONObject: the Java package path becomes a
		/// dotted, capitalised C# namespace, while the descriptor keeps the slash form.
		/// </summary>
		[global::Android.Runtime.Register ("onDispatchMethod", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetOnDispatchMethod_Ljava_lang_String_Lorg_json_JSONObject_Handler:Com.Beldarex.ITJWebViewJSInterfaceListenerInvoker, Beldarex")]
		void OnDispatchMethod (string p0, global::Org.Json.JSONObject p1);

	}

}
namespace Com.Beldarex.Mraid.Listener {

	/// <summary>
	/// This interface lives in a separate Java package, com/beldarex/mraid/listener. The invoker
	/// named in the connectors is in the matching C# namespace, and both must stay aligned.
	/// </summary>
	[global::Android.Runtime.Register ("com/beldarex/mraid/listener/MraidViewListener", "", "Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker")]
	public interface IMraidViewListener : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// ()Z returns a Java boolean, bound as C# bool, and the value an implementation returns is
		/// handed back to the Java caller.
		/// </summary>
		[global::Android.Runtime.Register ("onClose", "()Z", "GetOnCloseHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		bool OnClose ();

		/// <summary>
		/// The descriptor names the platform class android/webkit/ConsoleMessage, bound in C# as
		/// Android.Webkit.ConsoleMessage.
		/// </summary>
		[global::Android.Runtime.Register ("onConsoleMessage", "(Landroid/webkit/ConsoleMessage;)Z", "GetOnConsoleMessage_Landroid_webkit_ConsoleMessage_Handler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		bool OnConsoleMessage (global::Android.Webkit.ConsoleMessage p0);

		[global::Android.Runtime.Register ("onEventFired", "()Z", "GetOnEventFiredHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		bool OnEventFired ();

		[global::Android.Runtime.Register ("onExpand", "()Z", "GetOnExpandHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		bool OnExpand ();

		[global::Android.Runtime.Register ("onExpandClose", "()Z", "GetOnExpandCloseHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		bool OnExpandClose ();

		/// <summary>
		/// Unlike most methods in this interface, this one returns void (V), so its managed
		/// signature has no bool result.
		/// </summary>
		[global::Android.Runtime.Register ("onPageFinished", "(Landroid/webkit/WebView;Ljava/lang/String;)V", "GetOnPageFinished_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		void OnPageFinished (global::Android.Webkit.WebView p0, string p1);

		/// <summary>
		/// Three parameters in order: WebView, String and Bitmap, each as an L...; entry. The
		/// connector strings all three together before Handler.
		/// </summary>
		[global::Android.Runtime.Register ("onPageStarted", "(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", "GetOnPageStarted_Landroid_webkit_WebView_Ljava_lang_String_Landroid_graphics_Bitmap_Handler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		void OnPageStarted (global::Android.Webkit.WebView p0, string p1, global::Android.Graphics.Bitmap p2);

		[global::Android.Runtime.Register ("onReady", "()Z", "GetOnReadyHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		bool OnReady ();

		[global::Android.Runtime.Register ("onReceivedError", "(Landroid/webkit/WebView;ILjava/lang/String;Ljava/lang/String;)V", "GetOnReceivedError_Landroid_webkit_WebView_ILjava_lang_String_Ljava_lang_String_Handler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		void OnReceivedError (global::Android.Webkit.WebView p0, int p1, string p2, string p3);

		[global::Android.Runtime.Register ("onResize", "()Z", "GetOnResizeHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		bool OnResize ();

		[global::Android.Runtime.Register ("onResizeClose", "()Z", "GetOnResizeCloseHandler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		bool OnResizeClose ();

		/// <summary>
		/// The Java name starts with a lowercase should and the managed name is the PascalCase
		/// form. The connector getter keeps the managed spelling, GetShouldOverrideUrlLoading.
		/// </summary>
		[global::Android.Runtime.Register ("shouldOverrideUrlLoading", "(Landroid/webkit/WebView;Ljava/lang/String;)Z", "GetShouldOverrideUrlLoading_Landroid_webkit_WebView_Ljava_lang_String_Handler:Com.Beldarex.Mraid.Listener.IMraidViewListenerInvoker, Beldarex")]
		bool ShouldOverrideUrlLoading (global::Android.Webkit.WebView p0, string p1);

	}

	[global::Android.Runtime.Register ("com/beldarex/mraid/listener/Player", "", "Com.Beldarex.Mraid.Listener.IPlayerInvoker")]
	public interface IPlayer : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		[global::Android.Runtime.Register ("onComplete", "()V", "GetOnCompleteHandler:Com.Beldarex.Mraid.Listener.IPlayerInvoker, Beldarex")]
		void OnComplete ();

		/// <summary>
		/// Unlike OnVideoError, this error callback passes no code: ()V.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "()V", "GetOnErrorHandler:Com.Beldarex.Mraid.Listener.IPlayerInvoker, Beldarex")]
		void OnError ();

		[global::Android.Runtime.Register ("onPrepared", "()V", "GetOnPreparedHandler:Com.Beldarex.Mraid.Listener.IPlayerInvoker, Beldarex")]
		void OnPrepared ();

	}

}
