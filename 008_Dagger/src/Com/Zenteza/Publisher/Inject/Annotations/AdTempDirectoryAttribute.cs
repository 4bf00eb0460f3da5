/*
 * Maps the Java annotation AdTempDirectory to a managed attribute that carries no values.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Inject.Annotations {
	[global::Android.Runtime.AnnotationAttribute ("com.zenteza.publisher.inject.annotations.AdTempDirectory")]
	public class AdTempDirectoryAttribute : global::System.Attribute {
		public AdTempDirectoryAttribute ()
		{
		}
	}
}
