/*
 * Maps one row of the mixed-case MultiSetting table to an object for LINQ to SQL, with each
 * property tied to its backing field and column by a Column attribute. When the mapper loads a
 * row, it writes straight into the fields named by Storage, so no change event fires then. Later
 * assignments go through the setters, which store the value and raise PropertyChanged only when it
 * differs from the old one. The ID comes from a database sequence; the other columns are read and
 * written as they stand.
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
	/// The escaped quotes keep the table name's case in PostgreSQL, which folds unquoted names to
	/// lower case.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"MultiSetting\"")]
	public class MultiSetting : INotifyPropertyChanged
	{
		
		private int _id;
		
		private string _partner;
		
		private string _deviceID;
		
		private int _position;
		
		private decimal _bonus;
		
		private System.Nullable<int> _geraet;
		
		private System.Nullable<System.DateTime> _sendedatum;
		
		private System.Nullable<int> _partnerID;
		
		private string _partnerLabel;
		
		private System.Nullable<bool> _notActive;
		
		private int _mainPartnerID;
		
		private bool _isVorverkauf;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanged with the given name and does nothing when there are no
		/// subscribers. Every setter passes its own property name as a string literal, so renaming
		/// a property means changing that string too.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// IsDbGenerated with the nextval expression means the key is taken from the sequence on
		/// insert and read back into _id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'\"MultiSetting_ID_seq\"\')")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int ID
		{
			get
			{
				return this._id;
			}
			set
			{
				// The comparison skips both the store and the event when the value is unchanged,
				// so assigning 5 over 5 raises nothing.
				if ((this._id != value))
				{
					this._id = value;
					this.OnPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partner", Name="\"Partner\"", DbType="character varying")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Partner
		{
			get
			{
				return this._partner;
			}
			set
			{
				// String != compares content, so assigning an equal but separate string raises no
				// event. Assigning null over null raises nothing either.
				if ((this._partner != value))
				{
					this._partner = value;
					this.OnPropertyChanged("Partner");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_deviceID", Name="\"DeviceID\"", DbType="character varying")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string DeviceID
		{
			get
			{
				return this._deviceID;
			}
			set
			{
				if ((this._deviceID != value))
				{
					this._deviceID = value;
					this.OnPropertyChanged("DeviceID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as not nullable, matching the non-nullable int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_position", Name="\"Position\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int Position
		{
			get
			{
				return this._position;
			}
			set
			{
				if ((this._position != value))
				{
					this._position = value;
					this.OnPropertyChanged("Position");
				}
			}
		}
		
		/// <summary>
		/// numeric(19,2) keeps two fractional digits, so storing 12.345 reads back as 12.35.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bonus", Name="\"Bonus\"", DbType="numeric(19,2)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public decimal Bonus
		{
			get
			{
				return this._bonus;
			}
			set
			{
				// decimal != compares by value, so assigning 1.0 over 1.00 counts as unchanged and
				// the old scale stays in _bonus.
				if ((this._bonus != value))
				{
					this._bonus = value;
					this.OnPropertyChanged("Bonus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_geraet", Name="\"Geraet\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> Geraet
		{
			get
			{
				return this._geraet;
			}
			set
			{
				// Nullable comparison is lifted: null against 3 counts as a change, while null
				// against null does not.
				if ((this._geraet != value))
				{
					this._geraet = value;
					this.OnPropertyChanged("Geraet");
				}
			}
		}
		
		/// <summary>
		/// timestamp without time zone stores no offset, so the DateTime's Kind is not carried
		/// through the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sendedatum", Name="\"Sendedatum\"", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<System.DateTime> Sendedatum
		{
			get
			{
				return this._sendedatum;
			}
			set
			{
				if ((this._sendedatum != value))
				{
					this._sendedatum = value;
					this.OnPropertyChanged("Sendedatum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<int> PartnerID
		{
			get
			{
				return this._partnerID;
			}
			set
			{
				if ((this._partnerID != value))
				{
					this._partnerID = value;
					this.OnPropertyChanged("PartnerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerLabel", Name="\"PartnerLabel\"", DbType="character varying")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string PartnerLabel
		{
			get
			{
				return this._partnerLabel;
			}
			set
			{
				if ((this._partnerLabel != value))
				{
					this._partnerLabel = value;
					this.OnPropertyChanged("PartnerLabel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_notActive", Name="\"NotActive\"", DbType="boolean")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public System.Nullable<bool> NotActive
		{
			get
			{
				return this._notActive;
			}
			set
			{
				if ((this._notActive != value))
				{
					this._notActive = value;
					this.OnPropertyChanged("NotActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mainPartnerID", Name="\"MainPartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int MainPartnerID
		{
			get
			{
				return this._mainPartnerID;
			}
			set
			{
				if ((this._mainPartnerID != value))
				{
					this._mainPartnerID = value;
					this.OnPropertyChanged("MainPartnerID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_isVorverkauf", Name="\"IsVorverkauf\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public bool IsVorverkauf
		{
			get
			{
				return this._isVorverkauf;
			}
			set
			{
				if ((this._isVorverkauf != value))
				{
					this._isVorverkauf = value;
					this.OnPropertyChanged("IsVorverkauf");
				}
			}
		}
	}
}
