/*
 * A registry that indexes serializers both by target type and by Guid string in two plain
 * dictionaries. Register refuses a second serializer for the same type, and both lookups return
 * null when nothing matches.
 */
namespace Pelnevel.Persistence {
  using System;
  using System.Collections.Generic;

  public class SerializerFactory : ISerializerFactory {
    private Dictionary<Type, ISerializer> _typeSerializers;
    private Dictionary<String, ISerializer> _guidSerializers;

    public SerializerFactory() {
      _typeSerializers = new Dictionary<Type, ISerializer>();
      _guidSerializers = new Dictionary<String, ISerializer>();
    }

    public IEnumerable<Type> RegisteredType {
      get { return _typeSerializers.Keys; }
    }

    public void Register(ISerializer serializer) {
      if (serializer == null)
        throw new ArgumentNullException("serializer");

      // A duplicate type is reported here. A duplicate Guid under a different type instead makes
      // the second Dictionary.Add throw ArgumentException.
      if (GetSerializer(serializer.TargetType) != null)
        throw new Exception("A serializer for specified type has already been registered.");

      _typeSerializers.Add(serializer.TargetType, serializer);
      _guidSerializers.Add(serializer.Guid, serializer);
    }

    /// <summary>
    /// A null type makes TryGetValue throw ArgumentNullException.
    /// </summary>
    public ISerializer GetSerializer(Type type) {
      ISerializer serializer;
      if (_typeSerializers.TryGetValue(type, out serializer))
        return serializer;
      else
        return null;
    }

    /// <summary>
    /// Returns null for an unknown guid; a null guid throws ArgumentNullException.
    /// </summary>
    public ISerializer GetSerializer(String guid) {
      ISerializer serializer;
      if (_guidSerializers.TryGetValue(guid, out serializer))
        return serializer;
      else
        return null;
    }
  }
}
