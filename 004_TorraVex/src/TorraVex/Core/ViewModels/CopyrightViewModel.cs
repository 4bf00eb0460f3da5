using TorraVex.Core.Services;

namespace TorraVex.Core.ViewModels
{
	public class CopyrightViewModel : BaseViewModel
	{
		public CopyrightViewModel (IViewModelServiceLocator serviceLocator) : base (serviceLocator)
		{
		}

		string _content;

		public string Content{
			get{ return _content; } 
			// Set-once: after the first non-null value, later assignments are ignored and no
			// change is raised.
			set{ if (_content == null) { _content = value; RaisePropertyChanged (()=> Content); } }
		}

		protected override void OnStart (bool reactivated)
		{
			if (reactivated)
				return;
			
			// Loaded only on first start, so a reactivated screen keeps its existing text.
			Content = GetText (Resource.Id.lbl_copyright);
		}
	}
}
