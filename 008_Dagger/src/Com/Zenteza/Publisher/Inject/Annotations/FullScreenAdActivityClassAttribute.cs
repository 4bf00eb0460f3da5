/*
 * Maps the Java annotation FullScreenAdActivityClass to a managed attribute that takes no
 * arguments and holds no values.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Inject.Annotations {
	[global::Android.Runtime.AnnotationAttribute ("com.zenteza.publisher.inject.annotations.FullScreenAdActivityClass")]
	public class FullScreenAdActivityClassAttribute : global::System.Attribute {
		public FullScreenAdActivityClassAttribute ()
		{
		}
	}
}
