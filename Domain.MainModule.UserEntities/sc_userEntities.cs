namespace Domain.MainModule.UserEntities{
    #region Contexts
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class sc_userEntities : global::System.Data.Objects.ObjectContext
    {
        public const string ConnectionString = "name=sc_userEntities";
        public const string ContainerName = "sc_userEntities";

        #region Constructors
    
        /// <summary>
        /// Initializes a new sc_userEntities object using the connection string found in the 'sc_userEntities' section of the application configuration file.
        /// </summary>
        public sc_userEntities() 
            : base("name=sc_userEntities", "sc_userEntities")
        {
            // Every constructor ends in Initialize so all contexts share the same proxy and
            // materialization setup.
            this.Initialize();
        }
    
        /// <summary>
        /// Initialize a new sc_userEntities object.
        /// </summary>
        public sc_userEntities(string connectionString) 
            : base(connectionString, "sc_userEntities")
        {
            this.Initialize();
        }
    
        /// <summary>
        /// Initialize a new sc_userEntities object.
        /// </summary>
        public sc_userEntities(global::System.Data.EntityClient.EntityConnection connection) : 
                base(connection, "sc_userEntities")
        {
            this.Initialize();
        }
    
        /// <summary>
        /// Method used to configure the context: disables proxy creation and registers to the ObjectMaterialized event.
        /// </summary>
        private void Initialize() {
            // Proxy creation stays off so each loaded object is the plain User type and its own
            // change tracker records edits, not a runtime subclass.
            this.ContextOptions.ProxyCreationEnabled = false;
            this.ObjectMaterialized += this.HandleObjectMaterialized;
        }
    
        /// <summary>
        /// Method called on each instance materialization. This method marks entities as unchanged after 
        /// they have been loaded from database and stores their reference key values.
        /// </summary>
        private void HandleObjectMaterialized(object sender, global::System.Data.Objects.ObjectMaterializedEventArgs e) {
            // Entities that do not implement IObjectWithChangeTracker are materialized without any
            // state change.
            IObjectWithChangeTracker entity = e.Entity as IObjectWithChangeTracker;
            if ((entity != null)) {
                // Capture the caller's tracking flag before MarkAsUnchanged runs, because that
                // call can leave tracking switched on; the finally block puts it back even if
                // marking throws.
                bool changeTrackingEnabled = entity.ChangeTracker.ChangeTrackingEnabled;
                try {
                    entity.MarkAsUnchanged();
                }
                finally {
                    entity.ChangeTracker.ChangeTrackingEnabled = changeTrackingEnabled;
                }
                // Reference keys are stored only after the state is reset, so they record the
                // values as loaded from the database.
                this.StoreReferenceKeyValues(entity);
            }
        }

        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<User> Users
        {
            get
            {
                // The set is created on first access and reused afterwards; "Users" must match the
                // entity set name in the container.
                return ( this._users  ?? ( this._users = base.CreateObjectSet<User>("Users") ) );
            }
        }
        private global::System.Data.Objects.ObjectSet<User> _users;

        #endregion
    }
    #endregion
}
