/*
 * Bundles six services passed to the constructor and exposes each through a read-only property, so
 * one object can be handed to anything that needs them. Each value is stored once, at
 * construction, through a private setter. No argument is checked, so a null is stored as is.
 */
using TorraVex.Core.Services;
using TorraVex.Messenger;

namespace AdCallbacks
{
    class ViewModelLocator : IViewModelServiceLocator
    {
        /// <summary>
        /// Backing fields for the properties below. Only the private setters write them.
        /// </summary>
        private IUserPreferenceService userPreference;
        private IMessenger messenger;
        private IParameterService parameter;
        private ILocaleService localizer;
        private ITrackingService trackingService;
        private IUserService userService;

        /// <summary>
        /// The parameter order differs from the property order, but each argument goes to the
        /// property of the same service type.
        /// </summary>
        public ViewModelLocator(ILocaleService localeService, IMessenger messengerService, 
			IParameterService parameterService, IUserPreferenceService userPreferenceService, 
			ITrackingService tracking, IUserService user)
        {
            Localizer = localeService;
            Messenger = messengerService;
            Parameter = parameterService;
            UserPreference = userPreferenceService;
            TrackingService = tracking;
            UserService = user;
        }

        /// <summary>
        /// Callers can only read this property. Only the constructor sets it.
        /// </summary>
        public IUserPreferenceService UserPreference { get { return userPreference; } private set { userPreference = value; } }

        public IMessenger Messenger { get { return messenger; } private set { messenger = value; } }

        public IParameterService Parameter { get { return parameter; } private set { parameter = value; } }

        public ILocaleService Localizer { get { return localizer; } private set { localizer = value; } }

        public ITrackingService TrackingService { get { return trackingService; } private set { trackingService = value; } }

        public IUserService UserService { get { return userService; } private set { userService = value; } }
    }
}
