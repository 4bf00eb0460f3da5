// Stand-in for Mono.Android's Java.Lang.Annotation.IAnnotation: the interface every Java
// annotation type extends.
using Android.Runtime;

namespace Java.Lang.Annotation
{
    [Register("java/lang/annotation/Annotation", "", "Java.Lang.Annotation.IAnnotationInvoker")]
    public interface IAnnotation : IJavaObject
    {
        Java.Lang.Class AnnotationType();

        bool Equals(Java.Lang.Object obj);

        int GetHashCode();

        string ToString();
    }
}
