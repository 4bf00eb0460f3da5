/*
 * Droppy menu item showing an icon and a title from a custom layout, both colored with the
 * selected or the normal color. Selected recolors the rendered views at once, and Render applies
 * the current state to each newly inflated view.
 */
using Com.Vallenex.Droppy;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Graphics;

namespace TorraVex.Droid.Widgets
{
    public class SelectableDroppyMenuItem : DroppyMenuCustomItem
    {
        public SelectableDroppyMenuItem(string title, int imageResource, Color normalColor, Color selectedColor) : base(Resource.Layout.menu_drawer_section_item)
        {
            SelectedColor = selectedColor;
            NormalColor = normalColor;
            _imageResource = imageResource;
            _title = title;
        }

        private bool _selected = false;
        ImageView _imageView;
        TextView _text;
        int _imageResource;
        private string _title;
        Color _selectedColor;
        public bool Selected
        {
            set
            {
                _selected = value; 
				// Before the first Render both views are null, so only the flag is stored and
				// Render applies it later.
				if(_text != null)
				{
					_text.SetTextColor (_selected ? SelectedColor : NormalColor);
				}
				if(_imageView != null)
				{
					_imageView.SetColorFilter (_selected ? SelectedColor : NormalColor);
				}
            }
            get { return _selected; }
        }

        /// <summary>
        /// Changing either color does not repaint; it takes effect on the next Selected assignment
        /// or Render.
        /// </summary>
        public Color SelectedColor
        {
            set { _selectedColor = value; }
            get { return _selectedColor; }
        }

        Color _normalColor;
        public Color NormalColor
        {
            set { _normalColor = value; }
            get { return _normalColor; }
        }

        public override View Render(Context p0)
        {
            var v = base.Render(p0);

            // The layout must contain both ids or the calls below throw; each Render replaces the
            // stored views, so Selected only updates the latest one.
            _imageView = v.FindViewById<ImageView>(Resource.Id.menu_item_image);
            _text = v.FindViewById<TextView>(Resource.Id.menu_item_text);
            _imageView.SetColorFilter(_selected ? SelectedColor : NormalColor);
            _imageView.SetImageResource(_imageResource);
            _text.SetTextColor(_selected ? SelectedColor : NormalColor);
            _text.Text = _title;

            return v;
        }
    }
}
