/*
 * Backs a user-list screen. LoadExecute fills UserList according to
 * NavigationController.CurrentUserID and then selects the first entry. Setting SelectedItem
 * recomputes IsAdministrator and AdminMessageVisible, so the bound view updates those two together
 * with the selection. The commands are created lazily and lead either to the settings view or to
 * an add or edit view, each paired with a freshly prepared view model.
 */
using Buchungssoftware.Database;
using Buchungssoftware.ViewModelBase;
using Buchungssoftware.Views;
using Domain.MainModule.UserEntities;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;

namespace Buchungssoftware.ViewModels
{
    public class UserListModel : ViewModelBase.ViewModelBase
    {
        private ICommand newUserCommand;
        private ICommand editUserCommand;
        private ICommand loadCommand;
        private ICommand backCommand;
        private bool isAuthenticated;
        private ObservableCollection<User> userList;
        private User _selectedItem;
        private bool isAdministrator;
        /// <summary>
        /// Starts hidden because no item is selected until LoadExecute runs.
        /// </summary>
        private Visibility adminMessageVisible = Visibility.Hidden;
        public bool IsAdministrator
        {
            get
            {
                return isAdministrator;
            }

            set
            {
                isAdministrator = value;
                RaisePropertyChanged("IsAdministrator");
            }
        }
        public Visibility AdminMessageVisible
        {
            get
            {
                return adminMessageVisible;
            }
            set
            {
                // Returning early on an unchanged value means bindings only get a notification
                // when the visibility actually changes.
                if (adminMessageVisible == value)
                    return;

                adminMessageVisible = value;

                RaisePropertyChanged("AdminMessageVisible");
            }
        }
        public User SelectedItem
        {
            get
            {
                return _selectedItem;
            }
            set
            {
                // Reassigning the same User reference does nothing, so the admin flags are only
                // recomputed on a real change of selection.
                if (_selectedItem != value)
                {
                    _selectedItem = value;
                    // For example, selecting a user with UserID 9998 sets IsAdministrator to true
                    // and shows the message. Any other ID, or a null selection, clears the flag
                    // and hides the message.
                    if (_selectedItem != null && (_selectedItem.UserID == 9999 || _selectedItem.UserID == 9998))
                    {
                        IsAdministrator = true;
                        AdminMessageVisible = Visibility.Visible;
                    }
                    else
                    {
                        IsAdministrator = false;
                        AdminMessageVisible = Visibility.Hidden;
                    }
                    // This is raised after the derived properties, so those are already current
                    // when SelectedItem listeners run.
                    RaisePropertyChanged("SelectedItem");
                }
            }
        }
        public ObservableCollection<User> UserList
        {
            get
            {
                return userList;
            }
            set
            {
                userList = value;
                RaisePropertyChanged("UserList");
            }
        }
        public bool IsAuthenticated
        {
            get
            {
                return isAuthenticated;
            }
            set
            {
                isAuthenticated = value;
                RaisePropertyChanged("IsAuthenticated");
            }
        }

        public ICommand BackCommand
        {
            get
            {
                // The command is built on first access and the same instance is returned
                // afterwards, so bindings keep one stable command.
                if (backCommand == null)
                {
                    backCommand = new DelegateCommand(BackExecute);
                }

                return backCommand;
            }
        }

        public ICommand LoadCommand
        {
            get
            {
                if (loadCommand == null)
                {
                    loadCommand = new DelegateCommand(LoadExecute);
                }

                return loadCommand;
            }
        }
        public ICommand NewUserCommand
        {
            get
            {
                if (newUserCommand == null)
                {
                    newUserCommand = new DelegateCommand(NewUserExecute);
                }

                return newUserCommand;
            }
        }
        public ICommand EditUserCommand
        {
            get
            {
                if (editUserCommand == null)
                {
                    // This is the generic form, so the execute method receives the User passed by
                    // the binding's command parameter.
                    editUserCommand = new DelegateCommand<User>(EditUserExecute);
                }

                return editUserCommand;
            }
        }

        private void BackExecute()
        {
            NavigationController.NavigateToView(new SettingsModuleView());
        }

        private void LoadExecute()
        {
            // When the current user ID is 9999 or 9998, every user is loaded. Any other ID gets a
            // list holding only that user's own record.
            if (NavigationController.CurrentUserID == 9999 || NavigationController.CurrentUserID == 9998)
            {
                UserList = new ObservableCollection<User>(Helper.GetUsers());
            }
            else
            {
                var UserListe = new System.Collections.Generic.List<User>();
                UserListe.Add(Helper.GetUser(NavigationController.CurrentUserID));
                UserList = new ObservableCollection<User>(UserListe);
            }
            // Selecting the first entry runs the SelectedItem setter, which sets the admin flags
            // right after loading. If GetUsers returns no users, indexing [0] throws an
            // ArgumentOutOfRangeException.
            SelectedItem = UserList[0];
        }

        private static void EditUserExecute(User edit)
        {
            // A call without a User parameter is ignored and no navigation happens.
            if (edit == null)
                return;
            var userModel = new EditSingleUserModel();

            userModel.UserName = edit.UserName;
            userModel.Password = edit.Password;
            // The repeat field gets the same stored password, so both fields match before any
            // edits.
            userModel.PasswordRepeat = edit.Password;
            userModel.UserID = edit.UserID;
            userModel.IsActive = edit.Active;
            NavigationController.NavigateToView(new EditSingleUserView(), userModel);
        }

        private void NewUserExecute()
        {
            // The new model is passed with no fields set, so the add view opens blank.
            var userModel = new AddSingleUserModel();

            NavigationController.NavigateToView(new AddSingleUserView(), userModel);

        }
    }
}
