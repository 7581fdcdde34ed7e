namespace DataLibrary
{
	using System;

	/// <summary>
	/// A booking as a till sends it to the service (SendPelvivan). It carries the columns of Data
	/// that the service copies into a new Data row, with the same types.
	/// </summary>
	public class DataTemp
	{
		public int Acceptance { get; set; }

		public int BillID { get; set; }

		public int Bonus { get; set; }

		public decimal BonusA { get; set; }

		public Nullable<int> BonusTotal { get; set; }

		public int Card { get; set; }

		public Nullable<DateTime> Created { get; set; }

		public string DataType { get; set; }

		public string EndDate { get; set; }

		public int OrderID { get; set; }

		public string RepID { get; set; }

		public int Sales { get; set; }

		public bool SalesAlert { get; set; }

		public Nullable<int> SentBy { get; set; }

		public Nullable<DateTime> SentDate { get; set; }

		public int SyncStatus { get; set; }

		public string Terminal { get; set; }

		public string TerminalID { get; set; }
	}

	/// <summary>
	/// The newer booking shape (SendPelvivanExt): adds the terminal's counter, in hex, which the
	/// service turns into Data.VerifyRepID, and the till's software version.
	/// </summary>
	public class DataTempExt : DataTemp
	{
		public string TerminalCounter { get; set; }

		public string Version { get; set; }
	}
}
