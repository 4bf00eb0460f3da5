/*
 * ImageView that shows a badge picked by its Badge property: None shows badge_empty, New badge_new
 * and Update badge_up. Any other value is stored but leaves the current image unchanged. The
 * shorter constructors chain to the three-argument one, passing null attributes and a default
 * style of -1.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

using TorraVex.Core.Models;

namespace TorraVex.Droid.UI.Widgets
{
    [Register("torravex.droid.ui.widgets.MangaCardBadge")]
    public class MangaCardBadge : ImageView
    {
        private MangaBadgeType _Badge;

        public MangaCardBadge(Context context) : this (context, null) { }
        public MangaCardBadge(Context context, IAttributeSet attrs) : this (context, attrs, -1) { }
        public MangaCardBadge(Context context, IAttributeSet attrs, int defStyle) : base (context, attrs, defStyle) { }

        public MangaBadgeType Badge
        {
            get
            {
                return _Badge;
            }
            set
            {
                // Stored before the switch, so the getter returns even values that map to no
                // drawable.
                _Badge = value;

                switch (_Badge)
                {
                    default:
                        return;

                    case MangaBadgeType.None:
                        {
                            SetImageResource(Resource.Drawable.badge_empty);
                            break;
                        }
                    case MangaBadgeType.New:
                        {
                            SetImageResource(Resource.Drawable.badge_new);
                            break;
                        }
                    case MangaBadgeType.Update:
                        {
                            SetImageResource(Resource.Drawable.badge_up);
                            break;
                        }
                }
            }
        }
    }
}
