// Stand-in for Xamarin.Android.Support.v4's Android.Support.V4.Widget.CursorAdapter and
// SimpleCursorAdapter: list adapters over the rows of a cursor. Each row's view is made by NewView
// and filled by BindView with the cursor moved to that row.
using System;
using Android.Content;
using Android.Database;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.Widget
{
    [Register("android/support/v4/widget/CursorAdapter", DoNotGenerateAcw = true)]
    public abstract class CursorAdapter : BaseAdapter
    {
        protected CursorAdapter(Context context, ICursor c)
        {
            Context = context;
            Cursor = c;
        }

        protected CursorAdapter(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

        protected Context Context { get; }

        public ICursor Cursor { get; private set; }

        public override int Count => Cursor?.Count ?? 0;

        public abstract Android.Views.View NewView(Context context, ICursor cursor, ViewGroup parent);

        public abstract void BindView(Android.Views.View view, Context context, ICursor cursor);

        /// <summary>Puts in a new cursor and answers the old one (not closed).</summary>
        public virtual ICursor SwapCursor(ICursor newCursor)
        {
            var old = Cursor;
            if (newCursor == old)
                return null;
            Cursor = newCursor;
            NotifyDataSetChanged();
            return old;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return Cursor != null && Cursor.MoveToPosition(position) ? (Java.Lang.Object)Cursor : null;
        }

        /// <summary>The row's "_id" column, or 0 when there is no such row or column.</summary>
        public override long GetItemId(int position)
        {
            if (Cursor == null || !Cursor.MoveToPosition(position))
                return 0;
            // The support library's adapter reads the "_id" column when it is given a cursor and
            // throws IllegalArgumentException if the column is missing; here a missing column just
            // gives 0.
            int column = Cursor.GetColumnIndex("_id");
            return column < 0 ? 0 : Cursor.GetLong(column);
        }

        public override Android.Views.View GetView(int position, Android.Views.View convertView, ViewGroup parent)
        {
            // This throws InvalidOperationException, where the support library throws
            // IllegalStateException.
            if (Cursor == null || !Cursor.MoveToPosition(position))
                throw new InvalidOperationException("couldn't move cursor to position " + position);
            var view = convertView ?? NewView(Context, Cursor, parent);
            BindView(view, Context, Cursor);
            return view;
        }
    }

    [Register("android/support/v4/widget/ResourceCursorAdapter", DoNotGenerateAcw = true)]
    public abstract class ResourceCursorAdapter : CursorAdapter
    {
        readonly int layout;

        protected ResourceCursorAdapter(Context context, int layout, ICursor c) : base(context, c)
        {
            this.layout = layout;
        }

        public override Android.Views.View NewView(Context context, ICursor cursor, ViewGroup parent)
        {
            return LayoutInflater.From(context).Inflate(layout, parent, false);
        }
    }

    [Register("android/support/v4/widget/SimpleCursorAdapter", DoNotGenerateAcw = true)]
    public class SimpleCursorAdapter : ResourceCursorAdapter
    {
        readonly string[] from;
        readonly int[] to;

        public SimpleCursorAdapter(Context context, int layout, ICursor c, string[] from, int[] to) : base(context, layout, c)
        {
            this.from = from;
            this.to = to;
        }

        /// <summary>Writes each "from" column into the text view with the matching "to" id.</summary>
        public override void BindView(Android.Views.View view, Context context, ICursor cursor)
        {
            for (int i = 0; i < to.Length && i < from.Length; i++)
            {
                var target = view.FindViewById(to[i]) as TextView;
                int column = cursor.GetColumnIndex(from[i]);
                // Non-TextView targets and missing columns are skipped silently. The support
                // library also fills ImageViews and throws IllegalStateException for other kinds
                // of view.
                if (target != null && column >= 0)
                    target.Text = cursor.GetString(column) ?? string.Empty;
            }
        }
    }
}
