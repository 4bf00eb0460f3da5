/*
 * Toggles a search CardView and its result ListView between shown and hidden.
 */
namespace TorraVex.Droid.UI.Utilities {
	using AdCallbacks;
	using Android.Animation;
	using Android.Content;
	using Android.Support.V7.Widget;
	using Android.Views;
	using Android.Views.Animations;
	using Android.Views.InputMethods;
	using Android.Widget;
	using System;

	public static class SearchUtils {
		/// <summary>
		/// view is the input view inside the search bar. When it is null, the method only flips
		/// visibility. Otherwise it animates the input, moves the soft keyboard, and on API 21 or
		/// later uses a circular reveal anchored near the card's top-right corner.
		/// </summary>
		public static void HandleToolBar (Context context, View view, CardView search, ListView listView) {
			Animator animator, animator2;

			// Without an input view there is nothing to animate or focus, so both views switch
			// together based on the card's current state.
			if (view == null) {
				if (search.Visibility == ViewStates.Visible) {
					search.Visibility = ViewStates.Gone;
					listView.Visibility = ViewStates.Gone;
				}
				else {
					search.Visibility = ViewStates.Visible;
					listView.Visibility = ViewStates.Visible;
				}
			}
			else {
				// The two animations are played on the input view, the first when showing and the
				// second when hiding.
				Animation animation = AnimationUtils.LoadAnimation(context.ApplicationContext, 17432576);
				Animation animation2 = AnimationUtils.LoadAnimation(context.ApplicationContext, 17432577);

				if (search.Visibility == ViewStates.Visible) {
					if (DeviceUtils.IsAtLeastApi21()) {
						// The reveal shrinks from the card's diagonal to zero; for a 360 by 56
						// pixel card the start radius is about 364.3.
						animator = ViewAnimationUtils.CreateCircularReveal(search, search.Width - DeviceUtils.DpToPixels(24f), DeviceUtils.DpToPixels(23f), (float) Java.Lang.Math.Hypot(search.Width, search.Height), 0f);
						// The input fades and the keyboard hides as soon as the reveal starts,
						// before the card collapses.
						animator.AnimationStart += (o, e) => {
							view.StartAnimation(animation2);
							view.Visibility = ViewStates.Invisible;
							bool res = ((InputMethodManager) context.GetSystemService (StringTable.GetString (12151))).HideSoftInputFromWindow(view.WindowToken , HideSoftInputFlags.None);
						};
						// The card and list are set to Gone only when the reveal ends, so the
						// shrinking circle stays visible while it runs.
						animator.AnimationEnd += (o, e) => {
							search.Visibility = ViewStates.Gone;
							listView.Visibility = ViewStates.Gone;
						};
						var result = animator.SetDuration(200);
						animator.Start();
					}
					else {
						bool result = ((InputMethodManager) context.GetSystemService (StringTable.GetString (12151))).HideSoftInputFromWindow(view.WindowToken , HideSoftInputFlags.None);
						view.StartAnimation(animation2);
						view.Visibility = ViewStates.Invisible;
						search.Visibility = ViewStates.Gone;
						listView.Visibility = ViewStates.Gone;
					}
					// Disabled on both hide paths once the hide has started or finished.
					search.Enabled = false;
				}
				else {
					if (DeviceUtils.IsAtLeastApi21()) {
						// The show reveal grows from zero to the card's diagonal, the reverse of
						// the hide reveal.
						animator2 = ViewAnimationUtils.CreateCircularReveal(search, search.Width - DeviceUtils.DpToPixels(24f), DeviceUtils.DpToPixels(23f), 0f, (float) Java.Lang.Math.Hypot(search.Width, search.Height));
						// The list and input appear, and the keyboard is forced open, only after
						// the reveal finishes.
						animator2.AnimationEnd += (o, e) => {
							listView.Visibility = ViewStates.Visible;
							view.Visibility = ViewStates.Visible;
							view.StartAnimation(animation);
							((InputMethodManager) context.GetSystemService (StringTable.GetString (12151))).ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
						};
						// The card has to be visible before the reveal starts, otherwise the
						// animation has nothing on screen to clip.
						search.Visibility = ViewStates.Visible;
						if (search.Visibility == ViewStates.Visible) {
							var result = animator2.SetDuration(300);
							animator2.Start();
							search.Enabled = true;
							return;
						}
					}
					else {
						// Below API 21 everything is shown at once, with only the input's own
						// animation playing.
						search.Visibility = ViewStates.Visible;
						search.Enabled = true;
						view.Visibility = ViewStates.Visible;
						view.StartAnimation(animation);
						listView.Visibility = ViewStates.Visible;
						((InputMethodManager) context.GetSystemService (StringTable.GetString (12151))).ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
					}
				}

			}
		}
	}
}
