using System;
using System.Linq;
using System.Windows.Input;
using Android.Support.V7.Widget;
using Android.Views;
using Cirrious.CrossCore.Core;
using Cirrious.CrossCore.Platform;
using Cirrious.MvvmCross.Binding.Droid.BindingContext;
using Cirrious.MvvmCross.Binding.ExtensionMethods;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;

namespace TorraVex.Droid.UI.Widgets
{
	/// <summary>
	/// Adapter that hands the context-menu resource id and the popup-menu command to each
	/// MvxRecyclerViewHolderEx when it is created.
	/// </summary>
	public class MvxRecyclerAdapterEx : MvxRecyclerAdapter
	{
		ICommand _itemPopupMenuItemClick;
		ICommand _itemDoubleClick;
		int _itemContextMenuResourceId;

		public MvxRecyclerAdapterEx()
		{
		}

		public MvxRecyclerAdapterEx(Type viewHolderType)
			: base(viewHolderType)
		{
		}

		public MvxRecyclerAdapterEx(IMvxAndroidBindingContext bindingContext)
			: base(bindingContext)
		{
		}

		#region Class Members

		public ICommand ItemPopupMenuItemClick
		{
			get { return _itemPopupMenuItemClick; }
			set
			{
				if (ReferenceEquals(_itemPopupMenuItemClick, value))
				{
					return;
				}

				_itemPopupMenuItemClick = value;
			}
		}

		public ICommand ItemDoubleClick
		{
			get { return _itemDoubleClick; }
			set
			{
				if (ReferenceEquals(_itemDoubleClick, value))
				{
					return;
				}

				// Replacing an existing command only logs a warning. The new value is still
				// stored.
				if (_itemDoubleClick != null)
				{
					MvxTrace.Warning("Probably bad to keep swapping around the ItemClick on the Adapter for performance reasons");
				}

				_itemDoubleClick = value;
			}
		}

		public int ItemContextMenuResourceId
		{
			get { return _itemContextMenuResourceId; }
			set
			{
				if (_itemContextMenuResourceId == value)
				{
					return;
				}

				_itemContextMenuResourceId = value;
			}
		}
		#endregion

		#region Overrides

		/// <summary>
		/// Called when RecyclerView needs a new <see cref="MvxRecyclerViewHolder"/> of the given type to represent
		/// an item.
		/// <para>
		/// This new ViewHolder should be constructed with a new View that can represent the items
		/// of the given type. You can either create a new View manually or inflate it from an XML
		/// layout file.
		/// </para>
		/// </summary>
		/// <param name="parent">The ViewGroup into which the new View will be added after it is bound to
		/// an adapter position.</param>
		/// <param name="viewType">The view type of the new View.</param>
		/// <returns>A new ViewHolder that holds a View of the given view type.</returns>
		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			// The values are copied only when a holder is created. Holders that already exist keep
			// what they had when they were made, so changing these properties later does not reach
			// them. Other holder types get nothing.
			var result = base.OnCreateViewHolder(parent, viewType);

			if (result is MvxRecyclerViewHolderEx)
			{
				var vh = result as MvxRecyclerViewHolderEx;
				vh.ContextMenuResourceId = ItemContextMenuResourceId;
				vh.PopupMenuItemClick = ItemPopupMenuItemClick;
			}

			return result;
		}
		#endregion
	}
}
