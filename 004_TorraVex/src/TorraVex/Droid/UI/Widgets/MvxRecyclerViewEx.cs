/*
 * Adds layout attributes and an axis filter on touch interception to the bound RecyclerView. The
 * constructor reads a divider drawable, a scroll mode name and a context menu id from its
 * styleable. It adds the divider as an item decoration and forwards the menu id to the adapter
 * when that adapter is an MvxRecyclerAdapterEx. OnInterceptTouchEvent uses the scroll mode and the
 * per-gesture distance fields to stop intercepting drags along the unwanted axis.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using TorraVex.Droid.UI.Decorations;

namespace TorraVex.Droid.UI.Widgets
{
	[Register("torravex.droid.ui.widgets.MvxRecyclerViewEx")]
	public class MvxRecyclerViewEx : MvxRecyclerView
	{
		#region Fields
		float mInitialX;
		float mInitialY;

		/// <summary>
		/// Summed absolute travel per axis since the last Down; the two totals are compared to find
		/// the dominant drag direction.
		/// </summary>
		float mTotalX;
		float mTotalY;

		ScrollModes _sm;
		#endregion

		#region enum
		public enum ScrollModes
		{
			Default = 0,
			StrictHorizontal = 1,
			StrictVertical = 2
		}
		#endregion
		

		#region Properties

		public MvxRecyclerViewEx(Context context, IAttributeSet attrs) : this(context, attrs, 0, new MvxRecyclerAdapter()) {}

		public MvxRecyclerViewEx(Context context, IAttributeSet attrs, int defStyle) : this(context, attrs, defStyle, new MvxRecyclerAdapter()) {}

		public MvxRecyclerViewEx(Context context, IAttributeSet attrs, int defStyle, IMvxRecyclerAdapter adapter)
			: base(context, attrs, defStyle, adapter)
		{

			var a = context.ObtainStyledAttributes(attrs, Resource.Styleable.MvxRecyclerViewEx);

			// Index 2 holds a drawable; when it is present, a DividerDecoration draws it between
			// items.
			if (a.HasValue(2))
			{
				var drawable = a.GetDrawable(2);
				AddItemDecoration(new DividerDecoration(drawable));
			}

			if (a.HasValue(1))
			{
				//Get the scroll mode
				var sm = a.GetString(1);

				switch (sm)
				{
					case "default":
						ScrollMode = ScrollModes.Default;
						break;
					case "strictHorizontal":
						ScrollMode = ScrollModes.StrictHorizontal;
						break;
					case "strictVertical":
						ScrollMode = ScrollModes.StrictVertical;
						break;
					default:
						// Any string other than the three names throws, so a misspelled layout
						// attribute fails when the view is inflated.
						throw new ArgumentException("Invalid value for MvxRecyclerView: " + sm + ". Valid values: " +
													typeof(ScrollModes).Name);
				}
			}

			if (a.HasValue(0))
			{
				// Takes effect only when the adapter passed in is an MvxRecyclerAdapterEx; with
				// the default MvxRecyclerAdapter the setter does nothing.
				ItemContextMenuResourceId = a.GetInt(0, 0);
			}

			a.Recycle();
		}

		public ICommand ItemPopupMenuItemClick
		{
			get { return (Adapter is MvxRecyclerAdapterEx ? ((Adapter as MvxRecyclerAdapterEx).ItemPopupMenuItemClick) : null); }
			set
			{
				if (Adapter is MvxRecyclerAdapterEx)
				{
					(Adapter as MvxRecyclerAdapterEx).ItemPopupMenuItemClick = value;
				}
			}
		}


		public ScrollModes ScrollMode
		{
			get { return _sm; }
			set { _sm = value; }
		}


		public int ItemContextMenuResourceId
		{
			get { return (Adapter is MvxRecyclerAdapterEx ? ((Adapter as MvxRecyclerAdapterEx).ItemContextMenuResourceId) : 0); }
			set
			{
				if (Adapter is MvxRecyclerAdapterEx)
				{
					(Adapter as MvxRecyclerAdapterEx).ItemContextMenuResourceId = (value);
				}
			}
		}

		#endregion

		#region Overrides
		public override bool OnInterceptTouchEvent(MotionEvent ev)
		{
			if (ScrollMode == ScrollModes.Default)
				return base.OnInterceptTouchEvent(ev);

			bool b;

			switch (ev.Action)
			{
				case MotionEventActions.Down:
					mTotalY = 0;
					mTotalX = 0;
					mInitialX = ev.GetX();
					mInitialY = ev.GetY();
					break;

				case MotionEventActions.Move:
					float x = ev.GetX();
					float y = ev.GetY();
					// Example: moves of (+10,+3) then (+5,+8) give totals 15 and 11, so
					// StrictVertical stops intercepting, while StrictHorizontal passes the event
					// on to the base class.
					mTotalX += Math.Abs(x - mInitialX);
					mTotalY += Math.Abs(y - mInitialY);
					mInitialX = x;
					mInitialY = y;

					// Returning false leaves the gesture to child views; equal totals, and other
					// actions such as Up, fall through to the base handler.
					if ((ScrollMode == ScrollModes.StrictHorizontal && mTotalX < mTotalY) ||
						(ScrollMode == ScrollModes.StrictVertical && mTotalX > mTotalY))
					{
						b = false;
						return b;
					}
					break;
			}
			b = base.OnInterceptTouchEvent(ev);
			return b;
		}


		#endregion
	}
}
