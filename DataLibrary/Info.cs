/*
 * Maps the "Info" table, which pairs a text Information column with a partner number. Unlike the
 * other entities here, its mapped primary key is PartnerID, not ID, so the mapper identifies each
 * row by its partner number. ID is still filled from the Info sequence, but it plays no part in
 * matching rows. The properties share the same change-notify pattern: the value is stored, and an
 * event is raised only on a real change.
 */
using System.Data;
using System.Data.Linq;
using DbLinq.Data.Linq;
using DbLinq.Vendor;
using System.ComponentModel;
namespace DataLibrary
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Info\"")]
	public  class Info : global::System.ComponentModel.INotifyPropertyChanged
	{
		#region Private attributes
		private int _id;
		private string _information;
		private int _partnerID;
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
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", Name = "\"ID\"", DbType = "integer(32,0)", IsDbGenerated = true, CanBeNull = false, Expression = "nextval('\"Info_ID_seq\"')")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ID
    {
      get {
        return this._id;
      }
      set {
        // ID is database generated but is not the key, so it is not the value the mapper uses to
        // tell rows apart.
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
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_information", Name = "\"Information\"", DbType = "text")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public string Information
    {
      get {
        return this._information;
      }
      set {
        // Information maps to a text column, which has no length limit in its type. The setter
        // uses the same equal-value test as the others.
        if ((value != this._information))
        {
          this._information = value;
          OnPropertyChanged("Information");
        }
      }
    }
	
	/// <summary>
    /// There is no documentation for this property
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_partnerID", Name = "\"PartnerID\"", DbType = "integer(32,0)", IsPrimaryKey = true, CanBeNull = false)]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int PartnerID
    {
      get {
        return this._partnerID;
      }
      set {
        // As the non-null key, every row needs a PartnerID, and a new object holds 0 until one is
        // assigned.
        if ((value != this._partnerID))
        {
          this._partnerID = value;
          OnPropertyChanged("PartnerID");
        }
      }
    }
	#endregion
	}
}
