/*
 * Hides a floating action button in a CoordinatorLayout while content scrolls down, and shows it
 * again when content scrolls up. CoordinatorLayout sends OnNestedScroll here only because
 * OnStartNestedScroll accepts vertical nested scrolls. The Register attribute fixes the Java class
 * name, so layout XML can refer to this behaviour.
 */
using System;
using Android.Support.Design.Widget;
using Android.Content;
using Android.Views;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Graphics;
using Android.Runtime;

namespace TorraVex.Droid.Widgets
{
	[Register("torravex.droid.widgets.ScrollAwareFABBehavior")]
	public class ScrollAwareFABBehavior : CoordinatorLayout.Behavior
	{
		public ScrollAwareFABBehavior (Context context, IAttributeSet attrs)
		{
		}

		public override bool OnStartNestedScroll (CoordinatorLayout coordinatorLayout, Java.Lang.Object child, View directTargetChild, View target, int nestedScrollAxes)
		{
			if (nestedScrollAxes == (int)ScrollAxis.Vertical) {
				return true;
			}
			return base.OnStartNestedScroll (coordinatorLayout, child, directTargetChild, target, nestedScrollAxes);
		}

		public override void OnNestedScroll (CoordinatorLayout coordinatorLayout, Java.Lang.Object child, View target, int dxConsumed, int dyConsumed, int dxUnconsumed, int dyUnconsumed)
		{

			base.OnNestedScroll (coordinatorLayout, child, target, dxConsumed, dyConsumed, dxUnconsumed, dyUnconsumed);

			var fabView = child.JavaCast <FloatingActionButton> ();
			// Only the distance the scrolling view did not consume is checked, so scrolling that
			// the target fully absorbs leaves the button unchanged.
			if (dyUnconsumed > 0) {
				// User scrolled down and the FAB is currently visible -> hide the FAB
				if (fabView.Visibility == ViewStates.Visible) {
					fabView.Hide ();
				}
			} else if (dyUnconsumed < 0) {
				// User scrolled up and the FAB is currently not visible -> show the FAB
				if (fabView.Visibility != ViewStates.Visible) {
					fabView.Show ();
				}
			}
		}
	}
}
