namespace DataLibrary
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

		[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Data\"")]
		public class Data : INotifyPropertyChanged
		{
			
			public event PropertyChangedEventHandler PropertyChanged;

			protected virtual void OnPropertyChanged(string propertyName)
			{
				if ((this.PropertyChanged != null))
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}

		private int _acceptance;

		private System.Nullable<int> _billBorstel;

		private System.Nullable<int> _billCux;
		
		private int _billID;

		private System.Nullable<int> _billIdoPerator;

		private System.Nullable<int> _billNez;

		private string _billPath;

		private System.Nullable<bool> _billRelevant;

		private System.Nullable<int> _billSc;

		private int _bonus;

		private decimal _bonusA;

		private System.Nullable<int> _bonusTotal;

		private System.Nullable<System.DateTime> _bookingDate;

		private int _card;

		private System.Nullable<int> _cardPosition;

		private System.Nullable<System.DateTime> _created;

		private string _dataType;

		private System.Nullable<System.DateTime> _dateCard;

		private System.Nullable<System.DateTime> _dateTerminal;

		private System.Nullable<bool> _deleted;

		private string _endDate;

		private string _firstName;

		private System.Nullable<bool> _hide;

		private long _id;

		private System.Nullable<bool> _isClosed;

		private string _kundenNr;

		private string _lastName;

		private System.Nullable<bool> _notCardRelevant;

		private string _oldCard;

		private System.Nullable<int> _oldCardNumber;

		private int _orderID;

		private string _remarks;

		private string _repID;

		private int _sales;

		private bool _salesAlert;

		private System.Nullable<int> _sentBy;

		private System.Nullable<int> _sentByCard;

		private System.Nullable<int> _sentByTerminal;

		private System.Nullable<System.DateTime> _sentDate;

		private System.Nullable<int> _source;

		private int _syncStatus;

		private System.Nullable<bool> _tempNotCardRelevant;

		private string _terminal;

		private string _terminalID;

		private System.Nullable<System.DateTime> _transferDate;

		private System.Nullable<int> _transferSentBy;

		private System.Nullable<bool> _umsatzalarm;

		private string _verifyRepID;

		private string _version;

		private string _vorkasse;

			public Data() {
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_acceptance", Name="\"Acceptance\"", DbType="integer(32,0)", CanBeNull=false)]
			public int Acceptance
			{
				get
				{
					return this._acceptance;
				}
				set
				{
					if ((this._acceptance != value))
					{
						this._acceptance = value;
						this.OnPropertyChanged("Acceptance");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billBorstel", Name="\"BillBorstel\"", DbType="integer(32,0)")]
			public System.Nullable<int> BillBorstel
			{
				get
				{
					return this._billBorstel;
				}
				set
				{
					if ((this._billBorstel != value))
					{
						this._billBorstel = value;
						this.OnPropertyChanged("BillBorstel");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billCux", Name="\"BillCux\"", DbType="integer(32,0)")]
			public System.Nullable<int> BillCux
			{
				get
				{
					return this._billCux;
				}
				set
				{
					if ((this._billCux != value))
					{
						this._billCux = value;
						this.OnPropertyChanged("BillCux");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billID", Name="\"BillID\"", DbType="integer(32,0)", CanBeNull=false)]
			public int BillID
			{
				get
				{
					return this._billID;
				}
				set
				{
					if ((this._billID != value))
					{
						this._billID = value;
						this.OnPropertyChanged("BillID");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billIdoPerator", Name="\"BillIdOperator\"", DbType="integer(32,0)")]
			public System.Nullable<int> BillIDOperator
			{
				get
				{
					return this._billIdoPerator;
				}
				set
				{
					if ((this._billIdoPerator != value))
					{
						this._billIdoPerator = value;
						this.OnPropertyChanged("BillIDOperator");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billNez", Name="\"BillNez\"", DbType="integer(32,0)")]
			public System.Nullable<int> BillNez
			{
				get
				{
					return this._billNez;
				}
				set
				{
					if ((this._billNez != value))
					{
						this._billNez = value;
						this.OnPropertyChanged("BillNez");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billPath", Name="\"BillPath\"", DbType="character varying(255)")]
			public string BillPath
			{
				get
				{
					return this._billPath;
				}
				set
				{
					if ((this._billPath != value))
					{
						this._billPath = value;
						this.OnPropertyChanged("BillPath");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billRelevant", Name="\"BillRelevant\"", DbType="boolean")]
			public System.Nullable<bool> BillRelevant
			{
				get
				{
					return this._billRelevant;
				}
				set
				{
					if ((this._billRelevant != value))
					{
						this._billRelevant = value;
						this.OnPropertyChanged("BillRelevant");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billSc", Name="\"BillSc\"", DbType="integer(32,0)")]
			public System.Nullable<int> BillSc
			{
				get
				{
					return this._billSc;
				}
				set
				{
					if ((this._billSc != value))
					{
						this._billSc = value;
						this.OnPropertyChanged("BillSc");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bonus", Name="\"Bonus\"", DbType="integer(32,0)", CanBeNull=false)]
			public int Bonus
			{
				get
				{
					return this._bonus;
				}
				set
				{
					if ((this._bonus != value))
					{
						this._bonus = value;
						this.OnPropertyChanged("Bonus");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bonusA", Name="\"BonusA\"", DbType="numeric(19,2)", CanBeNull=false)]
			public decimal BonusA
			{
				get
				{
					return this._bonusA;
				}
				set
				{
					if ((this._bonusA != value))
					{
						this._bonusA = value;
						this.OnPropertyChanged("BonusA");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bonusTotal", Name="\"BonusTotal\"", DbType="integer(32,0)")]
			public System.Nullable<int> BonusTotal
			{
				get
				{
					return this._bonusTotal;
				}
				set
				{
					if ((this._bonusTotal != value))
					{
						this._bonusTotal = value;
						this.OnPropertyChanged("BonusTotal");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bookingDate", Name="\"BookingDate\"", DbType="timestamp without time zone")]
			public System.Nullable<System.DateTime> BookingDate
			{
				get
				{
					return this._bookingDate;
				}
				set
				{
					if ((this._bookingDate != value))
					{
						this._bookingDate = value;
						this.OnPropertyChanged("BookingDate");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_card", Name="\"Card\"", DbType="integer(32,0)", CanBeNull=false)]
			public int Card
			{
				get
				{
					return this._card;
				}
				set
				{
					if ((this._card != value))
					{
						this._card = value;
						this.OnPropertyChanged("Card");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cardPosition", Name="\"CardPosition\"", DbType="integer(32,0)")]
			public System.Nullable<int> CardPosition
			{
				get
				{
					return this._cardPosition;
				}
				set
				{
					if ((this._cardPosition != value))
					{
						this._cardPosition = value;
						this.OnPropertyChanged("CardPosition");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_created", Name="\"Created\"", DbType="timestamp without time zone")]
			public System.Nullable<System.DateTime> Created
			{
				get
				{
					return this._created;
				}
				set
				{
					if ((this._created != value))
					{
						this._created = value;
						this.OnPropertyChanged("Created");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dataType", Name="\"DataType\"", DbType="character varying(2)", CanBeNull=false)]
			public string DataType
			{
				get
				{
					return this._dataType;
				}
				set
				{
					if ((this._dataType != value))
					{
						this._dataType = value;
						this.OnPropertyChanged("DataType");
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateCard", Name="\"DateCard\"", DbType="timestamp without time zone")]
			public System.Nullable<System.DateTime> DateCard
			{
				get
				{
					return this._dateCard;
				}
				set
				{
					if ((this._dateCard != value))
					{
						this._dateCard = value;
						this.OnPropertyChanged("DateCard");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dateTerminal", Name="\"DateTerminal\"", DbType="timestamp without time zone")]
			public System.Nullable<System.DateTime> DateTerminal
			{
				get
				{
					return this._dateTerminal;
				}
				set
				{
					if ((this._dateTerminal != value))
					{
						this._dateTerminal = value;
						this.OnPropertyChanged("DateTerminal");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deleted", Name="\"Deleted\"", DbType="boolean")]
			public System.Nullable<bool> Deleted
			{
				get
				{
					return this._deleted;
				}
				set
				{
					if ((this._deleted != value))
					{
						this._deleted = value;
						this.OnPropertyChanged("Deleted");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_endDate", Name="\"EndDate\"", DbType="character varying(12)")]
			public string EndDate
			{
				get
				{
					return this._endDate;
				}
				set
				{
					if ((this._endDate != value))
					{
						this._endDate = value;
						this.OnPropertyChanged("EndDate");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_firstName", Name="\"FirstName\"", DbType="character varying(255)")]
			public string FirstName
			{
				get
				{
					return this._firstName;
				}
				set
				{
					if ((this._firstName != value))
					{
						this._firstName = value;
						this.OnPropertyChanged("FirstName");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hide", Name="\"Hide\"", DbType="boolean")]
			public System.Nullable<bool> Hide
			{
				get
				{
					return this._hide;
				}
				set
				{
					if ((this._hide != value))
					{
						this._hide = value;
						this.OnPropertyChanged("Hide");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="bigint(64,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"Data_ID_seq\"')")]
			public long ID
			{
				get
				{
					return this._id;
				}
				set
				{
					if ((this._id != value))
					{
						this._id = value;
						this.OnPropertyChanged("ID");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isClosed", Name="\"IsClosed\"", DbType="boolean")]
			public System.Nullable<bool> IsClosed
			{
				get
				{
					return this._isClosed;
				}
				set
				{
					if ((this._isClosed != value))
					{
						this._isClosed = value;
						this.OnPropertyChanged("IsClosed");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kundenNr", Name="\"KundenNr\"", DbType="character varying(255)")]
			public string KundenNr
			{
				get
				{
					return this._kundenNr;
				}
				set
				{
					if ((this._kundenNr != value))
					{
						this._kundenNr = value;
						this.OnPropertyChanged("KundenNr");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastName", Name="\"LastName\"", DbType="character varying(255)")]
			public string LastName
			{
				get
				{
					return this._lastName;
				}
				set
				{
					if ((this._lastName != value))
					{
						this._lastName = value;
						this.OnPropertyChanged("LastName");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_notCardRelevant", Name="\"NotCardRelevant\"", DbType="boolean")]
			public System.Nullable<bool> NotCardRelevant
			{
				get
				{
					return this._notCardRelevant;
				}
				set
				{
					if ((this._notCardRelevant != value))
					{
						this._notCardRelevant = value;
						this.OnPropertyChanged("NotCardRelevant");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_oldCard", Name="\"OldCard\"", DbType="character varying(255)")]
			public string OldCard
			{
				get
				{
					return this._oldCard;
				}
				set
				{
					if ((this._oldCard != value))
					{
						this._oldCard = value;
						this.OnPropertyChanged("OldCard");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_oldCardNumber", Name="\"OldCardNumber\"", DbType="integer(32,0)")]
			public System.Nullable<int> OldCardNumber
			{
				get
				{
					return this._oldCardNumber;
				}
				set
				{
					if ((this._oldCardNumber != value))
					{
						this._oldCardNumber = value;
						this.OnPropertyChanged("OldCardNumber");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderID", Name="\"OrderID\"", DbType="integer(32,0)", CanBeNull=false)]
			public int OrderID
			{
				get
				{
					return this._orderID;
				}
				set
				{
					if ((this._orderID != value))
					{
						this._orderID = value;
						this.OnPropertyChanged("OrderID");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_remarks", Name="\"Remarks\"", DbType="character varying(255)")]
			public string Remarks
			{
				get
				{
					return this._remarks;
				}
				set
				{
					if ((this._remarks != value))
					{
						this._remarks = value;
						this.OnPropertyChanged("Remarks");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_repID", Name="\"RepID\"", DbType="character varying(36)")]
			public string RepID
			{
				get
				{
					return this._repID;
				}
				set
				{
					if ((this._repID != value))
					{
						this._repID = value;
						this.OnPropertyChanged("RepID");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sales", Name="\"Sales\"", DbType="integer(32,0)", CanBeNull=false)]
			public int Sales
			{
				get
				{
					return this._sales;
				}
				set
				{
					if ((this._sales != value))
					{
						this._sales = value;
						this.OnPropertyChanged("Sales");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_salesAlert", Name="\"SalesAlert\"", DbType="boolean", CanBeNull=false)]
			public bool SalesAlert
			{
				get
				{
					return this._salesAlert;
				}
				set
				{
					if ((this._salesAlert != value))
					{
						this._salesAlert = value;
						this.OnPropertyChanged("SalesAlert");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sentBy", Name="\"SentBy\"", DbType="integer(32,0)")]
			public System.Nullable<int> SentBy
			{
				get
				{
					return this._sentBy;
				}
				set
				{
					if ((this._sentBy != value))
					{
						this._sentBy = value;
						this.OnPropertyChanged("SentBy");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sentByCard", Name="\"SentByCard\"", DbType="integer(32,0)")]
			public System.Nullable<int> SentByCard
			{
				get
				{
					return this._sentByCard;
				}
				set
				{
					if ((this._sentByCard != value))
					{
						this._sentByCard = value;
						this.OnPropertyChanged("SentByCard");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sentByTerminal", Name="\"SentByTerminal\"", DbType="integer(32,0)")]
			public System.Nullable<int> SentByTerminal
			{
				get
				{
					return this._sentByTerminal;
				}
				set
				{
					if ((this._sentByTerminal != value))
					{
						this._sentByTerminal = value;
						this.OnPropertyChanged("SentByTerminal");
					}
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sentDate", Name="\"SentDate\"", DbType="timestamp without time zone")]
			public System.Nullable<System.DateTime> SentDate
			{
				get
				{
					return this._sentDate;
				}
				set
				{
					if ((this._sentDate != value))
					{
						this._sentDate = value;
						this.OnPropertyChanged("SentDate");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_source", Name="\"Source\"", DbType="integer(32,0)")]
			public System.Nullable<int> Source
			{
				get
				{
					return this._source;
				}
				set
				{
					if ((this._source != value))
					{
						this._source = value;
						this.OnPropertyChanged("Source");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_syncStatus", Name="\"SyncStatus\"", DbType="integer(32,0)", CanBeNull=false)]
			public int SyncStatus
			{
				get
				{
					return this._syncStatus;
				}
				set
				{
					if ((this._syncStatus != value))
					{
						this._syncStatus = value;
						this.OnPropertyChanged("SyncStatus");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tempNotCardRelevant", Name="\"TempNotCardRelevant\"", DbType="boolean")]
			public System.Nullable<bool> TempNotCardRelevant
			{
				get
				{
					return this._tempNotCardRelevant;
				}
				set
				{
					if ((this._tempNotCardRelevant != value))
					{
						this._tempNotCardRelevant = value;
						this.OnPropertyChanged("TempNotCardRelevant");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_terminal", Name="\"Terminal\"", DbType="character varying(8)")]
			public string Terminal
			{
				get
				{
					return this._terminal;
				}
				set
				{
					if ((this._terminal != value))
					{
						this._terminal = value;
						this.OnPropertyChanged("Terminal");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_terminalID", Name="\"TerminalID\"", DbType="character varying(255)")]
			public string TerminalID
			{
				get
				{
					return this._terminalID;
				}
				set
				{
					if ((this._terminalID != value))
					{
						this._terminalID = value;
						this.OnPropertyChanged("TerminalID");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transferDate", Name="\"TransferDate\"", DbType="timestamp without time zone")]
			public System.Nullable<System.DateTime> TransferDate
			{
				get
				{
					return this._transferDate;
				}
				set
				{
					if ((this._transferDate != value))
					{
						this._transferDate = value;
						this.OnPropertyChanged("TransferDate");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_transferSentBy", Name="\"TransferSentBy\"", DbType="integer(32,0)")]
			public System.Nullable<int> TransferSentBy
			{
				get
				{
					return this._transferSentBy;
				}
				set
				{
					if ((this._transferSentBy != value))
					{
						this._transferSentBy = value;
						this.OnPropertyChanged("TransferSentBy");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_umsatzalarm", Name="\"Umsatzalarm\"", DbType="boolean")]
			public System.Nullable<bool> Umsatzalarm
			{
				get
				{
					return this._umsatzalarm;
				}
				set
				{
					if ((this._umsatzalarm != value))
					{
						this._umsatzalarm = value;
						this.OnPropertyChanged("Umsatzalarm");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_verifyRepID", Name="\"VerifyRepID\"", DbType="character varying(36)")]
			public string VerifyRepID
			{
				get
				{
					return this._verifyRepID;
				}
				set
				{
					if ((this._verifyRepID != value))
					{
						this._verifyRepID = value;
						this.OnPropertyChanged("VerifyRepID");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_version", Name="\"Version\"", DbType="character varying(255)")]
			public string Version
			{
				get
				{
					return this._version;
				}
				set
				{
					if ((this._version != value))
					{
						this._version = value;
						this.OnPropertyChanged("Version");
					}
				}
			}
			
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vorkasse", Name="\"Vorkasse\"", DbType="character varying(5)")]
			public string Vorkasse
			{
				get
				{
					return this._vorkasse;
				}
				set
				{
					if ((this._vorkasse != value))
					{
						this._vorkasse = value;
						this.OnPropertyChanged("Vorkasse");
					}
				}
			}
		}
}
#pragma warning restore 1591
