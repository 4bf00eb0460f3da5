/*
 * A page view that exposes its Android view, context, data and double-click command, and fills
 * animation parameters through an out argument.
 */
namespace TorraVex.Droid.Views.Fragments
{
    public interface IPageView
    {
        Android.Views.View Sender { get; }

        Android.Content.Context Context { get; }

        System.Windows.Input.ICommand ItemDoubleClick { get; set; }

        object Data { get; }

        void GetViewAnimationParams(out PageViewAnimationParams @params);
    }
}
