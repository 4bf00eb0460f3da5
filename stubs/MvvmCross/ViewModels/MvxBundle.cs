// Stand-in for MvvmCross 3.x Cirrious.MvvmCross.ViewModels.MvxBundle/IMvxBundle: a string
// dictionary of navigation parameters. Write adds an object's simple properties; Read builds an
// object of a type and fills its properties from the dictionary.
using System;
using System.Collections.Generic;
using System.Reflection;
using Cirrious.MvvmCross.Platform;

namespace Cirrious.MvvmCross.ViewModels
{
    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
        void Write(object toStore);
        T Read<T>() where T : new();
        object Read(Type type);
    }

    public class MvxBundle : IMvxBundle
    {
        public MvxBundle()
            : this(new Dictionary<string, string>())
        {
        }

        public MvxBundle(IDictionary<string, string> data)
        {
            Data = data ?? new Dictionary<string, string>();
        }

        public IDictionary<string, string> Data { get; private set; }

        public void Write(object toStore)
        {
            foreach (var pair in toStore.ToSimplePropertyDictionary())
                Data[pair.Key] = pair.Value;
        }

        public T Read<T>() where T : new()
        {
            return (T)Read(typeof(T));
        }

        public object Read(Type type)
        {
            var result = Activator.CreateInstance(type);
            foreach (var property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                string text;
                if (!property.CanWrite || property.GetIndexParameters().Length > 0 || !Data.TryGetValue(property.Name, out text))
                    continue;
                object value;
                if (MvxStringToTypeParser.TryParse(text, property.PropertyType, out value))
                    property.SetValue(result, value);
            }
            return result;
        }
    }
}
