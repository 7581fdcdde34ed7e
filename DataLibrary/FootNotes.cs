/*
 * Maps the "FootNotes" table, a text column plus a sequence-backed key, to an object that reports
 * each real change to its two properties through PropertyChanged.
 */
using System.Data;
using System.Data.Linq;
using DbLinq.Data.Linq;
using DbLinq.Vendor;
using System.ComponentModel;
namespace DataLibrary
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"FootNotes\"")]
	public  class FootNotes : global::System.ComponentModel.INotifyPropertyChanged
	{
		#region Private attributes
		private string _footNote;
		private int _id;
		#endregion
		
		#region Events
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// This follows the same pattern as the other entities: the null test avoids invoking the
		/// event when no handler is attached.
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

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_footNote", Name = "\"FootNote\"", DbType = "character varying(255)")]
    public string FootNote
    {
      get {
        return this._footNote;
      }
      set {
        // Only a differing string raises the event. For example, going from null to "x" fires
        // once, and assigning "x" a second time fires nothing.
        if ((value != this._footNote))
        {
          this._footNote = value;
          OnPropertyChanged("FootNote");
        }
      }
    }

    /// <summary>
    /// There is no documentation for this property
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", Name = "\"ID\"", DbType = "integer(32,0)", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false,  Expression="nextval('\"FootNotes_ID_seq\"')")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public int ID
    {
      get {
        return this._id;
      }
      set {
        // ID is the primary key and is filled from the FootNotes sequence on insert, so callers
        // read it rather than choose it.
        if ((value != this._id))
        {
          this._id = value;
          OnPropertyChanged("ID");
        }
      }
    }
	#endregion
	}
}
