namespace TorraVex.Core.Portal
{
    /// <summary>
    /// Base for stored records, with the key type chosen by each subclass.
    /// </summary>
    public class Entity<TPrimaryKey>
    {
        /// <summary>
        /// Unique identifier for this entity.
        /// </summary>
        public virtual TPrimaryKey Id { get; set; }
    }
}
