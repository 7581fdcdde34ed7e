/*
 * Holds one till user whose change notification feeds its own change tracker. Each setter stores a
 * new value and calls OnPropertyChanged, which marks the user as modified when tracking is on and
 * the user is unchanged, and then raises PropertyChanged.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Domain.MainModule.UserEntities
{
    /// <summary>
    /// A user of the till (table "User" in sc_user.fdb). Self-tracking: once its tracker is
    /// enabled, a changed property marks it as modified.
    /// </summary>
    [DataContract(IsReference = true)]
    public partial class User : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        private int _userID;
        private string _userName;
        private string _password;
        private bool _active;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public int UserID
        {
            get { return _userID; }
            set { if (_userID != value) { _userID = value; OnPropertyChanged("UserID"); } }
        }

        [DataMember]
        public string UserName
        {
            get { return _userName; }
            set { if (_userName != value) { _userName = value; OnPropertyChanged("UserName"); } }
        }

        [DataMember]
        public string Password
        {
            get { return _password; }
            set { if (_password != value) { _password = value; OnPropertyChanged("Password"); } }
        }

        [DataMember]
        public bool Active
        {
            get { return _active; }
            set { if (_active != value) { _active = value; OnPropertyChanged("Active"); } }
        }

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // A user without a tracker gets a new one in the Added state with tracking off, so
            // edits before MarkAsUnchanged leave the state alone. Assigning null makes the next
            // read create a fresh tracker.
            get { return _changeTracker ?? (_changeTracker = new ObjectChangeTracker()); }
            set { _changeTracker = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Only Unchanged moves to Modified; a user that is Added or Deleted keeps its state.
            if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State == ObjectState.Unchanged)
                ChangeTracker.State = ObjectState.Modified;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
