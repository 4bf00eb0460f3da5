/*
 * Declares keyed transformations of an object, with a generic overload for values of T.
 */
namespace Pelnevel.Transformations
{
	public interface ITransformation
	{

		string Key { get; }

		object Transform(object source);

	}

	public interface ITransformation<T> : ITransformation
	{
		T Transform(T source);
	}



}
