/*
 * Banner kinds: Web is 0 and Image is 1.
 */
using TorraVex.Core;
using TorraVex.Core.Models;
using TorraVex.Core.Extensions;

namespace TorraVex.Core.Models
{
    public enum BannerType
    {
        Web = 0,
        Image = 1
    }
}
