#pragma warning disable 1591

namespace DataLibrary {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using DbLinq.Data.Linq;
	using DbLinq.Vendor;

	/// <summary>
	/// Row of the quoted PartnerAppointment table; the inner quotes keep the mixed-case name exact
	/// in PostgreSQL. It holds twelve month flags, four interval flags (Monthly, Quarterly,
	/// HalfYear, Yearly), a text column and the owning partner's key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"PartnerAppointment\"")]
	public  class PartnerAppointment : INotifyPropertyChanged
	{
		/// <summary>
		/// Raised by OnPropertyChanged after a setter has already stored its new value.
		/// </summary>
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		private bool _april;
		
		private bool _august;
		
		private bool _december;
		
		private bool _february;
		
		private bool _halfYear;
		
		private int _id;
		
		private bool _january;
		
		private bool _july;
		
		private bool _june;
		
		private bool _march;
		
		private bool _may;
		
		private bool _monthly;
		
		private bool _november;
		
		private bool _october;
		
		private int _partnerID;
		
		private bool _quarterly;
		
		private bool _september;
		
		private string _terminalReading;
		
		private bool _yearly;
		
		/// <summary>
		/// Backing store for the Partner association; it starts as the default struct with no
		/// entity until Partner is assigned or the context fills it.
		/// </summary>
		private DbLinq.Data.Linq.EntityRef<Partner> _partner;

