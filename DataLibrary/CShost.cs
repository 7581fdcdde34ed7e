/*
 * Maps rows of a PostgreSQL database to .NET objects through DbLinq and exposes them through one
 * data context. Each entity class carries Table and Column attributes that give the quoted table
 * and column names, the PostgreSQL type, nullability, key and sequence settings, and the private
 * field that backs each column. Every property setter shown compares the new value with the stored
 * one, writes the field, and raises PropertyChanged only on a real change, so bound listeners get
 * one notification per change. CardSystems derives from DataContext, opens over a caller-supplied
 * connection, and hands out one Table<T> per entity through GetTable. Queries and inserts built on
 * those tables run over that connection.
 */
namespace DataLibrary
{
	using DbLinq.Data.Linq;
	using DbLinq.PostgreSql;
	using DbLinq.Vendor;
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	
	/// <summary>
	/// The schema-qualified name is double-quoted because PostgreSQL folds unquoted identifiers to
	/// lowercase, so the quotes keep the mixed-case table "Abrechnung" reachable. Every column name
	/// below is quoted for the same reason.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Abrechnung\"")]
	public class Abrechnung : INotifyPropertyChanged
	{
    /// <summary>
    /// Each backing field is the Storage target named in its Column attribute, so renaming a field
    /// without changing that Storage string detaches the column from the class.
    /// </summary>
    private int _abrechnungPartner;
		
		private string _abrechnungPartnerExt;
		
		private int _id;
		
		private int _partnerID;
		
		private bool _standard;
		
		/// <summary>
		/// A non-null integer column mapped to a plain int, so a row created in code and never
		/// assigned here carries the int default of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_abrechnungPartner", Name="\"AbrechnungPartner\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
    public int AbrechnungPartner
		{
			get
			{
				return this._abrechnungPartner;
			}
			set
			{
				// The event fires only on an actual change: with 5 stored, assigning 5 does
				// nothing, while assigning 7 stores 7 and raises one event named
				// "AbrechnungPartner".
				if ((value != this._abrechnungPartner))
				{
					this._abrechnungPartner = value;
          this.OnPropertyChanged("AbrechnungPartner");
				}
			}
		}
		
