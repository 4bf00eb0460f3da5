/*
 * Combines the core locale service with MvvmCross text provision, and exposes a string-resource
 * service whose Android Resources can be set.
 */
using Cirrious.MvvmCross.Localization;
using Android.App;
using TorraVex.Core;
using Android.Content.Res;

namespace TorraVex.Droid.Services
{
    public interface IAndroidLocaleService : TorraVex.Core.Services.ILocaleService, IMvxTextProvider
    {
        IAndroidStringResourceService AndroidStringService { get; }
    }

    public interface IAndroidStringResourceService
    {
        Resources StringResources { get; set; }
    }
}
