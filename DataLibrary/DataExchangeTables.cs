#pragma warning disable 1591

namespace DataLibrary
{
	using System.Data.Linq;
	using System.Linq.Expressions;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.ComponentModel;
	using System;


	/// <summary>
	/// The schema-qualified table name quotes DataExchange because PostgreSQL folds unquoted
	/// identifiers to lower case, so without the quotes the query would name dataexchange instead.
	/// Only members carrying ColumnAttribute take part in the SQL that LINQ to SQL generates for
	/// this class.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"DataExchange\"")]
	public class DataExchange : INotifyPropertyChanged
	{
		
		/// <summary>
		/// Each backing field is named by the Storage string of its property's ColumnAttribute, and
		/// LINQ to SQL writes the field directly when it materializes a row, so loading raises no
		/// PropertyChanged. Renaming a field requires changing its Storage string too, or the
		/// mapping no longer finds the field.
		/// </summary>
		private int _akzeptanz;
		
		private int _auftrag;
		
		private int _automatID;
		
		private int _betrag;
		
		/// <summary>
		/// A new instance holds DateTime.MinValue here until Datum is assigned, because DateTime is
		/// a value type with no null.
		/// </summary>
		private System.DateTime _datum;
		
		private bool _gesendet;
		
		/// <summary>
		/// Stays 0 on a new entity until an insert returns the value generated by the database.
		/// </summary>
		private long _id;
		
		/// <summary>
		/// String fields start as null even where their column is declared not null, so they must
		/// be assigned before an insert for the row to match the mapping.
		/// </summary>
		private string _ident;
		
		private int _karte;
		
		/// <summary>
		/// Backs the one column in this class whose mapping omits CanBeNull=false, so null is a
		/// valid stored value here.
		/// </summary>
		private string _kartentyp;
		
		private string _kostenart;
		
		private string _namen;
		
		private int _neubetrag;

		private string _repID;

        private int _rgNr;
		
		private string _sa;
		
		private string _teminal;

        private int _userID;
		
		private string _userName;


		#region INotifyPropertyChanged Members

