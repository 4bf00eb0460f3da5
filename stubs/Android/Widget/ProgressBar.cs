// Stand-in for Mono.Android's Android.Widget.ProgressBar and SeekBar: they keep Progress within 0..Max;
// a seek bar raises ProgressChanged when its progress changes and its tracking events when dragged.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public class ProgressBar : View
    {
        int progress;
        int max = 100;

        public ProgressBar(Context context) : this(context, null) { }

        public ProgressBar(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public ProgressBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }

        protected ProgressBar(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual int Progress
        {
            get => progress;
            set => SetProgressInternal(value, false);
        }

        public virtual int Max
        {
            get => max;
            set
            {
                max = Math.Max(0, value);
                if (progress > max)
                    SetProgressInternal(max, false);
            }
        }

        /// <summary>
        /// This stub has no indeterminate mode, so progress is kept for every ProgressBar.
        /// Android's ProgressBar ignores progress while it is indeterminate, which its default
        /// style is.
        /// </summary>
        internal void SetProgressInternal(int value, bool fromUser)
        {
            value = Math.Max(0, Math.Min(max, value));
            if (value == progress)
                return;
            progress = value;
            OnProgressRefresh(value, fromUser);
        }

        internal virtual void OnProgressRefresh(int value, bool fromUser) { }
    }

    [Register("android/widget/SeekBar", DoNotGenerateAcw = true)]
    public class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : this(context, null) { }

        public SeekBar(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }

        public SeekBar(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
            Focusable = true;
        }

        protected SeekBar(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        public event EventHandler<ProgressChangedEventArgs> ProgressChanged;
        public event EventHandler<StartTrackingTouchEventArgs> StartTrackingTouch;
        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;

        internal override void OnProgressRefresh(int value, bool fromUser)
        {
            ProgressChanged?.Invoke(this, new ProgressChangedEventArgs(this, value, fromUser));
        }

        /// <summary>The user drags the thumb to a new progress: start tracking, change, stop tracking.</summary>
        internal void DragTo(int value)
        {
            StartTrackingTouch?.Invoke(this, new StartTrackingTouchEventArgs(this));
            SetProgressInternal(value, true);
            StopTrackingTouch?.Invoke(this, new StopTrackingTouchEventArgs(this));
        }

        public class ProgressChangedEventArgs : EventArgs
        {
            public ProgressChangedEventArgs(SeekBar seekBar, int progress, bool fromUser)
            {
                SeekBar = seekBar;
                Progress = progress;
                FromUser = fromUser;
            }

            public SeekBar SeekBar { get; }
            public int Progress { get; }
            public bool FromUser { get; }
        }

        public class StartTrackingTouchEventArgs : EventArgs
        {
            public StartTrackingTouchEventArgs(SeekBar seekBar)
            {
                SeekBar = seekBar;
            }

            public SeekBar SeekBar { get; }
        }

        public class StopTrackingTouchEventArgs : EventArgs
        {
            public StopTrackingTouchEventArgs(SeekBar seekBar)
            {
                SeekBar = seekBar;
            }

            public SeekBar SeekBar { get; }
        }
    }
}
