using System;
using System.Windows.Input;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Cirrious.MvvmCross.Binding.Attributes;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.Droid.Views;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using Java.Lang;

namespace Cirrious.MvvmCross.Droid.Support.RecyclerView
{
	/// <summary>
	/// The registered Java name lets layouts refer to this view by that name.
	/// </summary>
	[Register("cirrious.mvvmcross.droid.support.recyclerview.MvxRecyclerView")]
	public class MvxRecyclerView
		: global::Android.Support.V7.Widget.RecyclerView
	{
		protected MvxRecyclerView(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer) {
		}

		/// <summary>
		/// The short constructors supply a fresh MvxRecyclerAdapter.
		/// </summary>
		public MvxRecyclerView(Context context, IAttributeSet attrs)
			: this(context, attrs, 0, new MvxRecyclerAdapter()) {}

		public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle)
			: this(context, attrs, defStyle, new MvxRecyclerAdapter()) {}

		public MvxRecyclerView(Context context, IAttributeSet attrs, int defStyle, IMvxRecyclerAdapter adapter)
			: base(context, attrs, defStyle)
		{
			// With a null adapter, no layout manager, template id or adapter is set. The delegate
			// properties below then throw.
			if (adapter == null)
				return;

			// Defaults to a LinearLayoutManager. This virtual call runs before a subclass
			// constructor body, so an override must not depend on subclass fields.
			SetLayoutManager(context, attrs, new LinearLayoutManager(context));

			var itemTemplateId = MvxAttributeHelpers.ReadListItemTemplateId(context, attrs);

			// Need to set the item template id before the Adapter is Set because
			// MvxRecyclerView already sets the Adapter in its constructor
			adapter.ItemTemplateId = itemTemplateId;

			// :| This might cause stuff to get set twice but di well
			// There isn't an easy way to override the adapter getter
			// or to call the constructor from the parent view class (you have to deal with layoutmanagers)
			Adapter = adapter;
		}

		protected virtual void SetLayoutManager(Context context, IAttributeSet attrs, global::Android.Support.V7.Widget.RecyclerView.LayoutManager layout)
		{
			SetLayoutManager(layout);
		}

		public override void SetLayoutManager(global::Android.Support.V7.Widget.RecyclerView.LayoutManager layout)
		{
			base.SetLayoutManager(layout);
		}

		/// <summary>
		///     Wrap get so we can check to see if it's null
		/// </summary>
		public IMvxRecyclerAdapter Adapter
		{
			// Returns null when the current adapter does not implement IMvxRecyclerAdapter.
			get { return GetAdapter() as IMvxRecyclerAdapter; }
			set
			{
				var refAdapter = Adapter;

				// Reference comparison: assigning the same instance again does nothing.
				if (refAdapter == value)
				{
					return;
				}

				// Only a non-null to non-null swap copies the source, template and click commands
				// over. SwapAdapter with false keeps the existing views. Any other case uses
				// SetAdapter.
				if (value != null && refAdapter != null)
				{
					// Due to problems with the Constructor (lol), when the Adapter has the default adapter
					// Set... some default values are lost, we don't want to lose this precious data
					value.ItemsSource = refAdapter.ItemsSource;
					value.ItemTemplateId = refAdapter.ItemTemplateId;
					value.ItemClick = refAdapter.ItemClick;
					value.ItemLongClick = refAdapter.ItemLongClick;
					SwapAdapter((global::Android.Support.V7.Widget.RecyclerView.Adapter) value, false);
				}
				else
				{
					SetAdapter((global::Android.Support.V7.Widget.RecyclerView.Adapter) value);
				}
			}
		}

		#region Delegate Property Accessors

		/// <summary>
		/// These accessors forward to Adapter and assume one is set.
		/// </summary>
		[MvxSetToNullAfterBinding]
		public virtual System.Collections.IEnumerable ItemsSource
		{
			get { return Adapter.ItemsSource; }
			set { Adapter.ItemsSource = value; }
		}

		public int ItemTemplateId
		{
			get { return Adapter.ItemTemplateId; }
			set { Adapter.ItemTemplateId = value; }
		}

		public ICommand ItemClick
		{
			get { return Adapter.ItemClick; }
			set { Adapter.ItemClick = value; }
		}

		public ICommand ItemLongClick
		{
			get { return Adapter.ItemLongClick; }
			set { Adapter.ItemLongClick = value; }
		}

		#endregion
	}
}
