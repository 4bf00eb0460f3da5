/*
 * Adapts a callback-style portal call to AsyncRetrieve. Execute passes RetrieveCompleted to the
 * stored action as its callback, and that callback forwards the outcome to Complete.
 */
using Pelnevel.Caching;
using Cirrious.CrossCore;
using System;
using Newtonsoft.Json;
using TorraVex.Core.Models;
using TorraVex.Core.Portal;

namespace AdCallbacks
{
	/// <summary>
	/// Retrieve an item through the portal client.
	/// </summary>
	internal class PortalRetrieve<T> : AsyncRetrieve<T>
	{
		/// <summary>
		/// Resolved from the Mvx container once for each constructed type T, when that type is
		/// first initialised.
		/// </summary>
		public static readonly IPortalClient portalClient = Mvx.Resolve<IPortalClient>();
		
		public PortalRetrieve(Action<Action<T, Exception>> portalAction)
		{
			PortalAction = portalAction;
		}
		
		public Action<Action<T, Exception>> PortalAction{
			set;
			get;
		}
		
		private void RetrieveCompleted(T result, Exception exception)
		{
			// Complete takes the exception first, so the callback's (result, exception) order is
			// swapped here.
			Complete (exception, result);
		}
		
		public override void Execute()
		{
			PortalAction (RetrieveCompleted);
		}
	}
}
