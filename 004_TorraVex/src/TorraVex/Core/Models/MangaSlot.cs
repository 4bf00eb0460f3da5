/*
 * A Manga tagged with a slot type of Free, Purchased or Locked, fixed at construction because the
 * setter is private.
 */
namespace TorraVex.Core.Models
{
    public class MangaSlot : Manga
    {
        public enum SlotTypes
        {
            Free,
            Purchased,
            Locked
        }

        private SlotTypes _slotType;

        public MangaSlot(SlotTypes slotType) 
        {
            this.SlotType = slotType;
        }

        public SlotTypes SlotType 
        {
            get
            {
                return _slotType;
            }
            private set
            {
                _slotType = value;
            }
        }
    }
}
