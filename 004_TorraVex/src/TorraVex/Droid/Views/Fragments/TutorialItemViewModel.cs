/*
 * Holds one tutorial page's title, descriptions, image number and last-page flag for binding.
 */
using Cirrious.MvvmCross.ViewModels;

namespace TorraVex.Droid.Views.Fragments
{
    public class TutorialItemViewModel
        : MvxViewModel
    {
        private string _title;
        private string _description;
        private string _subDescription;
        private bool _lastPage;
        private int _image;

        public TutorialItemViewModel()
        {
            
        }

        /// <summary>
        /// The setters raise no change notification, so bound views see new values only when
        /// something raises PropertyChanged, such as UpdateTextOnLanguageChanged.
        /// </summary>
        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string SubDescription
        {
            get { return _subDescription; }
            set { _subDescription = value; }
        }

        public bool LastPage
        {
            get { return _lastPage; }
            set { _lastPage = value; }
        }

        public int Image
        {
            get { return _image; }
            set { _image = value; }
        }

        /// <summary>
        /// Only Title and Description are re-announced, so bindings pick up changes to
        /// SubDescription, LastPage or Image only when some other notification is raised.
        /// </summary>
        public void UpdateTextOnLanguageChanged()
        {
            RaisePropertyChanged(() => Title);
            RaisePropertyChanged(() => Description);
        }
    }
}
