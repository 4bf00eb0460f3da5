/*
 * A generic base that maps the object-typed ISerializer calls onto typed OnWrite and OnRead
 * overrides, checking the value against T in both directions. TargetType is typeof(T), which
 * SerializerFactory uses as its registration key.
 */
namespace Pelnevel.Persistence.Serializers {
  using System;
  using System.Linq;
  using System.IO;

  public abstract class SerializerBase<T> : ISerializer {
    public abstract string Guid { get; }

    public Type TargetType {
      get { return typeof(T); }
    }

    public virtual void Write(Stream stream, object value, object options) {
      // IsInstanceOfType(null) is false, so null values are rejected with InvalidCastException.
      if (!TargetType.IsInstanceOfType(value))
        throw new InvalidCastException("Value is not a compatible type.");

      OnWrite(stream, (T)value, options);
    }

    public virtual object Read(Stream stream, object options) {
      T value = OnRead(stream, options);

      // A null read result also fails here. Boxed value types such as int always pass.
      if (!TargetType.IsInstanceOfType(value))
        throw new InvalidCastException("Value retrieved from stream is not a compatible type.");

      return value;
    }

    protected abstract void OnWrite(Stream stream, T value, object options);

    protected abstract T OnRead(Stream stream, object options);
  }
}
