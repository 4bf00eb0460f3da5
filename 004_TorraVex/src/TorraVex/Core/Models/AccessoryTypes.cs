/*
 * Three accessory kinds, implicitly numbered 0, 1 and 2.
 */
namespace TorraVex.Core.Models
{
    public enum AccessoryTypes
    {
        Information,
        NeedAttention,
        Options,
    }
}
