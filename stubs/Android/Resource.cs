// Stand-in for Mono.Android's Android.Resource: the framework's ("android" package) resource ids
// that the code uses, with the platform's values.
namespace Android
{
    /// <summary>
    /// Only the ids listed here exist in this stub, unlike Mono.Android's Android.Resource, which
    /// defines every framework id.
    /// </summary>
    public sealed class Resource
    {
        public sealed class Animation
        {
            public const int FadeIn = 17432576;
            public const int FadeOut = 17432577;
        }

        public sealed class Attribute
        {
            public const int ColumnWidth = 16843031;
            public const int StateEnabled = 16842910;
            public const int StatePressed = 16842919;
        }

        public sealed class Id
        {
            public const int Button1 = 16908313;
            public const int Button2 = 16908314;
            public const int Button3 = 16908315;
            public const int Checkbox = 16908289;
            public const int Content = 16908290;
            public const int Home = 16908332;
            public const int List = 16908298;
            public const int Summary = 16908304;
            public const int Title = 16908310;
        }
    }
}
