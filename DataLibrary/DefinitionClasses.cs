#pragma warning disable 1591

namespace DataLibrary
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The quotes around the table name keep PostgreSQL from folding the mixed-case identifier to
	/// lowercase, which would point the mapping at a different table.
	/// </summary>
	[Table(Name="public.\"BillPartner\"")]
	public class BillPartner : INotifyPropertyChanged
	{
		private System.DateTime _created;
		
		private int _id;
		
		private int _orderID;
		
		private int _subBillPartnerID;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The event fires only when at least one handler is attached, so with no subscribers a
		/// property change costs only the null check.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_created", Name="\"Created\"", DbType="timestamp without time zone", CanBeNull=false)]
		public System.DateTime Created
		{
			get
			{
				return this._created;
			}
			set
			{
				// Assigning the value the field already holds is a no-op and raises nothing.
				if ((value != this._created))
				{
					this._created = value;
					this.OnPropertyChanged("Created");
				}
			}
		}
		
		/// <summary>
		/// The key comes from the BillPartner_ID_seq sequence when a row is inserted. Because
		/// Storage names the field, values loaded or generated by the data context go straight into
		/// the field without passing through this setter, so they raise no PropertyChanged.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"BillPartner_ID_seq\"')")]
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
		/// Mapped as a plain integer with no association, so getting the related row takes a
		/// separate query on this value.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_orderID", Name="\"OrderID\"", DbType="integer(32,0)", CanBeNull=false)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_subBillPartnerID", Name="\"SubBillPartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
		public int SubBillPartnerID
		{
			get
			{
				return this._subBillPartnerID;
			}
			set
			{
				if ((value != this._subBillPartnerID))
				{
					this._subBillPartnerID = value;
					this.OnPropertyChanged("SubBillPartnerID");
				}
			}
		}
	}

	/// <summary>
	/// CardNumber is the primary key and is not database-generated, so the caller must set it
	/// before insert. A second row with the same card number collides with the first on the key.
	/// </summary>
	[Table(Name="public.\"BlackList\"")]
	public class BlackList : INotifyPropertyChanged
	{
		private int _cardNumber;
		
		private System.DateTime _closedDate;
		
		private bool _isDta;
		
		private bool _isSingleDta;
		
		private string _remark;
		
		private string _verlag;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_cardNumber", Name="\"CardNumber\"", DbType="integer(32,0)", IsPrimaryKey=true, CanBeNull=false)]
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
		
		/// <summary>
		/// The column type is date, so any time of day is dropped. A value of 14:30 on some day
		/// comes back at midnight of that day, and after a reload it compares unequal to the
		/// original DateTime.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_closedDate", Name="\"ClosedDate\"", DbType="date", CanBeNull=false)]
		public System.DateTime ClosedDate
		{
			get
			{
				return this._closedDate;
			}
			set
			{
				if ((value != this._closedDate))
				{
					this._closedDate = value;
					this.OnPropertyChanged("ClosedDate");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_isDta", Name="\"IsDta\"", DbType="boolean", CanBeNull=false)]
		public bool IsDta
		{
			get
			{
				return this._isDta;
			}
			set
			{
				if ((value != this._isDta))
				{
					this._isDta = value;
					this.OnPropertyChanged("IsDta");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_isSingleDta", Name="\"IsSingleDta\"", DbType="boolean", CanBeNull=false)]
		public bool IsSingleDta
		{
			get
			{
				return this._isSingleDta;
			}
			set
			{
				if ((value != this._isSingleDta))
				{
					this._isSingleDta = value;
					this.OnPropertyChanged("IsSingleDta");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull is not set to false here, so null is a valid value. The != on strings compares
		/// text, so assigning equal text held in a different string instance raises no event.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_remark", Name="\"Remark\"", DbType="character varying(255)")]
		public string Remark
		{
			get
			{
				return this._remark;
			}
			set
			{
				if ((value != this._remark))
				{
					this._remark = value;
					this.OnPropertyChanged("Remark");
				}
			}
		}
		
		/// <summary>
		/// Nullable like Remark and limited to 255 characters by the column. Nothing in the setter
		/// checks length, so longer text fails only when it is written to the database.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_verlag", Name="\"Verlag\"", DbType="character varying(255)")]
		public string Verlag
		{
			get
			{
				return this._verlag;
			}
			set
			{
				if ((value != this._verlag))
				{
					this._verlag = value;
					this.OnPropertyChanged("Verlag");
				}
			}
		}
	}

	/// <summary>
	/// Bons has its own sequence-backed ID. CardNumber is an ordinary non-null column here, not a
	/// key, so many rows may share one card number.
	/// </summary>
	[Table(Name="public.\"Bons\"")]
	public class Bons : INotifyPropertyChanged
	{
		private System.DateTime _bonDate;
		
		/// <summary>
		/// Nullable because the BonID column allows null, unlike the non-null int keys.
		/// </summary>
		private System.Nullable<int> _bonID;
		
		private int _cardNumber;
		
		private int _id;
		
		private string _publisher;
		
		private string _referenceNumber;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Stored as a timestamp without time zone, so the DateTime's Kind is not kept. A UTC value
		/// and a local value with the same clock reading become the same stored timestamp.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_bonDate", Name="\"BonDate\"", DbType="timestamp without time zone", CanBeNull=false)]
		public System.DateTime BonDate
		{
			get
			{
				return this._bonDate;
			}
			set
			{
				if ((value != this._bonDate))
				{
					this._bonDate = value;
					this.OnPropertyChanged("BonDate");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_bonID", Name="\"BonID\"", DbType="integer(32,0)")]
		public System.Nullable<int> BonID
		{
			get
			{
				return this._bonID;
			}
			set
			{
				// Lifted comparison on nullables: null against null counts as equal and raises
				// nothing, while null against 5 differs and raises the event.
				if ((value != this._bonID))
				{
					this._bonID = value;
					this.OnPropertyChanged("BonID");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_cardNumber", Name="\"CardNumber\"", DbType="integer(32,0)", CanBeNull=false)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"Bons_ID_seq\"')")]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_publisher", Name="\"Publisher\"", DbType="character varying(255)")]
		public string Publisher
		{
			get
			{
				return this._publisher;
			}
			set
			{
				if ((value != this._publisher))
				{
					this._publisher = value;
					this.OnPropertyChanged("Publisher");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 36 characters, and longer strings are rejected by the database
		/// rather than by this setter.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_referenceNumber", Name="\"ReferenceNumber\"", DbType="character varying(36)")]
		public string ReferenceNumber
		{
			get
			{
				return this._referenceNumber;
			}
			set
			{
				if ((value != this._referenceNumber))
				{
					this._referenceNumber = value;
					this.OnPropertyChanged("ReferenceNumber");
				}
			}
		}
	}

	/// <summary>
	/// The table is keyed by a sequence-generated ID, so nothing here keeps a PartnerID and Jahr
	/// pair unique.
	/// </summary>
	[Table(Name="public.\"Bonuswechsel\"")]
	public class Bonuswechsel : INotifyPropertyChanged
	{
		private decimal _bonus;
		
		private int _id;
		
		private int _jahr;
		
		private int _partnerID;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The column type numeric(19,2) keeps two decimal places. A Bonus of 12.345 is rounded to
		/// 12.35 by the database on write, so a reloaded entity can differ from the in-memory one.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_bonus", Name="\"Bonus\"", DbType="numeric(19,2)", CanBeNull=false)]
		public decimal Bonus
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"Bonuswechsel_ID_seq\"')")]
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
		/// A plain integer with no range check, so any int, including zero or a negative number, is
		/// accepted.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_jahr", Name="\"Jahr\"", DbType="integer(32,0)", CanBeNull=false)]
		public int Jahr
		{
			get
			{
				return this._jahr;
			}
			set
			{
				if ((value != this._jahr))
				{
					this._jahr = value;
					this.OnPropertyChanged("Jahr");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)", CanBeNull=false)]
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
	}

	/// <summary>
	/// A lookup table with one text column and a sequence-generated key.
	/// </summary>
	[Table(Name="public.\"Branchen\"")]
	public class Branchen : INotifyPropertyChanged
	{
		private string _branche;
		
		private int _id;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// The mapping declares the column non-null, but the setter still accepts null. Such a
		/// value is rejected only when the row is written.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_branche", Name="\"Branche\"", DbType="character varying(255)", CanBeNull=false)]
		public string Branche
		{
			get
			{
				return this._branche;
			}
			set
			{
				if ((value != this._branche))
				{
					this._branche = value;
					this.OnPropertyChanged("Branche");
				}
			}
		}
		
		/// <summary>
		/// The ID is filled from the Branchen_ID_seq sequence on insert. Any value set before that
		/// is ignored, because the column is marked as generated.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[Column(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval('\"Branchen_ID_seq\"')")]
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
	}
}
#pragma warning restore 1591
