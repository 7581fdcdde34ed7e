/*
 * Maps the "Kunde" table to an object with a sequence-backed ID key, a non-null MainPartnerID
 * number and a set of text columns of up to 255 characters each, none of them restricted from
 * null. Every property follows one pattern: the getter returns its backing field, and the setter
 * writes the field and raises PropertyChanged with its own name only when the new value differs.
 * The mapper reaches the fields through each column's Storage name, so renaming a field without
 * updating that string breaks the mapping.
 */
using System.Data;
using System.Data.Linq;
using DbLinq.Data.Linq;
using DbLinq.Vendor;
using System.ComponentModel;
namespace DataLibrary
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Kunde\"")]
	public  class Kunde : global::System.ComponentModel.INotifyPropertyChanged
	{
		#region Private attributes
		/// <summary>
		/// Backing fields named in the Storage settings below. Every string starts as null and both
		/// integers start as 0 until a row is loaded or a setter runs.
		/// </summary>
		private string _bank;
		private string _blz;
		private string _email;
		private string _homepage;
		private int _id;
		private string _konto;
		private string _kundenNr;
		private string _kurzone;
		private int _mainPartnerID;
		private string _name1;
		private string _name2;
		private string _ort;
		private string _strasse;
		private string _telefax;
		private string _telefon;
		#endregion
		
		#region events
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged only if a handler is attached. Each setter passes its own
		/// property name as a literal string, so a renamed property must have its string renamed
		/// too.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		#region Public properties

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_bank", Name = "\"Bank\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Bank
		{
			get {
				return this._bank;
			}
			set {
				// Bank, like the other text properties, has no length check. A value longer than
				// 255 characters passes here and reaches the varchar(255) column as it is.
				if ((value != this._bank))
				{
					this._bank = value;
					OnPropertyChanged("Bank");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_blz", Name = "\"Blz\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Blz
		{
			get {
				return this._blz;
			}
			set {
				// Blz is held as a string, so its value keeps its exact characters, including any
				// leading zeros.
				if ((value != this._blz))
				{
					this._blz = value;
					OnPropertyChanged("Blz");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_email", Name = "\"Email\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Email
		{
			get {
				return this._email;
			}
			set {
				// Email is one text column on this row, and this class gives it no link to the
				// EmailNew table.
				if ((value != this._email))
				{
					this._email = value;
					OnPropertyChanged("Email");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_homepage", Name = "\"Homepage\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Homepage
		{
			get {
				return this._homepage;
			}
			set {
				if ((value != this._homepage))
				{
					this._homepage = value;
					OnPropertyChanged("Homepage");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", Name = "\"ID\"", DbType = "integer(32,0)", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false,  Expression="nextval('\"Kunde_ID_seq\"')")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int ID
		{
			get {
				return this._id;
			}
			set {
				// ID is the primary key and is filled from the Kunde sequence on insert. A new
				// object holds 0 until it is set or loaded.
				if ((value != this._id))
				{
					this._id = value;
					OnPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_konto", Name = "\"Konto\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Konto
		{
			get {
				return this._konto;
			}
			set {
				// Konto and KundenNr are stored as text, so the setters compare them by string
				// content. For example, assigning "0042" after "42" counts as a change and raises
				// the event.
				if ((value != this._konto))
				{
					this._konto = value;
					OnPropertyChanged("Konto");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_kundenNr", Name = "\"KundenNr\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string KundenNr
		{
			get {
				return this._kundenNr;
			}
			set {
				if ((value != this._kundenNr))
				{
					this._kundenNr = value;
					OnPropertyChanged("KundenNr");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_kurzone", Name = "\"Kurzone\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Kurzone
		{
			get {
				return this._kurzone;
			}
			set {
				if ((value != this._kurzone))
				{
					this._kurzone = value;
					OnPropertyChanged("Kurzone");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_mainPartnerID", Name = "\"MainPartnerID\"", DbType = "integer(32,0)", CanBeNull = false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int MainPartnerID
		{
			get {
				return this._mainPartnerID;
			}
			set {
				// MainPartnerID is non-null and has no association declared, so the class holds
				// only the number and does not load a partner for it. A new object carries 0.
				if ((value != this._mainPartnerID))
				{
					this._mainPartnerID = value;
					OnPropertyChanged("MainPartnerID");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_name1", Name = "\"Name1\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Name1
		{
			get {
				return this._name1;
			}
			set {
				// Name1 and Name2 are separate columns, and the setters do not combine, trim or
				// check them.
				if ((value != this._name1))
				{
					this._name1 = value;
					OnPropertyChanged("Name1");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_name2", Name = "\"Name2\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Name2
		{
			get {
				return this._name2;
			}
			set {
				if ((value != this._name2))
				{
					this._name2 = value;
					OnPropertyChanged("Name2");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ort", Name = "\"Ort\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Ort
		{
			get {
				return this._ort;
			}
			set {
				// An empty string differs from null here, so switching Ort between the two raises
				// the event. The same holds for Strasse, Telefax and Telefon.
				if ((value != this._ort))
				{
					this._ort = value;
					OnPropertyChanged("Ort");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_strasse", Name = "\"Strasse\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Strasse
		{
			get {
				return this._strasse;
			}
			set {
				if ((value != this._strasse))
				{
					this._strasse = value;
					OnPropertyChanged("Strasse");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_telefax", Name = "\"Telefax\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Telefax
		{
			get {
				return this._telefax;
			}
			set {
				// Telefax and Telefon are free text, and nothing here checks their format.
				if ((value != this._telefax))
				{
					this._telefax = value;
					OnPropertyChanged("Telefax");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_telefon", Name = "\"Telefon\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string Telefon
		{
			get {
				return this._telefon;
			}
			set {
				if ((value != this._telefon))
				{
					this._telefon = value;
					OnPropertyChanged("Telefon");
				}
			}
		}
		#endregion
	}
}
