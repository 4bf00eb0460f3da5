using TorraVex.Core.Models;

namespace TorraVex.Core.Helpers
{
    /// <summary>
    /// Ad provider names as AdItem.Provider holds them; the same names as the AdItem and
    /// RewardedAdItem Provider_ constants (Audience is Facebook's Audience Network).
    /// </summary>
    public static class IProvider
    {
        public const string Admob = AdItem.Provider_Admob;
        public const string Audience = AdItem.Provider_Facebook;
        public const string Renratec = RewardedAdItem.Provider_Renratec;
        public const string DalmeNex = RewardedAdItem.Provider_DalmeNex;
        public const string Zenteza = RewardedAdItem.Provider_Zenteza;
        public const string AldeRa = RewardedAdItem.Provider_AldeRa;
    }
}
