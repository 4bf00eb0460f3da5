using System;

namespace TorraVex.Droid.Views.Presenter
{
    /// <summary>
    /// One row of the presenter's table: how a view model type is shown. A null ContainerType
    /// shows it as an activity of its own; otherwise it is a fragment in an activity of that
    /// type. PersitentConnection blocks the screen while there is no internet connection.
    /// </summary>
    public class ViewModelCapacities
    {
        public bool SingletonView { get; set; }

        public bool SingletonViewModel { get; set; }

        public bool PersitentConnection { get; set; }

        public Type ContainerType { get; set; }
    }
}
