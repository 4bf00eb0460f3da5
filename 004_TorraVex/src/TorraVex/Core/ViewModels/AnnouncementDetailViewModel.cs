/*
 * Shows one announcement handed over by parameter key and lets the user delete it. Init must run
 * first: it loads Item, and the delete command reads Item.Id, removes that id from the saved
 * message data, publishes through the announcement service, then clears Item.
 */
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using Cirrious.CrossCore;
using TorraVex.Core.Extensions;
using System.Windows.Input;


namespace TorraVex.Core.ViewModels
{
	public class AnnouncementDetailViewModel : BaseViewModel
	{
		private Announcement _item;
		public Announcement Item
		{
			get { return _item; }
			set
			{
				_item = value;
				// Raising the change lets bound views redraw, including when the delete command
				// sets Item to null.
				RaisePropertyChanged(() => Item);
			}
		}

		public AnnouncementDetailViewModel(IViewModelServiceLocator serviceLocator)
			: base(serviceLocator)
		{
		}

		public void Init(ParameterKey key)
		{
			// The cast throws InvalidCastException if the stored object under this key is not an
			// Announcement.
			Item = (Announcement)Services.Parameter.Retrieve(key);
		}

		public ICommand _selfDeleteCommand;
		public ICommand SelfDeleteCommand
		{
			get
			{
				// Built once on first read and cached, so every binding gets the same command
				// instance. It empties Item, so the page shows its empty state.
				return _selfDeleteCommand = _selfDeleteCommand ?? new Cirrious.MvvmCross.ViewModels.MvxCommand(() =>
					{
						var preferenceService = Cirrious.CrossCore.Mvx.Resolve<IViewModelServiceLocator>().UserPreference;
						var announcementService = Mvx.Resolve<IAnnouncementService>();

						// This runs before Item is set to null below, because it needs Item.Id.
						preferenceService.MessageData.RemoveMessages(new[] { Item.Id });
						preferenceService.MessageData.SaveLocal();

						announcementService.PublishMessage(false);
						Item = null;

						if (Item == null)
						{
							// The title comes from string resources and the subtitle is left
							// blank.
							EmptyIndicator = new EmptyIndicator
							{
								Title = GetText(R.String.AnnoucementMessageEmptyIndTitle),
								Subtitle = ""
							};
						}
					});
			}
		}
	}
}
