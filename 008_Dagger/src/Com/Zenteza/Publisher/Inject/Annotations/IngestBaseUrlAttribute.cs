/*
 * Maps the Java annotation IngestBaseUrl to a managed attribute that carries no values.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Inject.Annotations {
	[global::Android.Runtime.AnnotationAttribute ("com.zenteza.publisher.inject.annotations.IngestBaseUrl")]
	public class IngestBaseUrlAttribute : global::System.Attribute {
		public IngestBaseUrlAttribute ()
		{
		}
	}
}
