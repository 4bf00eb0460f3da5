/*
 * A RecyclerView for reading chapter pages. It switches between a horizontal and a vertical linear
 * layout manager according to the user's reading-direction preference. InvalidateLayout applies
 * that choice and attaches ForwardScrollListener. The listener records each scroll direction and
 * calls the view model's GoToNextPage or GoToPreviousPage once a neighbouring page crosses the
 * middle of the screen. The view model is reached through Fragment, so Fragment must be set before
 * ViewModel, MoveToPage, InvalidateLayout or a double-click is used. ScreenSize is taken in the
 * constructor and again on each configuration change, and it drives both the tap-scroll distances
 * and the half-screen thresholds.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

using Cirrious.MvvmCross.Droid.Support.RecyclerView;
using TorraVex.Core.Services;
using TorraVex.Core.ViewModels;
using Cirrious.CrossCore;
using AdCallbacks;
using TorraVex.Droid.UI.Widgets;
using Android.Support.V7.Widget;
using Android.Graphics;
using TorraVex.Droid.UI.Decorations;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Droid.Views;
using TorraVex.Droid.Views.Fragments;

namespace TorraVex.Droid.UI.Views
{
	[Register("torravex.droid.ui.views.ChapterPageReadingRecyclerView")]
	public class ChapterPageReadingRecyclerView :MvxRecyclerView
	{
		private IUserPreferenceService _preference;
		private LinearLayoutManager _layoutManagerH;
		private LinearLayoutManager _layoutManagerV;

		private ForwardScrollListener _forwardScrollListener;
		private ReadingPageSpaceDecoration _marginDecoration;
	
		public ChapterPageReadingRecyclerView(Context context, IAttributeSet attrs)
			: this(context, attrs, 0)
		{

		}

		public ChapterPageReadingRecyclerView(Context context, IAttributeSet attrs, int defStyle)
			: this(context, attrs, defStyle,new ChapterPageCollectionAdapter()
			{

			})
		{

		}
		private readonly int _defaultAnimationDuration = DeviceUtils.DpToPixels(20f);
		public ChapterPageReadingRecyclerView(Context context, IAttributeSet attrs, int defStyle, ChapterPageCollectionAdapter adapter)
			:base(context, attrs,defStyle, adapter)
		{
			_preference = Mvx.Resolve<IUserPreferenceService>();
			// Both managers are created once and kept, so switching direction only swaps which one
			// is installed.
			_layoutManagerH = new PreCachingLayoutManager(Context, LinearLayoutManager.Horizontal, false);
			_layoutManagerV = new PreCachingLayoutManager(Context, LinearLayoutManager.Vertical, false);

			_forwardScrollListener = new ForwardScrollListener(this);

			// The view starts horizontal whatever the preference is, until InvalidateLayout picks
			// the manager.
			SetLayoutManager(_layoutManagerH);
			this.OverScrollMode = OverScrollMode.Never;

			var metrics = this.Resources.DisplayMetrics;
			ScreenSize = new Point(metrics.WidthPixels, metrics.HeightPixels);

			var adapter1 = adapter;
			// The command opens the zoomable view through Fragment, which must be set by the time
			// a page is double-tapped.
			adapter1.ItemDoubleClick = new MvxCommand<PageViewTouchEventArgs>(delegate(PageViewTouchEventArgs obj) {
				Fragment.ShowZoomableView(obj, true);    
			});
		}

		public ChapterReadingV2Fragment Fragment {
			get {
				return _fragment;
			}
			set {
				_fragment = value;
			}
		}


		public  ForwardChapterReadingItemViewModel ViewModel
		{
			get
			{
				// Reading this before Fragment is assigned throws a NullReferenceException.
				return Fragment.ViewModel.ForwardChapterReadingItemViewModel;
			}
		}

		public ChapterPageCollectionAdapter Adapter
		{
			get
			{
				return (ChapterPageCollectionAdapter)base.Adapter;
			}
			set
			{
				base.Adapter = value;
			}
		}


		public MoveDirection ScrollDirection
		{
			get { return _scrollDirection; }
			set { _scrollDirection = value; }
		}

		public ReadingPageSpaceDecoration MarginDecoration
		{
			get { return _marginDecoration; }
			set
			{
				// Setting the same instance again returns early, so the decoration is never added
				// twice.
				if (_marginDecoration == value)
					return;

				if (_marginDecoration != null)
					RemoveItemDecoration(_marginDecoration);

				_marginDecoration = value;

				this.AddItemDecoration(_marginDecoration);
			}
		}

		public ChapterReadingDirection ChapterReadingDirection
		{
			get
			{
				// The preference is read on every call, so a change in reading direction is seen
				// the next time this is read.
				return _preference.ReadingPref.ChapterReadingDirection;
			}
		}

		public event EventHandler<ScrollStateChangedEventArgs> ScrollStateChanged;

		protected override void OnConfigurationChanged (Android.Content.Res.Configuration newConfig)
		{
			base.OnConfigurationChanged (newConfig);
			var metrics = this.Resources.DisplayMetrics;
			ScreenSize = new Point(metrics.WidthPixels, metrics.HeightPixels);
		}
		/// <summary>
		/// Moves to right or down.
		/// </summary>
		public void MoveToRightOrDown()
		{
			if (ChapterReadingDirection == ChapterReadingDirection.TopToBottom)
			{

				// The multiplication happens before the division. For a 1920-pixel-high screen the
				// view scrolls 1280 pixels.
				SmoothScrollBy(0, ScreenSize.Y * 2 / 3);
			}
			else
				SmoothScrollBy(ScreenSize.X * 2 / 3, 0);
		}
		/// <summary>
		/// Moves to left or up.
		/// </summary>
		public void MoveToLeftOrUp()
		{

			if (ChapterReadingDirection == ChapterReadingDirection.TopToBottom)
			{
				// The negation binds first, and C# integer division truncates toward zero. A
				// 1000-pixel height gives -2000 / 3 = -666, the same size as the forward step.
				SmoothScrollBy(0, -ScreenSize.Y * 2 / 3);
			}
			else
				SmoothScrollBy(-ScreenSize.X * 2 / 3, 0);
		}

		public void MoveToPage(MovePageMessage message)
		{

			int index = message.PageIndex;
			int distance=message.Distance;
			// A negative page index is ignored.
			if (index < 0)
				return;
			// This maps the index within the current chapter to an adapter position across all
			// loaded pages.
			int position=ViewModel.Pages.GetPointerInChapterPageIndex(ViewModel.CurrentChapter,index);
			this.ScrollToPosition(position);

			// In right-to-left reading the distance is negated, so a Distance of 1 becomes -1
			// before it reaches the view model.
			if (this.ChapterReadingDirection == ChapterReadingDirection.RightToLeft)
				distance = distance * -1;
			
			ViewModel.GoToPage(distance);
		}
		/// <summary>
		/// Gets the current layout manager.
		/// </summary>
		/// <returns>The current layout manager.</returns>
		public LinearLayoutManager GetCurrentLayoutManager()
		{
			if (ChapterReadingDirection == ChapterReadingDirection.TopToBottom)
				return _layoutManagerV;
			else
				return _layoutManagerH;
		}

		public ChapterReadingV2Fragment ChapterReadingV2Fragment
		{
			get
			{
				// The as-cast returns null when the first fragment of the hosting activity is not
				// a ChapterReadingV2Fragment.
				return (Context as ActivityFragmentBase).SupportFragmentManager.Fragments [0] as ChapterReadingV2Fragment;
			}
		}
		/// <summary>
		/// Invalidates the layout.
		/// </summary>
		public void InvalidateLayout()
		{
			// All listeners are cleared before adding this one, so repeated calls never register
			// ForwardScrollListener more than once.
			ClearOnScrollListeners();
			AddOnScrollListener(_forwardScrollListener);
			if (ChapterReadingDirection == ChapterReadingDirection.TopToBottom)
				SetLayoutManager(_layoutManagerV);
			else
				SetLayoutManager(_layoutManagerH);
			
			// After a manager swap, the view scrolls back to the view model's current page so the
			// reader stays on it.
			ScrollToPosition(ViewModel.CurrentPagePointer);
		}

		public override void OnScrollStateChanged(int state)
		{

			// The raw RecyclerView scroll state is forwarded to subscribers.
			if (ScrollStateChanged != null)
			{
				ScrollStateChanged(this, new ScrollStateChangedEventArgs(state));
			}
		}

		/// <summary>
		/// Gets or sets the size of the screen.
		/// </summary>
		/// <value>The size of the screen.</value>
		public Point ScreenSize
		{
			get { return _screenSize; }
			set { _screenSize = value; }
		}

		private ChapterReadingV2Fragment _fragment;
		private MoveDirection _scrollDirection;
		private Point _screenSize;
	}


	/// <summary>
	/// A base listener that keeps the reading view and asks it for the layout manager on each
	/// access, so it follows direction changes.
	/// </summary>
	public abstract class ScrollListener : RecyclerView.OnScrollListener
	{
		protected ChapterPageReadingRecyclerView _recyclerView;
		protected MoveDirection _direction;
	
		public ScrollListener(ChapterPageReadingRecyclerView recyclerView)
		{
			_recyclerView = recyclerView;
		}

		protected LinearLayoutManager _currentLayoutManager
		{
			get
			{
				return _recyclerView.GetCurrentLayoutManager();
			}
		}
		public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
		{
			base.OnScrolled(recyclerView, dx, dy);
		}

	}

	public  class ForwardScrollListener : ScrollListener
	{


		public ForwardScrollListener(ChapterPageReadingRecyclerView recyclerView)
			:base(recyclerView)
		{

		}

		/// <summary>
		/// Turns scroll deltas into page changes. It sets the view's ScrollDirection and compares
		/// the neighbouring page's position with half of ScreenSize.
		/// </summary>
		public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
		{
			base.OnScrolled(recyclerView, dx, dy);
			if(_recyclerView.ChapterReadingDirection==ChapterReadingDirection.TopToBottom)
			{
				// Scrolls with no movement along the current reading axis are skipped.
				if (dy == 0)
					return;
			}
			else
			{
				if (dx == 0)
					return;
			}
				
			_recyclerView = recyclerView as ChapterPageReadingRecyclerView;
			if (dx > 0)
				_direction = MoveDirection.Right;
			else if (dx < 0)
				_direction = MoveDirection.Left;
			// dy is checked after dx, so a vertical delta decides the direction when both are
			// non-zero.
			if (dy > 0)
				_direction = MoveDirection.Downs;
			else if (dy < 0)
				_direction = MoveDirection.Up;

			_recyclerView.ScrollDirection = _direction;
			int viewWidth = _recyclerView.ScreenSize.X;
			int viewHeight = _recyclerView.ScreenSize.Y;

			// Forward movement; in right to left mode a leftward scroll moves forward.
			if (_direction == MoveDirection.Right && _recyclerView.ChapterReadingDirection != ChapterReadingDirection.RightToLeft || _direction == MoveDirection.Downs && _recyclerView.ChapterReadingDirection == ChapterReadingDirection.TopToBottom || _direction == MoveDirection.Left && _recyclerView.ChapterReadingDirection == ChapterReadingDirection.RightToLeft)
			{
				int currentPosition,lastVisiblePosition;

				currentPosition = _recyclerView.ViewModel.CurrentPagePointer;
				lastVisiblePosition = currentPosition;
                    
				// The value from the layout manager replaces the placeholder copied from
				// currentPosition.
				lastVisiblePosition = _currentLayoutManager.FindLastVisibleItemPosition();
				// A page after the current one is at least partly visible, so it may have crossed
				// the middle.
				if (lastVisiblePosition > currentPosition)
				{
					var viewHolder = _recyclerView.FindViewHolderForAdapterPosition(currentPosition + 1);

					if (viewHolder != null)
					{
						var view = viewHolder.ItemView;
						var x = view.GetX();
						var y = view.GetY();
                          
						if (view.Height <= 1)//比较神奇的在LinearLayoutManager里面item高度可能为1
							return;

						// For example, left-to-right reading on a 1080-pixel-wide screen moves to
						// the next page once the next page's left edge is at x ≤ 540. In
						// right-to-left reading its right edge must reach 540 or more. In vertical
						// reading its top must be at or above half the screen height.
						if ((_direction == MoveDirection.Right && x <= viewWidth / 2) || (_direction == MoveDirection.Left && x + view.Width >= viewWidth / 2) || (_direction == MoveDirection.Downs && y <= viewHeight / 2))
						{
							Console.WriteLine ("go next");
							_recyclerView.ViewModel.GoToNextPage();

						}
                         
					}

				}
			}
			else if(_direction == MoveDirection.Left && _recyclerView.ChapterReadingDirection != ChapterReadingDirection.RightToLeft || _direction == MoveDirection.Up && _recyclerView.ChapterReadingDirection == ChapterReadingDirection.TopToBottom || _direction == MoveDirection.Right && _recyclerView.ChapterReadingDirection == ChapterReadingDirection.RightToLeft)
			{
		
				int currentPosition;

				currentPosition = _recyclerView.ViewModel.CurrentPagePointer;
				int firstVisiblePosition;
				firstVisiblePosition = currentPosition;
				firstVisiblePosition = _currentLayoutManager.FindFirstVisibleItemPosition();
				// A page before the current one is at least partly visible.
				if (firstVisiblePosition < currentPosition)
				{
					var viewHolder = _recyclerView.FindViewHolderForAdapterPosition(currentPosition - 1);

					if (viewHolder != null)
					{
						var view = viewHolder.ItemView;
						var x = view.GetX();
						var y = view.GetY();
						if (view.Height <= 1)//比较神奇的在LinearLayoutManager里面item高度可能为1
							return;
						// For example, in vertical reading on a 1920-pixel screen the view goes
						// back once the previous page's bottom edge, y + Height, reaches 960 or
						// more.
						if (_direction == MoveDirection.Left && x + view.Width >= viewWidth / 2 || _direction == MoveDirection.Right && x <= viewWidth / 2 || _direction == MoveDirection.Up && y + view.Height >= viewHeight / 2)
						{
							Console.WriteLine ("go previous");
							_recyclerView.ViewModel.GoToPreviousPage();
						}
					}
				}
                     
			}
		}
	}
}
