// Stand-in for MvvmCross 3.x Cirrious.CrossCore.UI.MvxColor: a platform-neutral colour (red,
// green, blue, alpha) and its packed ARGB value.
namespace Cirrious.CrossCore.UI
{
    public class MvxColor
    {
        public MvxColor(int red, int green, int blue, int alpha = 255)
        {
            R = red;
            G = green;
            B = blue;
            A = alpha;
        }

        public int R { get; private set; }
        public int G { get; private set; }
        public int B { get; private set; }
        public int A { get; private set; }

        public int ARGB
        {
            get { return (A << 24) | (R << 16) | (G << 8) | B; }
        }
    }
}
