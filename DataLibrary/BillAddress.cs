/*
 * Maps rows of the public."BillAddress" table onto BillAddress objects: contact and address
 * columns plus three order-number fields. Each is a property whose setter stores the value and
 * raises PropertyChanged only on an actual change. Each address belongs to a Partner through
 * PartnerID. The Partner property keeps both sides in step: it moves this object between the old
 * and new partner's BillAddress collections and copies the partner key into _partnerID. ID, filled
 * by a sequence, is the primary key, so a partner can hold several addresses.
 */
namespace DataLibrary
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	[Table(Name="public.\"BillAddress\"")]
	public class BillAddress : INotifyPropertyChanged
	{
			
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
				
		private string _bankAnr;
				
		private string _billOrderNumber1;
				
		private string _billOrderNumber2;
				
		private string _billOrderNumber3;
				
		private string _city;
				
		private string _company;
				
		private string _email;
				
		private string _fax;
				
		private int _id;
				
		private string _lastName;
				
		private int _partnerID;
				
		/// <summary>
		/// Nullable because the PostalCode column allows NULL, unlike ID and PartnerID, which are
		/// declared CanBeNull=false.
		/// </summary>
		private Nullable<int> _postalCode;
				
		private string _street;
				
		private string _telephone;

        /// <summary>
        /// Backs the Partner association; the Partner getter and setter read and replace its
        /// Entity.
        /// </summary>
        private DbLinq.Data.Linq.EntityRef<Partner> _partner;

        /// <summary>
        /// Sets the association to the default EntityRef value, so Partner has no entity until
        /// assigned or loaded.
        /// </summary>
        public BillAddress()
		{
			this._partner = default(DbLinq.Data.Linq.EntityRef<Partner>);
		}
		/// <summary>
		/// Sends a PropertyChanged notification for the named property, skipping the call when no
		/// handler is attached.
		/// </summary>
		protected virtual void OnPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
				
		/// <summary>
		/// BankAnr is text of up to 255 characters, like most columns here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_bankAnr", Name="\"BankAnr\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string BankAnr
		{
			get
			{
				return this._bankAnr;
			}
			set
			{
				if ((value != this._bankAnr))
				{
					this._bankAnr = value;
					this.OnPropertyChanged("BankAnr");
				}
			}
		}
		
		/// <summary>
		/// The three BillOrderNumber columns are character varying with no length given, so they
		/// accept strings of any length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billOrderNumber1", Name="\"BillOrderNumber1\"", DbType="character varying")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string BillOrderNumber1
		{
			get
			{
				return this._billOrderNumber1;
			}
			set
			{
				// Equal strings compare as unchanged, so re-assigning the same order number raises
				// no notification.
				if ((value != this._billOrderNumber1))
				{
					this._billOrderNumber1 = value;
					this.OnPropertyChanged("BillOrderNumber1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billOrderNumber2", Name="\"BillOrderNumber2\"", DbType="character varying")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string BillOrderNumber2
		{
			get
			{
				return this._billOrderNumber2;
			}
			set
			{
				if ((value != this._billOrderNumber2))
				{
					this._billOrderNumber2 = value;
					this.OnPropertyChanged("BillOrderNumber2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_billOrderNumber3", Name="\"BillOrderNumber3\"", DbType="character varying")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string BillOrderNumber3
		{
			get
			{
				return this._billOrderNumber3;
			}
			set
			{
				if ((value != this._billOrderNumber3))
				{
					this._billOrderNumber3 = value;
					this.OnPropertyChanged("BillOrderNumber3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_city", Name="\"City\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_company", Name="\"Company\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_email", Name="\"Email\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fax", Name="\"Fax\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Fax
		{
			get
			{
				return this._fax;
			}
			set
			{
				if ((value != this._fax))
				{
					this._fax = value;
					this.OnPropertyChanged("Fax");
				}
			}
		}
		
		/// <summary>
		/// ID is the primary key and is database-generated from the sequence in Expression.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_id", Name="\"ID\"", DbType="integer(32,0)", Expression="nextval('\"BillAddress_ID_seq\"')", IsPrimaryKey=true, IsDbGenerated=true, CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_lastName", Name="\"LastName\"", DbType="character varying(255)")]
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
		
		/// <summary>
		/// Assigning PartnerID changes only the key field, not the Partner entity. The Partner
		/// setter writes _partnerID directly, bypassing this setter and its notification.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_postalCode", Name="\"PostalCode\"", DbType="integer(32,0)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public Nullable<int> PostalCode
		{
			get
			{
				return this._postalCode;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null over null counts as equal and raises
				// nothing. Null over 0, or 0 over null, counts as a change and raises PostalCode.
				if ((value != this._postalCode))
				{
					this._postalCode = value;
					this.OnPropertyChanged("PostalCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_street", Name="\"Street\"", DbType="character varying(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_telephone", Name="\"Telephone\"", DbType="character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Telephone
		{
			get
			{
				return this._telephone;
			}
			set
			{
				if ((value != this._telephone))
				{
					this._telephone = value;
					this.OnPropertyChanged("Telephone");
				}
			}
		}
		
		/// <summary>
		/// The association joins this PartnerID to Partner.PartnerID, with the foreign key on this
		/// side under the given constraint name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_partner", ThisKey="PartnerID", OtherKey="PartnerID", IsForeignKey=true, Name="\"fBillAddressPartnerID_PartnerID\"")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public Partner Partner
		{
			get
			{
				return this._partner.Entity;
			}
			set
			{
				// Assigning the partner already held, or null when none is held, leaves everything
				// as it is.
				if ((this._partner.Entity != value))
				{
					// The old link is cleared before removing this address from the previous
					// partner's collection. If that removal re-enters this setter with null, the
					// check above then stops it.
					if ((this._partner.Entity != null))
					{
						Partner previousPartner = this._partner.Entity;
						this._partner.Entity = null;
						previousPartner.BillAddress.Remove(this);
					}
					this._partner.Entity = value;
					if ((value != null))
					{
						// Example: assigning a partner whose PartnerID is 12 adds this address to
						// that partner's BillAddress collection and sets _partnerID to 12.
						value.BillAddress.Add(this);
						this._partnerID = value.PartnerID;
					}
					else
					{
						// With no partner, the key falls back to 0. No PropertyChanged is raised
						// for either PartnerID or Partner, since fields are written directly.
						this._partnerID = default(int);
					}
				}
			}
		}
	}
}
