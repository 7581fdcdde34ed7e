/*
 * Maps five database tables onto LINQ to SQL entity classes, one property per column. Each class
 * keeps column values in private fields. The ColumnAttribute Storage names let LINQ to SQL fill
 * those fields directly when it loads rows, while public setters store a changed value and then
 * raise PropertyChanged through OnPropertyChanged. Handlers subscribe through a lock-free
 * compare-and-swap loop on a per-instance delegate field. Every primary key is an integer the
 * database generates on insert. No associations are declared, so tables sharing a PartnerID column
 * relate only by matching that plain value in queries.
 */
namespace DataLibrary
{
	/// <summary>
	/// Maps one row of CardCustomer. Its primary key is IddAta, not ID, so LINQ to SQL identity
	/// tracking treats two instances with equal ID but different IddAta as separate rows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"CardCustomer\"")]
	public class CardCustomer : object, global::System.ComponentModel.INotifyPropertyChanged
	{

		/// <summary>
		/// Holds the combined subscriber list and is null while nobody is subscribed. Delegates are
		/// immutable, so every change replaces this reference instead of editing it, which is what
		/// the compare-and-swap accessors rely on.
		/// </summary>
		private global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		private int _akzeptanz;
		/// <summary>
		/// Backs the ID column, which in this table is an ordinary non-null integer rather than the
		/// key; a new instance holds 0 until it is set.
		/// </summary>
		private int _id;
		private int _iddAta;
		private string _identifier;
		private int _kartenNr;
		private string _kartenTyp;
		private global::System.Nullable<int> _partnerID;
		/// <summary>
		/// Custom accessors replace the default field-like event so that adding and removing
		/// handlers is atomic without taking a lock.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				global::System.ComponentModel.PropertyChangedEventHandler original;
				// Snapshot of the current list; if another thread replaces the field before the
				// swap below, this snapshot is stale and the loop retries.
				global::System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				do
				{
					original = current;
					// Builds a new list from the snapshot plus the handler. Adding the same
					// handler twice yields two entries and two calls per change, and adding null
					// leaves the list as it was.
					global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(original, value);
					// Writes combined only if the field still equals original, and returns what
					// was actually there. Example: thread A snapshots list L, thread B installs
					// L+h2, A's swap then finds L+h2 instead of L and fails, so A rebuilds from
					// L+h2 and h2 survives.
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove
			{
				global::System.ComponentModel.PropertyChangedEventHandler original;
				global::System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				do
				{
					original = current;
					// Removes the last occurrence of the handler. A handler that was never added
					// leaves the list unchanged, and removing the only handler sets the field back
					// to null.
					global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(original, value);
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, combined, original);
				}
				while ((object)current != (object)original);
			}
		}
		/// <summary>
		/// Notifies subscribers synchronously on the setter's thread. Setters call it after storing
		/// the field, so handlers that read the property see the new value; an exception thrown by
		/// a handler leaves the field already changed and propagates out of the setter.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			// Copies the field to a local so that a concurrent removal of the last handler between
			// the null check and the call can't make the invocation hit null.
			global::System.ComponentModel.PropertyChangedEventHandler ph = this._propertyChanged;
			if ((ph != null))
			{
				ph(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Storage names the private field, so rows loaded from the database are written straight
		/// into _akzeptanz without running the setter or raising PropertyChanged. CanBeNull=false
		/// matches the non-nullable int, and an unset value is saved as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_akzeptanz", Name="\"Akzeptanz\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int Akzeptanz
		{
			get
			{
				return this._akzeptanz;
			}
			set
			{
				// Assigning the current value is a no-op. Setting Akzeptanz to 3 twice raises the
				// event only on the first write.
				if ((value != this._akzeptanz))
				{
					this._akzeptanz = value;
					// The string must match the property name exactly, because subscribers such as
					// data binding use it to find which property changed.
					this.OnPropertyChanged("Akzeptanz");
				}
			}
		}
		
		/// <summary>
		/// The mapping has no IsPrimaryKey here, so LINQ to SQL lets ID repeat across rows and
		/// locates rows for update by IddAta.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", CanBeNull=false)]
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
		/// The key column. IsDbGenerated makes LINQ to SQL leave it out of inserts and read the
		/// database-assigned value back into _iddAta afterwards. Expression gives the sequence call
		/// used as the column default when a schema is created from this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_iddAta", Name="\"ID_Data\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'\"CardCustomer_ID_Data_seq\"\')")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int IddAta
		{
			get
			{
				return this._iddAta;
			}
			set
			{
				// LINQ to SQL refuses a changed identity member on an entity it already tracks, so
				// new instances keep the 0 default and receive their key from the database.
				if ((value != this._iddAta))
				{
					this._iddAta = value;
					this.OnPropertyChanged("IddAta");
				}
			}
		}
		
		/// <summary>
		/// The column type caps the value at 255 characters, and the mapping declares it non-null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_identifier", Name="\"Identifier\"", DbType="character varying(255)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Identifier
		{
			get
			{
				return this._identifier;
			}
			set
			{
				// String != compares contents, not references, so assigning a new string with the
				// same characters raises no event. Going from null to null is also no change,
				// while going from null to an empty string is one.
				if ((value != this._identifier))
				{
					this._identifier = value;
					this.OnPropertyChanged("Identifier");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kartenNr", Name="\"KartenNr\"", DbType="integer(32,0)", CanBeNull=false)]
		public int KartenNr
		{
			get
			{
				return this._kartenNr;
			}
			set
			{
				if ((value != this._kartenNr))
				{
					this._kartenNr = value;
					this.OnPropertyChanged("KartenNr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_kartenTyp", Name="\"KartenTyp\"", DbType="character varying(255)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string KartenTyp
		{
			get
			{
				return this._kartenTyp;
			}
			set
			{
				if ((value != this._kartenTyp))
				{
					this._kartenTyp = value;
					this.OnPropertyChanged("KartenTyp");
				}
			}
		}
		
		/// <summary>
		/// Nullable here, unlike the non-null PartnerID in Configuration, Contact and Customer, so
		/// a card row may have no PartnerID; null is written as a database null.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerID", Name="\"PartnerID\"", DbType="integer(32,0)")]
		public global::System.Nullable<int> PartnerID
		{
			get
			{
				return this._partnerID;
			}
			set
			{
				// Lifted equality on int?: null equals null, and null never equals a number. From
				// null, setting 5 compares null == 5, which is false, so the field changes and the
				// event fires; setting null again compares null == null and does nothing.
				if (((value == this._partnerID) 
							== false))
				{
					this._partnerID = value;
					this.OnPropertyChanged("PartnerID");
				}
			}
		}
	}
	
	/// <summary>
	/// Maps one row of ChangedCards, holding two non-null card numbers with an optional date and
	/// reason; the generated ID is the key.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"ChangedCards\"")]
	public class ChangedCards : object, global::System.ComponentModel.INotifyPropertyChanged
	{

		private global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		private int _cardNumberNew;
		private int _cardNumberOld;
		/// <summary>
		/// Nullable because the ChangedDate column allows nulls, so a row can be saved with no
		/// date.
		/// </summary>
		private global::System.Nullable<System.DateTime> _changedDate;
		private int _id;
		private string _reason;
		/// <summary>
		/// Uses the same lock-free subscription scheme as CardCustomer, with the handler list kept
		/// per instance in _propertyChanged.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				global::System.ComponentModel.PropertyChangedEventHandler original;
				global::System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				do
				{
					original = current;
					global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(original, value);
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove
			{
				global::System.ComponentModel.PropertyChangedEventHandler original;
				global::System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				do
				{
					original = current;
					global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(original, value);
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, combined, original);
				}
				while ((object)current != (object)original);
			}
		}
		protected virtual void OnPropertyChanged(string propertyName)
		{
			global::System.ComponentModel.PropertyChangedEventHandler ph = this._propertyChanged;
			if ((ph != null))
			{
				ph(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Non-null int. A new instance holds 0 until assigned, and that 0 is what gets inserted if
		/// the value is never set.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cardNumberNew", Name="\"CardNumberNew\"", DbType="integer(32,0)", CanBeNull=false)]
		public int CardNumberNew
		{
			get
			{
				return this._cardNumberNew;
			}
			set
			{
				if ((value != this._cardNumberNew))
				{
					this._cardNumberNew = value;
					this.OnPropertyChanged("CardNumberNew");
				}
			}
		}
		
		/// <summary>
		/// No association is declared, so this number is not tied by the mapping to any
		/// CardCustomer row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_cardNumberOld", Name="\"CardNumberOld\"", DbType="integer(32,0)", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int CardNumberOld
		{
			get
			{
				return this._cardNumberOld;
			}
			set
			{
				if ((value != this._cardNumberOld))
				{
					this._cardNumberOld = value;
					this.OnPropertyChanged("CardNumberOld");
				}
			}
		}
		
		/// <summary>
		/// The column type is date, so the time of day in the DateTime isn't kept: 14:30 on a given
		/// day comes back as midnight of that day after a round trip.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_changedDate", Name="\"ChangedDate\"", DbType="date")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public global::System.Nullable<System.DateTime> ChangedDate
		{
			get
			{
				return this._changedDate;
			}
			set
			{
				// Lifted != on DateTime? compares to the tick, and two nulls count as equal. A
				// value that differs only in time of day fires the event even though the stored
				// date stays the same.
				if ((value != this._changedDate))
				{
					this._changedDate = value;
					this.OnPropertyChanged("ChangedDate");
				}
			}
		}
		
		/// <summary>
		/// Key column filled on insert from the sequence named in Expression; LINQ to SQL reads the
		/// assigned number back into _id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'\"ChangedCards_ID_seq\"\')")]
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
		/// With no CanBeNull setting the mapping treats Reason as nullable, so both null and
		/// strings of up to 255 characters are accepted.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_reason", Name="\"Reason\"", DbType="character varying(255)")]
		public string Reason
		{
			get
			{
				return this._reason;
			}
			set
			{
				if ((value != this._reason))
				{
					this._reason = value;
					this.OnPropertyChanged("Reason");
				}
			}
		}
	}
	
	/// <summary>
	/// Maps one row of Configuration. ID is the generated key, and PartnerID is a plain non-null
	/// integer.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Configuration\"")]
	public class Configuration : object, global::System.ComponentModel.INotifyPropertyChanged
	{

		private global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		private string _bmpOne;
		private int _id;
		private int _partnerID;
		private string _partnerName;
		private string _partnerOne;
		/// <summary>
		/// Backs a numeric column with two decimal places.
		/// </summary>
		private decimal _percentOne;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				global::System.ComponentModel.PropertyChangedEventHandler original;
				global::System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				do
				{
					original = current;
					global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(original, value);
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove
			{
				global::System.ComponentModel.PropertyChangedEventHandler original;
				global::System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				do
				{
					original = current;
					global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(original, value);
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, combined, original);
				}
				while ((object)current != (object)original);
			}
		}
		protected virtual void OnPropertyChanged(string propertyName)
		{
			global::System.ComponentModel.PropertyChangedEventHandler ph = this._propertyChanged;
			if ((ph != null))
			{
				ph(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// A nullable column of up to 255 characters.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bmpOne", Name="\"BmpOne\"", DbType="character varying(255)")]
		public string BmpOne
		{
			get
			{
				return this._bmpOne;
			}
			set
			{
				if ((value != this._bmpOne))
				{
					this._bmpOne = value;
					this.OnPropertyChanged("BmpOne");
				}
			}
		}
		
		/// <summary>
		/// Generated key; the sequence named in Expression supplies values on insert.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'\"Configuration_ID_seq\"\')")]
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
		/// Non-null here, so a Configuration row always carries a partner number, which is 0 if it
		/// was never set.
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
		
		/// <summary>
		/// Unbounded character varying with no CanBeNull setting, so the mapping accepts both null
		/// and names of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerName", Name="\"PartnerName\"", DbType="character varying")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string PartnerName
		{
			get
			{
				return this._partnerName;
			}
			set
			{
				if ((value != this._partnerName))
				{
					this._partnerName = value;
					this.OnPropertyChanged("PartnerName");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_partnerOne", Name="\"PartnerOne\"", DbType="character varying(255)")]
		public string PartnerOne
		{
			get
			{
				return this._partnerOne;
			}
			set
			{
				if ((value != this._partnerOne))
				{
					this._partnerOne = value;
					this.OnPropertyChanged("PartnerOne");
				}
			}
		}
		
		/// <summary>
		/// numeric(19,2) holds at most 19 digits, two of them after the decimal point and so 17
		/// before it. Values with more fractional digits don't come back unchanged after a round
		/// trip.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percentOne", Name="\"PercentOne\"", DbType="numeric(19,2)", CanBeNull=false)]
		public decimal PercentOne
		{
			get
			{
				return this._percentOne;
			}
			set
			{
				// Decimal != ignores trailing zeros. Changing 1.5m to 1.50m compares equal, so no
				// event fires and the field keeps the old representation.
				if ((value != this._percentOne))
				{
					this._percentOne = value;
					this.OnPropertyChanged("PercentOne");
				}
			}
		}
	}
	
	/// <summary>
	/// Maps one row of Contact, with a generated ID key and a non-null PartnerID.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Contact\"")]
	public class Contact : object, global::System.ComponentModel.INotifyPropertyChanged
	{

		private global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		private string _contact1;
		private int _id;
		private int _partnerID;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				global::System.ComponentModel.PropertyChangedEventHandler original;
				global::System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				do
				{
					original = current;
					global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(original, value);
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove
			{
				global::System.ComponentModel.PropertyChangedEventHandler original;
				global::System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				do
				{
					original = current;
					global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(original, value);
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, combined, original);
				}
				while ((object)current != (object)original);
			}
		}
		protected virtual void OnPropertyChanged(string propertyName)
		{
			global::System.ComponentModel.PropertyChangedEventHandler ph = this._propertyChanged;
			if ((ph != null))
			{
				ph(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// C# forbids a member with the same name as its enclosing type, so the property is
		/// Contact1 while Name maps it to the column "Contact". LINQ queries and the event's
		/// property name both use Contact1.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_contact1", Name="\"Contact\"", DbType="character varying(255)")]
		public string Contact1
		{
			get
			{
				return this._contact1;
			}
			set
			{
				if ((value != this._contact1))
				{
					this._contact1 = value;
					this.OnPropertyChanged("Contact1");
				}
			}
		}
		
		/// <summary>
		/// The sequence named in Expression, Contacts_ID_seq, supplies this key on insert; a schema
		/// created from this mapping uses exactly that name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'\"Contacts_ID_seq\"\')")]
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
		/// Plain non-null integer; no association links it to Configuration or Customer rows.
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
	}
	
	/// <summary>
	/// Maps one row of Customer. ID is the generated key and CustomerID is a separate nullable
	/// column. The four Einzug flags are nullable booleans.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Customer\"")]
	public class Customer : object, global::System.ComponentModel.INotifyPropertyChanged
	{

		private global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

		private int _akzeptanz;
		private string _bank;
		private string _blz;
		private string _city;
		private string _customerCode;
		/// <summary>
		/// Backs CustomerID, a nullable column distinct from the key stored in _id.
		/// </summary>
		private global::System.Nullable<int> _customerID;
		private string _email;
		private string _firstName;
		/// <summary>
		/// The only non-null bool in the class; each of the Einzug fields can also hold null.
		/// </summary>
		private bool _gesendet;
		private global::System.Nullable<bool> _halbEinzug;
		private int _id;
		private string _ident;
		private global::System.Nullable<bool> _jahrEinzug;
		private string _konto;
		private global::System.Nullable<System.DateTime> _lastChangeBank;
		private string _lastName;
		private global::System.Nullable<bool> _noEinzug;
		private int _partnerID;
		private string _plz;
		private string _sonstiges;
		private string _street;
		private string _telefon;
		private global::System.Nullable<bool> _viertelEinzug;
		/// <summary>
		/// Uses the same lock-free subscription loop as the other classes, and each Customer
		/// instance has its own handler list.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				global::System.ComponentModel.PropertyChangedEventHandler original;
				global::System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				do
				{
					original = current;
					global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Combine(original, value);
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, combined, original);
				}
				while ((object)current != (object)original);
			}
			remove
			{
				global::System.ComponentModel.PropertyChangedEventHandler original;
				global::System.ComponentModel.PropertyChangedEventHandler current = this._propertyChanged;
				do
				{
					original = current;
					global::System.ComponentModel.PropertyChangedEventHandler combined = (global::System.ComponentModel.PropertyChangedEventHandler)global::System.Delegate.Remove(original, value);
					current = global::System.Threading.Interlocked.CompareExchange<global::System.ComponentModel.PropertyChangedEventHandler>(ref this._propertyChanged, combined, original);
				}
				while ((object)current != (object)original);
			}
		}
		/// <summary>
		/// Raises PropertyChanged for the named property. Because it is protected virtual, a
		/// subclass can override it to add work around every notification.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			global::System.ComponentModel.PropertyChangedEventHandler ph = this._propertyChanged;
			if ((ph != null))
			{
				ph(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_akzeptanz", Name="\"Akzeptanz\"", DbType="integer(32,0)", CanBeNull=false)]
		public int Akzeptanz
		{
			get
			{
				return this._akzeptanz;
			}
			set
			{
				if ((value != this._akzeptanz))
				{
					this._akzeptanz = value;
					this.OnPropertyChanged("Akzeptanz");
				}
			}
		}
		
		/// <summary>
		/// Unbounded character varying marked non-null. Every Customer text column shares this
		/// shape except Sonstiges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bank", Name="\"Bank\"", DbType="character varying", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Bank
		{
			get
			{
				return this._bank;
			}
			set
			{
				if ((value != this._bank))
				{
					this._bank = value;
					this.OnPropertyChanged("Bank");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_blz", Name="\"Blz\"", DbType="character varying", CanBeNull=false)]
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
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_city", Name="\"City\"", DbType="character varying", CanBeNull=false)]
		public string City
		{
			get
			{
				return this._city;
			}
			set
			{
				if ((value != this._city))
				{
					this._city = value;
					this.OnPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_customerCode", Name="\"CustomerCode\"", DbType="character varying", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string CustomerCode
		{
			get
			{
				return this._customerCode;
			}
			set
			{
				if ((value != this._customerCode))
				{
					this._customerCode = value;
					this.OnPropertyChanged("CustomerCode");
				}
			}
		}
		
		/// <summary>
		/// This is not the key, since ID is. The setter uses lifted equality, so going from null to
		/// 7 fires the event and going from null to null doesn't.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_customerID", Name="\"CustomerID\"", DbType="integer(32,0)")]
		public global::System.Nullable<int> CustomerID
		{
			get
			{
				return this._customerID;
			}
			set
			{
				if (((value == this._customerID) 
							== false))
				{
					this._customerID = value;
					this.OnPropertyChanged("CustomerID");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", Name="\"Email\"", DbType="character varying", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_firstName", Name="\"FirstName\"", DbType="character varying", CanBeNull=false)]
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
		/// Non-null boolean, false on a new instance until it is set.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_gesendet", Name="\"Gesendet\"", DbType="boolean", CanBeNull=false)]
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
		/// Tri-state: null, false and true are distinct values, so the column can record "not set"
		/// separately from false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_halbEinzug", Name="\"HalbEinzug\"", DbType="boolean")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public global::System.Nullable<bool> HalbEinzug
		{
			get
			{
				return this._halbEinzug;
			}
			set
			{
				// With the field null, setting false evaluates false == null, which is false, so
				// "== false" is true and the event fires. Setting false again compares false ==
				// false and does nothing.
				if (((value == this._halbEinzug) 
							== false))
				{
					this._halbEinzug = value;
					this.OnPropertyChanged("HalbEinzug");
				}
			}
		}
		
		/// <summary>
		/// Generated key whose values come from the sequence named in Expression; the CustomerID
		/// column plays no part in assigning them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false, Expression="nextval(\'\"Customer_CustomerID_seq\"\')")]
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
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ident", Name="\"Ident\"", DbType="character varying", CanBeNull=false)]
		public string Ident
		{
			get
			{
				return this._ident;
			}
			set
			{
				if ((value != this._ident))
				{
					this._ident = value;
					this.OnPropertyChanged("Ident");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jahrEinzug", Name="\"JahrEinzug\"", DbType="boolean")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public global::System.Nullable<bool> JahrEinzug
		{
			get
			{
				return this._jahrEinzug;
			}
			set
			{
				if (((value == this._jahrEinzug) 
							== false))
				{
					this._jahrEinzug = value;
					this.OnPropertyChanged("JahrEinzug");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_konto", Name="\"Konto\"", DbType="character varying", CanBeNull=false)]
		public string Konto
		{
			get
			{
				return this._konto;
			}
			set
			{
				if ((value != this._konto))
				{
					this._konto = value;
					this.OnPropertyChanged("Konto");
				}
			}
		}
		
		/// <summary>
		/// A timestamp keeps both date and time of day, unlike the date-only ChangedDate column in
		/// ChangedCards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastChangeBank", Name="\"LastChangeBank\"", DbType="timestamp without time zone")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public global::System.Nullable<System.DateTime> LastChangeBank
		{
			get
			{
				return this._lastChangeBank;
			}
			set
			{
				// Assigning null clears the value and fires the event unless the field was already
				// null.
				if ((value != this._lastChangeBank))
				{
					this._lastChangeBank = value;
					this.OnPropertyChanged("LastChangeBank");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastName", Name="\"LastName\"", DbType="character varying", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_noEinzug", Name="\"NoEinzug\"", DbType="boolean")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public global::System.Nullable<bool> NoEinzug
		{
			get
			{
				return this._noEinzug;
			}
			set
			{
				if (((value == this._noEinzug) 
							== false))
				{
					this._noEinzug = value;
					this.OnPropertyChanged("NoEinzug");
				}
			}
		}
		
		/// <summary>
		/// Non-null partner number, 0 on a new instance until assigned.
		/// </summary>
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
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_plz", Name="\"Plz\"", DbType="character varying", CanBeNull=false)]
		public string Plz
		{
			get
			{
				return this._plz;
			}
			set
			{
				if ((value != this._plz))
				{
					this._plz = value;
					this.OnPropertyChanged("Plz");
				}
			}
		}
		
		/// <summary>
		/// The one Customer text column that is nullable and capped at 255 characters.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sonstiges", Name="\"Sonstiges\"", DbType="character varying(255)")]
		public string Sonstiges
		{
			get
			{
				return this._sonstiges;
			}
			set
			{
				if ((value != this._sonstiges))
				{
					this._sonstiges = value;
					this.OnPropertyChanged("Sonstiges");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_street", Name="\"Street\"", DbType="character varying", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Street
		{
			get
			{
				return this._street;
			}
			set
			{
				if ((value != this._street))
				{
					this._street = value;
					this.OnPropertyChanged("Street");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telefon", Name="\"Telefon\"", DbType="character varying", CanBeNull=false)]
		public string Telefon
		{
			get
			{
				return this._telefon;
			}
			set
			{
				if ((value != this._telefon))
				{
					this._telefon = value;
					this.OnPropertyChanged("Telefon");
				}
			}
		}
		
		/// <summary>
		/// The last of the four nullable Einzug flags. Each flag is set independently, and nothing
		/// in this class stops several of them from being true at once.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_viertelEinzug", Name="\"ViertelEinzug\"", DbType="boolean")]
		public global::System.Nullable<bool> ViertelEinzug
		{
			get
			{
				return this._viertelEinzug;
			}
			set
			{
				// Uses the same lifted comparison as the other nullable flags: changing true to
				// null fires the event because true == null is false.
				if (((value == this._viertelEinzug) 
							== false))
				{
					this._viertelEinzug = value;
					this.OnPropertyChanged("ViertelEinzug");
				}
			}
		}
	}
}
