using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace DataAccess
{
    [Database(Name = "GarreLorIII")]
    public partial class GarreLorIIIDataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public GarreLorIIIDataContext(string connection)
            : base(connection, mappingSource)
        {
        }

        public Table<Part> Parts
        {
            get { return this.GetTable<Part>(); }
        }

        public Table<Customer> Customers
        {
            get { return this.GetTable<Customer>(); }
        }

        public Table<CustomerPart> CustomerParts
        {
            get { return this.GetTable<CustomerPart>(); }
        }

        public Table<WorkOrder> WorkOrders
        {
            get { return this.GetTable<WorkOrder>(); }
        }

        public Table<MaterialType> MaterialTypes
        {
            get { return this.GetTable<MaterialType>(); }
        }

        public Table<MachinePress> MachinePresses
        {
            get { return this.GetTable<MachinePress>(); }
        }

        public Table<MachineProduction> MachineProductions
        {
            get { return this.GetTable<MachineProduction>(); }
        }

        public Table<ApplicationUser> ApplicationUsers
        {
            get { return this.GetTable<ApplicationUser>(); }
        }
    }

    [Table(Name = "dbo.Customers")]
    public partial class Customer : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _CustomerId;
        private string _Name;
        private EntitySet<WorkOrder> _WorkOrders;
        private EntitySet<CustomerPart> _CustomerParts;

        public Customer()
        {
            this._WorkOrders = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrders), new Action<WorkOrder>(this.detach_WorkOrders));
            this._CustomerParts = new EntitySet<CustomerPart>(new Action<CustomerPart>(this.attach_CustomerParts), new Action<CustomerPart>(this.detach_CustomerParts));
        }

        [Column(Storage = "_CustomerId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CustomerId
        {
            get { return this._CustomerId; }
            set
            {
                if (this._CustomerId != value)
                {
                    this.SendPropertyChanging();
                    this._CustomerId = value;
                    this.SendPropertyChanged("CustomerId");
                }
            }
        }

        [Column(Storage = "_Name", DbType = "NVarChar(55) NOT NULL", CanBeNull = false)]
        public string Name
        {
            get { return this._Name; }
            set
            {
                if (this._Name != value)
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }

        [Association(Name = "Customer_WorkOrder", Storage = "_WorkOrders", ThisKey = "CustomerId", OtherKey = "CustomerId")]
        public EntitySet<WorkOrder> WorkOrders
        {
            get { return this._WorkOrders; }
            set { this._WorkOrders.Assign(value); }
        }

        [Association(Name = "Customer_CustomerPart", Storage = "_CustomerParts", ThisKey = "CustomerId", OtherKey = "CustomerId")]
        public EntitySet<CustomerPart> CustomerParts
        {
            get { return this._CustomerParts; }
            set { this._CustomerParts.Assign(value); }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_WorkOrders(WorkOrder entity)
        {
            this.SendPropertyChanging();
            entity.Customer = this;
        }

        private void detach_WorkOrders(WorkOrder entity)
        {
            this.SendPropertyChanging();
            entity.Customer = null;
        }

        private void attach_CustomerParts(CustomerPart entity)
        {
            this.SendPropertyChanging();
            entity.Customer = this;
        }

        private void detach_CustomerParts(CustomerPart entity)
        {
            this.SendPropertyChanging();
            entity.Customer = null;
        }
    }

    [Table(Name = "dbo.ApplicationUsers")]
    public partial class ApplicationUser : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _UserId;
        private EntitySet<MachineProduction> _MachineProductions;

        public ApplicationUser()
        {
            this._MachineProductions = new EntitySet<MachineProduction>(new Action<MachineProduction>(this.attach_MachineProductions), new Action<MachineProduction>(this.detach_MachineProductions));
        }

        [Column(Storage = "_UserId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int UserId
        {
            get { return this._UserId; }
            set
            {
                if (this._UserId != value)
                {
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("UserId");
                }
            }
        }

        [Association(Name = "ApplicationUser_MachineProduction", Storage = "_MachineProductions", ThisKey = "UserId", OtherKey = "UserId")]
        public EntitySet<MachineProduction> MachineProductions
        {
            get { return this._MachineProductions; }
            set { this._MachineProductions.Assign(value); }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_MachineProductions(MachineProduction entity)
        {
            this.SendPropertyChanging();
            entity.ApplicationUser = this;
        }

        private void detach_MachineProductions(MachineProduction entity)
        {
            this.SendPropertyChanging();
            entity.ApplicationUser = null;
        }
    }

    [Table(Name = "dbo.BoxCount")]
    public partial class BoxCount : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _BoxCountId;
        private int _PressId;
        private EntityRef<MachinePress> _MachinePress;

        public BoxCount()
        {
            this._MachinePress = default(EntityRef<MachinePress>);
        }

        [Column(Storage = "_BoxCountId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int BoxCountId
        {
            get { return this._BoxCountId; }
            set
            {
                if (this._BoxCountId != value)
                {
                    this.SendPropertyChanging();
                    this._BoxCountId = value;
                    this.SendPropertyChanged("BoxCountId");
                }
            }
        }

        [Column(Storage = "_PressId", DbType = "Int NOT NULL")]
        public int PressId
        {
            get { return this._PressId; }
            set
            {
                if (this._PressId != value)
                {
                    if (this._MachinePress.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PressId = value;
                    this.SendPropertyChanged("PressId");
                }
            }
        }

        [Association(Name = "MachinePress_BoxCount", Storage = "_MachinePress", ThisKey = "PressId", OtherKey = "PressId", IsForeignKey = true)]
        public MachinePress MachinePress
        {
            get { return this._MachinePress.Entity; }
            set
            {
                MachinePress previousValue = this._MachinePress.Entity;
                if (previousValue != value || !this._MachinePress.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._MachinePress.Entity = null;
                        previousValue.BoxCounts.Remove(this);
                    }
                    this._MachinePress.Entity = value;
                    if (value != null)
                    {
                        value.BoxCounts.Add(this);
                        this._PressId = value.PressId;
                    }
                    else
                    {
                        this._PressId = default(int);
                    }
                    this.SendPropertyChanged("MachinePress");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [Table(Name = "dbo.Downtime")]
    public partial class Downtime : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _DowntimeId;
        private int _PressId;
        private EntityRef<MachinePress> _MachinePress;

        public Downtime()
        {
            this._MachinePress = default(EntityRef<MachinePress>);
        }

        [Column(Storage = "_DowntimeId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int DowntimeId
        {
            get { return this._DowntimeId; }
            set
            {
                if (this._DowntimeId != value)
                {
                    this.SendPropertyChanging();
                    this._DowntimeId = value;
                    this.SendPropertyChanged("DowntimeId");
                }
            }
        }

        [Column(Storage = "_PressId", DbType = "Int NOT NULL")]
        public int PressId
        {
            get { return this._PressId; }
            set
            {
                if (this._PressId != value)
                {
                    if (this._MachinePress.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PressId = value;
                    this.SendPropertyChanged("PressId");
                }
            }
        }

        [Association(Name = "MachinePress_Downtime", Storage = "_MachinePress", ThisKey = "PressId", OtherKey = "PressId", IsForeignKey = true)]
        public MachinePress MachinePress
        {
            get { return this._MachinePress.Entity; }
            set
            {
                MachinePress previousValue = this._MachinePress.Entity;
                if (previousValue != value || !this._MachinePress.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._MachinePress.Entity = null;
                        previousValue.Downtimes.Remove(this);
                    }
                    this._MachinePress.Entity = value;
                    if (value != null)
                    {
                        value.Downtimes.Add(this);
                        this._PressId = value.PressId;
                    }
                    else
                    {
                        this._PressId = default(int);
                    }
                    this.SendPropertyChanged("MachinePress");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
