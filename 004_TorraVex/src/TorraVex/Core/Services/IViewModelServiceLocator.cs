/*
 * Bundles the read-only services that view models use: messenger, parameter passing, localisation,
 * user preferences, tracking and user account.
 */
using TorraVex.Messenger;

namespace TorraVex.Core.Services
{
    public interface IViewModelServiceLocator
    {
        IMessenger Messenger { get; }

        IParameterService Parameter { get; }

        ILocaleService Localizer { get; }

        IUserPreferenceService UserPreference { get; }

        ITrackingService TrackingService { get; }

        IUserService UserService { get; }
    }
}
