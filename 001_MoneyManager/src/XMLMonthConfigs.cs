using System;

namespace MoneyManager
{
	/// <summary>
	/// One entry of a month file (yyyyMM.xml holds a List of these).
	/// </summary>
	public class XMLMonthConfigs {
		public DateTime Date;
		public string Name;
		public string Other;
		public long Income;
		public long Payment;
	}
}
