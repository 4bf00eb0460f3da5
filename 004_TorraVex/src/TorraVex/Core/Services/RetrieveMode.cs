/*
 * Whether several retrievals run one after another or in parallel.
 */
namespace TorraVex.Core.Services
{
    public enum RetrieveMode
    {
        Serial, 
        Parallel
    }
}