		/// <summary>
		/// Handlers receive the public property name as a string, not the column or field name; for
		/// example, Sa raises "Sa" although its column is "SA".
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Protected and virtual so a subclass can add behaviour when a property changes. The null
		/// test makes a change with no subscribers a no-op instead of a null reference call.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// integer(32,0) matches the 32-bit int property, and CanBeNull=false tells LINQ to SQL
		/// that the column never holds NULL. The debugger attribute lets a debugger step over these
		/// accessors when only user code is shown.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_akzeptanz", Name="\"Akzeptanz\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Akzeptanz
		{
			get
			{
				return this._akzeptanz;
			}
			set
			{
				// The comparison suppresses redundant notifications: with Akzeptanz at 5,
				// assigning 5 again does nothing, while assigning 6 stores 6 and raises
				// "Akzeptanz" once.
				if ((value != this._akzeptanz))
				{
					this._akzeptanz = value;
					// The field is written before the event fires, so a handler that reads
					// Akzeptanz sees the new value.
					this.OnPropertyChanged("Akzeptanz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_auftrag", Name="\"Auftrag\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Auftrag
		{
			get
			{
				return this._auftrag;
			}
			set
			{
				if ((value != this._auftrag))
				{
					this._auftrag = value;
					this.OnPropertyChanged("Auftrag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_automatID", Name="\"AutomatID\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int AutomatID
		{
			get
			{
				return this._automatID;
			}
			set
			{
				if ((value != this._automatID))
				{
					this._automatID = value;
					this.OnPropertyChanged("AutomatID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_betrag", Name="\"Betrag\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Betrag
		{
			get
			{
				return this._betrag;
			}
			set
			{
				if ((value != this._betrag))
				{
					this._betrag = value;
					this.OnPropertyChanged("Betrag");
				}
			}
		}
		
		/// <summary>
		/// A timestamp without time zone column keeps no offset, so the DateTime Kind is not stored
		/// and a value comes back with the same clock reading but without its original Kind.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_datum", Name="\"Datum\"", DbType="timestamp without time zone", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.DateTime Datum
		{
			get
			{
				return this._datum;
			}
			set
			{
				// DateTime inequality compares only ticks, so assigning the same clock time with a
				// different Kind counts as no change and raises nothing.
				if ((value != this._datum))
				{
					this._datum = value;
					this.OnPropertyChanged("Datum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gesendet", Name="\"Gesendet\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool Gesendet
		{
			get
			{
				return this._gesendet;
			}
			set
			{
				if ((value != this._gesendet))
				{
					this._gesendet = value;
					this.OnPropertyChanged("Gesendet");
				}
			}
		}
		
		/// <summary>
		/// ID is the primary key and is generated by the database; the expression names the
		/// sequence that supplies it, and the unqualified sequence name resolves through
		/// PostgreSQL's search path. After SubmitChanges inserts the row, LINQ to SQL writes the
		/// generated key back into _id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="bigint(64,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"DataExchange_ID_seq\"')")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public long ID
		{
			get
			{
				return this._id;
			}
			// Because ID is the identity member, LINQ to SQL rejects a changed ID on an entity it
			// already tracks when changes are submitted, even though this setter accepts the
			// assignment.
			set
			{
				if ((value != this._id))
				{
					this._id = value;
					this.OnPropertyChanged("ID");
				}
			}
		}
		
		/// <summary>
		/// The database limits Ident to 36 characters; the setter does no length check, so a longer
		/// value fails only when it is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ident", Name="\"Ident\"", DbType="character varying(36)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Ident
		{
			get
			{
				return this._ident;
			}
			set
			{
				// String inequality compares content ordinally, so a different instance with the
				// same characters raises nothing, while "abc" replacing "ABC" counts as a change.
				if ((value != this._ident))
				{
					this._ident = value;
					this.OnPropertyChanged("Ident");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_karte", Name="\"Karte\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Karte
		{
			get
			{
				return this._karte;
			}
			set
			{
				if ((value != this._karte))
				{
					this._karte = value;
					this.OnPropertyChanged("Karte");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull is left out here, and LINQ to SQL then treats the column as nullable, which
		/// makes this the only nullable column in DataExchange.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kartentyp", Name="\"Kartentyp\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Kartentyp
		{
			get
			{
				return this._kartentyp;
			}
			set
			{
				if ((value != this._kartentyp))
				{
					this._kartentyp = value;
					this.OnPropertyChanged("Kartentyp");
				}
			}
		}
		
		/// <summary>
		/// Kostenart holds at most 5 characters, as does Sa; longer values are passed through by
		/// the setter and rejected only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kostenart", Name="\"Kostenart\"", DbType="character varying(5)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Kostenart
		{
			get
			{
				return this._kostenart;
			}
			set
			{
				if ((value != this._kostenart))
				{
					this._kostenart = value;
					this.OnPropertyChanged("Kostenart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_namen", Name="\"Namen\"", DbType="character varying(255)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Namen
		{
			get
			{
				return this._namen;
			}
			set
			{
				if ((value != this._namen))
				{
					this._namen = value;
					this.OnPropertyChanged("Namen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_neubetrag", Name="\"Neubetrag\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Neubetrag
		{
			get
			{
				return this._neubetrag;
			}
			set
			{
				if ((value != this._neubetrag))
				{
					this._neubetrag = value;
					this.OnPropertyChanged("Neubetrag");
				}
			}
		}
		
		/// <summary>
		/// Here RepID allows 255 characters and no NULL, whereas DataLog.RepID allows 36 characters
		/// and NULL, so a value copied from this class may not fit there.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_repID", Name="\"RepID\"", DbType="character varying(255)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string RepID
		{
			get
			{
				return this._repID;
			}
			set
			{
				if ((value != this._repID))
				{
					this._repID = value;
					this.OnPropertyChanged("RepID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rgNr", Name="\"RgNr\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int RgNr
		{
			get
			{
				return this._rgNr;
			}
			set
			{
				if ((value != this._rgNr))
				{
					this._rgNr = value;
					this.OnPropertyChanged("RgNr");
				}
			}
		}
		
		/// <summary>
		/// The property is spelled Sa while the quoted column is SA; the quotes keep the upper case
		/// that PostgreSQL would otherwise fold away.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sa", Name="\"SA\"", DbType="character varying(5)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Sa
		{
			get
			{
				return this._sa;
			}
			set
			{
				if ((value != this._sa))
				{
					this._sa = value;
					this.OnPropertyChanged("Sa");
				}
			}
		}
		
		/// <summary>
		/// Teminal allows 8 characters, the same width as DataLog.Terminal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_teminal", Name="\"Teminal\"", DbType="character varying(8)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Teminal
		{
			get
			{
				return this._teminal;
			}
			set
			{
				if ((value != this._teminal))
				{
					this._teminal = value;
					this.OnPropertyChanged("Teminal");
				}
			}
		}
		
		/// <summary>
		/// UserID is an integer here but text in DataLog, so moving a value between the two classes
		/// requires a conversion, such as 42 becoming "42".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userID", Name="\"UserID\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int UserID
		{
			get
			{
				return this._userID;
			}
			set
			{
				if ((value != this._userID))
				{
					this._userID = value;
					this.OnPropertyChanged("UserID");
				}
			}
		}
		
		/// <summary>
		/// The setter stores any string, including null, even though the column is declared not
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userName", Name="\"UserName\"", DbType="character varying(255)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string UserName
		{
			get
			{
				return this._userName;
			}
			set
			{
				if ((value != this._userName))
				{
					this._userName = value;
					this.OnPropertyChanged("UserName");
				}
			}
		}
	}

	/// <summary>
	/// Maps the Data_Log table in the log schema. Both ID and Stamp carry IsPrimaryKey, so LINQ to
	/// SQL identifies a DataLog entity by the pair, and two objects with the same ID but different
	/// Stamp values count as different rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="log.\"Data_Log\"")]
	public class DataLog : INotifyPropertyChanged
	{
		
		/// <summary>
		/// Fields typed System.Nullable start as null, which corresponds to a database NULL; plain
		/// value-type fields start at their default, such as 0 or false.
		/// </summary>
		private int _acceptance;
		
		private System.Nullable<int> _billBorstel;
		
		private System.Nullable<int> _billCux;
		
		private int _billID;
		
		private System.Nullable<int> _billIdoPerator;
		
		private System.Nullable<int> _billNez;
		
		private System.Nullable<int> _billSc;
		
		private int _bonus;
		
		/// <summary>
		/// Held as decimal to match the numeric(19,2) column below.
		/// </summary>
		private decimal _bonusA;
		
		private System.Nullable<int> _bonusTotal;
		
		private System.Nullable<System.DateTime> _bookingDate;
		
		private int _card;
		
		private System.Nullable<System.DateTime> _created;
		
		private string _dataType;
		
		/// <summary>
		/// EndDate is kept as a string rather than a DateTime, matching its text column.
		/// </summary>
		private string _endDate;
		
		private long _id;
		
		private System.Nullable<bool> _isClosed;
		
		private System.Nullable<int> _oldCardNumber;
		
		private string _operation;
		
		private int _orderID;
		
		private string _remarks;

        private string _repID;
		
		private int _sales;
		
		private bool _salesAlert;
		
		private System.Nullable<int> _sentBy;
		
		private System.Nullable<System.DateTime> _sentDate;
		
		/// <summary>
		/// Part of the composite key; a new instance holds DateTime.MinValue until Stamp is
		/// assigned.
		/// </summary>
		private System.DateTime _stamp;
		
		private int _syncStatus;
		
		private string _terminal;
		
		private string _terminalID;
		
		/// <summary>
		/// Held as a string because the userid column has type text.
		/// </summary>
		private string _userID;

        private string _verifyRepID;

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Declared separately from the DataExchange event; the two classes share no handlers.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Behaves like DataExchange.OnPropertyChanged: with no subscribers, raising a change does
		/// nothing.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

        /// <summary>
        /// Non-nullable integer, so a new instance writes 0 unless Acceptance is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_acceptance", Name = "\"Acceptance\"", DbType = "integer(32,0)", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Acceptance
        {
            get
            {
                return this._acceptance;
            }
            set
            {
                if ((value != this._acceptance))
                {
                    this._acceptance = value;
                    this.OnPropertyChanged("Acceptance");
                }
            }
        }

        /// <summary>
        /// The nullable int maps a column without CanBeNull=false, so null here is written as NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billBorstel", Name = "\"BillBorstel\"", DbType = "integer(32,0)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<int> BillBorstel
        {
            get
            {
                return this._billBorstel;
            }
            set
            {
                // Lifted inequality on Nullable<int> treats two nulls as equal: assigning null
                // over null raises nothing, while assigning 0 over null raises "BillBorstel"
                // because null and 0 differ.
                if ((value != this._billBorstel))
                {
                    this._billBorstel = value;
                    this.OnPropertyChanged("BillBorstel");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billCux", Name = "\"BillCux\"", DbType = "integer(32,0)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<int> BillCux
        {
            get
            {
                return this._billCux;
            }
            set
            {
                if ((value != this._billCux))
                {
                    this._billCux = value;
                    this.OnPropertyChanged("BillCux");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billID", Name = "\"BillID\"", DbType = "integer(32,0)", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int BillID
        {
            get
            {
                return this._billID;
            }
            set
            {
                if ((value != this._billID))
                {
                    this._billID = value;
                    this.OnPropertyChanged("BillID");
                }
            }
        }

        /// <summary>
        /// Three spellings meet here: the field _billIdoPerator, the quoted column BillIdOperator
        /// and the property name BillIDOperator, which is also the event name. Storage has to match
        /// the field spelling exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billIdoPerator", Name = "\"BillIdOperator\"", DbType = "integer(32,0)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<int> BillIDOperator
        {
            get
            {
                return this._billIdoPerator;
            }
            set
            {
                if ((value != this._billIdoPerator))
                {
                    this._billIdoPerator = value;
                    this.OnPropertyChanged("BillIDOperator");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billNez", Name = "\"BillNez\"", DbType = "integer(32,0)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<int> BillNez
        {
            get
            {
                return this._billNez;
            }
            set
            {
                if ((value != this._billNez))
                {
                    this._billNez = value;
                    this.OnPropertyChanged("BillNez");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_billSc", Name = "\"BillSc\"", DbType = "integer(32,0)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<int> BillSc
        {
            get
            {
                return this._billSc;
            }
            set
            {
                if ((value != this._billSc))
                {
                    this._billSc = value;
                    this.OnPropertyChanged("BillSc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_bonus", Name = "\"Bonus\"", DbType = "integer(32,0)", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Bonus
        {
            get
            {
                return this._bonus;
            }
            set
            {
                if ((value != this._bonus))
                {
                    this._bonus = value;
                    this.OnPropertyChanged("Bonus");
                }
            }
        }

        /// <summary>
        /// numeric(19,2) stores two decimal places, so PostgreSQL rounds a value such as 1.235 to
        /// 1.24 when storing it, and the reloaded BonusA can differ from what was assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_bonusA", Name = "\"BonusA\"", DbType = "numeric(19,2)", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public decimal BonusA
        {
            get
            {
                return this._bonusA;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.0m with 1.00m counts as
                // no change and raises nothing.
                if ((value != this._bonusA))
                {
                    this._bonusA = value;
                    this.OnPropertyChanged("BonusA");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_bonusTotal", Name = "\"BonusTotal\"", DbType = "integer(32,0)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<int> BonusTotal
        {
            get
            {
                return this._bonusTotal;
            }
            set
            {
                if ((value != this._bonusTotal))
                {
                    this._bonusTotal = value;
                    this.OnPropertyChanged("BonusTotal");
                }
            }
        }

        /// <summary>
        /// Nullable DateTime; null maps to NULL, and lifted comparison treats two nulls as equal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_bookingDate", Name = "\"BookingDate\"", DbType = "timestamp without time zone")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<System.DateTime> BookingDate
        {
            get
            {
                return this._bookingDate;
            }
            set
            {
                if ((value != this._bookingDate))
                {
                    this._bookingDate = value;
                    this.OnPropertyChanged("BookingDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_card", Name = "\"Card\"", DbType = "integer(32,0)", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_created", Name = "\"Created\"", DbType = "timestamp without time zone")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<System.DateTime> Created
        {
            get
            {
                return this._created;
            }
            set
            {
                if ((value != this._created))
                {
                    this._created = value;
                    this.OnPropertyChanged("Created");
                }
            }
        }

        /// <summary>
        /// DataType must be set and holds at most two characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_dataType", Name = "\"DataType\"", DbType = "character varying(2)", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string DataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                if ((value != this._dataType))
                {
                    this._dataType = value;
                    this.OnPropertyChanged("DataType");
                }
            }
        }

        /// <summary>
        /// EndDate is stored as text of up to 12 characters, so ordering or comparing it in a query
        /// follows character order, not date order.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_endDate", Name = "\"EndDate\"", DbType = "character varying(12)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                if ((value != this._endDate))
                {
                    this._endDate = value;
                    this.OnPropertyChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// Unlike the DataExchange key, this sequence is named with its schema, so it resolves
        /// regardless of the search path. The generated ID is only half of the key; Stamp is the
        /// other half.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", Name = "\"ID\"", DbType = "bigint(64,0)", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, Expression = "nextval('log.\"Data_Log_ID_seq\"')")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public long ID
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

        /// <summary>
        /// Nullable bool gives three states: true, false and null (NULL in the database).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_isClosed", Name = "\"IsClosed\"", DbType = "boolean")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<bool> IsClosed
        {
            get
            {
                return this._isClosed;
            }
            set
            {
                if ((value != this._isClosed))
                {
                    this._isClosed = value;
                    this.OnPropertyChanged("IsClosed");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_oldCardNumber", Name = "\"OldCardNumber\"", DbType = "integer(32,0)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<int> OldCardNumber
        {
            get
            {
                return this._oldCardNumber;
            }
            set
            {
                if ((value != this._oldCardNumber))
                {
                    this._oldCardNumber = value;
                    this.OnPropertyChanged("OldCardNumber");
                }
            }
        }

        /// <summary>
        /// The column name is unquoted, so PostgreSQL resolves it as lower-case operation.
        /// character(1) is a fixed width of one, so a longer string does not fit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_operation", Name = "operation", DbType = "character(1)", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Operation
        {
            get
            {
                return this._operation;
            }
            set
            {
                if ((value != this._operation))
                {
                    this._operation = value;
                    this.OnPropertyChanged("Operation");
                }
            }
        }

        /// <summary>
        /// Non-nullable; a new instance writes 0 unless OrderID is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_orderID", Name = "\"OrderID\"", DbType = "integer(32,0)", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int OrderID
        {
            get
            {
                return this._orderID;
            }
            set
            {
                if ((value != this._orderID))
                {
                    this._orderID = value;
                    this.OnPropertyChanged("OrderID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_remarks", Name = "\"Remarks\"", DbType = "character varying(255)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Remarks
        {
            get
            {
                return this._remarks;
            }
            set
            {
                if ((value != this._remarks))
                {
                    this._remarks = value;
                    this.OnPropertyChanged("Remarks");
                }
            }
        }

        /// <summary>
        /// Up to 36 characters and nullable, narrower than DataExchange.RepID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_repID", Name = "\"RepID\"", DbType = "character varying(36)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string RepID
        {
            get
            {
                return this._repID;
            }
            set
            {
                if ((value != this._repID))
                {
                    this._repID = value;
                    this.OnPropertyChanged("RepID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_sales", Name = "\"Sales\"", DbType = "integer(32,0)", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int Sales
        {
            get
            {
                return this._sales;
            }
            set
            {
                if ((value != this._sales))
                {
                    this._sales = value;
                    this.OnPropertyChanged("Sales");
                }
            }
        }

        /// <summary>
        /// Non-nullable bool, so an unassigned instance writes false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_salesAlert", Name = "\"SalesAlert\"", DbType = "boolean", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool SalesAlert
        {
            get
            {
                return this._salesAlert;
            }
            set
            {
                if ((value != this._salesAlert))
                {
                    this._salesAlert = value;
                    this.OnPropertyChanged("SalesAlert");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_sentBy", Name = "\"SentBy\"", DbType = "integer(32,0)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<int> SentBy
        {
            get
            {
                return this._sentBy;
            }
            set
            {
                if ((value != this._sentBy))
                {
                    this._sentBy = value;
                    this.OnPropertyChanged("SentBy");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_sentDate", Name = "\"SentDate\"", DbType = "timestamp without time zone")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.Nullable<System.DateTime> SentDate
        {
            get
            {
                return this._sentDate;
            }
            set
            {
                if ((value != this._sentDate))
                {
                    this._sentDate = value;
                    this.OnPropertyChanged("SentDate");
                }
            }
        }

        /// <summary>
        /// Stamp is part of the key but is not database-generated, so the caller must supply it
        /// before an insert. The unquoted name resolves as lower-case stamp.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_stamp", Name = "stamp", DbType = "timestamp without time zone", IsPrimaryKey = true, CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public System.DateTime Stamp
        {
            get
            {
                return this._stamp;
            }
            set
            {
                // Inequality compares ticks only, so a Stamp that differs only in Kind is not
                // treated as a change.
                if ((value != this._stamp))
                {
                    this._stamp = value;
                    this.OnPropertyChanged("Stamp");
                }
            }
        }

        /// <summary>
        /// Non-nullable; a new instance carries 0 until SyncStatus is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_syncStatus", Name = "\"SyncStatus\"", DbType = "integer(32,0)", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int SyncStatus
        {
            get
            {
                return this._syncStatus;
            }
            set
            {
                if ((value != this._syncStatus))
                {
                    this._syncStatus = value;
                    this.OnPropertyChanged("SyncStatus");
                }
            }
        }

        /// <summary>
        /// Terminal allows 8 characters and, unlike DataExchange.Teminal, NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_terminal", Name = "\"Terminal\"", DbType = "character varying(8)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string Terminal
        {
            get
            {
                return this._terminal;
            }
            set
            {
                if ((value != this._terminal))
                {
                    this._terminal = value;
                    this.OnPropertyChanged("Terminal");
                }
            }
        }

        /// <summary>
        /// TerminalID is a separate nullable column of up to 255 characters, distinct from the
        /// 8-character Terminal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_terminalID", Name = "\"TerminalID\"", DbType = "character varying(255)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string TerminalID
        {
            get
            {
                return this._terminalID;
            }
            set
            {
                if ((value != this._terminalID))
                {
                    this._terminalID = value;
                    this.OnPropertyChanged("TerminalID");
                }
            }
        }

        /// <summary>
        /// The lower-case, unquoted userid column is unbounded text and not nullable, unlike the
        /// integer UserID in DataExchange.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_userID", Name = "userid", DbType = "text", CanBeNull = false)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string UserID
        {
            get
            {
                return this._userID;
            }
            set
            {
                if ((value != this._userID))
                {
                    this._userID = value;
                    this.OnPropertyChanged("UserID");
                }
            }
        }

        /// <summary>
        /// Same width and nullability as RepID in this class, so any RepID value here also fits
        /// VerifyRepID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_verifyRepID", Name = "\"VerifyRepID\"", DbType = "character varying(36)")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string VerifyRepID
        {
            get
            {
                return this._verifyRepID;
            }
            set
            {
                if ((value != this._verifyRepID))
                {
                    this._verifyRepID = value;
                    this.OnPropertyChanged("VerifyRepID");
                }
            }
        }
    }
}
#pragma warning restore 1591
