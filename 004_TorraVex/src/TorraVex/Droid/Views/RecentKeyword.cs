/*
 * Holds one keyword string as a Java object, the item type of RecentKeywordAdapter.
 */
using System;
using Java.Lang;

namespace TorraVex.Droid.Views
{
	public class RecentKeyword : Java.Lang.Object
	{
		public RecentKeyword (string keyword)
		{
			Keyword = keyword;
		}

		public string Keyword {
			get; private set;
		}
			
	}
}
