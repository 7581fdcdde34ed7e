/*
 * Entity classes for LINQ-to-SQL style mapping of four PostgreSQL tables in the public schema,
 * with mapping attributes that bind each property to a quoted column through its backing field.
 * Each column setter stores the new value and raises PropertyChanged only when the value differs
 * from the current one. Visit also holds an EntityRef to a Partner and, when that reference is
 * set, keeps the Partner's Visit collection and its own PartnerID key in step. The classes hold no
 * other state and need no order of calls beyond construction.
 */
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
using System;

namespace DataLibrary
{
	/// <summary>
	/// Maps to the quoted table name, so PostgreSQL matches its exact case.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"RgNumber\"")]
	public class RgNumber : INotifyPropertyChanged
	{
		/// <summary>
		/// Raised only through OnPropertyChanged, and only by the column setters.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		private int _id;

		private int _rgNr;

		/// <summary>
		/// Passes the property name exactly as written in each setter. With no subscriber, the null
		/// check makes the call do nothing.
		/// </summary>
		protected virtual void OnPropertyChanged (string propertyName)
		{
			if (PropertyChanged != null) {
				PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
			}
		}

		/// <summary>
		/// Marks the key as generated by the database from the named sequence, so new rows get
		/// their ID on insert instead of from the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"RgNumber_ID_seq\"')")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int ID {
			get {
				return this._id;
			}
			set {
				// A value equal to the current one is ignored: setting ID from 7 to 7 raises no
				// event.
				if ((this._id != value)) {
					this._id = value;
					this.OnPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_rgNr", Name="\"RgNr\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int RgNr {
			get {
				return this._rgNr;
			}
			set {
				if ((this._rgNr != value)) {
					this._rgNr = value;
					this.OnPropertyChanged("RgNr");
				}
			}
		}

		public RgNumber ()
		{
		}
	}

	/// <summary>
	/// PartnerID here is a string of at most 8 characters, while Visit.PartnerID is an integer.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Software\"")]
	public class Software : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		private int _id;

		private string _partnerID;

		/// <summary>
		/// Nullable because the UpdateDate column is not declared CanBeNull=false.
		/// </summary>
		private Nullable<System.DateTime> _updateDate;

		private string _version;

