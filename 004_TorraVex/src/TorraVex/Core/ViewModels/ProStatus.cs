/*
 * Pro levels 0 to 3: free, expired subscription, valid subscription or permanent.
 */
namespace TorraVex.Core.ViewModels
{
    public enum ProStatus
    {
        Free = 0,
        ExpiredSubscribed = 1,
        ValidSubscribed = 2,
        Permanent = 3
    }        
}
