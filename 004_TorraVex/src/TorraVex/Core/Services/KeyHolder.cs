namespace TorraVex.Core.Services
{
    /// <summary>
    /// Carries one key in a view-model request bundle: MvxBundle.Write stores it under "Key", which
    /// the view model's Init(ParameterKey key) reads back.
    /// </summary>
    public class KeyHolder<T>
    {
        public KeyHolder()
        {
        }

        public KeyHolder(T key)
        {
            Key = key;
        }

        public T Key { get; set; }
    }
}
