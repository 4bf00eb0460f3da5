/*
 * Moves chosen child views of each ViewPager page sideways at their own rate, giving a parallax
 * effect while pages scroll. Each Info names a child by resource id and holds two divisors.
 * TransformPage runs on every scroll step and passes each registered Info to Transform, which
 * finds the child and sets its TranslationX. The list is read on every call, so views added later
 * through chained AddViewToParallax calls apply from the next step.
 */
using System.Collections.Generic;
using Android.Support.V4.View;
using Android.Views;

namespace TorraVex.Droid.UI.Transformers
{
    public class ParallaxPageTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {
        private List<Info> _viewsToParallax = new List<Info>();

        public ParallaxPageTransformer() { }

        public ParallaxPageTransformer(List<Info> viewsToParallax)
        {
            _viewsToParallax = viewsToParallax;
        }

        public ParallaxPageTransformer AddViewToParallax(Info viewInfo)
        {
            // A list passed as null to the constructor makes additions a silent no-op; returning
            // this lets calls be chained.
            if (_viewsToParallax != null)
            {
                _viewsToParallax.Add(viewInfo);
            }

            return this;
        }

        public void TransformPage(View view, float position)
        {
            var pageWidth = view.Width;

            if (position < -1)
            { // [-Infinity,-1)
                // This page is way off-screen to the left.
                view.Alpha = 1f;
            }
            else if (position <= 1 && _viewsToParallax != null)
            { // [-1,1]
                foreach (var info in _viewsToParallax)
                {
                    // A page right of centre (position > 0) uses the enter divisor; all other
                    // positions, including 0, use the exit divisor.
                    Transform(view, position, pageWidth, info, position > 0);
                }
            }
            else
            {
                view.Alpha = 1f;
            }
        }

        private void Transform(View chosenView, float position, int pageWidth, Info info, bool isEnter)
        {
            if (info.IsValid() && chosenView.FindViewById(info.ResourceId) != null)
            {
                if (isEnter)
                {
                    // The shift is -position times pageWidth divided by the effect: with width
                    // 1080, effect 2 and position 0.5 the child moves by -270 px.
                    if (!info.IsEnterDefault())
                        chosenView.FindViewById(info.ResourceId).TranslationX = -position * (pageWidth / info.EnterEffect);
                }
                else
                {
                    if (!info.IsExitDefault())
                        chosenView.FindViewById(info.ResourceId).TranslationX = -position * (pageWidth / info.ExitEffect);
                }
            }
        }

        public class Info
        {
            internal int ResourceId = -1;
            internal float EnterEffect = 1;
            internal float ExitEffect = 1;

            /// <summary>
            /// Sentinel compared by exact equality in IsEnterDefault and IsExitDefault; passing it
            /// as an effect leaves that direction unshifted.
            /// </summary>
            public const float PARALLAX_EFFECT_DEFAULT = -101.1986f;

            public Info(int resource, float parallaxEnterEffect, float parallaxExitEffect)
            {
                ResourceId = resource;
                EnterEffect = parallaxEnterEffect;
                ExitEffect = parallaxExitEffect;
            }

            public bool IsValid()
            {
                // Zero effects are rejected because each effect is a divisor in Transform, and -1
                // is the field's unset resource id.
                return EnterEffect != 0 && ExitEffect != 0 && ResourceId != -1;
            }

            public bool IsEnterDefault()
            {
                return EnterEffect == PARALLAX_EFFECT_DEFAULT;
            }

            public bool IsExitDefault()
            {
                return ExitEffect == PARALLAX_EFFECT_DEFAULT;
            }
        }
    }
}
