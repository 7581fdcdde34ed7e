/*
 * Edits one user through bound properties. Save copies the fields into the held User, stores it
 * with Helper.SaveChangedUser and returns to UserView. Cancel reloads the stored user with
 * Helper.GetUser and puts its values back into the fields. For user ID 9999, an empty password
 * keeps both commands on this view and shows a message, and setting that ID locks the active flag.
 * CanSaveExecute allows saving only when the two password entries match.
 */
using Buchungssoftware.Database;
using Buchungssoftware.ViewModelBase;
using Buchungssoftware.Views;
using Domain.MainModule.UserEntities;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Buchungssoftware.ViewModels
{
    public class EditSingleUserModel: ViewModelBase.ViewModelBase
    {
        /// <summary>
        /// Working copy of the user being edited. CancelExecute replaces it with a freshly loaded
        /// instance.
        /// </summary>
        User currentUser;
        ICommand _cancelCommand;
        ICommand _saveCommand;
        public ICommand CancelCommand
        {
            get
            {
                if (_cancelCommand == null)
                {
                    // Created on first access and then reused, so bindings always get the same
                    // command.
                    _cancelCommand = new DelegateCommand(CancelExecute);
                }
                return _cancelCommand;
            }

        }
        /// <summary>
        /// The current UserID is written into currentUser first, so the reload fetches the stored
        /// record for that ID; the loaded values then overwrite the edits. PasswordRepeat is not
        /// reset here.
        /// </summary>
        private void CancelExecute()
        {
            currentUser.UserID = UserID;
            currentUser = Helper.GetUser(currentUser.UserID);
            UserName = currentUser.UserName;
            Password = currentUser.Password;
            IsActive = currentUser.Active;    
            // Checks the reloaded password, not the edited one. If user 9999 has an empty stored
            // password, cancelling stays on this view.
            if (currentUser.UserID == 9999 && currentUser.Password == string.Empty)
            {
                MessageBox.Show("Sie haben dem Benutzer Admin kein Passwort zugewiesen! Ein Passwort ist zwingend notwendig", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
                NavigationController.NavigateToView(new UserView());
        }

        public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    // Both delegates receive the same bool command parameter.
                    _saveCommand = new DelegateCommand<bool>(SaveExecute, CanSaveExecute);
                }
                return _saveCommand;
            }
        }

        /// <summary>
        /// Starts as true. Only the UserID setter changes it, and only to false.
        /// </summary>
        private bool _isActiveStateChangeable = true;
        public bool IsActiveStateChangeable
        {
            get { return _isActiveStateChangeable; }
            set
            {
                _isActiveStateChangeable = value;
                RaisePropertyChanged("IsActiveStateChangeable");
            }
        }


        public EditSingleUserModel() 
        { 
            currentUser = new User();
        }

        /// <summary>
        /// The isValidData argument is not used. All four fields are copied before the check, so a
        /// blocked save still leaves currentUser changed.
        /// </summary>
        private void SaveExecute(bool isValidData)
        {
            currentUser.UserName = UserName;
            currentUser.Password = Password;
            currentUser.UserID = UserID;
            currentUser.Active = IsActive;
            if (currentUser.UserID == 9999 && currentUser.Password == string.Empty)
            {
                MessageBox.Show("Sie haben dem Benutzer Admin kein Passwort zugewiesen! Ein Passwort ist zwingend notwendig", "", MessageBoxButton.OK, MessageBoxImage.Asterisk);
            }
            else
            {
                Helper.SaveChangedUser(currentUser);
                NavigationController.NavigateToView(new UserView());
            }
        }
        bool CanSaveExecute(bool isValidData)
        {
            // Any non-empty UserName overrides the passed-in flag to true.
            if (!string.IsNullOrEmpty(UserName))
                isValidData = true; 

            // Example: UserName "anna", Password "x", PasswordRepeat "x" returns true here without
            // touching StatusMessage. With PasswordRepeat "y", the else branch sets the error text
            // and returns false.
            if (isValidData && Password == PasswordRepeat)
            {                           
                return true;
            }
            else if (!isValidData)
            {               
                // Reached only with an empty UserName and a false argument. StatusMessage keeps
                // its previous value.
                return false;
            }
            else
            {
                bool returnValue = Password == PasswordRepeat;
                if (returnValue)
                    StatusMessage = string.Empty;
                else
                    StatusMessage = "Passworteingabe ist fehlerhaft";
                return returnValue;
            }
        }
        int _userID;
        string _userName;
        string _password;
        string _passwordRepeat;
        bool _isActive;
        public int UserID     { 
            get { return _userID; }
            set { 
                   _userID = value;
                // An ID of 9999 disables changing the active state. Any other ID leaves the flag
                // as it was.
                if (_userID == 9999)
                    IsActiveStateChangeable = false;
                RaisePropertyChanged("UserID");
            } 
        }      
        
        public string UserName { 
            get { return _userName; }
            set {
                    _userName = value;
                    RaisePropertyChanged("UserName");
                } 
        } 
        public string Password { 
            get { return _password; }
            set { 
                     _password = value;
                    RaisePropertyChanged("Password");
                } }  
        public string PasswordRepeat { 
            get { return _passwordRepeat; }
            set { 
                     _passwordRepeat = value;
                    RaisePropertyChanged("PasswordRepeat");
                } 
        }  

        public bool IsActive
        {
            get { return _isActive; }
            set
            {
                _isActive = value;
                RaisePropertyChanged("IsActive");
            }
        }
    }
}
