// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.ViewModels.IMvxViewModel and MvxRequestedBy: the
// view model lifecycle the locator drives (Init with the request's parameters, ReloadState with a
// saved state, Start) and who asked for the view model.
namespace Cirrious.MvvmCross.ViewModels
{
    public interface IMvxViewModel
    {
        MvxRequestedBy RequestedBy { get; set; }
        void Init(IMvxBundle parameters);
        void ReloadState(IMvxBundle state);
        void Start();
    }

    public enum MvxRequestedByType
    {
        Unknown,
        Bookmark,
        UserAction,
        Other
    }

    public class MvxRequestedBy
    {
        public static readonly MvxRequestedBy Unknown = new MvxRequestedBy(MvxRequestedByType.Unknown);
        public static readonly MvxRequestedBy UserAction = new MvxRequestedBy(MvxRequestedByType.UserAction);

        public MvxRequestedBy()
            : this(MvxRequestedByType.Unknown)
        {
        }

        public MvxRequestedBy(MvxRequestedByType type, string additionalInfo = null)
        {
            Type = type;
            AdditionalInfo = additionalInfo;
        }

        public MvxRequestedByType Type { get; set; }

        public string AdditionalInfo { get; set; }
    }
}
