/*
 * Two locally saved, syncable records. AdknowledgementData keeps a set of acknowledged guids, and
 * adding a new guid marks the record changed and saves it at once. RewardedData holds a reward
 * start time and a reminder flag. Each setter marks the record changed only when the value really
 * differs, and saving is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.CrossCore;
using Cirrious.CrossCore.Core;
using Pelnevel.Caching;
using Pelnevel.Persistence;
using Newtonsoft.Json;
using TorraVex.Core.Utilities;
using TorraVex.Core.Models;
using TorraVex.Core.Portal;
using TorraVex.Core.Services;
using TorraVex.Messenger;
using Refractored.MvxPlugins.Settings;

namespace TorraVex.Core.Services
{
	[ProtoBuf.ProtoContractAttribute ()]
	public class AdknowledgementData : SyncableData
	{
		public AdknowledgementData()
		{
			data = new HashSet<string>();
		}

		public override string LocalName {
			get { 
				return "Share";
			}
		}

		[Newtonsoft.Json.JsonPropertyAttribute("data")] 
		[ProtoBuf.ProtoMemberAttribute(1)]
		public HashSet<string> data {
			get;
			private set;
		}

		/// <summary>
		/// Only when CoreUtil.WildcardVersionMatch accepts targetVersions is the guid looked up in
		/// the set. A pattern that does not match counts as already acknowledged and returns true.
		/// </summary>
		public bool IsAdknowledged(string targetVersions, string guid)
		{
			if( TorraVex.Core.Utilities.CoreUtil.WildcardVersionMatch( targetVersions) ) {
				return data.Contains( guid);
			}
			return true;
		}

		/// <summary>
		/// Returns false for a guid already in the set, with no save. A new guid is added, marked
		/// changed and saved locally before returning true.
		/// </summary>
		public bool Adknownledge(string guid)
		{
			if (data.Contains (guid))
				return false;
			data.Add (guid);
			this.MarkAsChanged ();
			this.SaveLocal ();
			return true;
		}

		public void ClearAll()
		{
			data.Clear ();
			SaveLocal ();
		}
	}


	[ProtoBuf.ProtoContractAttribute ()]
	public class RewardedData : SyncableData 
	{
		public RewardedData()
		{
		}

		public override string LocalName {
			get { 
				return "Reward";
			}
		}

		DateTime viewedRewardTime;
		[Newtonsoft.Json.JsonPropertyAttribute("start_time")] 
		[ProtoBuf.ProtoMemberAttribute (1)]
		public DateTime ViewedRewardTime {
			get {
				return viewedRewardTime;
			}
			// Setting the same time again returns early, so the record is not flagged as changed.
			set {
				if (viewedRewardTime == value)
					return;
				viewedRewardTime = value;
				MarkAsChanged ();
			}
		}

		bool enableRemind;
		[Newtonsoft.Json.JsonPropertyAttribute("enable_remind")] 
		[ProtoBuf.ProtoMemberAttribute (2)]
		public bool EnableRemind {
			get {
				return enableRemind;
			}
			// Setting the same flag again leaves the changed state alone.
			set {
				if (enableRemind == value)
					return;
				enableRemind = value;
				MarkAsChanged ();
			}
		}

		public void ClearAll()
		{
			this.SaveLocal ();
		}
	}
}
