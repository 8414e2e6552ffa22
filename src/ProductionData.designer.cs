using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace DataAccess
{
    [Table(Name = "dbo.MaterialTypes")]
    public partial class MaterialType : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _MaterialId;
        private string _MaterialType1;
        private string _MaterialVendor;
        private double _CostPerLB;
        private EntitySet<Part> _Parts;

        public MaterialType()
        {
            this._Parts = new EntitySet<Part>(new Action<Part>(this.attach_Parts), new Action<Part>(this.detach_Parts));
        }

        [Column(Storage = "_MaterialId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int MaterialId
        {
            get { return this._MaterialId; }
            set
            {
                if (this._MaterialId != value)
                {
                    this.SendPropertyChanging();
                    this._MaterialId = value;
                    this.SendPropertyChanged("MaterialId");
                }
            }
        }

        [Column(Name = "MaterialType", Storage = "_MaterialType1", DbType = "VarChar(55) NOT NULL", CanBeNull = false)]
        public string MaterialType1
        {
            get { return this._MaterialType1; }
            set
            {
                if (this._MaterialType1 != value)
                {
                    this.SendPropertyChanging();
                    this._MaterialType1 = value;
                    this.SendPropertyChanged("MaterialType1");
                }
            }
        }

        [Column(Storage = "_MaterialVendor", DbType = "VarChar(MAX) NOT NULL", CanBeNull = false)]
        public string MaterialVendor
        {
            get { return this._MaterialVendor; }
            set
            {
                if (this._MaterialVendor != value)
                {
                    this.SendPropertyChanging();
                    this._MaterialVendor = value;
                    this.SendPropertyChanged("MaterialVendor");
                }
            }
        }

        [Column(Storage = "_CostPerLB", DbType = "Float NOT NULL")]
        public double CostPerLB
        {
            get { return this._CostPerLB; }
            set
            {
                if (this._CostPerLB != value)
                {
                    this.SendPropertyChanging();
                    this._CostPerLB = value;
                    this.SendPropertyChanged("CostPerLB");
                }
            }
        }

        [Association(Name = "MaterialType_Part", Storage = "_Parts", ThisKey = "MaterialId", OtherKey = "MaterialId")]
        public EntitySet<Part> Parts
        {
            get { return this._Parts; }
            set { this._Parts.Assign(value); }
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

        private void attach_Parts(Part entity)
        {
            this.SendPropertyChanging();
            entity.MaterialType = this;
        }

        private void detach_Parts(Part entity)
        {
            this.SendPropertyChanging();
            entity.MaterialType = null;
        }
    }

    [Table(Name = "dbo.CustomerParts")]
    public partial class CustomerPart : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _CustomerPartsId;
        private int _CustomerId;
        private int _PartsId;
        private EntityRef<Customer> _Customer;
        private EntityRef<Part> _Part;

        public CustomerPart()
        {
            this._Customer = default(EntityRef<Customer>);
            this._Part = default(EntityRef<Part>);
        }

        [Column(Storage = "_CustomerPartsId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int CustomerPartsId
        {
            get { return this._CustomerPartsId; }
            set
            {
                if (this._CustomerPartsId != value)
                {
                    this.SendPropertyChanging();
                    this._CustomerPartsId = value;
                    this.SendPropertyChanged("CustomerPartsId");
                }
            }
        }

        [Column(Storage = "_CustomerId", DbType = "Int NOT NULL")]
        public int CustomerId
        {
            get { return this._CustomerId; }
            set
            {
                if (this._CustomerId != value)
                {
                    if (this._Customer.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CustomerId = value;
                    this.SendPropertyChanged("CustomerId");
                }
            }
        }

        [Column(Storage = "_PartsId", DbType = "Int NOT NULL")]
        public int PartsId
        {
            get { return this._PartsId; }
            set
            {
                if (this._PartsId != value)
                {
                    if (this._Part.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PartsId = value;
                    this.SendPropertyChanged("PartsId");
                }
            }
        }

        [Association(Name = "Customer_CustomerPart", Storage = "_Customer", ThisKey = "CustomerId", OtherKey = "CustomerId", IsForeignKey = true)]
        public Customer Customer
        {
            get { return this._Customer.Entity; }
            set
            {
                Customer previousValue = this._Customer.Entity;
                if (previousValue != value || !this._Customer.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Customer.Entity = null;
                        previousValue.CustomerParts.Remove(this);
                    }
                    this._Customer.Entity = value;
                    if (value != null)
                    {
                        value.CustomerParts.Add(this);
                        this._CustomerId = value.CustomerId;
                    }
                    else
                    {
                        this._CustomerId = default(int);
                    }
                    this.SendPropertyChanged("Customer");
                }
            }
        }

        [Association(Name = "Part_CustomerPart", Storage = "_Part", ThisKey = "PartsId", OtherKey = "PartsId", IsForeignKey = true)]
        public Part Part
        {
            get { return this._Part.Entity; }
            set
            {
                Part previousValue = this._Part.Entity;
                if (previousValue != value || !this._Part.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Part.Entity = null;
                        previousValue.CustomerParts.Remove(this);
                    }
                    this._Part.Entity = value;
                    if (value != null)
                    {
                        value.CustomerParts.Add(this);
                        this._PartsId = value.PartsId;
                    }
                    else
                    {
                        this._PartsId = default(int);
                    }
                    this.SendPropertyChanged("Part");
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

    [Table(Name = "dbo.MachineProduction")]
    public partial class MachineProduction : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _LogId;
        private int _UserId;
        private int _PartId;
        private int _PressId;
        private int _WorkOrderId;
        private int _Shift;
        private int _EndCount;
        private int _EndPartsInBox;
        private Nullable<DateTime> _EndTime;
        private int _BoxesCompleted;
        private int _StartCount;
        private int _StartPartsInBox;
        private Nullable<DateTime> _StartTime;
        private int _Scratching;
        private int _Short;
        private int _Splay;
        private int _BlackSpecks;
        private int _Discoloration;
        private int _Cracks;
        private int _Other;
        private int _Startup;
        private EntityRef<ApplicationUser> _ApplicationUser;
        private EntityRef<MachinePress> _MachinePress;
        private EntityRef<Part> _Part;
        private EntityRef<WorkOrder> _WorkOrder;

        public MachineProduction()
        {
            this._ApplicationUser = default(EntityRef<ApplicationUser>);
            this._MachinePress = default(EntityRef<MachinePress>);
            this._Part = default(EntityRef<Part>);
            this._WorkOrder = default(EntityRef<WorkOrder>);
        }

        [Column(Storage = "_LogId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int LogId
        {
            get { return this._LogId; }
            set
            {
                if (this._LogId != value)
                {
                    this.SendPropertyChanging();
                    this._LogId = value;
                    this.SendPropertyChanged("LogId");
                }
            }
        }

        [Column(Storage = "_UserId", DbType = "Int NOT NULL")]
        public int UserId
        {
            get { return this._UserId; }
            set
            {
                if (this._UserId != value)
                {
                    if (this._ApplicationUser.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UserId = value;
                    this.SendPropertyChanged("UserId");
                }
            }
        }

        [Column(Storage = "_PartId", DbType = "Int NOT NULL")]
        public int PartId
        {
            get { return this._PartId; }
            set
            {
                if (this._PartId != value)
                {
                    if (this._Part.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PartId = value;
                    this.SendPropertyChanged("PartId");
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

        [Column(Storage = "_WorkOrderId", DbType = "Int NOT NULL")]
        public int WorkOrderId
        {
            get { return this._WorkOrderId; }
            set
            {
                if (this._WorkOrderId != value)
                {
                    if (this._WorkOrder.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._WorkOrderId = value;
                    this.SendPropertyChanged("WorkOrderId");
                }
            }
        }

        [Column(Storage = "_Shift", DbType = "Int NOT NULL")]
        public int Shift
        {
            get { return this._Shift; }
            set
            {
                if (this._Shift != value)
                {
                    this.SendPropertyChanging();
                    this._Shift = value;
                    this.SendPropertyChanged("Shift");
                }
            }
        }

        [Column(Storage = "_EndCount", DbType = "Int NOT NULL")]
        public int EndCount
        {
            get { return this._EndCount; }
            set
            {
                if (this._EndCount != value)
                {
                    this.SendPropertyChanging();
                    this._EndCount = value;
                    this.SendPropertyChanged("EndCount");
                }
            }
        }

        [Column(Storage = "_EndPartsInBox", DbType = "Int NOT NULL")]
        public int EndPartsInBox
        {
            get { return this._EndPartsInBox; }
            set
            {
                if (this._EndPartsInBox != value)
                {
                    this.SendPropertyChanging();
                    this._EndPartsInBox = value;
                    this.SendPropertyChanged("EndPartsInBox");
                }
            }
        }

        [Column(Storage = "_EndTime", DbType = "DateTime")]
        public Nullable<DateTime> EndTime
        {
            get { return this._EndTime; }
            set
            {
                if (this._EndTime != value)
                {
                    this.SendPropertyChanging();
                    this._EndTime = value;
                    this.SendPropertyChanged("EndTime");
                }
            }
        }

        [Column(Storage = "_BoxesCompleted", DbType = "Int NOT NULL")]
        public int BoxesCompleted
        {
            get { return this._BoxesCompleted; }
            set
            {
                if (this._BoxesCompleted != value)
                {
                    this.SendPropertyChanging();
                    this._BoxesCompleted = value;
                    this.SendPropertyChanged("BoxesCompleted");
                }
            }
        }

        [Column(Storage = "_StartCount", DbType = "Int NOT NULL")]
        public int StartCount
        {
            get { return this._StartCount; }
            set
            {
                if (this._StartCount != value)
                {
                    this.SendPropertyChanging();
                    this._StartCount = value;
                    this.SendPropertyChanged("StartCount");
                }
            }
        }

        [Column(Storage = "_StartPartsInBox", DbType = "Int NOT NULL")]
        public int StartPartsInBox
        {
            get { return this._StartPartsInBox; }
            set
            {
                if (this._StartPartsInBox != value)
                {
                    this.SendPropertyChanging();
                    this._StartPartsInBox = value;
                    this.SendPropertyChanged("StartPartsInBox");
                }
            }
        }

        [Column(Storage = "_StartTime", DbType = "DateTime")]
        public Nullable<DateTime> StartTime
        {
            get { return this._StartTime; }
            set
            {
                if (this._StartTime != value)
                {
                    this.SendPropertyChanging();
                    this._StartTime = value;
                    this.SendPropertyChanged("StartTime");
                }
            }
        }

        [Column(Storage = "_Scratching", DbType = "Int NOT NULL")]
        public int Scratching
        {
            get { return this._Scratching; }
            set
            {
                if (this._Scratching != value)
                {
                    this.SendPropertyChanging();
                    this._Scratching = value;
                    this.SendPropertyChanged("Scratching");
                }
            }
        }

        [Column(Storage = "_Short", DbType = "Int NOT NULL")]
        public int Short
        {
            get { return this._Short; }
            set
            {
                if (this._Short != value)
                {
                    this.SendPropertyChanging();
                    this._Short = value;
                    this.SendPropertyChanged("Short");
                }
            }
        }

        [Column(Storage = "_Splay", DbType = "Int NOT NULL")]
        public int Splay
        {
            get { return this._Splay; }
            set
            {
                if (this._Splay != value)
                {
                    this.SendPropertyChanging();
                    this._Splay = value;
                    this.SendPropertyChanged("Splay");
                }
            }
        }

        [Column(Storage = "_BlackSpecks", DbType = "Int NOT NULL")]
        public int BlackSpecks
        {
            get { return this._BlackSpecks; }
            set
            {
                if (this._BlackSpecks != value)
                {
                    this.SendPropertyChanging();
                    this._BlackSpecks = value;
                    this.SendPropertyChanged("BlackSpecks");
                }
            }
        }

        [Column(Storage = "_Discoloration", DbType = "Int NOT NULL")]
        public int Discoloration
        {
            get { return this._Discoloration; }
            set
            {
                if (this._Discoloration != value)
                {
                    this.SendPropertyChanging();
                    this._Discoloration = value;
                    this.SendPropertyChanged("Discoloration");
                }
            }
        }

        [Column(Storage = "_Cracks", DbType = "Int NOT NULL")]
        public int Cracks
        {
            get { return this._Cracks; }
            set
            {
                if (this._Cracks != value)
                {
                    this.SendPropertyChanging();
                    this._Cracks = value;
                    this.SendPropertyChanged("Cracks");
                }
            }
        }

        [Column(Storage = "_Other", DbType = "Int NOT NULL")]
        public int Other
        {
            get { return this._Other; }
            set
            {
                if (this._Other != value)
                {
                    this.SendPropertyChanging();
                    this._Other = value;
                    this.SendPropertyChanged("Other");
                }
            }
        }

        [Column(Storage = "_Startup", DbType = "Int NOT NULL")]
        public int Startup
        {
            get { return this._Startup; }
            set
            {
                if (this._Startup != value)
                {
                    this.SendPropertyChanging();
                    this._Startup = value;
                    this.SendPropertyChanged("Startup");
                }
            }
        }

        [Association(Name = "ApplicationUser_MachineProduction", Storage = "_ApplicationUser", ThisKey = "UserId", OtherKey = "UserId", IsForeignKey = true)]
        public ApplicationUser ApplicationUser
        {
            get { return this._ApplicationUser.Entity; }
            set
            {
                ApplicationUser previousValue = this._ApplicationUser.Entity;
                if (previousValue != value || !this._ApplicationUser.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ApplicationUser.Entity = null;
                        previousValue.MachineProductions.Remove(this);
                    }
                    this._ApplicationUser.Entity = value;
                    if (value != null)
                    {
                        value.MachineProductions.Add(this);
                        this._UserId = value.UserId;
                    }
                    else
                    {
                        this._UserId = default(int);
                    }
                    this.SendPropertyChanged("ApplicationUser");
                }
            }
        }

        [Association(Name = "MachinePress_MachineProduction", Storage = "_MachinePress", ThisKey = "PressId", OtherKey = "PressId", IsForeignKey = true)]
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
                        previousValue.MachineProductions.Remove(this);
                    }
                    this._MachinePress.Entity = value;
                    if (value != null)
                    {
                        value.MachineProductions.Add(this);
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

        [Association(Name = "Part_MachineProduction", Storage = "_Part", ThisKey = "PartId", OtherKey = "PartsId", IsForeignKey = true)]
        public Part Part
        {
            get { return this._Part.Entity; }
            set
            {
                Part previousValue = this._Part.Entity;
                if (previousValue != value || !this._Part.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Part.Entity = null;
                        previousValue.MachineProductions.Remove(this);
                    }
                    this._Part.Entity = value;
                    if (value != null)
                    {
                        value.MachineProductions.Add(this);
                        this._PartId = value.PartsId;
                    }
                    else
                    {
                        this._PartId = default(int);
                    }
                    this.SendPropertyChanged("Part");
                }
            }
        }

        [Association(Name = "WorkOrder_MachineProduction", Storage = "_WorkOrder", ThisKey = "WorkOrderId", OtherKey = "WorkOrderId", IsForeignKey = true)]
        public WorkOrder WorkOrder
        {
            get { return this._WorkOrder.Entity; }
            set
            {
                WorkOrder previousValue = this._WorkOrder.Entity;
                if (previousValue != value || !this._WorkOrder.HasLoadedOrAssignedValue)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._WorkOrder.Entity = null;
                        previousValue.MachineProductions.Remove(this);
                    }
                    this._WorkOrder.Entity = value;
                    if (value != null)
                    {
                        value.MachineProductions.Add(this);
                        this._WorkOrderId = value.WorkOrderId;
                    }
                    else
                    {
                        this._WorkOrderId = default(int);
                    }
                    this.SendPropertyChanged("WorkOrder");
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
