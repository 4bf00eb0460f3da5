// Event data of ITJSpendCurrencyListenerImplementor.OnSpendCurrencyResponse: the currency name
// and the balance that the Java success callback passes.
using System;

namespace Com.Beldarex {
	public class SpendCurrencyResponseEventArgs : System.EventArgs {

		string p0;
		int p1;

		public SpendCurrencyResponseEventArgs (string p0, int p1) : base ()
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public string P0 {
			get { return p0; }
		}

		public int P1 {
			get { return p1; }
		}
	}
}
