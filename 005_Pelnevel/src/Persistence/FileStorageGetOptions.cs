/*
 * Pairs an in-memory storable item with serializer options for a storage read.
 */
namespace Pelnevel.Persistence
{
    public class FileStorageGetOptions
    {
        public IFileStorable InMemData { get; set; }
        public object SerializerOptions { get; set; }
    }
}
