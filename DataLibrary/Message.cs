/*
 * Maps the "Message" table to an object that raises PropertyChanged whenever a setter changes a
 * value. The table holds a subject line of up to 255 characters and a text body, with a
 * sequence-backed ID as its key.
 */
using System.Data;
using System.Data.Linq;
using DbLinq.Data.Linq;
using DbLinq.Vendor;
using System.ComponentModel;
namespace DataLibrary
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="public.\"Message\"")]
	public  class Message : INotifyPropertyChanged
	{
		#region Private attributes
		private string _bodyText;
		private int _id;
		private string _subjectText;
		#endregion
		
		#region Events
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Handlers run synchronously inside the setter, after the field already holds the new
		/// value, so a handler that reads the property sees the update.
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_bodyText", Name = "\"BodyText\"", DbType = "text")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string BodyText
		{
			get {
				return this._bodyText;
			}
			set {
				// BodyText maps to a text column with no length cap in its type, unlike
				// SubjectText's 255. For example, a 10,000-character body passes here unchanged.
				if ((value != this._bodyText))
				{
					this._bodyText = value;
					OnPropertyChanged("BodyText");
				}
			}
		}

		/// <summary>
		/// There is no documentation for this property
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_id", Name = "\"ID\"", DbType = "integer(32,0)", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false,  Expression="nextval('\"Message_ID_seq\"')")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public int ID
		{
			get {
				return this._id;
			}
			set {
				// ID is the key the mapper matches rows on. It comes from the Message sequence, so
				// new rows take their number from the database.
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_subjectText", Name = "\"SubjectText\"", DbType = "character varying(255)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public string SubjectText
		{
			get {
				return this._subjectText;
			}
			set {
				// Setting SubjectText from null to "Hi" raises one event, and setting "Hi" again
				// raises none, because string != compares content.
				if ((value != this._subjectText))
				{
					this._subjectText = value;
					OnPropertyChanged("SubjectText");
				}
			}
		}
		#endregion
	}
}
