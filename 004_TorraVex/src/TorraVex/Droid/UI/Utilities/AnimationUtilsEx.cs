/*
 * Animates a view's layout height from its current height, either by a pixel amount or, when
 * amount is 0, to its measured natural height. Expand and Collapse compute the end value and share
 * CreateTargetAnimator, which writes every frame into LayoutParameters.
 */
using System;
using Android.Views;
using Android.Animation;

namespace TorraVex.Droid.UI.Utilities
{
	public static class AnimationUtilsEx
	{
		public static void Expand(View view, int maxWidth, int amount, Action complete)
		{
			var startAmount = view.Height;
			// Width is measured exactly at maxWidth (unspecified if 0) and height unbounded; e.g.
			// current 0 and measured 120 animates from 0 to 120.
			if (amount == 0)
			{
				var m1 = View.MeasureSpec.MakeMeasureSpec (maxWidth, maxWidth == 0 ? MeasureSpecMode.Unspecified : MeasureSpecMode.Exactly);
				var m2 = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified); 
				view.Measure(m1, m2);
				amount = view.MeasuredHeight - startAmount;
			}

            var animator = CreateTargetAnimator(view, startAmount, startAmount + amount);
			if(complete != null) animator.AnimationEnd += (sender, e) => { complete(); };
			animator.Start ();
		}

		public static void Collapse(View view, int maxWidth, int amount, Action complete)
		{
			var startAmount = view.Height;
			if (amount == 0)
			{
				var m1 = View.MeasureSpec.MakeMeasureSpec (maxWidth, maxWidth == 0 ? MeasureSpecMode.Unspecified : MeasureSpecMode.Exactly);
				var m2 = View.MeasureSpec.MakeMeasureSpec(0, MeasureSpecMode.Unspecified); 
				view.Measure(m1, m2);
				// Collapsing with amount 0 goes to the measured height, not to zero: current 120
				// and measured 40 animates from 120 to 40.
				amount = startAmount - view.MeasuredHeight ;
			}

			var animator = CreateTargetAnimator(view, startAmount, startAmount - amount);
			if(complete != null) animator.AnimationEnd += (sender, e) => { complete(); };
			animator.Start ();
		}

        private static ValueAnimator CreateTargetAnimator(View v, int start, int end)
        {
            var animator = ValueAnimator.OfInt(start, end);
            animator.Update += (sender, e) =>
            {
                var value = (int)((Java.Lang.Integer)e.Animation.AnimatedValue);
                var layoutParams = v.LayoutParameters;
                // Reassigning the params triggers relayout; the view needs existing layout params,
                // and it keeps the final height afterwards.
                layoutParams.Height = value;
				v.LayoutParameters = layoutParams;
            };
            return animator;
        }
	}
}