		protected virtual void OnPropertyChanged (string propertyName)
		{
			if (PropertyChanged != null) {
				PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"Software_ID_seq\"')")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int ID {
			get {
				return this._id;
			}
			set {
				if ((this._id != value)) {
					this._id = value;
					this.OnPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="character varying(8)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string PartnerID {
			get {
				return this._partnerID;
			}
			set {
				if ((this._partnerID != value)) {
					this._partnerID = value;
					this.OnPropertyChanged("PartnerID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_updateDate", Name="\"UpdateDate\"", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public Nullable<System.DateTime> UpdateDate {
			get {
				return this._updateDate;
			}
			set {
				// Lifted comparison on nullables: null to null counts as equal and raises nothing,
				// while null to any date counts as a change.
				if ((this._updateDate != value)) {
					this._updateDate = value;
					this.OnPropertyChanged("UpdateDate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_version", Name="\"Version\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Version {
			get {
				return this._version;
			}
			set {
				if ((this._version != value)) {
					this._version = value;
					this.OnPropertyChanged("Version");
				}
			}
		}

		public Software ()
		{
		}
	}

	/// <summary>
	/// Each visit row points to one Partner through the PartnerID foreign key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Visit\"")]
	public class Visit : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		private int _id;

		private int _partnerID;

		private Nullable<System.DateTime> _visitDate;

		/// <summary>
		/// Holds the related Partner object, reached through the Partner property.
		/// </summary>
		private DbLinq.Data.Linq.EntityRef<Partner> _partner;

		protected virtual void OnPropertyChanged (string propertyName)
		{
			if (PropertyChanged != null) {
				PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"Visit_ID_seq\"')")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int ID {
			get {
				return this._id;
			}
			set {
				if ((this._id != value)) {
					this._id = value;
					this.OnPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int PartnerID {
			get {
				return this._partnerID;
			}
			set {
				if ((this._partnerID != value)) {
					this._partnerID = value;
					this.OnPropertyChanged("PartnerID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_visitDate", Name="\"VisitDate\"", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public Nullable<System.DateTime> VisitDate {
			get {
				return this._visitDate;
			}
			set {
				if ((this._visitDate != value)) {
					this._visitDate = value;
					this.OnPropertyChanged("VisitDate");
				}
			}
		}

		/// <summary>
		/// Joins this PartnerID to the Partner's PartnerID under the constraint
		/// Visit_PartnerID_fkey. Unlike the column setters, this setter raises no PropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_partner", ThisKey="PartnerID", OtherKey="PartnerID", Name="\"Visit_PartnerID_fkey\"", IsForeignKey=true)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public Partner Partner {
			get {
				return this._partner.Entity;
			}
			set {
				Partner previousValue = this._partner.Entity;
				// Compares references, so assigning the same Partner instance again does nothing,
				// while a different instance with equal data counts as a change.
				if (((object)previousValue != (object)value)) {
					if ((previousValue != null)) {
						// The link is cleared before the visit is removed from the old Partner's
						// Visit collection. This detaches both sides before the new Partner is
						// attached.
						this._partner.Entity = null;
						previousValue.Visit.Remove(this);
					}
					this._partner.Entity = value;
					if ((value != null)) {
						// Adds this visit to the new Partner's collection so the two-way link
						// holds from both ends.
						value.Visit.Add(this);
						// Writes the field directly, so the key follows the Partner without a
						// PartnerID change event.
						this._partnerID = value.PartnerID;
					} else {
						// A null Partner resets the key to 0, not to a nullable empty value,
						// because the column is a non-null integer.
						this._partnerID = default(int);
					}
				}
			}
		}

		public Visit ()
		{
			// Starts with an empty reference, so Partner returns whatever the default EntityRef
			// holds until it is assigned.
			this._partner = default(DbLinq.Data.Linq.EntityRef<Partner>);
		}
	}

	/// <summary>
	/// CardNumber is the key but is not database-generated, so the caller must set it before
	/// insert.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Vormerkung\"")]
	public class Vormerkung : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		private int _cardNumber;

		private Nullable<System.DateTime> _date;

		private string _message;

		/// <summary>
		/// Maps a non-null boolean column. A new object starts as false.
		/// </summary>
		private bool _vorgemerkt;

		protected virtual void OnPropertyChanged (string propertyName)
		{
			if (PropertyChanged != null) {
				PropertyChanged (this, new PropertyChangedEventArgs (propertyName));
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cardNumber", Name="\"CardNumber\"", DbType="integer(32,0)", IsPrimaryKey=true, CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int CardNumber {
			get {
				return this._cardNumber;
			}
			set {
				if ((this._cardNumber != value)) {
					this._cardNumber = value;
					this.OnPropertyChanged("CardNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_date", Name="\"Date\"", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public Nullable<System.DateTime> Date {
			get {
				return this._date;
			}
			set {
				if ((this._date != value)) {
					this._date = value;
					this.OnPropertyChanged("Date");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_message", Name="\"Message\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Message {
			get {
				return this._message;
			}
			set {
				if ((this._message != value)) {
					this._message = value;
					this.OnPropertyChanged("Message");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_vorgemerkt", Name="\"Vorgemerkt\"", DbType="boolean", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool Vorgemerkt {
			get {
				return this._vorgemerkt;
			}
			set {
				if ((this._vorgemerkt != value)) {
					this._vorgemerkt = value;
					this.OnPropertyChanged("Vorgemerkt");
				}
			}
		}

		public Vormerkung ()
		{
		}
	}
}
