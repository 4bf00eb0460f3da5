/*
 * Item placement with explicit values Right 0 and Left 1.
 */
namespace TorraVex.Core.ViewModels
{
    public enum ContainerItemPosition
    {
        Right = 0,
        Left = 1
    }
}
