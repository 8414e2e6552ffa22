namespace DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MachinePress")]
	public partial class MachinePress : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PressId;

		private string _MachineNumber;

		private int _PressSize;

		private double _PressRate;

		private double _PressOpCost;

		private bool _IsAutomated;

		private int _SortOrder;

		private EntitySet<BoxCount> _BoxCounts;

		private EntitySet<Downtime> _Downtimes;

		private EntitySet<MachineProduction> _MachineProductions;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnPressIdChanging(int value);
		partial void OnPressIdChanged();
		partial void OnMachineNumberChanging(string value);
		partial void OnMachineNumberChanged();
		partial void OnPressSizeChanging(int value);
		partial void OnPressSizeChanged();
		partial void OnPressRateChanging(double value);
		partial void OnPressRateChanged();
		partial void OnPressOpCostChanging(double value);
		partial void OnPressOpCostChanged();
		partial void OnIsAutomatedChanging(bool value);
		partial void OnIsAutomatedChanged();
		partial void OnSortOrderChanging(int value);
		partial void OnSortOrderChanged();
		#endregion

		public MachinePress()
		{
			this._BoxCounts = new EntitySet<BoxCount>(new Action<BoxCount>(this.attach_BoxCounts), new Action<BoxCount>(this.detach_BoxCounts));
			this._Downtimes = new EntitySet<Downtime>(new Action<Downtime>(this.attach_Downtimes), new Action<Downtime>(this.detach_Downtimes));
			this._MachineProductions = new EntitySet<MachineProduction>(new Action<MachineProduction>(this.attach_MachineProductions), new Action<MachineProduction>(this.detach_MachineProductions));
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PressId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PressId
		{
			get
			{
				return this._PressId;
			}
			set
			{
				if ((this._PressId != value))
				{
					this.OnPressIdChanging(value);
					this.SendPropertyChanging();
					this._PressId = value;
					this.SendPropertyChanged("PressId");
					this.OnPressIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MachineNumber", DbType="VarChar(10)")]
		public string MachineNumber
		{
			get
			{
				return this._MachineNumber;
			}
			set
			{
				if ((this._MachineNumber != value))
				{
					this.OnMachineNumberChanging(value);
					this.SendPropertyChanging();
					this._MachineNumber = value;
					this.SendPropertyChanged("MachineNumber");
					this.OnMachineNumberChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PressSize", DbType="Int NOT NULL")]
		public int PressSize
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PressRate", DbType="Float NOT NULL")]
		public double PressRate
		{
			get
			{
				return this._PressRate;
			}
			set
			{
				if ((this._PressRate != value))
				{
					this.OnPressRateChanging(value);
					this.SendPropertyChanging();
					this._PressRate = value;
					this.SendPropertyChanged("PressRate");
					this.OnPressRateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PressOpCost", DbType="Float NOT NULL")]
		public double PressOpCost
		{
			get
			{
				return this._PressOpCost;
			}
			set
			{
				if ((this._PressOpCost != value))
				{
					this.OnPressOpCostChanging(value);
					this.SendPropertyChanging();
					this._PressOpCost = value;
					this.SendPropertyChanged("PressOpCost");
					this.OnPressOpCostChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAutomated", DbType="Bit NOT NULL")]
		public bool IsAutomated
		{
			get
			{
				return this._IsAutomated;
			}
			set
			{
				if ((this._IsAutomated != value))
				{
					this.OnIsAutomatedChanging(value);
					this.SendPropertyChanging();
					this._IsAutomated = value;
					this.SendPropertyChanged("IsAutomated");
					this.OnIsAutomatedChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int NOT NULL")]
		public int SortOrder
		{
			get
			{
				return this._SortOrder;
			}
			set
			{
				if ((this._SortOrder != value))
				{
					this.OnSortOrderChanging(value);
					this.SendPropertyChanging();
					this._SortOrder = value;
					this.SendPropertyChanged("SortOrder");
					this.OnSortOrderChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MachinePress_BoxCount", Storage="_BoxCounts", ThisKey="PressId", OtherKey="PressId")]
		public EntitySet<BoxCount> BoxCounts
		{
			get
			{
				return this._BoxCounts;
			}
			set
			{
				this._BoxCounts.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MachinePress_Downtime", Storage="_Downtimes", ThisKey="PressId", OtherKey="PressId")]
		public EntitySet<Downtime> Downtimes
		{
			get
			{
				return this._Downtimes;
			}
			set
			{
				this._Downtimes.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MachinePress_MachineProduction", Storage="_MachineProductions", ThisKey="PressId", OtherKey="PressId")]
		public EntitySet<MachineProduction> MachineProductions
		{
			get
			{
				return this._MachineProductions;
			}
			set
			{
				this._MachineProductions.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private void attach_BoxCounts(BoxCount entity)
		{
			this.SendPropertyChanging();
			entity.MachinePress = this;
		}

		private void detach_BoxCounts(BoxCount entity)
		{
			this.SendPropertyChanging();
			entity.MachinePress = null;
		}

		private void attach_Downtimes(Downtime entity)
		{
			this.SendPropertyChanging();
			entity.MachinePress = this;
		}

		private void detach_Downtimes(Downtime entity)
		{
			this.SendPropertyChanging();
			entity.MachinePress = null;
		}

		private void attach_MachineProductions(MachineProduction entity)
		{
			this.SendPropertyChanging();
			entity.MachinePress = this;
		}

		private void detach_MachineProductions(MachineProduction entity)
		{
			this.SendPropertyChanging();
			entity.MachinePress = null;
		}

        public override string ToString()
        {
            return string.Format("( {0} ) {1}", this.MachineNumber, this.PressSize);
        }
	}
}
#pragma warning restore 1591
