/*
 * Represents a bonus entry with an ID, an optional partner ID and label, a bonus amount and a
 * position, and raises PropertyChanging before and PropertyChanged after each property assignment.
 * The factory fills ID, Bonus and Position, while PartnerID and PartnerLabel stay null until set.
 * Each setter writes its field between the two notifications, so handlers read the old value
 * during PropertyChanging and the new value during PropertyChanged.
 */
using System;
using System.ComponentModel;

namespace Domain.MainModule.Settings
{
    public class MultiSetting : INotifyPropertyChanging
    {
        /// <summary>
        /// The values go through the setters, but a new instance has no subscribers, so no handler
        /// runs here. An id of 0 matches the field's default, so the ID check skips notification
        /// entirely.
        /// </summary>
        public static MultiSetting CreateMultiSetting(int id, decimal bonus, int position)
        {
            MultiSetting multiSetting = new MultiSetting();
            multiSetting.ID = id;
            multiSetting.Bonus = bonus;
            multiSetting.Position = position;
            return multiSetting;
        }

        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                // Only ID compares before notifying. For example, assigning 5 and then 5 again
                // raises one pair of events, not two.
                if (_ID != value)
                {
                    NotifyPropertyChanging("ID");
                    _ID = value;
                    NotifyPropertyChanged("ID");
                }
            }
        }
        private int _ID;

        public Nullable<int> PartnerID
        {
            get
            {
                return _PartnerID;
            }
            set
            {
                // There is no equality check here, so reassigning the same PartnerID, including
                // null, still raises both events. Bonus, PartnerLabel and Position behave the same
                // way.
                NotifyPropertyChanging("PartnerID");
                _PartnerID = value;
                NotifyPropertyChanged("PartnerID");
            }
        }
        private Nullable<int> _PartnerID;

        public decimal Bonus
        {
            get
            {
                return _Bonus;
            }
            set
            {
                NotifyPropertyChanging("Bonus");
                _Bonus = value;
                NotifyPropertyChanged("Bonus");
            }
        }
        private decimal _Bonus;

        public string PartnerLabel
        {
            get
            {
                return _PartnerLabel;
            }
            set
            {
                NotifyPropertyChanging("PartnerLabel");
                _PartnerLabel = value;
                NotifyPropertyChanged("PartnerLabel");
            }
        }
        private string _PartnerLabel;

        public int Position
        {
            get
            {
                return _Position;
            }
            set
            {
                NotifyPropertyChanging("Position");
                _Position = value;
                NotifyPropertyChanged("Position");
            }
        }
        private int _Position;

        #region INotifyPropertyChanged Members
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        /// <param name="info">Name of property sending change notification.</param>
        private void NotifyPropertyChanged(String info)
        {
            // Checks for subscribers, because invoking a null event delegate would throw
            // NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
        #endregion

        #region INotifyPropertyChanging Members
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raises the PropertyChanging event.
        /// </summary>
        /// <param name="info">Name of property sending change notification.</param>
        private void NotifyPropertyChanging(String info)
        {
            // This uses the same null guard as NotifyPropertyChanged, and it is called before the
            // field changes so that handlers still see the old value.
            if (PropertyChanging != null)
            {
                PropertyChanging(this, new global::System.ComponentModel.PropertyChangingEventArgs(info));
            }
        }
        #endregion
    }
}
