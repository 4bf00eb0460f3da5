/*
 * Holds the URL and caption for a screen that shows web content. Navigation hands a Parameters
 * object to Init, which copies both values into the bindable properties. Each setter ignores an
 * unchanged value and otherwise raises a change notification so bound views update.
 */
using Cirrious.MvvmCross.ViewModels;

using TorraVex.Core.Services;
using TorraVex.Core.Models;
using TorraVex.Core.Utilities;

namespace TorraVex.Core.ViewModels
{
	public class WebContentViewModel : BaseViewModel
	{
		#region Fields

		public string _url;
		public string _caption;
		#endregion

		#region Constructor & Destructor

		public WebContentViewModel(IViewModelServiceLocator serviceLocator)
			: base(serviceLocator)
		{
		}
		#endregion

		#region Properties

		public string Url {
			get { return _url; }

			set {
				// String equality compares by value, so setting an equal URL raises no
				// notification.
				if (_url == value)
					return;
				
				_url = value;

				RaisePropertyChanged (() => Url);
			}
		}
		public string Caption {
			get { return _caption; }

			set {
				if (_caption == value)
					return;

				_caption = value;

				RaisePropertyChanged (() => Caption);
			}
		}
		#endregion

		#region Operations

		/// <summary>
		/// MvvmCross calls Init with the navigation parameters; paramKey must not be null here.
		/// </summary>
		public void Init(Parameters paramKey)
		{
			Url = paramKey.Url;
			Caption = paramKey.Caption;
		}
		#endregion

		#region Nested Classes

		/// <summary>
		/// A public parameterless constructor and read/write properties let this carrier be filled
		/// from navigation values.
		/// </summary>
		public class Parameters
		{
			private string _url;
			private string _caption;

			#region Construtor & Destructor
			public Parameters()
			{
			}
			#endregion

			#region Properties
			public string Url {
				get { return _url; }
				set { _url = value; }
			}
			public string Caption {
				get { return _caption; }
				set { _caption = value; }
			}
			#endregion

		}
		#endregion
	}
}
