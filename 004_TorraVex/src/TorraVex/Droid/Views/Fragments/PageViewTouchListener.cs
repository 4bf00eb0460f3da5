/*
 * Routes touches on a page view into a gesture detector. Its double-tap handler packs the tap
 * position, the page image URL and animation bounds into event args and runs the page view's
 * double-click command. The listener claims down and up events so that the detector keeps
 * receiving the rest of the gesture. The file also defines a messenger message that carries a
 * receiver type, a distance and a page index.
 */
using Android.Support.V4.View;
using Android.Views;
using System;
using Android.Content;
using Android.Graphics;
using TorraVex.Droid;
using TorraVex.Core.Models;
using Android.Util;
using Android.Widget;

namespace TorraVex.Droid.Views.Fragments
{
    public class MovePageMessage : TorraVex.Messenger.Message
    {
        public MovePageMessage(object sender, Type receiver, int distance, int pageIdx)
            : base(sender)
        {
            this.Receiver = receiver;
            this.Distance = distance;
            this.PageIndex = pageIdx;
        }

        public Type Receiver { get; set; }
        public int Distance { get; set; }
        public int PageIndex { get; set; }
    }
    

    /// <summary>
    /// Bounds that the page view fills in through GetViewAnimationParams for the double-tap
    /// animation.
    /// </summary>
    public class PageViewAnimationParams
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }


    public class PageViewTouchEventArgs : EventArgs
    {
        public View Target { get; set; }
        public Point Position { get; set; }
        public string ImageUrl { get; set; }
        public PageViewAnimationParams AnimationParams { get; set; }
    }


    public class PageViewTouchListener : Java.Lang.Object, View.IOnTouchListener
    {

        private GestureDetectorCompat _GestureDetector;
        private IPageView _PageView;




        public PageViewTouchListener(IPageView pageView)
        {
            this._PageView = pageView;
            this._GestureDetector = new GestureDetectorCompat(_PageView.Context, new PageViewGesture(pageView));
        }

		/// <summary>
		/// Every event goes to the detector first. The return value then depends only on the
		/// action: true for down and up, and false for all others, such as move.
		/// </summary>
		public bool OnTouch(View v, MotionEvent e)
		{
			_GestureDetector.OnTouchEvent(e);
			var action = e.ActionMasked;
			switch (action)
			{
				case MotionEventActions.Down:
				{
					return true;
				}
				case MotionEventActions.Up:
				{
					return true;   
				}
			}
			return false;
		}
    }


    public class PageViewGesture : GestureDetector.SimpleOnGestureListener
    {
        private IPageView _PageView;


        public PageViewGesture(IPageView pageView)
        {
            this._PageView = pageView;
        }




        public override bool OnDoubleTap(MotionEvent e)
        {
            try
            {
                // The tap point is in the coordinates of the touched view.
                var position = new Point((int)e.GetX(), (int)e.GetY());
                var imageUrl = "";
                // Pages whose data is not a ChapterPage get an empty URL.
                if (_PageView.Data is ChapterPage)
                {
                    imageUrl = (_PageView.Data as ChapterPage).Url;
                }
                PageViewAnimationParams animationParams;
                _PageView.GetViewAnimationParams(out animationParams);
                var command = _PageView.ItemDoubleClick;
                command.Execute(new PageViewTouchEventArgs()
                    {
                        ImageUrl = imageUrl,
                        Position = position,
                        AnimationParams = animationParams,
                        Target = _PageView.Sender,
                    });
            }
            catch (Exception)
            {
                
            }
            // Any exception while building or running the command is ignored, and the base result
            // is returned either way.
            return base.OnDoubleTap(e);
        }

    }
}
