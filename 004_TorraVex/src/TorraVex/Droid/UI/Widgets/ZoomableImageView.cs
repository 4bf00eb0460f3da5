/*
 * Image view that pans with one finger and pinch-zooms with two, turning touch input into an
 * offset and a scale factor that OnDraw applies to the canvas before the image is drawn. Each
 * touch event goes to a ScaleGestureDetector first, whose nested listener multiplies the zoom,
 * while the view tracks an active pointer for panning and the gesture focus point for moving
 * during a pinch. Each offset change calls Invalidate so the view repaints; Reset puts pan and
 * zoom back to their start values.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;

namespace TorraVex.Droid.UI.Widgets
{
	[Register("torravex.droid.ui.widgets.ZoomableImageView")]
	public class ZoomableImageView : ImageView
	{	
		private float _posX;
		private float _posY;

		private float _lastTouchX;
		private float _lastTouchY;
		private float _lastGestureX;
		private float _lastGestureY;

		private static int INVALID_POINTER_ID = -1;
		int _activePointerId = INVALID_POINTER_ID;

		private ScaleGestureDetector _scaleDetector;
		/// <summary>
		/// Static, so one zoom level is shared by every instance and the nested listener can update
		/// it without a reference to the view.
		/// </summary>
		private static float _scaleFactor = 1.0f;

		public ZoomableImageView (Context context, IAttributeSet attrs) : base(context, attrs)
		{
			_scaleDetector = new ScaleGestureDetector (Context, new ScaleListener ());
		}

		public void Reset() {
			_posX = _posY = 0;
			_lastTouchX = _lastTouchY = 0;
			_activePointerId = INVALID_POINTER_ID;

			_scaleFactor = 1.0f;

			Invalidate();
		}

		public override bool OnTouchEvent (MotionEvent e)
		{				
			// The detector sees each event before the switch so IsInProgress reflects the current
			// gesture when the cases read it.
			_scaleDetector.OnTouchEvent(e);

			switch (e.ActionMasked)
			{
			case MotionEventActions.Down:
				if(!_scaleDetector.IsInProgress)
				{
					float x = e.GetX();
					float y = e.GetY();

					_lastTouchX = x;
					_lastTouchY = y;
					// The pointer id is stored rather than its index because indices shift as
					// fingers are added or lifted.
					_activePointerId = e.GetPointerId(0); 
				}                
				break;
			case MotionEventActions.PointerDown:        
				// Recording the focus when a second finger lands stops the first pinch move from
				// jumping by the distance to a stale focus.
				if(_scaleDetector.IsInProgress) {
					var focusX = _scaleDetector.FocusX;
					var focusY = _scaleDetector.FocusY;
					_lastGestureX = focusX;
					_lastGestureY = focusY;
				}
				break;
			case MotionEventActions.Move:
				if(!_scaleDetector.IsInProgress)
				{
					int pointerIndex = e.FindPointerIndex(_activePointerId);
					float x = e.GetX(pointerIndex);
					float y = e.GetY(pointerIndex);

					// Pans by the change since the last event, e.g. a finger moving from x 100 to
					// x 130 adds 30 to _posX.
					float dx = x - _lastTouchX;
					float dy = y - _lastTouchY;

					_posX += dx;
					_posY += dy;

					Invalidate();

					_lastTouchX = x;
					_lastTouchY = y;
				}
				else
				{
					float focusX = _scaleDetector.FocusX;
					float focusY = _scaleDetector.FocusY;

					float dx = focusX - _lastGestureX;
					float dy = focusY - _lastGestureY;

					_posX += dx;
					_posY += dy;

					Invalidate();

					_lastGestureX = focusX;
					_lastGestureY = focusY;
				}
				break;
			case MotionEventActions.Up:            
				_activePointerId = INVALID_POINTER_ID;
				break;
			case MotionEventActions.Cancel:            
				_activePointerId = INVALID_POINTER_ID;                
				break;
			case MotionEventActions.PointerUp:
				{
				// Pulls the index of the lifted pointer out of the bits of the raw action value.
				int pointerIndex = ((int)(e.Action & MotionEventActions.PointerIndexMask) >> (int)MotionEventActions.PointerIndexShift);
				int pointerId = e.GetPointerId(pointerIndex);
				if (pointerId == _activePointerId)
				{					
					// When the active finger lifts, the other of the first two pointers takes
					// over, e.g. lifting index 0 hands control to index 1, and the last touch
					// moves to it so the pan does not jump.
					var newPointerIndex = (pointerIndex == 0 ? 1 : 0);
					_lastTouchX = e.GetX(newPointerIndex);
					_lastTouchY = e.GetY(newPointerIndex);
					_activePointerId = e.GetPointerId(newPointerIndex);
				}
				else
				{
					int tempPointerIndex = e.FindPointerIndex(_activePointerId);
					_lastTouchX = e.GetX(tempPointerIndex);
					_lastTouchY = e.GetY(tempPointerIndex);
				}
				break;
				}
			}

			// Returning true consumes every event, so the view keeps receiving the rest of each
			// gesture.
			return true;
		}

		protected override void OnDraw(Canvas canvas) {
			// Save and Restore keep this draw's translate and scale from piling up on the canvas
			// across frames.
			canvas.Save();

			Console.WriteLine(string.Format("POSX: {0} POSY: {1}", _posX, _posY));

			canvas.Translate(_posX, _posY);                                   
			// During a pinch the zoom pivots on the live focus; afterwards it pivots on the last
			// recorded gesture focus.
			if (_scaleDetector.IsInProgress)
				canvas.Scale(_scaleFactor, _scaleFactor, _scaleDetector.FocusX, _scaleDetector.FocusY);							
			else
				canvas.Scale(_scaleFactor, _scaleFactor, _lastGestureX, _lastGestureY);

			base.OnDraw(canvas);			

			canvas.Restore();
		}

		private class ScaleListener : ScaleGestureDetector.SimpleOnScaleGestureListener
		{
			public override bool OnScale (ScaleGestureDetector detector)
			{
				_scaleFactor *= detector.ScaleFactor;
				// Keeps zoom within 0.1 to 10, e.g. 8 times a step of 1.5 gives 12, stored as 10.
				_scaleFactor = Math.Max(0.1f, Math.Min(_scaleFactor, 10.0f));
				return true;
			}				
		}
	}
}
