using System.Collections;
using System.Collections.Generic;
using System;
using System.IO;

namespace Pelnevel.Persistence
{
    /// <summary>
    /// Converts values of TargetType to and from a stream. Guid is stored with the bytes so they
    /// can be read back with the same serializer.
    /// </summary>
    public interface ISerializer
    {
		///<summary>
        /// Is the serializer unique indenfifier. This id will save in the database
		//  to knows how the bytes have been serialized.
		/// </summary>
        string Guid { get; }


		///<summary>
		///Gets the target type
		///</summary>
        Type TargetType { get; }

		
		///<summary>
        /// Writes the specified stream. Options are optional and depends  on serializer
		/// implementation
		/// </summary>
		/// <param name="stream">the target stream</param>
		/// <param name="value">the value to write</param>
		/// <param name="options">The serialization options</param>
        void Write(Stream stream, object value, object options);


		///<summary>
		/// Reads the specified stream. Options are optional and  depends  on serializer
		// implementation
		/// </summary>
		/// <param name="stream">The source stream</param>
		/// <param name="options">The deserialization options</param>
        object Read(Stream stream, object options);
    }

    /// <summary>
    /// Looks up serializers either by the type they handle or by the Guid saved with the data.
    /// </summary>
    public interface ISerializerFactory
    {
        IEnumerable<Type> RegisteredType { get; }

        void Register(ISerializer serializer);

        ISerializer GetSerializer(Type type);

        ISerializer GetSerializer(string guid);
    }
}
