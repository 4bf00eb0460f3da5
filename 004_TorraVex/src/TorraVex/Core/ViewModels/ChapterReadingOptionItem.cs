/*
 * Wraps a single integer option value, which is set through the constructor and can be read or
 * replaced afterwards through a plain property.
 */
namespace TorraVex.Core.ViewModels
{
    public class ChapterReadingOptionItem
    {
        int _optionValue;

        public ChapterReadingOptionItem(int value)
        {
            OptionValue = value;
        }

        public int OptionValue
        {
            get { return _optionValue; }
            set
            {
                _optionValue = value;
            }
        }
    }
}
