/*
 * Maps one row of dbo.WorkOrder for LINQ to SQL and reports edits through INotifyPropertyChanging
 * and INotifyPropertyChanged. Each column setter returns early on an unchanged value; otherwise it
 * calls the partial Changing hook, raises PropertyChanging, stores the field, raises
 * PropertyChanged with the property name and calls the Changed hook. The Customer and Part
 * references keep their id fields in step and add or remove this order on the other side's
 * WorkOrders set. The MachineProductions set points each child back here through its attach and
 * detach callbacks. Once a reference has been loaded or assigned, its id can no longer be set
 * directly.
 */
#pragma warning disable 1591

namespace DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.WorkOrder")]
	public partial class WorkOrder : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name is raised for every PropertyChanging, so handlers
		/// cannot tell from these arguments which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Database identity key; stays 0 on a new object until an insert brings back the generated
		/// value.
		/// </summary>
		private int _WorkOrderId;
		
		/// <summary>
		/// Foreign key behind the Customer reference; the Customer setter writes this field
		/// directly to keep the two in step.
		/// </summary>
		private int _CustomerId;
		
		private string _CustomerPO;
		
		private string _ShipToAddress1;
		
		private string _ShipToAddress2;
		
		private string _ShipToLocality;
		
		private string _ShipToStateProvince;
		
		private string _ShipToPostalCode;
		
		private System.DateTime _DateReceived;
		
		private System.DateTime _DateDue;
		
		private int _PartId;
		
		private int _QuantityOrdered;
		
		/// <summary>
		/// Null means no correction; oQuantity prefers this value only when it is above 0.
		/// </summary>
		private System.Nullable<int> _CorrectedQuantity;
		
		private System.Nullable<System.DateTime> _CorrectionDate;
		
		private System.Nullable<int> _CorrectionUserId;
		
		private int _PartsPerShot;
		
		private int _PartsPerBox;
		
		/// <summary>
		/// Stored as float columns; the setters compare these exactly, so a recomputed value
		/// differing only in the last bit still counts as a change.
		/// </summary>
		private double _ShotsNeeded;
		
		private double _BoxesNeeded;
		
		private int _PalletsNeeded;
		
		private string _PressSize;
		
		private string _MoldNumber;
		
		private string _DrawingNumber;
		
		private string _DrawingRevision;
		
		private bool _WorkOrderCompleted;
		
		/// <summary>
		/// Child production rows whose WorkOrderId equals this order's key.
		/// </summary>
		private EntitySet<MachineProduction> _MachineProductions;
		
		/// <summary>
		/// Hold the related Customer and Part; HasLoadedOrAssignedValue on these decides whether
		/// CustomerId and PartId may still be set directly.
		/// </summary>
		private EntityRef<Customer> _Customer;
		
		private EntityRef<Part> _Part;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Calls to any of these hooks that no other part of the class implements are removed at
		/// compile time, arguments included.
		/// </summary>
		partial void OnCreated();
		partial void OnWorkOrderIdChanging(int value);
		partial void OnWorkOrderIdChanged();
		partial void OnCustomerIdChanging(int value);
		partial void OnCustomerIdChanged();
		partial void OnCustomerPOChanging(string value);
		partial void OnCustomerPOChanged();
		partial void OnShipToAddress1Changing(string value);
		partial void OnShipToAddress1Changed();
		partial void OnShipToAddress2Changing(string value);
		partial void OnShipToAddress2Changed();
		partial void OnShipToLocalityChanging(string value);
		partial void OnShipToLocalityChanged();
		partial void OnShipToStateProvinceChanging(string value);
		partial void OnShipToStateProvinceChanged();
		partial void OnShipToPostalCodeChanging(string value);
		partial void OnShipToPostalCodeChanged();
		partial void OnDateReceivedChanging(System.DateTime value);
		partial void OnDateReceivedChanged();
		partial void OnDateDueChanging(System.DateTime value);
		partial void OnDateDueChanged();
		partial void OnPartIdChanging(int value);
		partial void OnPartIdChanged();
		partial void OnQuantityOrderedChanging(int value);
		partial void OnQuantityOrderedChanged();
		partial void OnCorrectedQuantityChanging(System.Nullable<int> value);
		partial void OnCorrectedQuantityChanged();
		partial void OnCorrectionDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCorrectionDateChanged();
		partial void OnCorrectionUserIdChanging(System.Nullable<int> value);
		partial void OnCorrectionUserIdChanged();
		partial void OnPartsPerShotChanging(int value);
		partial void OnPartsPerShotChanged();
		partial void OnPartsPerBoxChanging(int value);
		partial void OnPartsPerBoxChanged();
		partial void OnShotsNeededChanging(double value);
		partial void OnShotsNeededChanged();
		partial void OnBoxesNeededChanging(double value);
		partial void OnBoxesNeededChanged();
		partial void OnPalletsNeededChanging(int value);
		partial void OnPalletsNeededChanged();
		partial void OnPressSizeChanging(string value);
		partial void OnPressSizeChanged();
		partial void OnMoldNumberChanging(string value);
		partial void OnMoldNumberChanged();
		partial void OnDrawingNumberChanging(string value);
		partial void OnDrawingNumberChanged();
		partial void OnDrawingRevisionChanging(string value);
		partial void OnDrawingRevisionChanged();
		partial void OnWorkOrderCompletedChanging(bool value);
		partial void OnWorkOrderCompletedChanged();
        #endregion
        /// <summary>
        /// Gives the child set its attach and detach callbacks, so adding or removing a
        /// MachineProduction also sets or clears its WorkOrder; OnCreated runs last so a hook sees
        /// initialized fields.
        /// </summary>
        public WorkOrder()
		{
			this._MachineProductions = new EntitySet<MachineProduction>(new Action<MachineProduction>(this.attach_MachineProductions), new Action<MachineProduction>(this.detach_MachineProductions));
			this._Customer = default(EntityRef<Customer>);
			this._Part = default(EntityRef<Part>);
			OnCreated();
		}
		
		/// <summary>
		/// The database generates this value, and AutoSync.OnInsert copies it back after the
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int WorkOrderId
		{
			get
			{
				return this._WorkOrderId;
			}
			set
			{
				// Skipping equal values means no events fire and a tracking context sees no
				// change.
				if ((this._WorkOrderId != value))
				{
					this.OnWorkOrderIdChanging(value);
					// PropertyChanging goes out before the field is written so a context that
					// tracks changes sees the entity as it was before the write.
					this.SendPropertyChanging();
					this._WorkOrderId = value;
					// The name passed must match the property exactly, or bound controls listening
					// for it will not refresh.
					this.SendPropertyChanged("WorkOrderId");
					this.OnWorkOrderIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerId", DbType="Int NOT NULL")]
		public int CustomerId
		{
			get
			{
				return this._CustomerId;
			}
			set
			{
				if ((this._CustomerId != value))
				{
					// Once the Customer reference is loaded or assigned, the key may only change
					// through the Customer property; for example, after order.Customer has been
					// assigned, setting CustomerId to another id throws.
					if (this._Customer.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCustomerIdChanging(value);
					this.SendPropertyChanging();
					this._CustomerId = value;
					this.SendPropertyChanged("CustomerId");
					this.OnCustomerIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column allows 55 characters; the setter does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustomerPO", DbType="NVarChar(55)")]
		public string CustomerPO
		{
			get
			{
				return this._CustomerPO;
			}
			set
			{
				if ((this._CustomerPO != value))
				{
					this.OnCustomerPOChanging(value);
					this.SendPropertyChanging();
					this._CustomerPO = value;
					this.SendPropertyChanged("CustomerPO");
					this.OnCustomerPOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToAddress1", DbType="NVarChar(55)")]
		public string ShipToAddress1
		{
			get
			{
				return this._ShipToAddress1;
			}
			set
			{
				if ((this._ShipToAddress1 != value))
				{
					this.OnShipToAddress1Changing(value);
					this.SendPropertyChanging();
					this._ShipToAddress1 = value;
					this.SendPropertyChanged("ShipToAddress1");
					this.OnShipToAddress1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToAddress2", DbType="NVarChar(55)")]
		public string ShipToAddress2
		{
			get
			{
				return this._ShipToAddress2;
			}
			set
			{
				if ((this._ShipToAddress2 != value))
				{
					this.OnShipToAddress2Changing(value);
					this.SendPropertyChanging();
					this._ShipToAddress2 = value;
					this.SendPropertyChanged("ShipToAddress2");
					this.OnShipToAddress2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToLocality", DbType="NVarChar(55)")]
		public string ShipToLocality
		{
			get
			{
				return this._ShipToLocality;
			}
			set
			{
				if ((this._ShipToLocality != value))
				{
					this.OnShipToLocalityChanging(value);
					this.SendPropertyChanging();
					this._ShipToLocality = value;
					this.SendPropertyChanged("ShipToLocality");
					this.OnShipToLocalityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToStateProvince", DbType="NVarChar(55)")]
		public string ShipToStateProvince
		{
			get
			{
				return this._ShipToStateProvince;
			}
			set
			{
				if ((this._ShipToStateProvince != value))
				{
					this.OnShipToStateProvinceChanging(value);
					this.SendPropertyChanging();
					this._ShipToStateProvince = value;
					this.SendPropertyChanged("ShipToStateProvince");
					this.OnShipToStateProvinceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShipToPostalCode", DbType="NVarChar(15)")]
		public string ShipToPostalCode
		{
			get
			{
				return this._ShipToPostalCode;
			}
			set
			{
				if ((this._ShipToPostalCode != value))
				{
					this.OnShipToPostalCodeChanging(value);
					this.SendPropertyChanging();
					this._ShipToPostalCode = value;
					this.SendPropertyChanged("ShipToPostalCode");
					this.OnShipToPostalCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// NOT NULL date; a DateTime left at its default lies below the 1753 lower bound of the SQL
		/// datetime type, so set it before inserting.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateReceived", DbType="DateTime NOT NULL")]
		public System.DateTime DateReceived
		{
			get
			{
				return this._DateReceived;
			}
			set
			{
				if ((this._DateReceived != value))
				{
					this.OnDateReceivedChanging(value);
					this.SendPropertyChanging();
					this._DateReceived = value;
					this.SendPropertyChanged("DateReceived");
					this.OnDateReceivedChanged();
				}
			}
		}
		
		/// <summary>
		/// Sort key for both WorkOrder filters in DataExtensions.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateDue", DbType="DateTime NOT NULL")]
		public System.DateTime DateDue
		{
			get
			{
				return this._DateDue;
			}
			set
			{
				if ((this._DateDue != value))
				{
					this.OnDateDueChanging(value);
					this.SendPropertyChanging();
					this._DateDue = value;
					this.SendPropertyChanged("DateDue");
					this.OnDateDueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartId", DbType="Int NOT NULL")]
		public int PartId
		{
			get
			{
				return this._PartId;
			}
			set
			{
				if ((this._PartId != value))
				{
					// Same rule as CustomerId: after the Part reference is loaded or assigned,
					// change the part through Part instead.
					if (this._Part.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPartIdChanging(value);
					this.SendPropertyChanging();
					this._PartId = value;
					this.SendPropertyChanged("PartId");
					this.OnPartIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuantityOrdered", DbType="Int NOT NULL")]
		public int QuantityOrdered
		{
			get
			{
				return this._QuantityOrdered;
			}
			set
			{
				if ((this._QuantityOrdered != value))
				{
					this.OnQuantityOrderedChanging(value);
					this.SendPropertyChanging();
					this._QuantityOrdered = value;
					this.SendPropertyChanged("QuantityOrdered");
					this.OnQuantityOrderedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectedQuantity", DbType="Int")]
		public System.Nullable<int> CorrectedQuantity
		{
			get
			{
				return this._CorrectedQuantity;
			}
			set
			{
				// Lifted comparison: null against null counts as equal, while null against 5, or 5
				// against null, counts as a change.
				if ((this._CorrectedQuantity != value))
				{
					this.OnCorrectedQuantityChanging(value);
					this.SendPropertyChanging();
					this._CorrectedQuantity = value;
					this.SendPropertyChanged("CorrectedQuantity");
					this.OnCorrectedQuantityChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CorrectionDate
		{
			get
			{
				return this._CorrectionDate;
			}
			set
			{
				if ((this._CorrectionDate != value))
				{
					this.OnCorrectionDateChanging(value);
					this.SendPropertyChanging();
					this._CorrectionDate = value;
					this.SendPropertyChanged("CorrectionDate");
					this.OnCorrectionDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CorrectionUserId", DbType="Int")]
		public System.Nullable<int> CorrectionUserId
		{
			get
			{
				return this._CorrectionUserId;
			}
			set
			{
				if ((this._CorrectionUserId != value))
				{
					this.OnCorrectionUserIdChanging(value);
					this.SendPropertyChanging();
					this._CorrectionUserId = value;
					this.SendPropertyChanged("CorrectionUserId");
					this.OnCorrectionUserIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartsPerShot", DbType="Int NOT NULL")]
		public int PartsPerShot
		{
			get
			{
				return this._PartsPerShot;
			}
			set
			{
				// No range check here, so 0 or negative counts are stored as given.
				if ((this._PartsPerShot != value))
				{
					this.OnPartsPerShotChanging(value);
					this.SendPropertyChanging();
					this._PartsPerShot = value;
					this.SendPropertyChanged("PartsPerShot");
					this.OnPartsPerShotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartsPerBox", DbType="Int NOT NULL")]
		public int PartsPerBox
		{
			get
			{
				return this._PartsPerBox;
			}
			set
			{
				if ((this._PartsPerBox != value))
				{
					this.OnPartsPerBoxChanging(value);
					this.SendPropertyChanging();
					this._PartsPerBox = value;
					this.SendPropertyChanged("PartsPerBox");
					this.OnPartsPerBoxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShotsNeeded", DbType="Float NOT NULL")]
		public double ShotsNeeded
		{
			get
			{
				return this._ShotsNeeded;
			}
			set
			{
				// NaN never equals itself, so assigning NaN again still raises both events each
				// time.
				if ((this._ShotsNeeded != value))
				{
					this.OnShotsNeededChanging(value);
					this.SendPropertyChanging();
					this._ShotsNeeded = value;
					this.SendPropertyChanged("ShotsNeeded");
					this.OnShotsNeededChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoxesNeeded", DbType="Float NOT NULL")]
		public double BoxesNeeded
		{
			get
			{
				return this._BoxesNeeded;
			}
			set
			{
				if ((this._BoxesNeeded != value))
				{
					this.OnBoxesNeededChanging(value);
					this.SendPropertyChanging();
					this._BoxesNeeded = value;
					this.SendPropertyChanged("BoxesNeeded");
					this.OnBoxesNeededChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PalletsNeeded", DbType="Int NOT NULL")]
		public int PalletsNeeded
		{
			get
			{
				return this._PalletsNeeded;
			}
			set
			{
				if ((this._PalletsNeeded != value))
				{
					this.OnPalletsNeededChanging(value);
					this.SendPropertyChanging();
					this._PalletsNeeded = value;
					this.SendPropertyChanged("PalletsNeeded");
					this.OnPalletsNeededChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PressSize", DbType="NVarChar(55)")]
		public string PressSize
		{
			get
			{
				return this._PressSize;
			}
			set
			{
				if ((this._PressSize != value))
				{
					this.OnPressSizeChanging(value);
					this.SendPropertyChanging();
					this._PressSize = value;
					this.SendPropertyChanged("PressSize");
					this.OnPressSizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoldNumber", DbType="NVarChar(55)")]
		public string MoldNumber
		{
			get
			{
				return this._MoldNumber;
			}
			set
			{
				if ((this._MoldNumber != value))
				{
					this.OnMoldNumberChanging(value);
					this.SendPropertyChanging();
					this._MoldNumber = value;
					this.SendPropertyChanged("MoldNumber");
					this.OnMoldNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrawingNumber", DbType="NVarChar(55)")]
		public string DrawingNumber
		{
			get
			{
				return this._DrawingNumber;
			}
			set
			{
				if ((this._DrawingNumber != value))
				{
					this.OnDrawingNumberChanging(value);
					this.SendPropertyChanging();
					this._DrawingNumber = value;
					this.SendPropertyChanged("DrawingNumber");
					this.OnDrawingNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrawingRevision", DbType="NVarChar(55)")]
		public string DrawingRevision
		{
			get
			{
				return this._DrawingRevision;
			}
			set
			{
				if ((this._DrawingRevision != value))
				{
					this.OnDrawingRevisionChanging(value);
					this.SendPropertyChanging();
					this._DrawingRevision = value;
					this.SendPropertyChanged("DrawingRevision");
					this.OnDrawingRevisionChanged();
				}
			}
		}
		
		/// <summary>
		/// Read by IsEditable and by DisplayOnlyOpen to hide finished orders.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WorkOrderCompleted", DbType="Bit NOT NULL")]
		public bool WorkOrderCompleted
		{
			get
			{
				return this._WorkOrderCompleted;
			}
			set
			{
				if ((this._WorkOrderCompleted != value))
				{
					this.OnWorkOrderCompletedChanging(value);
					this.SendPropertyChanging();
					this._WorkOrderCompleted = value;
					this.SendPropertyChanged("WorkOrderCompleted");
					this.OnWorkOrderCompletedChanged();
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey are both WorkOrderId, so the set holds the MachineProduction rows
		/// carrying this order's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="WorkOrder_MachineProduction", Storage="_MachineProductions", ThisKey="WorkOrderId", OtherKey="WorkOrderId")]
		public EntitySet<MachineProduction> MachineProductions
		{
			get
			{
				return this._MachineProductions;
			}
			set
			{
				// Assign replaces the contents of the existing set, so the instance built in the
				// constructor, with its callbacks, stays in place.
				this._MachineProductions.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Customer_WorkOrder", Storage="_Customer", ThisKey="CustomerId", OtherKey="CustomerId", IsForeignKey=true)]
		public Customer Customer
		{
			get
			{
				return this._Customer.Entity;
			}
			set
			{
				Customer previousValue = this._Customer.Entity;
				// Also passes when the reference was never loaded or assigned, so even assigning
				// the current value, null included, marks it as assigned.
				if (((previousValue != value) 
							|| (this._Customer.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old reference is cleared before Remove, so if Remove calls back into
						// this setter with null, the check above finds nothing to change and the
						// two sides do not loop.
						this._Customer.Entity = null;
						previousValue.WorkOrders.Remove(this);
					}
					this._Customer.Entity = value;
					if ((value != null))
					{
						value.WorkOrders.Add(this);
						// Writes the field, not CustomerId, because that setter would throw now
						// that the reference is assigned; a customer with id 7 leaves CustomerId
						// at 7.
						this._CustomerId = value.CustomerId;
					}
					else
					{
						// Clearing the customer leaves CustomerId at 0.
						this._CustomerId = default(int);
					}
					this.SendPropertyChanged("Customer");
				}
			}
		}
		
		/// <summary>
		/// The key on the Part side is PartsId, not PartId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Part_WorkOrder", Storage="_Part", ThisKey="PartId", OtherKey="PartsId", IsForeignKey=true)]
		public Part Part
		{
			get
			{
				return this._Part.Entity;
			}
			set
			{
				Part previousValue = this._Part.Entity;
				if (((previousValue != value) 
							|| (this._Part.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Part.Entity = null;
						previousValue.WorkOrders.Remove(this);
					}
					this._Part.Entity = value;
					if ((value != null))
					{
						value.WorkOrders.Add(this);
						// Copies the part's PartsId past the PartId setter for the same reason as
						// Customer; a null part leaves PartId at 0.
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
		
		/// <summary>
		/// Raised with the shared empty-name arguments before any change is stored.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			// Raises nothing when no handler is attached.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, builds fresh arguments carrying the property name, so
		/// bindings know which value to refresh.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the child set when a MachineProduction is added; announces a change on this
		/// order, then points the child back here.
		/// </summary>
		private void attach_MachineProductions(MachineProduction entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrder = this;
		}
		
		/// <summary>
		/// Called when a MachineProduction leaves the set; announces a change and clears the
		/// child's back-reference.
		/// </summary>
		private void detach_MachineProductions(MachineProduction entity)
		{
			this.SendPropertyChanging();
			entity.WorkOrder = null;
		}
	}
}
#pragma warning restore 1591
