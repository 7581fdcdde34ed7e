/*
 * Maps the "Information" table and links each row to a Partner through PartnerID. The plain
 * properties follow the same change-notify pattern as the other entities. The Partner property
 * wraps an EntityRef and keeps both ends in step: it detaches this row from the old partner's
 * Information collection, attaches it to the new one, and copies the new partner's key into the
 * PartnerID field. The association's foreign key lets the mapper resolve the Partner from that
 * key.
 */
using System.Data;
using System.Data.Linq;
using DbLinq.Data.Linq;
using DbLinq.Vendor;
using System.ComponentModel;
namespace DataLibrary
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Information\"")]
	public  class Information : global::System.ComponentModel.INotifyPropertyChanged
	{
		#region Private attributes
		private int _id;
		private string _info;
		private int _partnerID;
		/// <summary>
		/// Holds the referenced Partner. ThisKey and OtherKey pair this object's PartnerID with the
		/// Partner's PartnerID.
		/// </summary>
		private DbLinq.Data.Linq.EntityRef<Partner> _partner;
		#endregion
		
		#region Events

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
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
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", Name = "\"ID\"", DbType = "integer(32,0)", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false,  Expression="nextval('\"Information_ID_seq\"')")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ID
    {
      get {
        return this._id;
      }
      set {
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
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_info", Name = "\"Info\"", DbType = "text")]
    public string Info
    {
      get {
        return this._info;
      }
      set {
        if ((value != this._info))
        {
          this._info = value;
          OnPropertyChanged("Info");
        }
      }
    }
		
	/// <summary>
	/// There is no documentation for this property
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_partnerID", Name = "\"PartnerID\"", DbType = "integer(32,0)", CanBeNull = false)]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
	      OnPropertyChanged("PartnerID");
	    }
	  }
    }
	
	/// <summary>
	/// There is no documentation for this property
	/// </summary>
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[global::System.Data.Linq.Mapping.AssociationAttribute(Storage = "_partner", ThisKey = "PartnerID", OtherKey = "PartnerID", Name = "\"Information_PartnerID_fkey\"", IsForeignKey=true)]
	public Partner Partner
	{
	  get
	  {
	    return this._partner.Entity;
	  }
	  set
	  {
	    // Casting both sides to object compares references, so reassigning the same Partner
	    // instance does nothing.
	    if (((object)this._partner.Entity != (object)value))
	    {
	      if ((this._partner.Entity != null))
	      {
			// The reference is cleared before Remove, so if the removal calls back into this
			// setter with null, that call sees no change and returns.
			Partner previousPartner = this._partner.Entity;
			this._partner.Entity = null;
			previousPartner.Information.Remove(this);
	      }
	      this._partner.Entity = value;
	      // For a partner with PartnerID 7 the field becomes 7, and for null it becomes 0. The
	      // field is written directly, so this setter raises no PartnerID change event.
	      if ((value != null))
	      {
			value.Information.Add(this);
			this._partnerID = value.PartnerID;
	      }
	      else
	      {
			this._partnerID = default(int);
	      }
	    }            
	  }
	}
	#endregion
	}
}
