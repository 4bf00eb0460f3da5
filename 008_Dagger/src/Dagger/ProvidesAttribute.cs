/*
 * Managed attribute mapped to the Java annotation dagger.Provides, carrying no members.
 */
using System;
using Android.Runtime;

namespace Dagger {

	[global::Android.Runtime.Annotation("dagger.Provides")]
	public class ProvidesAttribute : Attribute {
	}
}
