/*
 * Gives the view models property change notification and a shared StatusMessage property.
 * RaisePropertyChanged checks the name in debug builds, then reuses one cached
 * PropertyChangedEventArgs per name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Buchungssoftware.ViewModelBase
{
    /// <summary>
    /// Base of the view models: change notification (one cached args object per property name,
    /// as Views/ConnectCustomer does it) and a status line.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged
    {
        private const string ERROR_MSG = "{0} is not a public property of {1}";
        private readonly Dictionary<string, PropertyChangedEventArgs> eventArgCache = new Dictionary<string, PropertyChangedEventArgs>();
        private string statusMessage;

        public event PropertyChangedEventHandler PropertyChanged;

        public string StatusMessage
        {
            get => statusMessage;
            set
            {
                statusMessage = value;
                RaisePropertyChanged("StatusMessage");
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            VerifyProperty(propertyName);

            // Copying the handler first stops a subscriber removed on another thread from making
            // it null between the check and the call. With no subscriber, nothing is cached.
            var handler = PropertyChanged;
            if (handler == null) return;

            PropertyChangedEventArgs args;
            // The lock guards the cache because properties are also set from background workers,
            // as in the card reading of KasseModuleView.
            lock (eventArgCache)
            {
                if (!eventArgCache.TryGetValue(propertyName, out args))
                    eventArgCache.Add(propertyName, args = new PropertyChangedEventArgs(propertyName));
            }
            handler(this, args);
        }

        /// <summary>
        /// Calls are dropped outside DEBUG builds. A misspelled name fails through Debug.Fail only
        /// in debug and is raised without a check in release.
        /// </summary>
        [Conditional("DEBUG")]
        private void VerifyProperty(string propertyName)
        {
            var type = GetType();
            if (type.GetProperty(propertyName) == null)
                Debug.Fail(string.Format(ERROR_MSG, propertyName, type.FullName));
        }
    }
}
