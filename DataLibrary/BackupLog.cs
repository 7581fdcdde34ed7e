/*
 * Maps each row of the log."Backup_Log" table onto a BackupLog object through LINQ mapping
 * attributes, with one property per column. Each property is backed by the private field named in
 * its Storage setting. Every setter compares the new value with the stored one. Only when they
 * differ does it store the value and call OnPropertyChanged with the property's name, so
 * subscribers get one notification per real change. The class holds no other logic; reading and
 * writing rows is left to whatever data context queries the mapped table.
 */
namespace DataLibrary
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	/// <summary>
	/// The escaped quotes keep the mixed-case schema and column names exact. The bare names
	/// operation, stamp and userid are already lower case and need no quotes.
	/// </summary>
	[Table(Name="log.\"Backup_Log\"")]
	public class BackupLog : INotifyPropertyChanged
	{
			
		/// <summary>
		/// Raised by OnPropertyChanged after a setter stores a different value. It stays null until
		/// a handler subscribes.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
				
		private string _block;
				
		private bool _cardError;
				
		private int _cardNumber;
				
		private bool _dataError;
				
		/// <summary>
		/// _id and _stamp together back the two-column primary key; see the ID and Stamp mappings.
		/// </summary>
		private long _id;
				
		private string _operation;
				
		private int _partnerID;
				
		private bool _processed;
				
		private System.Guid _repID;
				
		private System.DateTime _sendDate;
				
		private System.DateTime _serverDate;
				
		private System.DateTime _stamp;
				
		private int _state;
				
		private string _userID;


		/// <summary>
		/// Raises PropertyChanged only when at least one handler is attached; with none it does
		/// nothing. It is virtual, so a subclass can intercept every notification the setters send.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
				
		/// <summary>
		/// Block is the only column in this class without CanBeNull=false, so a null string here
		/// maps to NULL.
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
				// String != compares contents, so assigning an equal string raises nothing. Null
				// against an empty string still counts as a change.
				if ((value != this._block))
				{
					this._block = value;
					this.OnPropertyChanged("Block");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cardError", Name="\"CardError\"", DbType="boolean", CanBeNull=false)]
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
		/// IsDbGenerated marks ID as produced by the database from the sequence named in
		/// Expression. IsPrimaryKey makes it one half of the key, alongside Stamp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="bigint(64,0)", Expression="nextval('log.\"Backup_Log_ID_seq\"')", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false)]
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
		
		/// <summary>
		/// The column type is character(1), a fixed width of one character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_operation", Name="operation", DbType="character(1)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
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
		/// SendDate, ServerDate and Stamp map to timestamp without time zone, so no offset is
		/// stored. DateTime != compares ticks only, so two values that differ only in Kind count as
		/// equal and raise no event.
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
		/// Stamp is also marked IsPrimaryKey, so a row is identified by the pair (ID, Stamp), not
		/// by ID alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_stamp", Name="stamp", DbType="timestamp without time zone", IsPrimaryKey=true, CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.DateTime Stamp
		{
			get
			{
				return this._stamp;
			}
			set
			{
				if ((value != this._stamp))
				{
					this._stamp = value;
					this.OnPropertyChanged("Stamp");
				}
			}
		}
		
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
		
		/// <summary>
		/// UserID maps to the unquoted column userid and is declared non-nullable in the mapping.
		/// The string field itself is still null until something assigns it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userID", Name="userid", DbType="text", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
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
	}
}
