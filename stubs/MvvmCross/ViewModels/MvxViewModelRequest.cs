// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.ViewModels.MvxViewModelRequest: which view model
// to show, with its parameters and presentation values (string dictionaries) and who asked.
using System;
using System.Collections.Generic;

namespace Cirrious.MvvmCross.ViewModels
{
    public class MvxViewModelRequest
    {
        public MvxViewModelRequest()
        {
        }

        public MvxViewModelRequest(Type viewModelType, IMvxBundle parameterBundle, IMvxBundle presentationBundle, MvxRequestedBy requestedBy)
        {
            ViewModelType = viewModelType;
            ParameterValues = parameterBundle != null ? new Dictionary<string, string>(parameterBundle.Data) : null;
            PresentationValues = presentationBundle != null ? new Dictionary<string, string>(presentationBundle.Data) : null;
            RequestedBy = requestedBy;
        }

        public Type ViewModelType { get; set; }

        public IDictionary<string, string> ParameterValues { get; set; }

        public IDictionary<string, string> PresentationValues { get; set; }

        public MvxRequestedBy RequestedBy { get; set; }
    }
}
