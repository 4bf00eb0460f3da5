/*
 * Plain holders for coupon data: a numeric code and message, plus a detail carrying token, type
 * and value.
 */
using System;

namespace TorraVex.Core.Models
{
	public class CouponDetail
	{
		public CouponDetail ()
		{
		}

		public string Token {
			get;
			set;
		}
		public int Type {
			get;
			set;
		}
		public int Value {
			get;
			set;
		}
	}

	public class Coupon
	{
		public Coupon ()
		{
		}

		public int Code {
			get;
			set;
		}
		public string Message {
			get;
			set;
		}
		public CouponDetail Detail {
			get;
			set;
		}
	}
}
