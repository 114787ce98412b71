#pragma warning disable 1591

namespace FileTracking_MVC
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public class FTDatabaseEntities1 : global::System.Data.Entity.Core.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new FTDatabaseEntities1 object using the connection string found in the 'FTDatabaseEntities1' section of the application configuration file.
        /// </summary>
        public FTDatabaseEntities1() : 
                base("name=FTDatabaseEntities1", "FTDatabaseEntities1")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new FTDatabaseEntities1 object.
        /// </summary>
        public FTDatabaseEntities1(string connectionString) : 
                base(connectionString, "FTDatabaseEntities1")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new FTDatabaseEntities1 object.
        /// </summary>
        public FTDatabaseEntities1(global::System.Data.Entity.Core.EntityClient.EntityConnection connection) : 
                base(connection, "FTDatabaseEntities1")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion

        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Entity.Core.Objects.ObjectSet<Status_Master_Table> Status_Master_Table
        {
            get
            {
                if ((_Status_Master_Table == null))
                {
                    _Status_Master_Table = base.CreateObjectSet<Status_Master_Table>("Status_Master_Table");
                }
                return _Status_Master_Table;
            }
        }
        private global::System.Data.Entity.Core.Objects.ObjectSet<Status_Master_Table> _Status_Master_Table;

        #endregion

    	/// <summary>
        /// Deprecated Method for adding a new object to the Status_Master_Table EntitySet. Consider using the .Add method of the associated ObjectSet<T> property instead.
        /// </summary>
        public void AddToStatus_Master_Table(Status_Master_Table status_Master_Table)
        {
            base.AddObject("Status_Master_Table", status_Master_Table);
        }

    }

    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="FTDatabaseModel1", Name="Status_Master_Table")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class Status_Master_Table : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Status_Master_Table object.
        /// </summary>
        /// <param name="statusId">Initial value of the StatusId property.</param>
        /// <param name="statusName">Initial value of the StatusName property.</param>
        /// <param name="statusDescription">Initial value of the StatusDescription property.</param>
        /// <param name="created_Date">Initial value of the Created_Date property.</param>
        public static Status_Master_Table CreateStatus_Master_Table(global::System.Int32 statusId, global::System.String statusName, global::System.String statusDescription, global::System.DateTime created_Date)
        {
            Status_Master_Table status_Master_Table = new Status_Master_Table();
            status_Master_Table.StatusId = statusId;
            status_Master_Table.StatusName = statusName;
            status_Master_Table.StatusDescription = statusDescription;
            status_Master_Table.Created_Date = created_Date;
            return status_Master_Table;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Int32 StatusId
        {
            get
            {
                return _StatusId;
            }
            set
            {
                if (_StatusId != value)
                {
                    ReportPropertyChanging("StatusId");
                    _StatusId = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("StatusId");
                }
            }
        }
        private global::System.Int32 _StatusId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusName
        {
            get
            {
                return _StatusName;
            }
            set
            {
                ReportPropertyChanging("StatusName");
                _StatusName = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("StatusName");
            }
        }
        private global::System.String _StatusName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String StatusDescription
        {
            get
            {
                return _StatusDescription;
            }
            set
            {
                ReportPropertyChanging("StatusDescription");
                _StatusDescription = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("StatusDescription");
            }
        }
        private global::System.String _StatusDescription;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Created_Date
        {
            get
            {
                return _Created_Date;
            }
            set
            {
                ReportPropertyChanging("Created_Date");
                _Created_Date = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created_Date");
            }
        }
        private global::System.DateTime _Created_Date;

        #endregion
    }

    #endregion

    
}

#pragma warning restore 1591