        #region Extensibility Method Definitions
        /// <summary>
        /// Checks for subscribers first, because an event with no handlers is null and invoking it
        /// would throw.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
        }
        #endregion
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_april", Name="\"April\"", DbType="boolean", CanBeNull=false)]
		public bool April
		{
			get
			{
				return this._april;
			}
			set
			{
				// The guard makes repeated assignment silent: setting April to true when it is
				// already true stores nothing and raises no event.
				if ((value != this._april))
				{
					this._april = value;
					this.OnPropertyChanged("April");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_august", Name="\"August\"", DbType="boolean", CanBeNull=false)]
		public bool August
		{
			get
			{
				return this._august;
			}
			set
			{
				if ((value != this._august))
				{
					this._august = value;
					this.OnPropertyChanged("August");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_december", Name="\"December\"", DbType="boolean", CanBeNull=false)]
		public bool December
		{
			get
			{
				return this._december;
			}
			set
			{
				if ((value != this._december))
				{
					this._december = value;
					this.OnPropertyChanged("December");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_february", Name="\"February\"", DbType="boolean", CanBeNull=false)]
		public bool February
		{
			get
			{
				return this._february;
			}
			set
			{
				if ((value != this._february))
				{
					this._february = value;
					this.OnPropertyChanged("February");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_halfYear", Name="\"HalfYear\"", DbType="boolean", CanBeNull=false)]
		public bool HalfYear
		{
			get
			{
				return this._halfYear;
			}
			set
			{
				if ((value != this._halfYear))
				{
					this._halfYear = value;
					this.OnPropertyChanged("HalfYear");
				}
			}
		}
		
		/// <summary>
		/// Primary key that the database fills on insert from the sequence named in Expression, so
		/// a new object keeps ID 0 until the insert has run.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'\"PartnerAppoinment_ID_seq\"\')")]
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
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_january", Name="\"January\"", DbType="boolean", CanBeNull=false)]
		public bool January
		{
			get
			{
				return this._january;
			}
			set
			{
				if ((value != this._january))
				{
					this._january = value;
					this.OnPropertyChanged("January");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_july", Name="\"July\"", DbType="boolean", CanBeNull=false)]
		public bool July
		{
			get
			{
				return this._july;
			}
			set
			{
				if ((value != this._july))
				{
					this._july = value;
					this.OnPropertyChanged("July");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_june", Name="\"June\"", DbType="boolean", CanBeNull=false)]
		public bool June
		{
			get
			{
				return this._june;
			}
			set
			{
				if ((value != this._june))
				{
					this._june = value;
					this.OnPropertyChanged("June");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_march", Name="\"March\"", DbType="boolean", CanBeNull=false)]
		public bool March
		{
			get
			{
				return this._march;
			}
			set
			{
				if ((value != this._march))
				{
					this._march = value;
					this.OnPropertyChanged("March");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_may", Name="\"May\"", DbType="boolean", CanBeNull=false)]
		public bool May
		{
			get
			{
				return this._may;
			}
			set
			{
				if ((value != this._may))
				{
					this._may = value;
					this.OnPropertyChanged("May");
				}
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_monthly", Name="\"Monthly\"", DbType="boolean", CanBeNull=false)]
		public bool Monthly
		{
			get
			{
				return this._monthly;
			}
			set
			{
				if ((value != this._monthly))
				{
					this._monthly = value;
					this.OnPropertyChanged("Monthly");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_november", Name="\"November\"", DbType="boolean", CanBeNull=false)]
		public bool November
		{
			get
			{
				return this._november;
			}
			set
			{
				if ((value != this._november))
				{
					this._november = value;
					this.OnPropertyChanged("November");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_october", Name="\"October\"", DbType="boolean", CanBeNull=false)]
		public bool October
		{
			get
			{
				return this._october;
			}
			set
			{
				if ((value != this._october))
				{
					this._october = value;
					this.OnPropertyChanged("October");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to Partner; assigning it here does not change the Partner reference, and the
		/// Partner setter writes the field directly without raising a PartnerID change.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_quarterly", Name="\"Quarterly\"", DbType="boolean", CanBeNull=false)]
		public bool Quarterly
		{
			get
			{
				return this._quarterly;
			}
			set
			{
				if ((value != this._quarterly))
				{
					this._quarterly = value;
					this.OnPropertyChanged("Quarterly");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_september", Name="\"September\"", DbType="boolean", CanBeNull=false)]
		public bool September
		{
			get
			{
				return this._september;
			}
			set
			{
				if ((value != this._september))
				{
					this._september = value;
					this.OnPropertyChanged("September");
				}
			}
		}
		
		/// <summary>
		/// The only column in this class without CanBeNull=false; string != compares text, so
		/// assigning equal text in a new string instance raises nothing.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_terminalReading", Name="\"TerminalReading\"", DbType="character varying(255)")]
		public string TerminalReading
		{
			get
			{
				return this._terminalReading;
			}
			set
			{
				if ((value != this._terminalReading))
				{
					this._terminalReading = value;
					this.OnPropertyChanged("TerminalReading");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_yearly", Name="\"Yearly\"", DbType="boolean", CanBeNull=false)]
		public bool Yearly
		{
			get
			{
				return this._yearly;
			}
			set
			{
				if ((value != this._yearly))
				{
					this._yearly = value;
					this.OnPropertyChanged("Yearly");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey both name PartnerID, so the association joins this row's PartnerID
		/// to the partner's PartnerID.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_partner", ThisKey="PartnerID", OtherKey="PartnerID", Name="\"fPartnerAppointmentPartnerID_PartnerPartnerID\"", IsForeignKey=true)]
		public Partner Partner
		{
			get
			{
				return this._partner.Entity;
			}
			set
			{
				// Assigning the partner that is already set does nothing, so no collection is
				// touched twice.
				if ((this._partner.Entity != value))
				{
					// Detaches from the old partner before attaching the new one; the reference is
					// cleared before Remove, so any call back into this setter during Remove finds
					// no partner left to detach.
					if ((this._partner.Entity != null))
					{
						Partner previousPartner = this._partner.Entity;
						this._partner.Entity = null;
						previousPartner.PartnerAppointment.Remove(this);
					}
					// Stores the new reference before adding to the collection, so code reacting
					// to Add already sees Partner set.
					this._partner.Entity = value;
					// Copies the key so PartnerID matches the object: assigning a partner whose
					// PartnerID is 7 leaves this PartnerID at 7, with no PropertyChanged event for
					// either property.
					if ((value != null))
					{
						value.PartnerAppointment.Add(this);
						_partnerID = value.PartnerID;
					}
					else
					{
						// Setting Partner to null resets the key to 0, the default int, rather
						// than leaving the old partner's number in place.
						_partnerID = default(int);
					}
				}
			}
		}
		
		public PartnerAppointment()
		{
			// Starts with an empty association; Partner returns null until one is assigned.
			this._partner = default(DbLinq.Data.Linq.EntityRef<Partner>);
		}
	}
	
	/// <summary>
	/// Row of the quoted Partner_Plz table: two nullable integer columns, with no primary key and
	/// no association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Partner_Plz\"")]
	public  class PartnerPlz : INotifyPropertyChanged
	{
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Nullable because the PartnerID column allows NULL here, unlike in the keyed tables.
		/// </summary>
		private int? _partnerID;
		
		private int? _postalCode;

        #region Extensibility Method Definitions
        protected virtual void OnPropertyChanged(string propertyName)
        {
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
        }
        #endregion
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)")]
		public int? PartnerID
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
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postalCode", Name="\"PostalCode\"", DbType="integer(32,0)")]
		public int? PostalCode
		{
			get
			{
				return this._postalCode;
			}
			set
			{
				// Lifted != on int? treats null and 5 as different and two nulls as equal, so
				// clearing an already-null code raises nothing.
				if ((value != this._postalCode))
				{
					this._postalCode = value;
					this.OnPropertyChanged("PostalCode");
				}
			}
		}
		
		public PartnerPlz()
		{
		}
	}
	
	/// <summary>
	/// Row of the quoted PartnerSetting table, with a database-generated key, several money-like
	/// numeric columns, validity dates and a foreign key to Partner.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"PartnerSetting\"")]
	public  class PartnerSetting : INotifyPropertyChanged
	{
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Three states: true, false, or null when the column holds NULL.
		/// </summary>
		private bool? _active;
		
		private string _announceNumber;
		
		private string _cardType;
		
		private bool? _fixBonus;
		
		private int _id;
		
		private decimal _logo;
		
		private bool _mustPickedUp;
		
		private decimal _packageRent;
		
		private int _partnerID;
		
		private decimal _percentageA;
		
		private decimal _percentageB;
		
		private decimal _percentageC;
		
		private decimal _pickUpRent;
		
		private int _subID;
		
		private decimal _supplement;
		
		private DateTime? _validFrom;
		
		private DateTime? _validFromTime;
		
		private DateTime? _validTill;
		
		private DbLinq.Data.Linq.EntityRef<Partner> _partner;

        #region Extensibility Method Definitions
        protected virtual void OnPropertyChanged(string propertyName)
        {
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
        }
        #endregion
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_active", Name="\"Active\"", DbType="boolean")]
		public bool? Active
		{
			get
			{
				return this._active;
			}
			set
			{
				if ((value != this._active))
				{
					this._active = value;
					this.OnPropertyChanged("Active");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_announceNumber", Name="\"AnnounceNumber\"", DbType="character varying(255)")]
		public string AnnounceNumber
		{
			get
			{
				return this._announceNumber;
			}
			set
			{
				if ((value != this._announceNumber))
				{
					this._announceNumber = value;
					this.OnPropertyChanged("AnnounceNumber");
				}
			}
		}
		
		/// <summary>
		/// The column is declared varchar(2) and not nullable, but the setter checks neither length
		/// nor null, so a longer or null value is only refused when the database writes it.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cardType", Name="\"CardType\"", DbType="character varying(2)", CanBeNull=false)]
		public string CardType
		{
			get
			{
				return this._cardType;
			}
			set
			{
				if ((value != this._cardType))
				{
					this._cardType = value;
					this.OnPropertyChanged("CardType");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fixBonus", Name="\"FixBonus\"", DbType="boolean")]
		public bool? FixBonus
		{
			get
			{
				return this._fixBonus;
			}
			set
			{
				if ((value != this._fixBonus))
				{
					this._fixBonus = value;
					this.OnPropertyChanged("FixBonus");
				}
			}
		}
		
		/// <summary>
		/// Generated on insert from the sequence in Expression; a new setting keeps ID 0 until
		/// then.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'\"PartnerSetting_ID_seq\"\')")]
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
		/// numeric(19,2) columns hold two decimal places, and the setter does not round. Decimal
		/// equality ignores trailing zeros, so assigning 1.00 when the field holds 1.0 raises no
		/// event.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logo", Name="\"Logo\"", DbType="numeric(19,2)", CanBeNull=false)]
		public decimal Logo
		{
			get
			{
				return this._logo;
			}
			set
			{
				if ((value != this._logo))
				{
					this._logo = value;
					this.OnPropertyChanged("Logo");
				}
			}
		}
		
		/// <summary>
		/// Not nullable, so a missing value is false rather than null.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_mustPickedUp", Name="\"MustPickedUp\"", DbType="boolean", CanBeNull=false)]
		public bool MustPickedUp
		{
			get
			{
				return this._mustPickedUp;
			}
			set
			{
				if ((value != this._mustPickedUp))
				{
					this._mustPickedUp = value;
					this.OnPropertyChanged("MustPickedUp");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_packageRent", Name="\"PackageRent\"", DbType="numeric(19,2)", CanBeNull=false)]
		public decimal PackageRent
		{
			get
			{
				return this._packageRent;
			}
			set
			{
				if ((value != this._packageRent))
				{
					this._packageRent = value;
					this.OnPropertyChanged("PackageRent");
				}
			}
		}
		
		/// <summary>
		/// Foreign key to Partner; assigning it directly leaves the Partner reference as it was.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percentageA", Name="\"PercentageA\"", DbType="numeric(19,2)", CanBeNull=false)]
		public decimal PercentageA
		{
			get
			{
				return this._percentageA;
			}
			set
			{
				if ((value != this._percentageA))
				{
					this._percentageA = value;
					this.OnPropertyChanged("PercentageA");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percentageB", Name="\"PercentageB\"", DbType="numeric(19,2)", CanBeNull=false)]
		public decimal PercentageB
		{
			get
			{
				return this._percentageB;
			}
			set
			{
				if ((value != this._percentageB))
				{
					this._percentageB = value;
					this.OnPropertyChanged("PercentageB");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percentageC", Name="\"PercentageC\"", DbType="numeric(19,2)", CanBeNull=false)]
		public decimal PercentageC
		{
			get
			{
				return this._percentageC;
			}
			set
			{
				if ((value != this._percentageC))
				{
					this._percentageC = value;
					this.OnPropertyChanged("PercentageC");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_pickUpRent", Name="\"PickUpRent\"", DbType="numeric(19,2)", CanBeNull=false)]
		public decimal PickUpRent
		{
			get
			{
				return this._pickUpRent;
			}
			set
			{
				if ((value != this._pickUpRent))
				{
					this._pickUpRent = value;
					this.OnPropertyChanged("PickUpRent");
				}
			}
		}
		
		/// <summary>
		/// Integer column that cannot be null, kept apart from ID and PartnerID.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_subID", Name="\"SubID\"", DbType="integer(32,0)", CanBeNull=false)]
		public int SubID
		{
			get
			{
				return this._subID;
			}
			set
			{
				if ((value != this._subID))
				{
					this._subID = value;
					this.OnPropertyChanged("SubID");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_supplement", Name="\"Supplement\"", DbType="numeric(19,2)", CanBeNull=false)]
		public decimal Supplement
		{
			get
			{
				return this._supplement;
			}
			set
			{
				if ((value != this._supplement))
				{
					this._supplement = value;
					this.OnPropertyChanged("Supplement");
				}
			}
		}
		
		/// <summary>
		/// DateTime equality compares ticks, so a value with the same date but a different time of
		/// day counts as a change and raises an event.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_validFrom", Name="\"ValidFrom\"", DbType="date")]
		public DateTime? ValidFrom
		{
			get
			{
				return this._validFrom;
			}
			set
			{
				if ((value != this._validFrom))
				{
					this._validFrom = value;
					this.OnPropertyChanged("ValidFrom");
				}
			}
		}
		
		/// <summary>
		/// Holds a time-of-day column in a DateTime?, so the setter compares the date part too: the
		/// same clock time on two different dates raises a change.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_validFromTime", Name="\"ValidFromTime\"", DbType="time without time zone")]
		public DateTime? ValidFromTime
		{
			get
			{
				return this._validFromTime;
			}
			set
			{
				if ((value != this._validFromTime))
				{
					this._validFromTime = value;
					this.OnPropertyChanged("ValidFromTime");
				}
			}
		}

		/// <summary>
		/// Nullable date column; null means the row stores no end date.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_validTill", Name="\"ValidTill\"", DbType="date")]
		public DateTime? ValidTill
		{
			get
			{
				return this._validTill;
			}
			set
			{
				if ((value != this._validTill))
				{
					this._validTill = value;
					this.OnPropertyChanged("ValidTill");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as the appointment association, keeping the PartnerSetting collection of
		/// the old and new partner in step and copying PartnerID, or 0 on null, without raising
		/// PropertyChanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_partner", ThisKey="PartnerID", OtherKey="PartnerID", Name="\"fPartnerSettingPartnerID_PartnerPartnerID\"", IsForeignKey=true)]
		public Partner Partner
		{
			get
			{
				return this._partner.Entity;
			}
			set
			{
				// Reassigning the current partner is a no-op.
				if ((this._partner.Entity != value))
				{
					// Clears the reference before removing from the old collection, so a call back
					// into this setter during Remove sees no partner left.
					if ((this._partner.Entity != null))
					{
						Partner previousPartner = this._partner.Entity;
						this._partner.Entity = null;
						previousPartner.PartnerSetting.Remove(this);
					}
					this._partner.Entity = value;
					if ((value != null))
					{
						// Adds this setting to the new partner's collection and then copies its
						// key into the foreign key field.
						value.PartnerSetting.Add(this);
						_partnerID = value.PartnerID;
					}
					else
					{
						_partnerID = default(int);
					}
				}
			}
		}
		
		/// <summary>
		/// Starts with an empty association, so Partner is null until it is set.
		/// </summary>
		public PartnerSetting()
		{
			this._partner = default(DbLinq.Data.Linq.EntityRef<Partner>);
		}
	}
	
	/// <summary>
	/// Row of PartnerView in the log schema rather than public: three nullable columns, with no key
	/// and no association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="log.\"PartnerView\"")]
	public  class PartnerView : INotifyPropertyChanged
	{
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		private string _company;
		
		private string _lastName;
		
		private int? _partnerID;

        #region Extensibility Method Definitions
        /// <summary>
        /// Same null check as the other classes; with no handlers attached, setters only store the
        /// value.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
        }
        #endregion
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_company", Name="\"Company\"", DbType="character varying(255)")]
		public string Company
		{
			get
			{
				return this._company;
			}
			set
			{
				if ((value != this._company))
				{
					this._company = value;
					this.OnPropertyChanged("Company");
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
				if ((value != this._lastName))
				{
					this._lastName = value;
					this.OnPropertyChanged("LastName");
				}
			}
		}
		
		/// <summary>
		/// Nullable here, so a row with no partner reads as null rather than 0.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)")]
		public int? PartnerID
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
		
		public PartnerView()
		{
		}
	}
	
	/// <summary>
	/// Row of the quoted Partnerwahl table: two nullable integer columns, Card and OrderID, with no
	/// key and no association.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Partnerwahl\"")]
	public  class Partnerwahl : INotifyPropertyChanged
	{
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		private int? _card;
		
		private int? _orderID;

        #region Extensibility Method Definitions
        protected virtual void OnPropertyChanged(string propertyName)
        {
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
        }
        #endregion
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_card", Name="\"Card\"", DbType="integer(32,0)")]
		public int? Card
		{
			get
			{
				return this._card;
			}
			set
			{
				// Lifted comparison on int?: changing from null to a number, or from a number to
				// null, counts as a change and raises an event.
				if ((value != this._card))
				{
					this._card = value;
					this.OnPropertyChanged("Card");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_orderID", Name="\"OrderID\"", DbType="integer(32,0)")]
		public int? OrderID
		{
			get
			{
				return this._orderID;
			}
			set
			{
				// Assigning the same order number again stores nothing and raises no event.
				if ((value != this._orderID))
				{
					this._orderID = value;
					this.OnPropertyChanged("OrderID");
				}
			}
		}
		
		public Partnerwahl()
		{
		}
	}
}
#pragma warning restore 1591
