/*
 * Extends the MvvmCross close hint for a view model and adds a settable integer key.
 */
using Cirrious.MvvmCross.ViewModels;

namespace TorraVex.Core.ViewModels
{
	public class ClosePresentationHint : MvxClosePresentationHint
	{
		public ClosePresentationHint(BaseViewModel viewModelToClose) : base(viewModelToClose)
		{
		}

		public int PresentationObjectKey { get; set; }
	}
}
