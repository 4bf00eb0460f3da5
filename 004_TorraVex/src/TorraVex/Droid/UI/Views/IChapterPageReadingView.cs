/*
 * Reader page view commands: tap, and move right or left.
 */
namespace TorraVex.Droid.UI.Views
{
    public interface IChapterPageReadingView
    {
        void Tap();

        void GoToRight();

        void GoToLeft();
    }
}
