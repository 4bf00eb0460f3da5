/*
 * Exposes a Java ad view class to managed code through JNI. Managed callers can create it, read
 * its ad data, control media playback and styling, and attach listeners. Each managed member looks
 * up a JNI method ID once, caches it in a static field, and calls into the Java object behind
 * Handle. The call is virtual when the runtime type is exactly this class, and non-virtual against
 * ThresholdClass for subclasses. In the other direction, each static Get…Handler builds and caches
 * a delegate named in a Register attribute, and its n_ method unwraps the JNI references and calls
 * the matching virtual member, so managed overrides run when Java invokes those methods.
 */
using System;
using System.Text;
using Android.Runtime;

namespace Com.Privato.Dalmenex
{
	/// <java-name>
	/// com/privato/dalmenex/DalmeNexNativeAdView
	/// </java-name>
	[Android.Runtime.Register("com/privato/dalmenex/DalmeNexNativeAdView", DoNotGenerateAcw = true)]
	public class DalmeNexNativeAdView : global::Android.Widget.FrameLayout, global::Android.Media.MediaPlayer.IOnCompletionListener, global::Android.Media.MediaPlayer.IOnErrorListener, global::Android.Media.MediaPlayer.IOnPreparedListener
	{
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Android.Runtime.Register(".ctor", "(Landroid/app/Activity;Ljava/lang/String;II)V", "")]
		unsafe public DalmeNexNativeAdView(global::Android.App.Activity activity, string zoneId, int internalPosition, int internalUnique) /* MethodBuilder.Create */
			: base(default(global::System.IntPtr), default(global::Android.Runtime.JniHandleOwnership))
		{
			// A non-zero Handle means a Java peer is already attached to this wrapper, so no
			// second Java object is built and the arguments are ignored.
			if (Handle != global::System.IntPtr.Zero)
			{
				return;
			}
			// The zone id becomes a JNI local string reference here. The finally block deletes it
			// once the Java constructor has had it, on success or on an exception.
			IntPtr local_native_zoneId = JNIEnv.NewString(zoneId);
			try
			{
				// Four argument slots on the stack, filled in the order of the descriptor
				// (Activity, String, int, int). Swapping any of them would hand the Java
				// constructor the wrong values without any type check.
				JValue* local_args = stackalloc JValue[4];
				// JValue built from the Activity carries that object's JNI handle, not a copy of
				// the activity.
				local_args[0] = new JValue(activity);
				local_args[1] = new JValue(local_native_zoneId);
				local_args[2] = new JValue(internalPosition);
				local_args[3] = new JValue(internalUnique);
				// A managed subclass maps to a different Java class, so the instance is created
				// from the subclass type and the descriptor string, not from this class's cached
				// constructor ID.
				if ((this).GetType() != typeof(global::Com.Privato.Dalmenex.DalmeNexNativeAdView))
				{
					// StartCreateInstance allocates the Java object and SetHandle adopts it with
					// TransferLocalRef, so this wrapper takes over that local reference.
					// FinishCreateInstance then runs the Java constructor with the same four
					// arguments.
					SetHandle(JNIEnv.StartCreateInstance(this.GetType(), "(Landroid/app/Activity;Ljava/lang/String;II)V", local_args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					// Returning here skips the cached-ID path below, which is only valid for the
					// exact base type.
					JNIEnv.FinishCreateInstance(Handle, "(Landroid/app/Activity;Ljava/lang/String;II)V", local_args);
					return;
				}
				// The constructor ID for this signature is resolved once against class_ref and
				// reused by every later construction of this exact type.
				if (id_ctor_Landroid_app_Activity_Ljava_lang_String_II == global::System.IntPtr.Zero)
				{
					id_ctor_Landroid_app_Activity_Ljava_lang_String_II = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;II)V");
				}
				// Same allocate-then-construct sequence as the subclass branch, but it goes
				// through class_ref and the cached method ID.
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_II, local_args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_II, local_args);
			}
			finally
			{
				// Runs after FinishCreateInstance or after a throw. The Java side no longer needs
				// the local string, and leaving it would use up the local reference table.
				JNIEnv.DeleteLocalRef(local_native_zoneId);
			}
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[Android.Runtime.Register(".ctor", "(Landroid/app/Activity;Ljava/lang/String;I)V", "")]
		unsafe public DalmeNexNativeAdView(global::Android.App.Activity activity, string zoneId, int internalPosition) /* MethodBuilder.Create */
			: base(default(global::System.IntPtr), default(global::Android.Runtime.JniHandleOwnership))
		{
			// Same guard as the four-argument constructor: an existing Java peer is kept and no
			// new object is made.
			if (Handle != global::System.IntPtr.Zero)
			{
				return;
			}
			// Local string reference for the zone id, released in the finally block below.
			IntPtr local_native_zoneId = JNIEnv.NewString(zoneId);
			try
			{
				// Three slots matching the shorter descriptor (Activity, String, int). This
				// overload has no fourth int.
				JValue* local_args = stackalloc JValue[3];
				local_args[0] = new JValue(activity);
				local_args[1] = new JValue(local_native_zoneId);
				local_args[2] = new JValue(internalPosition);
				// Subclasses are created through their own type and descriptor, as in the
				// four-argument constructor.
				if ((this).GetType() != typeof(global::Com.Privato.Dalmenex.DalmeNexNativeAdView))
				{
					SetHandle(JNIEnv.StartCreateInstance(this.GetType(), "(Landroid/app/Activity;Ljava/lang/String;I)V", local_args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance(Handle, "(Landroid/app/Activity;Ljava/lang/String;I)V", local_args);
					return;
				}
				// Has its own static ID cache, separate from the four-argument constructor's,
				// because the two Java signatures differ.
				if (id_ctor_Landroid_app_Activity_Ljava_lang_String_I == global::System.IntPtr.Zero)
				{
					id_ctor_Landroid_app_Activity_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "<init>", "(Landroid/app/Activity;Ljava/lang/String;I)V");
				}
				// Allocates and then constructs through class_ref with the cached three-argument
				// constructor ID.
				SetHandle(JNIEnv.StartCreateInstance(class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_I, local_args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Landroid_app_Activity_Ljava_lang_String_I, local_args);
			}
			finally
			{
				// Frees the zone id string whichever branch returned.
				JNIEnv.DeleteLocalRef(local_native_zoneId);
			}
		}

		/// <summary>
		/// Connector delegate for getAdvertiserImage. It stays null until
		/// GetGetAdvertiserImageHandler is first asked for it, then it is reused.
		/// </summary>
		private static global::System.Delegate cb_getAdvertiserImage;
		/// <summary>
		/// Cached JNI method ID for getAdvertiserImage. Zero means it has not been looked up yet.
		/// </summary>
		private static global::System.IntPtr id_getAdvertiserImage;

		/// <java-name>
		/// getAdvertiserImage
		/// </java-name>
		public virtual global::Android.Widget.ImageView AdvertiserImage
		{
			// Ties this getter to the Java method, its descriptor and the connector method that
			// builds the callback delegate.
			[Android.Runtime.Register("getAdvertiserImage", "()Landroid/widget/ImageView;", "GetGetAdvertiserImageHandler")]
			get
			{
				// The lookup against class_ref happens once per process. Later calls on any
				// instance reuse the cached ID.
				if (id_getAdvertiserImage == global::System.IntPtr.Zero)
				{
					id_getAdvertiserImage = JNIEnv.GetMethodID(class_ref, "getAdvertiserImage", "()Landroid/widget/ImageView;");
				}
				try
				{
					// An exact-type instance makes a virtual call. A subclass instance makes a
					// non-virtual call on ThresholdClass, so an override that calls the base
					// getter reaches this class's Java code instead of dispatching back into
					// itself.
					if ((this).GetType() == ThresholdType)
					{
						// GetObject wraps the returned local reference as an ImageView and takes
						// ownership of it (TransferLocalRef), so the caller has no reference to
						// free.
						return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(JNIEnv.CallObjectMethod(Handle, id_getAdvertiserImage), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
					else
					{
						// The non-virtual branch resolves the method ID on every call rather than
						// using id_getAdvertiserImage.
						return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAdvertiserImage", "()Landroid/widget/ImageView;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Connector delegate and method ID caches for getAdvertiserName, filled lazily like every
		/// other pair in this class.
		/// </summary>
		private static global::System.Delegate cb_getAdvertiserName;
		private static global::System.IntPtr id_getAdvertiserName;

		/// <java-name>
		/// getAdvertiserName
		/// </java-name>
		public virtual string AdvertiserName
		{
			[Android.Runtime.Register("getAdvertiserName", "()Ljava/lang/String;", "GetGetAdvertiserNameHandler")]
			get
			{
				if (id_getAdvertiserName == global::System.IntPtr.Zero)
				{
					id_getAdvertiserName = JNIEnv.GetMethodID(class_ref, "getAdvertiserName", "()Ljava/lang/String;");
				}
				try
				{
					// Virtual call for the exact type, non-virtual on ThresholdClass for
					// subclasses.
					if ((this).GetType() == ThresholdType)
					{
						// GetString converts the Java string to a managed string and releases the
						// local reference because of TransferLocalRef.
						return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getAdvertiserName), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
					else
					{
						// Non-virtual path for subclasses. The ID is looked up fresh here instead
						// of being cached.
						return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getAdvertiserName", "()Ljava/lang/String;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for getDescription.
		/// </summary>
		private static global::System.Delegate cb_getDescription;
		private static global::System.IntPtr id_getDescription;

		/// <java-name>
		/// getDescription
		/// </java-name>
		public virtual string Description
		{
			[Android.Runtime.Register("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get
			{
				if (id_getDescription == global::System.IntPtr.Zero)
				{
					id_getDescription = JNIEnv.GetMethodID(class_ref, "getDescription", "()Ljava/lang/String;");
				}
				try
				{
					if ((this).GetType() == ThresholdType)
					{
						// Returned Java string is converted and its local reference released in
						// one step.
						return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getDescription), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
					else
					{
						return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getDescription", "()Ljava/lang/String;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for isReady, which has no arguments and returns a Java
		/// boolean.
		/// </summary>
		private static global::System.Delegate cb_isReady;
		private static global::System.IntPtr id_isReady;

		/// <java-name>
		/// isReady
		/// </java-name>
		public virtual bool IsReady
		{
			// Registered as the getter of isReady with descriptor ()Z, so Java's boolean maps
			// directly to the managed bool.
			[Android.Runtime.Register("isReady", "()Z", "GetIsReadyHandler")]
			get
			{
				if (id_isReady == global::System.IntPtr.Zero)
				{
					id_isReady = JNIEnv.GetMethodID(class_ref, "isReady", "()Z");
				}
				try
				{
					if ((this).GetType() == ThresholdType)
					{
						// The value comes from the Java side on each read. Nothing is cached in
						// managed code, so two reads can differ.
						return JNIEnv.CallBooleanMethod(Handle, id_isReady);
					}
					else
					{
						// Non-virtual read for subclasses, so a subclass override that calls base
						// gets the Java result.
						return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "isReady", "()Z"));
					}
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for getNativeAdHeight.
		/// </summary>
		private static global::System.Delegate cb_getNativeAdHeight;
		private static global::System.IntPtr id_getNativeAdHeight;

		/// <java-name>
		/// getNativeAdHeight
		/// </java-name>
		public virtual int NativeAdHeight
		{
			[Android.Runtime.Register("getNativeAdHeight", "()I", "GetGetNativeAdHeightHandler")]
			get
			{
				if (id_getNativeAdHeight == global::System.IntPtr.Zero)
				{
					id_getNativeAdHeight = JNIEnv.GetMethodID(class_ref, "getNativeAdHeight", "()I");
				}
				try
				{
					if ((this).GetType() == ThresholdType)
					{
						// Returns the Java int unchanged. Any unit or scaling is whatever the Java
						// method uses.
						return JNIEnv.CallIntMethod(Handle, id_getNativeAdHeight);
					}
					else
					{
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getNativeAdHeight", "()I"));
					}
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for getNativeAdWidth.
		/// </summary>
		private static global::System.Delegate cb_getNativeAdWidth;
		private static global::System.IntPtr id_getNativeAdWidth;

		/// <java-name>
		/// getNativeAdWidth
		/// </java-name>
		public virtual int NativeAdWidth
		{
			[Android.Runtime.Register("getNativeAdWidth", "()I", "GetGetNativeAdWidthHandler")]
			get
			{
				if (id_getNativeAdWidth == global::System.IntPtr.Zero)
				{
					id_getNativeAdWidth = JNIEnv.GetMethodID(class_ref, "getNativeAdWidth", "()I");
				}
				try
				{
					if ((this).GetType() == ThresholdType)
					{
						// Same plain int pass-through as the height getter, with no conversion in
						// managed code.
						return JNIEnv.CallIntMethod(Handle, id_getNativeAdWidth);
					}
					else
					{
						return JNIEnv.CallNonvirtualIntMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getNativeAdWidth", "()I"));
					}
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for getTitle.
		/// </summary>
		private static global::System.Delegate cb_getTitle;
		private static global::System.IntPtr id_getTitle;

		/// <java-name>
		/// getTitle
		/// </java-name>
		public virtual string Title
		{
			[Android.Runtime.Register("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
			get
			{
				if (id_getTitle == global::System.IntPtr.Zero)
				{
					id_getTitle = JNIEnv.GetMethodID(class_ref, "getTitle", "()Ljava/lang/String;");
				}
				try
				{
					if ((this).GetType() == ThresholdType)
					{
						// Title is fetched from Java on each access and converted to a managed
						// string, with the local reference released.
						return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_getTitle), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
					else
					{
						return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "getTitle", "()Ljava/lang/String;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					}
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Delegate and method ID caches for canceled.
		/// </summary>
		private static global::System.Delegate cb_canceled;
		private static global::System.IntPtr id_canceled;

		/// <java-name>
		/// canceled
		/// </java-name>
		[Android.Runtime.Register("canceled", "()Z", "GetCanceledHandler")]
		public virtual bool Canceled()
		{
			if (id_canceled == global::System.IntPtr.Zero)
			{
				id_canceled = JNIEnv.GetMethodID(class_ref, "canceled", "()Z");
			}
			try
			{
				if ((this).GetType() == ThresholdType)
				{
					// Virtual boolean call for the exact type. The subclass branch below avoids
					// re-entering an override.
					return JNIEnv.CallBooleanMethod(Handle, id_canceled);
				}
				else
				{
					return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "canceled", "()Z"));
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for destroy.
		/// </summary>
		private static global::System.Delegate cb_destroy;
		private static global::System.IntPtr id_destroy;

		/// <java-name>
		/// destroy
		/// </java-name>
		[Android.Runtime.Register("destroy", "()V", "GetDestroyHandler")]
		public virtual void Destroy()
		{
			if (id_destroy == global::System.IntPtr.Zero)
			{
				id_destroy = JNIEnv.GetMethodID(class_ref, "destroy", "()V");
			}
			try
			{
				if ((this).GetType() == ThresholdType)
				{
					// No arguments and no result, so no argument buffer is allocated.
					JNIEnv.CallVoidMethod(Handle, id_destroy);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "destroy", "()V"));
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for iapEnabled.
		/// </summary>
		private static global::System.Delegate cb_iapEnabled;
		private static global::System.IntPtr id_iapEnabled;

		/// <java-name>
		/// iapEnabled
		/// </java-name>
		[Android.Runtime.Register("iapEnabled", "()Z", "GetIapEnabledHandler")]
		public virtual bool IapEnabled()
		{
			if (id_iapEnabled == global::System.IntPtr.Zero)
			{
				id_iapEnabled = JNIEnv.GetMethodID(class_ref, "iapEnabled", "()Z");
			}
			try
			{
				if ((this).GetType() == ThresholdType)
				{
					// Boolean comes straight from the Java method on every call.
					return JNIEnv.CallBooleanMethod(Handle, id_iapEnabled);
				}
				else
				{
					return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "iapEnabled", "()Z"));
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for iapEngagementType.
		/// </summary>
		private static global::System.Delegate cb_iapEngagementType;
		private static global::System.IntPtr id_iapEngagementType;

		/// <java-name>
		/// iapEngagementType
		/// </java-name>
		[Android.Runtime.Register("iapEngagementType", "()Lcom/privato/dalmenex/DalmeNexIAPEngagement;", "GetIapEngagementTypeHandler")]
		public virtual global::Com.Privato.Dalmenex.DalmeNexIAPEngagement IapEngagementType()
		{
			if (id_iapEngagementType == global::System.IntPtr.Zero)
			{
				id_iapEngagementType = JNIEnv.GetMethodID(class_ref, "iapEngagementType", "()Lcom/privato/dalmenex/DalmeNexIAPEngagement;");
			}
			try
			{
				if ((this).GetType() == ThresholdType)
				{
					// The Java result is wrapped as a DalmeNexIAPEngagement, taking over its local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexIAPEngagement>(JNIEnv.CallObjectMethod(Handle, id_iapEngagementType), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				else
				{
					return global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexIAPEngagement>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "iapEngagementType", "()Lcom/privato/dalmenex/DalmeNexIAPEngagement;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for iapProductID.
		/// </summary>
		private static global::System.Delegate cb_iapProductID;
		private static global::System.IntPtr id_iapProductID;

		/// <java-name>
		/// iapProductID
		/// </java-name>
		[Android.Runtime.Register("iapProductID", "()Ljava/lang/String;", "GetIapProductIDHandler")]
		public virtual string IapProductID()
		{
			if (id_iapProductID == global::System.IntPtr.Zero)
			{
				id_iapProductID = JNIEnv.GetMethodID(class_ref, "iapProductID", "()Ljava/lang/String;");
			}
			try
			{
				if ((this).GetType() == ThresholdType)
				{
					// Java string is converted to a managed string and its local reference
					// released.
					return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id_iapProductID), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				else
				{
					return JNIEnv.GetString(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "iapProductID", "()Ljava/lang/String;")), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for notifyAddedToListView.
		/// </summary>
		private static global::System.Delegate cb_notifyAddedToListView;
		private static global::System.IntPtr id_notifyAddedToListView;

		/// <java-name>
		/// notifyAddedToListView
		/// </java-name>
		[Android.Runtime.Register("notifyAddedToListView", "()V", "GetNotifyAddedToListViewHandler")]
		public virtual void NotifyAddedToListView()
		{
			if (id_notifyAddedToListView == global::System.IntPtr.Zero)
			{
				id_notifyAddedToListView = JNIEnv.GetMethodID(class_ref, "notifyAddedToListView", "()V");
			}
			try
			{
				if ((this).GetType() == ThresholdType)
				{
					// No-argument void call made virtually for the exact type.
					JNIEnv.CallVoidMethod(Handle, id_notifyAddedToListView);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "notifyAddedToListView", "()V"));
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for onCompletion, the MediaPlayer completion callback this
		/// class implements.
		/// </summary>
		private static global::System.Delegate cb_onCompletion_Landroid_media_MediaPlayer_;
		private static global::System.IntPtr id_onCompletion_Landroid_media_MediaPlayer_;

		/// <java-name>
		/// onCompletion
		/// </java-name>
		[Android.Runtime.Register("onCompletion", "(Landroid/media/MediaPlayer;)V", "GetOnCompletion_Landroid_media_MediaPlayer_Handler")]
		unsafe public virtual void OnCompletion(global::Android.Media.MediaPlayer p0)
		{
			if (id_onCompletion_Landroid_media_MediaPlayer_ == global::System.IntPtr.Zero)
			{
				id_onCompletion_Landroid_media_MediaPlayer_ = JNIEnv.GetMethodID(class_ref, "onCompletion", "(Landroid/media/MediaPlayer;)V");
			}
			try
			{
				// One slot on the stack for the MediaPlayer. It lives only for this call, which is
				// enough because JNI reads it synchronously.
				JValue * args = stackalloc JValue[1];
				// The MediaPlayer's JNI handle is passed, not a copy of the player.
				args[0] = new JValue(p0);
				if ((this).GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_onCompletion_Landroid_media_MediaPlayer_, args);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onCompletion", "(Landroid/media/MediaPlayer;)V"), args);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for onDraw.
		/// </summary>
		private static global::System.Delegate cb_onDraw_Landroid_graphics_Canvas_;
		private static global::System.IntPtr id_onDraw_Landroid_graphics_Canvas_;

		/// <java-name>
		/// onDraw
		/// </java-name>
		[Android.Runtime.Register("onDraw", "(Landroid/graphics/Canvas;)V", "GetOnDraw_Landroid_graphics_Canvas_Handler")]
		unsafe public virtual void OnDraw(global::Android.Graphics.Canvas p0)
		{
			if (id_onDraw_Landroid_graphics_Canvas_ == global::System.IntPtr.Zero)
			{
				id_onDraw_Landroid_graphics_Canvas_ = JNIEnv.GetMethodID(class_ref, "onDraw", "(Landroid/graphics/Canvas;)V");
			}
			try
			{
				JValue * args = stackalloc JValue[1];
				// Canvas handle is passed to Java as the single argument.
				args[0] = new JValue(p0);
				if ((this).GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_onDraw_Landroid_graphics_Canvas_, args);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onDraw", "(Landroid/graphics/Canvas;)V"), args);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for onError, whose Java signature takes a MediaPlayer and
		/// two ints and returns a boolean.
		/// </summary>
		private static global::System.Delegate cb_onError_Landroid_media_MediaPlayer_II;
		private static global::System.IntPtr id_onError_Landroid_media_MediaPlayer_II;

		/// <java-name>
		/// onError
		/// </java-name>
		[Android.Runtime.Register("onError", "(Landroid/media/MediaPlayer;II)Z", "GetOnError_Landroid_media_MediaPlayer_IIHandler")]
		unsafe public virtual bool OnError(global::Android.Media.MediaPlayer p0, [global::Android.Runtime.GeneratedEnum] global::Android.Media.MediaError p1, int p2)
		{
			if (id_onError_Landroid_media_MediaPlayer_II == global::System.IntPtr.Zero)
			{
				id_onError_Landroid_media_MediaPlayer_II = JNIEnv.GetMethodID(class_ref, "onError", "(Landroid/media/MediaPlayer;II)Z");
			}
			try
			{
				JValue * args = stackalloc JValue[3];
				args[0] = new JValue(p0);
				// The MediaError enum is cast to its int value because the Java descriptor expects
				// a primitive int in that position.
				args[1] = new JValue((int) p1);
				args[2] = new JValue(p2);
				if ((this).GetType() == ThresholdType)
				{
					// The boolean from Java is returned as is to the managed caller.
					return JNIEnv.CallBooleanMethod(Handle, id_onError_Landroid_media_MediaPlayer_II, args);
				}
				else
				{
					return JNIEnv.CallNonvirtualBooleanMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onError", "(Landroid/media/MediaPlayer;II)Z"), args);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for onPrepared.
		/// </summary>
		private static global::System.Delegate cb_onPrepared_Landroid_media_MediaPlayer_;
		private static global::System.IntPtr id_onPrepared_Landroid_media_MediaPlayer_;

		/// <java-name>
		/// onPrepared
		/// </java-name>
		[Android.Runtime.Register("onPrepared", "(Landroid/media/MediaPlayer;)V", "GetOnPrepared_Landroid_media_MediaPlayer_Handler")]
		unsafe public virtual void OnPrepared(global::Android.Media.MediaPlayer p0)
		{
			if (id_onPrepared_Landroid_media_MediaPlayer_ == global::System.IntPtr.Zero)
			{
				id_onPrepared_Landroid_media_MediaPlayer_ = JNIEnv.GetMethodID(class_ref, "onPrepared", "(Landroid/media/MediaPlayer;)V");
			}
			try
			{
				JValue * args = stackalloc JValue[1];
				// The prepared MediaPlayer's handle goes to Java as the only argument.
				args[0] = new JValue(p0);
				if ((this).GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_onPrepared_Landroid_media_MediaPlayer_, args);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "onPrepared", "(Landroid/media/MediaPlayer;)V"), args);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for pause.
		/// </summary>
		private static global::System.Delegate cb_pause;
		private static global::System.IntPtr id_pause;

		/// <java-name>
		/// pause
		/// </java-name>
		[Android.Runtime.Register("pause", "()V", "GetPauseHandler")]
		public virtual void Pause()
		{
			if (id_pause == global::System.IntPtr.Zero)
			{
				id_pause = JNIEnv.GetMethodID(class_ref, "pause", "()V");
			}
			try
			{
				if ((this).GetType() == ThresholdType)
				{
					// Void, argument-free call. Any playback state change happens entirely on the
					// Java side.
					JNIEnv.CallVoidMethod(Handle, id_pause);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "pause", "()V"));
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for prepareForListView.
		/// </summary>
		private static global::System.Delegate cb_prepareForListView;
		private static global::System.IntPtr id_prepareForListView;

		/// <java-name>
		/// prepareForListView
		/// </java-name>
		[Android.Runtime.Register("prepareForListView", "()V", "GetPrepareForListViewHandler")]
		public virtual void PrepareForListView()
		{
			if (id_prepareForListView == global::System.IntPtr.Zero)
			{
				id_prepareForListView = JNIEnv.GetMethodID(class_ref, "prepareForListView", "()V");
			}
			try
			{
				if ((this).GetType() == ThresholdType)
				{
					// No arguments are marshalled. Whatever preparation happens is done by the
					// Java method.
					JNIEnv.CallVoidMethod(Handle, id_prepareForListView);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "prepareForListView", "()V"));
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for resume.
		/// </summary>
		private static global::System.Delegate cb_resume;
		private static global::System.IntPtr id_resume;

		/// <java-name>
		/// resume
		/// </java-name>
		[Android.Runtime.Register("resume", "()V", "GetResumeHandler")]
		public virtual void Resume()
		{
			if (id_resume == global::System.IntPtr.Zero)
			{
				id_resume = JNIEnv.GetMethodID(class_ref, "resume", "()V");
			}
			try
			{
				if ((this).GetType() == ThresholdType)
				{
					// Plain void call, with the same dispatch split as pause.
					JNIEnv.CallVoidMethod(Handle, id_resume);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "resume", "()V"));
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for setMuted, which takes a Java boolean (Z).
		/// </summary>
		private static global::System.Delegate cb_setMuted_Z;
		private static global::System.IntPtr id_setMuted_Z;

		/// <java-name>
		/// setMuted
		/// </java-name>
		[Android.Runtime.Register("setMuted", "(Z)V", "GetSetMuted_ZHandler")]
		unsafe public virtual void SetMuted(bool p0)
		{
			if (id_setMuted_Z == global::System.IntPtr.Zero)
			{
				id_setMuted_Z = JNIEnv.GetMethodID(class_ref, "setMuted", "(Z)V");
			}
			try
			{
				JValue * args = stackalloc JValue[1];
				// The managed bool becomes a JNI boolean in the single slot.
				args[0] = new JValue(p0);
				if ((this).GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setMuted_Z, args);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setMuted", "(Z)V"), args);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for setOverlayButtonColor.
		/// </summary>
		private static global::System.Delegate cb_setOverlayButtonColor_I;
		private static global::System.IntPtr id_setOverlayButtonColor_I;

		/// <java-name>
		/// setOverlayButtonColor
		/// </java-name>
		[Android.Runtime.Register("setOverlayButtonColor", "(I)V", "GetSetOverlayButtonColor_IHandler")]
		unsafe public virtual void SetOverlayButtonColor(int p0)
		{
			if (id_setOverlayButtonColor_I == global::System.IntPtr.Zero)
			{
				id_setOverlayButtonColor_I = JNIEnv.GetMethodID(class_ref, "setOverlayButtonColor", "(I)V");
			}
			try
			{
				JValue * args = stackalloc JValue[1];
				// The int color is passed through bit for bit. No conversion to or from a managed
				// color type happens here.
				args[0] = new JValue(p0);
				if ((this).GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setOverlayButtonColor_I, args);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOverlayButtonColor", "(I)V"), args);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for setOverlayButtonTextColor.
		/// </summary>
		private static global::System.Delegate cb_setOverlayButtonTextColor_I;
		private static global::System.IntPtr id_setOverlayButtonTextColor_I;

		/// <java-name>
		/// setOverlayButtonTextColor
		/// </java-name>
		[Android.Runtime.Register("setOverlayButtonTextColor", "(I)V", "GetSetOverlayButtonTextColor_IHandler")]
		unsafe public virtual void SetOverlayButtonTextColor(int p0)
		{
			if (id_setOverlayButtonTextColor_I == global::System.IntPtr.Zero)
			{
				id_setOverlayButtonTextColor_I = JNIEnv.GetMethodID(class_ref, "setOverlayButtonTextColor", "(I)V");
			}
			try
			{
				JValue * args = stackalloc JValue[1];
				// Same raw int pass-through as the button color setter.
				args[0] = new JValue(p0);
				if ((this).GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setOverlayButtonTextColor_I, args);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOverlayButtonTextColor", "(I)V"), args);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for setOverlayButtonTypeface, which takes a Typeface and
		/// an int.
		/// </summary>
		private static global::System.Delegate cb_setOverlayButtonTypeface_Landroid_graphics_Typeface_I;
		private static global::System.IntPtr id_setOverlayButtonTypeface_Landroid_graphics_Typeface_I;

		/// <java-name>
		/// setOverlayButtonTypeface
		/// </java-name>
		[Android.Runtime.Register("setOverlayButtonTypeface", "(Landroid/graphics/Typeface;I)V", "GetSetOverlayButtonTypeface_Landroid_graphics_Typeface_IHandler")]
		unsafe public virtual void SetOverlayButtonTypeface(global::Android.Graphics.Typeface p0, int p1)
		{
			if (id_setOverlayButtonTypeface_Landroid_graphics_Typeface_I == global::System.IntPtr.Zero)
			{
				id_setOverlayButtonTypeface_Landroid_graphics_Typeface_I = JNIEnv.GetMethodID(class_ref, "setOverlayButtonTypeface", "(Landroid/graphics/Typeface;I)V");
			}
			try
			{
				// Two slots, ordered as in the descriptor: typeface handle first, then the int.
				JValue * args = stackalloc JValue[2];
				args[0] = new JValue(p0);
				args[1] = new JValue(p1);
				if ((this).GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setOverlayButtonTypeface_Landroid_graphics_Typeface_I, args);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setOverlayButtonTypeface", "(Landroid/graphics/Typeface;I)V"), args);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for setVolume, which takes a Java float (F).
		/// </summary>
		private static global::System.Delegate cb_setVolume_F;
		private static global::System.IntPtr id_setVolume_F;

		/// <java-name>
		/// setVolume
		/// </java-name>
		[Android.Runtime.Register("setVolume", "(F)V", "GetSetVolume_FHandler")]
		unsafe public virtual void SetVolume(float p0)
		{
			if (id_setVolume_F == global::System.IntPtr.Zero)
			{
				id_setVolume_F = JNIEnv.GetMethodID(class_ref, "setVolume", "(F)V");
			}
			try
			{
				JValue * args = stackalloc JValue[1];
				// The float is forwarded unchanged. No range check is made in managed code.
				args[0] = new JValue(p0);
				if ((this).GetType() == ThresholdType)
				{
					JNIEnv.CallVoidMethod(Handle, id_setVolume_F, args);
				}
				else
				{
					JNIEnv.CallNonvirtualVoidMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "setVolume", "(F)V"), args);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for withListener.
		/// </summary>
		private static global::System.Delegate cb_withListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_;
		private static global::System.IntPtr id_withListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_;

		/// <java-name>
		/// withListener
		/// </java-name>
		[Android.Runtime.Register("withListener", "(Lcom/privato/dalmenex/DalmeNexNativeAdListener;)Lcom/privato/dalmenex/DalmeNexNativeAdView;", "GetWithListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_Handler")]
		unsafe public virtual global::Com.Privato.Dalmenex.DalmeNexNativeAdView WithListener(global::Com.Privato.Dalmenex.IDalmeNexNativeAdListener p0)
		{
			if (id_withListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_ == global::System.IntPtr.Zero)
			{
				id_withListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_ = JNIEnv.GetMethodID(class_ref, "withListener", "(Lcom/privato/dalmenex/DalmeNexNativeAdListener;)Lcom/privato/dalmenex/DalmeNexNativeAdView;");
			}
			try
			{
				JValue * args = stackalloc JValue[1];
				// The listener's JNI handle is what Java receives, so the listener must have a
				// Java peer.
				args[0] = new JValue(p0);
				if ((this).GetType() == ThresholdType)
				{
					// Java's returned view reference is wrapped as a DalmeNexNativeAdView and its
					// local reference is taken over. Whether this is the same managed instance
					// depends on the runtime's handle mapping.
					return global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(JNIEnv.CallObjectMethod(Handle, id_withListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_, args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				else
				{
					return global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "withListener", "(Lcom/privato/dalmenex/DalmeNexNativeAdListener;)Lcom/privato/dalmenex/DalmeNexNativeAdView;"), args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Delegate and method ID caches for withMutedListener.
		/// </summary>
		private static global::System.Delegate cb_withMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_;
		private static global::System.IntPtr id_withMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_;

		/// <java-name>
		/// withMutedListener
		/// </java-name>
		[Android.Runtime.Register("withMutedListener", "(Lcom/privato/dalmenex/DalmeNexNativeAdMutedListener;)Lcom/privato/dalmenex/DalmeNexNativeAdView;", "GetWithMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_Handler")]
		unsafe public virtual global::Com.Privato.Dalmenex.DalmeNexNativeAdView WithMutedListener(global::Com.Privato.Dalmenex.IDalmeNexNativeAdMutedListener p0)
		{
			if (id_withMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_ == global::System.IntPtr.Zero)
			{
				id_withMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_ = JNIEnv.GetMethodID(class_ref, "withMutedListener", "(Lcom/privato/dalmenex/DalmeNexNativeAdMutedListener;)Lcom/privato/dalmenex/DalmeNexNativeAdView;");
			}
			try
			{
				JValue * args = stackalloc JValue[1];
				// The muted listener is passed by its JNI handle in the single slot.
				args[0] = new JValue(p0);
				if ((this).GetType() == ThresholdType)
				{
					return global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(JNIEnv.CallObjectMethod(Handle, id_withMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_, args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
				else
				{
					// The descriptor literal is split across two lines. The compiler joins the
					// pieces into the same string used in the Register attribute and the cached
					// lookup.
					return global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "withMutedListener", "(Lcom/privato/dalmenex/DalmeNexNativeAdMutedListener;)Lcom/privato/dalmenex/DalmeNexNativeA" +
					"dView;"), args), global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// Resolves the Java class for every call in this class. FindClass stores the class handle
		/// in java_class_handle through the ref argument, so later reads reuse it.
		/// </summary>
		internal static global::System.IntPtr class_ref
		{
			get
			{
				return JNIEnv.FindClass("com/privato/dalmenex/DalmeNexNativeAdView", ref java_class_handle);
			}
		}

		/// <summary>
		/// Used by the dispatch checks and non-virtual calls. It names the Java class whose
		/// implementation runs for subclass instances.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass
		{
			get
			{
				return class_ref;
			}
		}

		/// <summary>
		/// Compared against GetType() in every member to choose between virtual and non-virtual JNI
		/// calls.
		/// </summary>
		protected override global::System.Type ThresholdType
		{
			get
			{
				return typeof(DalmeNexNativeAdView);
			}
		}

		/// <summary>
		/// Wraps an existing Java object without constructing a new one. The transfer value decides
		/// whether this wrapper takes over the passed reference.
		/// </summary>
		protected DalmeNexNativeAdView(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Class handle filled in by FindClass in class_ref and shared by all instances.
		/// </summary>
		internal static global::System.IntPtr java_class_handle;
		/// <summary>
		/// Cached constructor ID for the four-argument Java constructor, used only for the exact
		/// base type.
		/// </summary>
		private static global::System.IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_II;
		/// <summary>
		/// Cached constructor ID for the three-argument Java constructor.
		/// </summary>
		private static global::System.IntPtr id_ctor_Landroid_app_Activity_Ljava_lang_String_I;
		/// <summary>
		/// Named in the getter's Register attribute. It creates the callback delegate on first
		/// request and returns the same one afterwards.
		/// </summary>
		private static global::System.Delegate GetGetAdvertiserImageHandler()
		{
			// JNINativeWrapper.CreateDelegate wraps n_GetAdvertiserImage so the runtime can bind
			// it as the native implementation of the Java method.
			if (cb_getAdvertiserImage == null)
				cb_getAdvertiserImage = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_GetAdvertiserImage);
			return cb_getAdvertiserImage;
		}

		/// <summary>
		/// Entry point when Java calls getAdvertiserImage on an object backed by this class. The
		/// incoming reference belongs to the JNI caller, hence DoNotTransfer.
		/// </summary>
		private static global::System.IntPtr n_GetAdvertiserImage(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a managed override supplies the value. The result is
			// returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle(__this.AdvertiserImage);
		}

		private static global::System.Delegate GetGetAdvertiserNameHandler()
		{
			// Built once and reused, like every other handler here.
			if (cb_getAdvertiserName == null)
				cb_getAdvertiserName = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_GetAdvertiserName);
			return cb_getAdvertiserName;
		}

		/// <summary>
		/// Java-to-managed bridge for getAdvertiserName.
		/// </summary>
		private static global::System.IntPtr n_GetAdvertiserName(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a Java string local reference, which is
			// handed back to the Java caller.
			return JNIEnv.NewString(__this.AdvertiserName);
		}

		private static global::System.Delegate GetGetDescriptionHandler()
		{
			// Lazily creates the connector delegate for getDescription.
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_GetDescription);
			return cb_getDescription;
		}

		private static global::System.IntPtr n_GetDescription(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed Description is converted into a new Java string for the caller.
			return JNIEnv.NewString(__this.Description);
		}

		private static global::System.Delegate GetIsReadyHandler()
		{
			// Delegate typed to return bool, matching the ()Z descriptor.
			if (cb_isReady == null)
				cb_isReady = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, bool>)n_IsReady);
			return cb_isReady;
		}

		private static bool n_IsReady(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual property, which for the exact type queries Java through the
			// managed getter.
			return __this.IsReady;
		}

		private static global::System.Delegate GetGetNativeAdHeightHandler()
		{
			// Connector delegate for getNativeAdHeight, returning a plain int.
			if (cb_getNativeAdHeight == null)
				cb_getNativeAdHeight = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>)n_GetNativeAdHeight);
			return cb_getNativeAdHeight;
		}

		private static int n_GetNativeAdHeight(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int result goes back to Java without conversion.
			return __this.NativeAdHeight;
		}

		private static global::System.Delegate GetGetNativeAdWidthHandler()
		{
			// Connector delegate for getNativeAdWidth.
			if (cb_getNativeAdWidth == null)
				cb_getNativeAdWidth = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, int>)n_GetNativeAdWidth);
			return cb_getNativeAdWidth;
		}

		private static int n_GetNativeAdWidth(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Width read through the virtual property and returned as an int.
			return __this.NativeAdWidth;
		}

		private static global::System.Delegate GetGetTitleHandler()
		{
			// Connector delegate for getTitle.
			if (cb_getTitle == null)
				cb_getTitle = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_GetTitle);
			return cb_getTitle;
		}

		private static global::System.IntPtr n_GetTitle(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed title is turned into a Java string local reference for the return.
			return JNIEnv.NewString(__this.Title);
		}

		private static global::System.Delegate GetCanceledHandler()
		{
			// Connector delegate for canceled, typed to return bool.
			if (cb_canceled == null)
				cb_canceled = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, bool>)n_Canceled);
			return cb_canceled;
		}

		private static bool n_Canceled(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override decides the answer Java receives.
			return __this.Canceled();
		}

		private static global::System.Delegate GetDestroyHandler()
		{
			// Action delegate, since destroy returns nothing.
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr>)n_Destroy);
			return cb_destroy;
		}

		private static void n_Destroy(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's destroy call to the managed virtual method.
			__this.Destroy();
		}

		private static global::System.Delegate GetIapEnabledHandler()
		{
			// Connector delegate for iapEnabled.
			if (cb_iapEnabled == null)
				cb_iapEnabled = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, bool>)n_IapEnabled);
			return cb_iapEnabled;
		}

		private static bool n_IapEnabled(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Boolean from the virtual method goes straight back to Java.
			return __this.IapEnabled();
		}

		private static global::System.Delegate GetIapEngagementTypeHandler()
		{
			// Connector delegate for iapEngagementType, returning an object reference.
			if (cb_iapEngagementType == null)
				cb_iapEngagementType = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_IapEngagementType);
			return cb_iapEngagementType;
		}

		private static global::System.IntPtr n_IapEngagementType(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed engagement object is converted back into a local JNI reference for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle(__this.IapEngagementType());
		}

		private static global::System.Delegate GetIapProductIDHandler()
		{
			// Connector delegate for iapProductID.
			if (cb_iapProductID == null)
				cb_iapProductID = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_IapProductID);
			return cb_iapProductID;
		}

		private static global::System.IntPtr n_IapProductID(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Product id string is re-created on the Java side with NewString.
			return JNIEnv.NewString(__this.IapProductID());
		}

		private static global::System.Delegate GetNotifyAddedToListViewHandler()
		{
			// Action delegate for notifyAddedToListView.
			if (cb_notifyAddedToListView == null)
				cb_notifyAddedToListView = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr>)n_NotifyAddedToListView);
			return cb_notifyAddedToListView;
		}

		private static void n_NotifyAddedToListView(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual managed method.
			__this.NotifyAddedToListView();
		}

		private static global::System.Delegate GetOnCompletion_Landroid_media_MediaPlayer_Handler()
		{
			// Action delegate taking the MediaPlayer reference as its third argument.
			if (cb_onCompletion_Landroid_media_MediaPlayer_ == null)
				cb_onCompletion_Landroid_media_MediaPlayer_ = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_OnCompletion_Landroid_media_MediaPlayer_);
			return cb_onCompletion_Landroid_media_MediaPlayer_;
		}

		private static void n_OnCompletion_Landroid_media_MediaPlayer_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The MediaPlayer reference is wrapped without taking ownership, since the Java caller
			// still owns it.
			global::Android.Media.MediaPlayer p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual OnCompletion. Any override sees the wrapped player.
			__this.OnCompletion(p0);
		}

		private static global::System.Delegate GetOnDraw_Landroid_graphics_Canvas_Handler()
		{
			// Connector delegate for onDraw.
			if (cb_onDraw_Landroid_graphics_Canvas_ == null)
				cb_onDraw_Landroid_graphics_Canvas_ = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_OnDraw_Landroid_graphics_Canvas_);
			return cb_onDraw_Landroid_graphics_Canvas_;
		}

		private static void n_OnDraw_Landroid_graphics_Canvas_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Canvas reference is wrapped with DoNotTransfer, because the drawing call on the Java
			// side owns it.
			global::Android.Graphics.Canvas p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Canvas>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDraw(p0);
		}

		private static global::System.Delegate GetOnError_Landroid_media_MediaPlayer_IIHandler()
		{
			// Delegate signature carries the two Java ints as ints. The first is turned into an
			// enum below.
			if (cb_onError_Landroid_media_MediaPlayer_II == null)
				cb_onError_Landroid_media_MediaPlayer_II = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int, int, bool>)n_OnError_Landroid_media_MediaPlayer_II);
			return cb_onError_Landroid_media_MediaPlayer_II;
		}

		private static bool n_OnError_Landroid_media_MediaPlayer_II(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, int native_p1, int p2)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaPlayer p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Casts the raw Java int back to MediaError. Values with no named member still convert
			// and are passed on unchanged.
			global::Android.Media.MediaError p1 = (global::Android.Media.MediaError)native_p1;
			// The override's boolean becomes the result of the Java onError call.
			bool __ret = __this.OnError(p0, p1, p2);
			return __ret;
		}

		private static global::System.Delegate GetOnPrepared_Landroid_media_MediaPlayer_Handler()
		{
			// Connector delegate for onPrepared.
			if (cb_onPrepared_Landroid_media_MediaPlayer_ == null)
				cb_onPrepared_Landroid_media_MediaPlayer_ = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_OnPrepared_Landroid_media_MediaPlayer_);
			return cb_onPrepared_Landroid_media_MediaPlayer_;
		}

		private static void n_OnPrepared_Landroid_media_MediaPlayer_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Prepared player is wrapped without taking its reference.
			global::Android.Media.MediaPlayer p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaPlayer>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnPrepared(p0);
		}

		private static global::System.Delegate GetPauseHandler()
		{
			// Connector delegate for pause.
			if (cb_pause == null)
				cb_pause = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr>)n_Pause);
			return cb_pause;
		}

		private static void n_Pause(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's pause call to the virtual managed method.
			__this.Pause();
		}

		private static global::System.Delegate GetPrepareForListViewHandler()
		{
			// Connector delegate for prepareForListView.
			if (cb_prepareForListView == null)
				cb_prepareForListView = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr>)n_PrepareForListView);
			return cb_prepareForListView;
		}

		private static void n_PrepareForListView(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed virtual method with no arguments.
			__this.PrepareForListView();
		}

		private static global::System.Delegate GetResumeHandler()
		{
			// Connector delegate for resume.
			if (cb_resume == null)
				cb_resume = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr>)n_Resume);
			return cb_resume;
		}

		private static void n_Resume(global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards Java's resume call to the virtual managed method.
			__this.Resume();
		}

		private static global::System.Delegate GetSetMuted_ZHandler()
		{
			// Delegate takes the JNI boolean as a managed bool.
			if (cb_setMuted_Z == null)
				cb_setMuted_Z = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, bool>)n_SetMuted_Z);
			return cb_setMuted_Z;
		}

		private static void n_SetMuted_Z(global::System.IntPtr jnienv, global::System.IntPtr native__this, bool p0)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the mute flag to the virtual SetMuted.
			__this.SetMuted(p0);
		}

		private static global::System.Delegate GetSetOverlayButtonColor_IHandler()
		{
			// Connector delegate for setOverlayButtonColor, taking an int.
			if (cb_setOverlayButtonColor_I == null)
				cb_setOverlayButtonColor_I = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>)n_SetOverlayButtonColor_I);
			return cb_setOverlayButtonColor_I;
		}

		private static void n_SetOverlayButtonColor_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int color reaches the virtual setter unchanged.
			__this.SetOverlayButtonColor(p0);
		}

		private static global::System.Delegate GetSetOverlayButtonTextColor_IHandler()
		{
			// Connector delegate for setOverlayButtonTextColor.
			if (cb_setOverlayButtonTextColor_I == null)
				cb_setOverlayButtonTextColor_I = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, int>)n_SetOverlayButtonTextColor_I);
			return cb_setOverlayButtonTextColor_I;
		}

		private static void n_SetOverlayButtonTextColor_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, int p0)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the raw int to the virtual text color setter.
			__this.SetOverlayButtonTextColor(p0);
		}

		private static global::System.Delegate GetSetOverlayButtonTypeface_Landroid_graphics_Typeface_IHandler()
		{
			// Delegate carries the Typeface reference and the int in descriptor order.
			if (cb_setOverlayButtonTypeface_Landroid_graphics_Typeface_I == null)
				cb_setOverlayButtonTypeface_Landroid_graphics_Typeface_I = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int>)n_SetOverlayButtonTypeface_Landroid_graphics_Typeface_I);
			return cb_setOverlayButtonTypeface_Landroid_graphics_Typeface_I;
		}

		private static void n_SetOverlayButtonTypeface_Landroid_graphics_Typeface_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0, int p1)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Typeface reference is wrapped without taking ownership before the virtual call.
			global::Android.Graphics.Typeface p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOverlayButtonTypeface(p0, p1);
		}

		private static global::System.Delegate GetSetVolume_FHandler()
		{
			// Connector delegate for setVolume, taking a float.
			if (cb_setVolume_F == null)
				cb_setVolume_F = JNINativeWrapper.CreateDelegate((global::System.Action<global::System.IntPtr, global::System.IntPtr, float>)n_SetVolume_F);
			return cb_setVolume_F;
		}

		private static void n_SetVolume_F(global::System.IntPtr jnienv, global::System.IntPtr native__this, float p0)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Float volume goes unchanged to the virtual SetVolume.
			__this.SetVolume(p0);
		}

		private static global::System.Delegate GetWithListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_Handler()
		{
			// Connector delegate for withListener. It takes the listener reference and returns a
			// view reference.
			if (cb_withListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_ == null)
				cb_withListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_ = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_WithListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_);
			return cb_withListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_;
		}

		private static global::System.IntPtr n_WithListener_Lcom_privato_dalmenex_DalmeNexNativeAdListener_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener is wrapped as IDalmeNexNativeAdListener without taking its
			// reference.
			global::Com.Privato.Dalmenex.IDalmeNexNativeAdListener p0 = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.IDalmeNexNativeAdListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			// The view returned by the managed method becomes a local JNI reference for the Java
			// caller.
			global::System.IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.WithListener(p0));
			return __ret;
		}

		private static global::System.Delegate GetWithMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_Handler()
		{
			// Connector delegate for withMutedListener.
			if (cb_withMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_ == null)
				cb_withMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_ = JNINativeWrapper.CreateDelegate((global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, global::System.IntPtr>)n_WithMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_);
			return cb_withMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_;
		}

		private static global::System.IntPtr n_WithMutedListener_Lcom_privato_dalmenex_DalmeNexNativeAdMutedListener_(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_p0)
		{
			global::Com.Privato.Dalmenex.DalmeNexNativeAdView __this = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.DalmeNexNativeAdView>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The muted listener reference is wrapped as its managed interface, still owned by the
			// Java caller.
			global::Com.Privato.Dalmenex.IDalmeNexNativeAdMutedListener p0 = global::Java.Lang.Object.GetObject<global::Com.Privato.Dalmenex.IDalmeNexNativeAdMutedListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			// Managed result is handed back as a new local reference, completing the chained call
			// on the Java side.
			global::System.IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.WithMutedListener(p0));
			return __ret;
		}

	}
}