		/// <summary>
		/// No CanBeNull=false here, so this varchar column may be null and the string field may
		/// stay null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_abrechnungPartnerExt", Name="\"AbrechnungPartnerExt\"", DbType="character varying")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
    public string AbrechnungPartnerExt
		{
			get
			{
				return this._abrechnungPartnerExt;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no event, and null against a non-null string counts as a change.
				if ((value != this._abrechnungPartnerExt))
				{
					this._abrechnungPartnerExt = value;
          this.OnPropertyChanged("AbrechnungPartnerExt");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated with the nextval expression marks this key as coming from the
		/// "Abrechnung_ID_seq" sequence, so a new row takes its ID from the database rather than
		/// from a value the caller chooses.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'\"Abrechnung_ID_seq\"\')")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
    public int PartnerID
		{
			get
			{
				return this._partnerID;
			}
			set
			{
				if ((value != this._partnerID))
				{
					this._partnerID = value;
          this.OnPropertyChanged("PartnerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_standard", Name="\"Standard\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
    public bool Standard
		{
			get
			{
				return this._standard;
			}
			set
			{
				if ((value != this._standard))
				{
					this._standard = value;
          this.OnPropertyChanged("Standard");
				}
			}
		}
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check is needed because the event field is null while nobody has subscribed,
        /// and invoking it then would throw. The method is virtual, so a subclass can add work on
        /// each change, and every name passed in must match a property name exactly or listeners
        /// keyed on that name are not reached.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }

	/// <summary>
	/// Unlike the other tables, this name is not quoted, so it resolves to the lowercase table
	/// anchor, while its columns are still quoted mixed-case names.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.anchor")]
    public class Anchor : INotifyPropertyChanged
	{
				
        /// <summary>
        /// Both timestamps are nullable DateTime because their columns allow null; a null here
        /// means no value is stored in that column.
        /// </summary>
        private System.Nullable<System.DateTime> _receivedAnchor;
		
		private System.Nullable<System.DateTime> _sentAnchor;
		
		private string _tableName;

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_receivedAnchor", Name="\"ReceivedAnchor\"", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Nullable<System.DateTime> ReceivedAnchor
		{
			get
			{
				return this._receivedAnchor;
			}
			set
			{
                // The comparison is the lifted one for Nullable<DateTime>: null against null
                // counts as equal and raises nothing, while null against any date counts as a
                // change and raises the event.
                if ((value != this._receivedAnchor))
				{
                    this._receivedAnchor = value;
                    this.OnPropertyChanged("ReceivedAnchor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sentAnchor", Name="\"SentAnchor\"", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Nullable<System.DateTime> SentAnchor
		{
			get
			{
				return this._sentAnchor;
			}
			set
			{
                 if ((value != this._sentAnchor))
				{
                    this._sentAnchor = value;
                    this.OnPropertyChanged("SentAnchor");
				}
			}
		}
		
		/// <summary>
		/// The key of this table is a string of at most 100 characters that the database does not
		/// generate, so TableName must be set to a non-null value before a row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tableName", Name="\"TableName\"", DbType="character varying(100)", IsPrimaryKey=true, CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public string TableName
		{
			get
			{
				return this._tableName;
			}
			set
			{
				if ((value != this._tableName))
				{
					this._tableName = value;
                    this.OnPropertyChanged("TableName");
				}
			}
		}
	}

	/// <summary>
	/// Maps the table "Anzeige"; it shares the change-notification pattern of the other entities
	/// and adds several nullable numeric, boolean and integer columns.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Anzeige\"")]
    public class Anzeige : INotifyPropertyChanged
	{
				
		/// <summary>
		/// Nullable decimal to match a numeric(19,2) column that allows null.
		/// </summary>
		private System.Nullable<decimal> _fixValue;
		
		private int _id;
		
		private string _imagePath;
		
		private string _inhalt;
		
		private System.Nullable<bool> _isDirty;
		
		private string _ort;
		
		private string _parameter;
		
		private int _partnerID;
		
		private System.Nullable<decimal> _percentage;
		
		private string _sortierbegriff;
		
		private System.Nullable<int> _status;

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// numeric(19,2) holds up to 17 digits before the point and 2 after; PostgreSQL rounds
        /// extra fraction digits on storage, so 12.345 saved here reads back as 12.35.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fixValue", Name="\"FixValue\"", DbType="numeric(19,2)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Nullable<decimal> FixValue
		{
			get
			{
				return this._fixValue;
			}
			set
			{
				if ((value != this._fixValue))
				{
					this._fixValue = value;
                   this.OnPropertyChanged("FixValue");
				}
			}
		}
		
		/// <summary>
		/// The key is not marked database-generated, unlike the ID of Abrechnung, so the caller has
		/// to assign a unique ID before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, CanBeNull=false)]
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
		
		/// <summary>
		/// Limited to 255 characters by the column type; longer strings pass the setter and are
		/// only checked by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_imagePath", Name="\"ImagePath\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public string ImagePath
		{
			get
			{
				return this._imagePath;
			}
			set
			{
				if ((value != this._imagePath))
				{
					this._imagePath = value;
                    this.OnPropertyChanged("ImagePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_inhalt", Name="\"Inhalt\"", DbType="text")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public string Inhalt
		{
			get
			{
				return this._inhalt;
			}
			set
			{
				if ((value != this._inhalt))
				{
					this._inhalt = value;
                    this.OnPropertyChanged("Inhalt");
				}
			}
		}
		
		/// <summary>
		/// A nullable boolean column, so the property has three states, and moving between null and
		/// false counts as a change that raises the event.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isDirty", Name="\"IsDirty\"", DbType="boolean")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Nullable<bool> IsDirty
		{
			get
			{
				return this._isDirty;
			}
			set
			{
				if ((value != this._isDirty))
				{
					this._isDirty = value;
                    this.OnPropertyChanged("IsDirty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ort", Name="\"Ort\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public string Ort
		{
			get
			{
				return this._ort;
			}
			set
			{
				if ((value != this._ort))
				{
					this._ort = value;
                    this.OnPropertyChanged("Ort");
				}
			}
		}
		
		/// <summary>
		/// This column is not nullable and holds at most two characters, so Parameter must be a
		/// non-null string of length up to two when the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_parameter", Name="\"Parameter\"", DbType="character varying(2)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public string Parameter
		{
			get
			{
				return this._parameter;
			}
			set
			{
				if ((value != this._parameter))
				{
					this._parameter = value;
                    this.OnPropertyChanged("Parameter");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public int PartnerID
		{
			get
			{
				return this._partnerID;
			}
			set
			{
				if ((value != this._partnerID))
				{
					this._partnerID = value;
                    this.OnPropertyChanged("PartnerID");
				}
			}
		}
		
		/// <summary>
		/// Same numeric(19,2) type and nullable rule as FixValue, with the same rounding to two
		/// decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percentage", Name="\"Percentage\"", DbType="numeric(19,2)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Nullable<decimal> Percentage
		{
			get
			{
				return this._percentage;
			}
			set
			{
				if ((value != this._percentage))
				{
					this._percentage = value;
                    this.OnPropertyChanged("Percentage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sortierbegriff", Name="\"Sortierbegriff\"", DbType="text")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public string Sortierbegriff
		{
			get
			{
				return this._sortierbegriff;
			}
			set
			{
				if ((value != this._sortierbegriff))
				{
					this._sortierbegriff = value;
                    this.OnPropertyChanged("Sortierbegriff");
				}
			}
		}
		
		/// <summary>
		/// Nullable int: changing from null to 0 raises the event, because the lifted != treats
		/// null and 0 as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_status", Name="\"Status\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Nullable<int> Status
		{
			get
			{
				return this._status;
			}
			set
			{
				if ((value != this._status))
				{
					this._status = value;
                   this.OnPropertyChanged("Status");
				}
			}
		}
	}

	/// <summary>
	/// Maps the table "Backup"; all columns except Block are declared non-null and use plain value
	/// types.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Backup\"")]
    public class Backup : INotifyPropertyChanged
	{
		private string _block;
		
		private bool _cardError;
		
		private int _cardNumber;
		
		private bool _dataError;
		
		/// <summary>
		/// A long, because the ID column is bigint(64,0) rather than the 32-bit integer used by the
		/// other keys.
		/// </summary>
		private long _id;
		
		private int _partnerID;
		
		private bool _processed;
		
		/// <summary>
		/// Guid maps the PostgreSQL uuid type of the RepID column.
		/// </summary>
		private System.Guid _repID;
		
		private System.DateTime _sendDate;
		
		private System.DateTime _serverDate;
		
		private int _state;

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Block is a text column with no length limit and no CanBeNull=false, so it may be null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_block", Name="\"Block\"", DbType="text")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public string Block
		{
			get
			{
				return this._block;
			}
			set
			{
				if ((value != this._block))
				{
					this._block = value;
                    this.OnPropertyChanged("Block");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_cardError", Name = "\"CardError\"", DbType = "boolean", CanBeNull = false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public bool CardError
		{
			get
			{
				return this._cardError;
			}
			set
			{
				if ((value != this._cardError))
				{
					this._cardError = value;
                    this.OnPropertyChanged("CardError");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cardNumber", Name="\"CardNumber\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public int CardNumber
		{
			get
			{
				return this._cardNumber;
			}
			set
			{
				if ((value != this._cardNumber))
				{
					this._cardNumber = value;
                    this.OnPropertyChanged("CardNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_dataError", Name="\"DataError\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public bool DataError
		{
			get
			{
				return this._dataError;
			}
			set
			{
				if ((value != this._dataError))
				{
					this._dataError = value;
                    this.OnPropertyChanged("DataError");
				}
			}
		}

        /// <summary>
        /// Database-generated from the "Backup_ID_seq" sequence, so new rows get their 64-bit key
        /// from the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", Name = "\"ID\"", DbType = "bigint(64,0)", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, Expression = "nextval(\'\"Backup_ID_seq\"\')")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public int PartnerID
		{
			get
			{
				return this._partnerID;
			}
			set
			{
				if ((value != this._partnerID))
				{
					this._partnerID = value;
                    this.OnPropertyChanged("PartnerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_processed", Name="\"Processed\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public bool Processed
		{
			get
			{
				return this._processed;
			}
			set
			{
				if ((value != this._processed))
				{
					this._processed = value;
                    this.OnPropertyChanged("Processed");
				}
			}
		}
		
		/// <summary>
		/// The setter compares Guid values, so assigning an equal Guid raises no event.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_repID", Name="\"RepID\"", DbType="uuid", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public System.Guid RepID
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
		
		/// <summary>
		/// The column type stores no time zone, so the Kind of the DateTime is not kept. DateTime
		/// != compares ticks only, so assigning the same instant with a different Kind raises no
		/// event.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sendDate", Name="\"SendDate\"", DbType="timestamp without time zone", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public System.DateTime SendDate
		{
			get
			{
				return this._sendDate;
			}
			set
			{
				if ((value != this._sendDate))
				{
					this._sendDate = value;
                    this.OnPropertyChanged("SendDate");
				}
			}
		}
		
		/// <summary>
		/// Same timestamp rules as SendDate: non-null, no zone stored, and equality by ticks alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_serverDate", Name="\"ServerDate\"", DbType="timestamp without time zone", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public System.DateTime ServerDate
		{
			get
			{
				return this._serverDate;
			}
			set
			{
				if ((value != this._serverDate))
				{
					this._serverDate = value;
                    this.OnPropertyChanged("ServerDate");
				}
			}
		}
		
		/// <summary>
		/// A non-null integer column; an unset State stays 0 in a row created in code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_state", Name="\"State\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
        public int State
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

	/// <summary>
	/// The data context for the whole database: it holds the connection and vendor, and each
	/// property below returns the table for one entity type.
	/// </summary>
	public class CardSystems : DataContext
	{
		
		/// <summary>
		/// Uses PgsqlVendor by default, so SQL is produced for PostgreSQL; the connection is
		/// supplied by the caller and only passed on to the base class.
		/// </summary>
		public CardSystems(IDbConnection connection) : 
				base(connection, new PgsqlVendor())
		{
		}
		
		/// <summary>
		/// Lets the caller supply a different IVendor; the mapping attributes still use PostgreSQL
		/// types and quoting, so the vendor has to accept them.
		/// </summary>
		public CardSystems(IDbConnection connection, IVendor vendor) : 
				base(connection, vendor)
		{
		}

        /// <summary>
        /// Each access calls GetTable, and queries built on the returned table run through this
        /// context and its connection.
        /// </summary>
        public global::DbLinq.Data.Linq.Table<Abrechnung> Abrechnung
		{
			get
			{
                return this.GetTable<Abrechnung>();
            }
		}
		
		/// <summary>
		/// Rows of the lowercase anchor table, keyed by TableName.
		/// </summary>
		public global::DbLinq.Data.Linq.Table<Anchor> Anchor
		{
			get
			{
                return this.GetTable<Anchor>();
            }
		}

		/// <summary>
		/// Rows of "Anzeige", whose keys must be assigned by the caller before insert.
		/// </summary>
		public global::DbLinq.Data.Linq.Table<Anzeige> Anzeige
		{
			get
			{
                return this.GetTable<Anzeige>();
            }
		}
		
		/// <summary>
		/// Rows of "Backup", whose 64-bit IDs come from their sequence.
		/// </summary>
		public global::DbLinq.Data.Linq.Table<Backup> Backup
		{
			get
			{
                return this.GetTable<Backup>();
            }
		}

		/// <summary>
		/// Every remaining property follows the same pattern as Abrechnung: one Table&lt;T&gt; per
		/// entity type, obtained through GetTable on each call.
		/// </summary>
		public global::DbLinq.Data.Linq.Table<BackupLog> BackupLog
		{
			get
			{
                return this.GetTable<BackupLog>();
            }
		}
		
		public global::DbLinq.Data.Linq.Table<Bank> Bank
		{
			get
			{
                return this.GetTable<Bank>();
            }
		}
		
		public global::DbLinq.Data.Linq.Table<BankNew> BankNew
		{
			get
			{
                return this.GetTable<BankNew>();
            }
		}

		public global::DbLinq.Data.Linq.Table<BillAddress> BillAddress
		{
			get
			{
                return this.GetTable<BillAddress>();
            }
		}

		public global::DbLinq.Data.Linq.Table<BillPartner> BillPartner
		{
			get
			{
                return this.GetTable<BillPartner>();
            }
		}

		public global::DbLinq.Data.Linq.Table<BlackList> BlackList
		{
			get
			{
                return this.GetTable<BlackList>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Bons> Bons
		{
			get
			{
                return this.GetTable<Bons>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Bonuswechsel> Bonuswechsel
		{
			get
			{
                return this.GetTable<Bonuswechsel>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Branchen> Branchen
		{
			get
			{
                return this.GetTable<Branchen>();
            }
		}

		/// <summary>
		/// The property names match the entity type names, so a query reads as context.Name, for
		/// example context.Card9992012.
		/// </summary>
		public global::DbLinq.Data.Linq.Table<Card9992012> Card9992012
		{
			get
			{
                return this.GetTable<Card9992012>();
            }
		}

		public global::DbLinq.Data.Linq.Table<CardCustomer> CardCustomer
		{
			get
			{
                return this.GetTable<CardCustomer>();
            }
		}

		public global::DbLinq.Data.Linq.Table<ChangedCards> ChangedCards
		{
			get
			{
                return this.GetTable<ChangedCards>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Configuration> Configuration
		{
			get
			{
                return this.GetTable<Configuration>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Contact> Contact
		{
			get
			{
				return this.GetTable<Contact>();
			}
		}

		public global::DbLinq.Data.Linq.Table<Customer> Customer
		{
			get
			{
                return this.GetTable<Customer>();
            }
		}

		public global::DbLinq.Data.Linq.Table<CustomerExchange> CustomerExchange
		{
			get
			{
                return this.GetTable<CustomerExchange>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Data> Data
		{
			get
			{
                return this.GetTable<Data>();
            }
		}

		public global::DbLinq.Data.Linq.Table<DataExchange> DataExchange
		{
			get
			{
                return this.GetTable<DataExchange>();
            }
		}

		public global::DbLinq.Data.Linq.Table<DataLog> DataLog
		{
			get
			{
                return this.GetTable<DataLog>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Device> Device
		{
			get
			{
                return this.GetTable<Device>();
            }
		}

		public global::DbLinq.Data.Linq.Table<DeviceData> DeviceData
		{
			get
			{
                return this.GetTable<DeviceData>();
            }
		}

		public global::DbLinq.Data.Linq.Table<DeviceNumber> DeviceNumber
		{
			get
			{
                return this.GetTable<DeviceNumber>();
            }
		}

		public global::DbLinq.Data.Linq.Table<DeviceSetting> DeviceSetting
		{
			get
			{
                return this.GetTable<DeviceSetting>();
            }
		}

		public global::DbLinq.Data.Linq.Table<DtaTransfers> DtaTransfers
		{
			get
			{
                return this.GetTable<DtaTransfers>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Email> Email
		{
			get
			{
                return this.GetTable<Email>();
            }
		}

		public global::DbLinq.Data.Linq.Table<EmailNew> EmailNew
		{
			get
			{
                return this.GetTable<EmailNew>();
            }
		}

		public global::DbLinq.Data.Linq.Table<FootNotes> FootNotes
		{
			get
			{
                return this.GetTable<FootNotes>();
            }
		}

		public global::DbLinq.Data.Linq.Table<GuiD> GuiD
		{
			get
			{
                return this.GetTable<GuiD>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Info> Info
		{
			get
			{
                return this.GetTable<Info>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Information> Information
		{
			get
			{
                return this.GetTable<Information>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Kunde> Kunde
		{
			get
			{
                return this.GetTable<Kunde>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Message> Message
		{
			get
			{
                return this.GetTable<Message>();
            }
		}

		public global::DbLinq.Data.Linq.Table<MultiSetting> MultiSetting
		{
			get
			{
                return this.GetTable<MultiSetting>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Orders> Orders
		{
			get
			{
                return this.GetTable<Orders>();
            }
		}

		public global::DbLinq.Data.Linq.Table<OrdersTombstone> OrdersTombstone
		{
			get
			{
                return this.GetTable<OrdersTombstone>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Partner> Partner
		{
			get
			{
                return this.GetTable<Partner>();
            }
		}

		public global::DbLinq.Data.Linq.Table<PartnerAppointment> PartnerAppointment
		{
			get
			{
                return this.GetTable<PartnerAppointment>();
            }
		}

		public global::DbLinq.Data.Linq.Table<PartnerPlz> PartnerPlz
		{
			get
			{
                return this.GetTable<PartnerPlz>();
            }
		}

		public global::DbLinq.Data.Linq.Table<PartnerSetting> PartnerSetting
		{
			get
			{
                return this.GetTable<PartnerSetting>();
            }
		}

		/// <summary>
		/// Follows the same pattern; its table name and key come from the mapping attributes on
		/// PartnerView.
		/// </summary>
		public global::DbLinq.Data.Linq.Table<PartnerView> PartnerView
		{
			get
			{
                return this.GetTable<PartnerView>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Partnerwahl> Partnerwahl
		{
			get
			{
                return this.GetTable<Partnerwahl>();
            }
		}

		public global::DbLinq.Data.Linq.Table<RgNumber> RgNumber
		{
			get
			{
                return this.GetTable<RgNumber>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Software> Software
		{
			get
			{
                return this.GetTable<Software>();
            }
		}

		public global::DbLinq.Data.Linq.Table<Visit> Visit
		{
			get
			{
                return this.GetTable<Visit>();
            }
		}

		/// <summary>
		/// Like every property here, this returns a table bound to this context, so rows read
		/// through it belong to this CardSystems instance and its connection.
		/// </summary>
		public global::DbLinq.Data.Linq.Table<Vormerkung> Vormerkung
		{
			get
			{
                return this.GetTable<Vormerkung>();
            }
		}
	}
}
