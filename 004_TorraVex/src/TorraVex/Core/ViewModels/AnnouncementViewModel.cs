using System;
using System.Linq;
using System.Windows.Input;
using Cirrious.MvvmCross.ViewModels;
using TorraVex.Core.Models;
using TorraVex.Core.Services;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
	public class AnnouncementViewModel : BaseViewModel
	{
		private IUserPreferenceService userPreferenceService;

		private IAnnouncementService msgService;

		private MvxCommand<Announcement> showMessage;

		private MvxCommand clearAllMessageCommand;

		private AnnouncementCollection items;
		/// <summary>
		/// The messages of the application along with the text and image of it.
		/// </summary>
		/// <value>The items.</value>
		public AnnouncementCollection Items
		{
			get {
				return items;
			}
			set {
				items = value;

				// This sets the indicator when empty and clears it when items arrive.
				if (items == null || items.Count == 0) {
					EmptyIndicator = new EmptyIndicator {
						Title = GetText("message_empty_text"),
						Subtitle = ""
					};
				} else {
					EmptyIndicator = null;
				}

				RaisePropertyChanged(() => Items);
			}
		}

		public AnnouncementViewModel (IViewModelServiceLocator serviceLocator, IAnnouncementService msgService) : base(serviceLocator)
		{	
			this.userPreferenceService = serviceLocator.UserPreference;
			this.msgService = msgService;
		}

		protected override void OnStart (bool reactivated)
		{
			// Registration happens only on a fresh start; the fetch runs on every start, so a
			// return from an announcement deleted on its page lists only those left.
			if (!reactivated) {
				msgService.StatusUpdate = this;
			}
			FetchMessage (null);
		}

		/// <summary>
		/// Load messages from remote
		/// </summary>
		public void FetchMessage(Action complete)
		{
			this.EmptyIndicator = null;
			// Setting Items to null also sets the empty indicator through the setter.
			Items = null;
			RefreshableExecute (() => {
				this.msgService.GetMessage((messages) => {
					Items = messages;
					this.msgService.PublishMessage(false);
					// complete runs only if the service calls back.
					if (complete != null) complete();
				});
			});
		}

		/// <summary>
		/// Delete all messages.
		/// </summary>
		/// <param name="complete">Complete.</param>
		public void ClearAllMessage(Action complete)
		{			
			userPreferenceService.MessageData.Reset();
			msgService.PublishMessage(false);

			// Setting Items to null also shows the empty indicator.
			Items = null;
			if (complete != null) complete();
		}			

		/// <summary>
		/// Clear messages to an indexes
		/// </summary>
		/// <param name="indexes">Indexes.</param>
		/// <param name="complete">Complete.</param>
		public void ClearMessages(int[] indexes, Action complete)
		{
			if (indexes != null) {
				// Indexes are positions in Items, so Items must still be in the order they were
				// taken from. ToArray maps them all first, so an out-of-range index, or Items
				// being null, throws before anything is removed.
				userPreferenceService.MessageData.RemoveMessages (indexes.Select ((c) => Items [c].Id).ToArray());
				userPreferenceService.MessageData.SaveLocal ();
				this.msgService.PublishMessage (false);

				if (Items == null || Items.Count == 0) {
					EmptyIndicator = new EmptyIndicator {
						Title = GetText("message_empty_text"),
						Subtitle = ""
					};
				}

				if (complete != null) complete();
			}
		}

		/// <summary>
		/// Marks the message as read.
		/// </summary>
		/// <param name="indexes">Indexes.</param>
		/// <param name="complete">Complete.</param>
		public void MarkAsRead(int[] indexes, Action complete)
		{
			if (indexes != null) {
				// Unlike ClearMessages, this passes the positions as they are rather than mapping
				// them to ids.
				userPreferenceService.MessageData.MarkAsRead (indexes);
				userPreferenceService.MessageData.SaveLocal ();
				this.msgService.PublishMessage (false);
				if (complete != null) complete();
			}
		}

		/// <summary>
		/// Mark all messages as read.
		/// </summary>
		/// <param name="complete">Complete.</param>
		public void MarkAllAsRead(Action complete)
		{
			userPreferenceService.MessageData.MarkAllAsRead ();
			msgService.PublishMessage (false);
			if (complete != null) complete ();
		}

		/// <summary>
		/// Show the message content inside the application.
		/// </summary>
		/// <value>The show message.</value>
		public IMvxCommand ShowMessage
		{
			get {
				// Created lazily once, so every binding receives the same command instance.
				return showMessage ?? (showMessage = new MvxCommand<Announcement>(item => {
					// The item is marked read before navigation to the detail screen.
					userPreferenceService.MessageData.MarkAsRead(item);
					msgService.PublishMessage(false);
					this.ShowViewModelExt<AnnouncementDetailViewModel>(this.Services.Parameter.Store(item), null, null);
				}));
			}
		}

		/// <summary>
		/// Delete all messsages
		/// </summary>
		/// <value>The clear all message command.</value>
		public ICommand ClearAllMessageCommand
		{
			get {
				return clearAllMessageCommand ?? (clearAllMessageCommand = new MvxCommand(() => {
					ShowConfirmMessage("message_delete_all_question", () => {
						ClearAllMessage(null);
					});
				}));
			}
		}
	}
}
