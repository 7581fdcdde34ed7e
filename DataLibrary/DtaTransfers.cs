/*
 * Maps one row of the DtaTransfers table to an object for the LINQ mapping and raises
 * PropertyChanged whenever a column property takes a new value. Each property reads and writes the
 * private field that its column attribute names as Storage. A setter given the value already held
 * neither writes nor raises the event. The row stands alone: it holds the card number as a plain
 * integer, with no reference to another mapped object.
 */
namespace DataLibrary
{
	using System.ComponentModel;

	/// <summary>
	/// Maps public."DtaTransfers": a transfer order for a card's payout, with the account it goes to, the amount
	/// (Sales) and its State, such as "einmalig" for a one-time order.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"DtaTransfers\"")]
	public class DtaTransfers : INotifyPropertyChanged
	{
		/// <summary>
		/// Backing fields named by Storage in the column attributes below. The text columns are
		/// varchar(255) and may be null; Card, ID and Sales are not nullable.
		/// </summary>
		private string _accountNumber;

		private string _accountOwner;

		private string _blz;

		private int _card;

		private string _creditInstitute;

		private string _email;

		private string _firstName;

		private int _id;

		private string _lastName;

		private decimal _sales;

		private string _state;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void OnPropertyChanged(string propertyName)
		{
			// The handler is copied before the null check, so a handler removed in between cannot
			// be called on null.
			PropertyChangedEventHandler handler = this.PropertyChanged;
			if ((handler != null))
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_accountNumber", Name="\"AccountNumber\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string AccountNumber
		{
			get
			{
				return this._accountNumber;
			}
			set
			{
				// String != compares by value, so assigning an equal string built elsewhere raises
				// no event; the other text setters work the same way.
				if ((value != this._accountNumber))
				{
					this._accountNumber = value;
					this.OnPropertyChanged("AccountNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_accountOwner", Name="\"AccountOwner\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string AccountOwner
		{
			get
			{
				return this._accountOwner;
			}
			set
			{
				if ((value != this._accountOwner))
				{
					this._accountOwner = value;
					this.OnPropertyChanged("AccountOwner");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_blz", Name="\"Blz\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Blz
		{
			get
			{
				return this._blz;
			}
			set
			{
				if ((value != this._blz))
				{
					this._blz = value;
					this.OnPropertyChanged("Blz");
				}
			}
		}

		/// <summary>
		/// The card is kept as an integer, so leading zeros of a card number are not stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_card", Name="\"Card\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int Card
		{
			get
			{
				return this._card;
			}
			set
			{
				if ((value != this._card))
				{
					this._card = value;
					this.OnPropertyChanged("Card");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_creditInstitute", Name="\"CreditInstitute\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string CreditInstitute
		{
			get
			{
				return this._creditInstitute;
			}
			set
			{
				if ((value != this._creditInstitute))
				{
					this._creditInstitute = value;
					this.OnPropertyChanged("CreditInstitute");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", Name="\"Email\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Email
		{
			get
			{
				return this._email;
			}
			set
			{
				if ((value != this._email))
				{
					this._email = value;
					this.OnPropertyChanged("Email");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_firstName", Name="\"FirstName\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string FirstName
		{
			get
			{
				return this._firstName;
			}
			set
			{
				if ((value != this._firstName))
				{
					this._firstName = value;
					this.OnPropertyChanged("FirstName");
				}
			}
		}

		/// <summary>
		/// ID is filled by the database from DtaTransfers_ID_seq on insert, so a new transfer needs
		/// no ID set in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"DtaTransfers_ID_seq\"')")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int ID
		{
			get
			{
				return this._id;
			}
			set
			{
				if ((value != this._id))
				{
					this._id = value;
					this.OnPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastName", Name="\"LastName\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string LastName
		{
			get
			{
				return this._lastName;
			}
			set
			{
				if ((value != this._lastName))
				{
					this._lastName = value;
					this.OnPropertyChanged("LastName");
				}
			}
		}

		/// <summary>
		/// Sales is a decimal stored as numeric(19,2), which keeps two decimal places; the setter
		/// itself puts no limit on scale or sign.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sales", Name="\"Sales\"", DbType="numeric(19,2)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public decimal Sales
		{
			get
			{
				return this._sales;
			}
			set
			{
				// Decimal != compares values and ignores scale, so after 10.0m, assigning 10.00m
				// counts as equal and raises no event.
				if ((value != this._sales))
				{
					this._sales = value;
					this.OnPropertyChanged("Sales");
				}
			}
		}

		/// <summary>
		/// State is free text that may be null; the setter does not check it against any set of
		/// values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_state", Name="\"State\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string State
		{
			get
			{
				return this._state;
			}
			set
			{
				if ((value != this._state))
				{
					this._state = value;
					this.OnPropertyChanged("State");
				}
			}
		}
	}
}
