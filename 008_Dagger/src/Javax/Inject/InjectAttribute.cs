/*
 * Managed attribute mapped to the Java annotation javax.inject.Inject, carrying no members.
 */
using System;
using Android.Runtime;

namespace Javax.Inject {

	[global::Android.Runtime.Annotation("javax.inject.Inject")]
	public class InjectAttribute : Attribute {
	}
}
