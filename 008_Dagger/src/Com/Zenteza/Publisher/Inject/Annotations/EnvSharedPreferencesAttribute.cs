/*
 * Maps the Java annotation EnvSharedPreferences to a managed attribute with no properties or
 * arguments.
 */
using System;
using Android.Runtime;

namespace Com.Zenteza.Publisher.Inject.Annotations {
	[global::Android.Runtime.AnnotationAttribute ("com.zenteza.publisher.inject.annotations.EnvSharedPreferences")]
	public class EnvSharedPreferencesAttribute : global::System.Attribute {
		public EnvSharedPreferencesAttribute ()
		{
		}
	}
}
