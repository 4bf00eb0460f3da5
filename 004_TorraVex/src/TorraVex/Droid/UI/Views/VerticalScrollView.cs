/*
 * ScrollView that leaves mostly horizontal drags to its children. From each Down event it adds up
 * the absolute x and y movement of every Move. While the x total exceeds the y total it declines
 * to intercept, so a child such as a horizontal pager keeps the gesture; otherwise the base
 * ScrollView decides and can take over for vertical scrolling. The Register attribute gives it a
 * Java name usable in layout XML, and the IntPtr constructor lets the runtime wrap existing Java
 * instances.
 */
using System;

using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

using Object = Java.Lang.Object;

namespace TorraVex.Droid.UI.Views
{
    [Register("torravex.droid.ui.views.VerticalScrollView")]
    public class VerticalScrollView : ScrollView
    {
        public VerticalScrollView(Context context) : base(context)
        {
            
        }

        public VerticalScrollView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            
        }

        public VerticalScrollView(Context context, IAttributeSet attrs, int style)
            : base(context, attrs, style)
        {
            
        }

        public VerticalScrollView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer) 
        {
            
        }

        /// <summary>
        /// Gesture state kept between touch events; reset on each Down.
        /// </summary>
        private float xDistance, yDistance, lastX, lastY;

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            switch (ev.Action)
            {
                case MotionEventActions.Down:
                    {
                        xDistance = yDistance = 0f;
                        lastX = ev.GetX();
                        lastY = ev.GetY();
                        break;
                    }
                case MotionEventActions.Move:
                    {
                        float curX = ev.GetX();
                        float curY = ev.GetY();
                        // Sums absolute steps, so back-and-forth motion still counts toward each
                        // axis.
                        xDistance += Math.Abs(curX - lastX);
                        yDistance += Math.Abs(curY - lastY);
                        lastX = curX;
                        lastY = curY;

                        // Example: moves of (5, 2) then (4, 3) total x 9 and y 5, so the child
                        // keeps the gesture.
                        if (xDistance > yDistance)
                            return false;
                        break;
                    }
            }

            return base.OnInterceptTouchEvent(ev);
        }
    }
}
