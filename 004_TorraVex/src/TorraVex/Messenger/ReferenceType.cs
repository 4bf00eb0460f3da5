/*
 * Whether the messenger holds a reference weakly or strongly.
 */
namespace TorraVex.Messenger
{
    public enum ReferenceType
    {
        Weak,
        Strong
    }
}
