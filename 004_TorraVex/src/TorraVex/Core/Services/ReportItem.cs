/*
 * Content report record posted as JSON; UserId is filled in just before sending.
 */
using System;

namespace TorraVex.Core.Services
{
	public class ReportItem
	{
		public ReportItem ()
		{
		}

		public int UserId { get; set; }

		public int Type { get; set; }

		public string GroupId { get; set; }

		public string TargetId { get; set; }

		public string Message { get; set; }
	}
}
