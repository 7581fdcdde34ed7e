/*
 * Maps the single uuid column of the guid table to a nullable Guid property that raises
 * PropertyChanged when its value changes.
 */
using System;
using System.Data;
using System.Data.Linq;
using DbLinq.Data.Linq;
using DbLinq.Vendor;
using System.ComponentModel;
namespace DataLibrary
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.guid")]
	public  class GuiD : global::System.ComponentModel.INotifyPropertyChanged
	{
		#region Private attributes
		/// <summary>
		/// The field is nullable so an empty column can load as null. No property in this class is
		/// marked as primary key.
		/// </summary>
		private Nullable<System.Guid> _guiD1;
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
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_guiD1", Name = "guid", DbType = "uuid")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public Nullable<System.Guid> GuiD1
    {
      get {
        return this._guiD1;
      }
      set {
        // The lifted != on Nullable<Guid> treats two nulls as equal, so setting null over null
        // raises no event.
        if ((value != this._guiD1))
        {
          this._guiD1 = value;
          OnPropertyChanged("GuiD1");
        }
      }
    }
	#endregion
	}
}
