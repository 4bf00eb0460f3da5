
namespace TorraVex.Core.Services
{
    /// <summary>
    /// The portal answered 404 Not Found.
    /// </summary>
    public class NotFoundException : ExceptionBase
    {
        public NotFoundException() : base("Not found")
        {
        }
    }
}
