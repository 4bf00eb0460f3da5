/*
 * Builds a fixed set of four tutorial pages from localized text and constant image URLs and
 * exposes them as Items. Init stores whether the tutorial is being replayed. OnStart builds the
 * pages on first start only, and a reactivated view keeps the pages it already has.
 */
using System;
using Cirrious.MvvmCross.ViewModels;
using System.Collections.Generic;
using TorraVex.Core.Models;
using TorraVex.Core.Services;

namespace TorraVex.Core.ViewModels
{
	public class TutorialViewModel : BaseViewModel
	{
		public TutorialViewModel (IViewModelServiceLocator serviceLocator) : base (serviceLocator)
		{
		}

		#region Properties

		List<TutorialItem> _items;

		public List<TutorialItem> Items {
			get {
				return _items;
			}
			set {
				// This is a reference comparison, so a new list always passes it.
				if (value == _items)
					return;
				
				_items = value;
				RaisePropertyChanged (() => Items);
			}
		}

		bool _isReplay;

		public bool IsReplay {
			get {
				return _isReplay;
			}
			// IsReplay can only be set from inside the class, which here means through Init.
			private set {
				_isReplay = value;
			}
		}

		#endregion
		#region Data Funcs
		/// <summary>
		/// The isReplay argument only sets IsReplay.
		/// </summary>
		public void Init (bool isReplay)
		{
			IsReplay = isReplay;
		}

		protected override void OnStart (bool reactivated)
		{
			if (reactivated)
				return;
			
			FetchTutorialPages ();
		}

		public void FetchTutorialPages (Action complete = null)
		{
			// Each call creates a new list, so the Items setter always raises a change
			// notification.
			Items = new List<TutorialItem> () {
				new TutorialItem () {
					// Titles are upper-cased with the culture of the current AppSettings.Language,
					// so casing follows that language's rules rather than the device's culture.
					Title = GetText (TelreRex.Core.T.s_tutorial_one_title).ToUpper (LanguageUtil.GetCultureInfo (AppSettings.Language)),
					Description = GetText (TelreRex.Core.T.s_tutorial_one_description),
					SubDescription = GetText (TelreRex.Core.T.s_tutorial_one_sub_description),
					ImageUrl = Constants.TutorialOneImageUrl
				},
				new TutorialItem () {
					Title = GetText (TelreRex.Core.T.s_tutorial_two_title).ToUpper (LanguageUtil.GetCultureInfo (AppSettings.Language)),
					Description = GetText (TelreRex.Core.T.s_tutorial_two_description),
					SubDescription = GetText (TelreRex.Core.T.s_tutorial_two_sub_description),
					ImageUrl = Constants.TutorialTwoImageUrl
				},
				new TutorialItem () {
					Title = GetText (TelreRex.Core.T.s_tutorial_three_title).ToUpper (LanguageUtil.GetCultureInfo (AppSettings.Language)),
					Description = GetText (TelreRex.Core.T.s_tutorial_three_description),
					SubDescription = GetText (TelreRex.Core.T.s_tutorial_three_sub_description),
					ImageUrl = Constants.TutorialThreeImageUrl
				},
				new TutorialItem () {
					Title = GetText (TelreRex.Core.T.s_tutorial_four_title).ToUpper (LanguageUtil.GetCultureInfo (AppSettings.Language)),
					Description = GetText (TelreRex.Core.T.s_tutorial_four_description),
					SubDescription = GetText (TelreRex.Core.T.s_tutorial_four_sub_description),
					ImageUrl = Constants.TutorialFourImageUrl
				}
			};
			// complete is called synchronously, right after Items is replaced.
			if (complete != null)
				complete ();
		}
		#endregion

	}
}
