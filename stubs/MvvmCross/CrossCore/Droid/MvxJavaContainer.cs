// Stand-in for MvvmCross 3.x Cirrious.CrossCore.Droid.MvxJavaContainer: a Java object holding a
// .NET object, so an adapter can hand out its plain items where Java objects are expected.
namespace Cirrious.CrossCore.Droid
{
    public class MvxJavaContainer : Java.Lang.Object
    {
        public MvxJavaContainer(object theObject)
        {
            Object = theObject;
        }

        public object Object { get; private set; }
    }

    public class MvxJavaContainer<T> : MvxJavaContainer
    {
        public MvxJavaContainer(T theObject)
            : base(theObject)
        {
        }

        public new T Object
        {
            get { return (T)base.Object; }
        }
    }
}
