/*
 * Maps the dbo.Parts table to a LINQ to SQL entity whose column properties raise change
 * notifications and whose Calc methods derive cost and rate figures from other columns. Each
 * column setter acts only when the value differs: it calls the OnXChanging hook, raises
 * PropertyChanging, stores the field, raises PropertyChanged with the property name and calls the
 * OnXChanged hook, which is how a DataContext and bound views see edits. Three child collections
 * and one parent reference link a part to customer parts, machine production rows, work orders and
 * a material type, and the attach and detach callbacks and the MaterialType setter keep both sides
 * of each link in step. Recalc runs the Calc methods in an order where each step's inputs are
 * already stored, and it writes every result back through the same setters, so a recalculation
 * raises the same events as a user edit.
 */
namespace DataAccess
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Parts")]
	public partial class Part : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared PropertyChangingEventArgs with an empty property name is reused for every
		/// PropertyChanging event, so listeners learn that something on this part is about to
		/// change but not which property; PropertyChanged, by contrast, gets a new args object
		/// carrying the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key; on a new Part it stays 0 until an insert is
		/// submitted and AutoSync copies the generated value back in.
		/// </summary>
		private int _PartsId;
		
		private string _PartNumber;
		
		private string _Description;
		
		/// <summary>
		/// The nullable fields mirror nullable Float and Int columns; in the Calc methods null
		/// flows through lifted arithmetic, so one null input makes a derived value null rather
		/// than zero.
		/// </summary>
		private System.Nullable<double> _Price;
		
		private System.Nullable<int> _PressSize;
		
		private System.Nullable<double> _PressRate;
		
		private System.Nullable<double> _PressWeight;
		
		private System.Nullable<double> _PressOpCost;
		
		private System.Nullable<double> _OpCostPerPart;
		
		private System.Nullable<int> _BoxesPerPallet;
		
		private string _BoxSize;
		
		private System.Nullable<double> _BoxPrice;
		
		private System.Nullable<int> _PartsPerBox;
		
		private System.Nullable<int> _PartsPerPallet;
		
		private System.Nullable<double> _PricePerBox;
		
		private string _DrawingNumber;
		
		private string _DrawingRevision;
		
		private string _DyeColor;
		
		private System.Nullable<double> _DyeMixRatio;
		
		private string _DyeNumber;
		
		private string _DyeVendor;
		
		private System.Nullable<double> _DyeCostPerLB;
		
		private System.Nullable<double> _DyeCostPerPart;
		
		private string _MoldNumber;
		
		private System.Nullable<double> _MoldSetupTime;
		
		private System.Nullable<double> _MoldSetupCost;
		
		private System.Nullable<double> _StartupScrap;
		
		private System.Nullable<double> _StartupScrapPrice;
		
		private string _ResinType;
		
		private System.Nullable<double> _PartWeight;
		
		private System.Nullable<int> _PartsPerShot;
		
		private System.Nullable<double> _ShotWeight;
		
		private System.Nullable<double> _SprueWeight;
		
		private System.Nullable<int> _TargetCycleTime;
		
		private System.Nullable<double> _PartsPerHour;
		
		private System.Nullable<double> _NaturalResin;
		
		private System.Nullable<double> _ResinDyePricePerPart;
		
		private System.Nullable<double> _AverageCycleTime_AS;
		
		private System.Nullable<double> _PartsPerHour_AS;
		
		/// <summary>
		/// Foreign key that _MaterialType resolves; the MaterialType setter writes it together with
		/// the reference, and the MaterialId setter refuses changes once the reference has a value.
		/// </summary>
		private System.Nullable<int> _MaterialId;
		
		private string _PackagingPerPart;
		
		private System.Nullable<double> _AQ41Price;
		
		private string _OtherMaterials;
		
		private System.Nullable<double> _OtherPackaging;
		
		private System.Nullable<double> _MaterialCost;
		
		private System.Nullable<double> _TTLPackagingPiecePerPart;
		
		private System.Nullable<double> _TTLCostPrePartMaterialPackaging;
		
		private System.Nullable<double> _LaborSecondPerPart;
		
		private System.Nullable<double> _LaborTTLPerPart;
		
		private System.Nullable<double> _ShrinkFactor;
		
		private System.Nullable<double> _OverheadFactor;
		
		private System.Nullable<double> _CostStartPress;
		
		private System.Nullable<double> _TTLPrePartMaterialPackagingLabor;
		
		private System.Nullable<double> _TTLCostPartAverage;
		
		private System.Nullable<double> _TTLCostRunTarget;
		
		private System.Nullable<double> _TTLCostAvgCycleTime;
		
		private System.Nullable<double> _AfterSetupRunTarget;
		
		private System.Nullable<double> _AfterSetupAvgCycleTime;
		
		private System.Nullable<double> _AfterMaterialsRunTarget;
		
		private System.Nullable<double> _AfterMaterialsAvgCycleTime;
		
		/// <summary>
		/// Rows that point back at this part; the constructor builds these sets with callbacks, so
		/// adding or removing a child also sets or clears that child's Part.
		/// </summary>
		private EntitySet<CustomerPart> _CustomerParts;
		
		private EntitySet<MachineProduction> _MachineProductions;
		
		private EntitySet<WorkOrder> _WorkOrders;
		
		/// <summary>
		/// Parent material reference; it starts with nothing loaded or assigned, a state that both
		/// the MaterialId and MaterialType setters test through HasLoadedOrAssignedValue.
		/// </summary>
		private EntityRef<MaterialType> _MaterialType;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Under C# rules a partial method with no body anywhere in the class is dropped together
		/// with every call to it, so these hooks cost nothing unless another part of Part
		/// implements them.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the incoming value before the field is written and before
		/// PropertyChanging fires; the matching Changed hook runs after PropertyChanged, when the
		/// new value is already stored.
		/// </summary>
		partial void OnPartsIdChanging(int value);
		partial void OnPartsIdChanged();
		partial void OnPartNumberChanging(string value);
		partial void OnPartNumberChanged();
		partial void OnDescriptionChanging(string value);
		partial void OnDescriptionChanged();
		partial void OnPriceChanging(System.Nullable<double> value);
		partial void OnPriceChanged();
		partial void OnPressSizeChanging(System.Nullable<int> value);
		partial void OnPressSizeChanged();
		partial void OnPressRateChanging(System.Nullable<double> value);
		partial void OnPressRateChanged();
		partial void OnPressWeightChanging(System.Nullable<double> value);
		partial void OnPressWeightChanged();
		partial void OnPressOpCostChanging(System.Nullable<double> value);
		partial void OnPressOpCostChanged();
		partial void OnOpCostPerPartChanging(System.Nullable<double> value);
		partial void OnOpCostPerPartChanged();
		partial void OnBoxesPerPalletChanging(System.Nullable<int> value);
		partial void OnBoxesPerPalletChanged();
		partial void OnBoxSizeChanging(string value);
		partial void OnBoxSizeChanged();
		partial void OnBoxPriceChanging(System.Nullable<double> value);
		partial void OnBoxPriceChanged();
		partial void OnPartsPerBoxChanging(System.Nullable<int> value);
		partial void OnPartsPerBoxChanged();
		partial void OnPartsPerPalletChanging(System.Nullable<int> value);
		partial void OnPartsPerPalletChanged();
		partial void OnPricePerBoxChanging(System.Nullable<double> value);
		partial void OnPricePerBoxChanged();
		partial void OnDrawingNumberChanging(string value);
		partial void OnDrawingNumberChanged();
		partial void OnDrawingRevisionChanging(string value);
		partial void OnDrawingRevisionChanged();
		partial void OnDyeColorChanging(string value);
		partial void OnDyeColorChanged();
		partial void OnDyeMixRatioChanging(System.Nullable<double> value);
		partial void OnDyeMixRatioChanged();
		partial void OnDyeNumberChanging(string value);
		partial void OnDyeNumberChanged();
		partial void OnDyeVendorChanging(string value);
		partial void OnDyeVendorChanged();
		partial void OnDyeCostPerLBChanging(System.Nullable<double> value);
		partial void OnDyeCostPerLBChanged();
		partial void OnDyeCostPerPartChanging(System.Nullable<double> value);
		partial void OnDyeCostPerPartChanged();
		partial void OnMoldNumberChanging(string value);
		partial void OnMoldNumberChanged();
		partial void OnMoldSetupTimeChanging(System.Nullable<double> value);
		partial void OnMoldSetupTimeChanged();
		partial void OnMoldSetupCostChanging(System.Nullable<double> value);
		partial void OnMoldSetupCostChanged();
		partial void OnStartupScrapChanging(System.Nullable<double> value);
		partial void OnStartupScrapChanged();
		partial void OnStartupScrapPriceChanging(System.Nullable<double> value);
		partial void OnStartupScrapPriceChanged();
		partial void OnResinTypeChanging(string value);
		partial void OnResinTypeChanged();
		partial void OnPartWeightChanging(System.Nullable<double> value);
		partial void OnPartWeightChanged();
		partial void OnPartsPerShotChanging(System.Nullable<int> value);
		partial void OnPartsPerShotChanged();
		partial void OnShotWeightChanging(System.Nullable<double> value);
		partial void OnShotWeightChanged();
		partial void OnSprueWeightChanging(System.Nullable<double> value);
		partial void OnSprueWeightChanged();
		partial void OnTargetCycleTimeChanging(System.Nullable<int> value);
		partial void OnTargetCycleTimeChanged();
		partial void OnPartsPerHourChanging(System.Nullable<double> value);
		partial void OnPartsPerHourChanged();
		partial void OnNaturalResinChanging(System.Nullable<double> value);
		partial void OnNaturalResinChanged();
		partial void OnResinDyePricePerPartChanging(System.Nullable<double> value);
		partial void OnResinDyePricePerPartChanged();
		partial void OnAverageCycleTime_ASChanging(System.Nullable<double> value);
		partial void OnAverageCycleTime_ASChanged();
		partial void OnPartsPerHour_ASChanging(System.Nullable<double> value);
		partial void OnPartsPerHour_ASChanged();
		partial void OnMaterialIdChanging(System.Nullable<int> value);
		partial void OnMaterialIdChanged();
		partial void OnPackagingPerPartChanging(string value);
		partial void OnPackagingPerPartChanged();
		partial void OnAQ41PriceChanging(System.Nullable<double> value);
		partial void OnAQ41PriceChanged();
		partial void OnOtherMaterialsChanging(string value);
		partial void OnOtherMaterialsChanged();
		partial void OnOtherPackagingChanging(System.Nullable<double> value);
		partial void OnOtherPackagingChanged();
		partial void OnMaterialCostChanging(System.Nullable<double> value);
		partial void OnMaterialCostChanged();
		partial void OnTTLPackagingPiecePerPartChanging(System.Nullable<double> value);
		partial void OnTTLPackagingPiecePerPartChanged();
		partial void OnTTLCostPrePartMaterialPackagingChanging(System.Nullable<double> value);
		partial void OnTTLCostPrePartMaterialPackagingChanged();
		partial void OnLaborSecondPerPartChanging(System.Nullable<double> value);
		partial void OnLaborSecondPerPartChanged();
		partial void OnLaborTTLPerPartChanging(System.Nullable<double> value);
		partial void OnLaborTTLPerPartChanged();
		partial void OnShrinkFactorChanging(System.Nullable<double> value);
		partial void OnShrinkFactorChanged();
		partial void OnOverheadFactorChanging(System.Nullable<double> value);
		partial void OnOverheadFactorChanged();
		partial void OnCostStartPressChanging(System.Nullable<double> value);
		partial void OnCostStartPressChanged();
		partial void OnTTLPrePartMaterialPackagingLaborChanging(System.Nullable<double> value);
		partial void OnTTLPrePartMaterialPackagingLaborChanged();
		partial void OnTTLCostPartAverageChanging(System.Nullable<double> value);
		partial void OnTTLCostPartAverageChanged();
		partial void OnTTLCostRunTargetChanging(System.Nullable<double> value);
		partial void OnTTLCostRunTargetChanged();
		partial void OnTTLCostAvgCycleTimeChanging(System.Nullable<double> value);
		partial void OnTTLCostAvgCycleTimeChanged();
		partial void OnAfterSetupRunTargetChanging(System.Nullable<double> value);
		partial void OnAfterSetupRunTargetChanged();
		partial void OnAfterSetupAvgCycleTimeChanging(System.Nullable<double> value);
		partial void OnAfterSetupAvgCycleTimeChanged();
		partial void OnAfterMaterialsRunTargetChanging(System.Nullable<double> value);
		partial void OnAfterMaterialsRunTargetChanged();
		partial void OnAfterMaterialsAvgCycleTimeChanging(System.Nullable<double> value);
		partial void OnAfterMaterialsAvgCycleTimeChanged();
		#endregion
		
		/// <summary>
		/// Wires each child collection to this part's attach and detach methods, so any entity
		/// later added to or removed from a collection gets its Part set to this part or cleared.
		/// </summary>
		public Part()
		{
			this._CustomerParts = new EntitySet<CustomerPart>(new Action<CustomerPart>(this.attach_CustomerParts), new Action<CustomerPart>(this.detach_CustomerParts));
			this._MachineProductions = new EntitySet<MachineProduction>(new Action<MachineProduction>(this.attach_MachineProductions), new Action<MachineProduction>(this.detach_MachineProductions));
			this._WorkOrders = new EntitySet<WorkOrder>(new Action<WorkOrder>(this.attach_WorkOrders), new Action<WorkOrder>(this.detach_WorkOrders));
			// Leaves the material reference with no loaded or assigned value, which lets
			// MaterialId be set freely until a MaterialType is loaded or assigned.
			this._MaterialType = default(EntityRef<MaterialType>);
			// OnCreated runs last, after all collections exist, so an implementation of it can
			// already use them.
			OnCreated();
		}
		
		/// <summary>
		/// PartsId is the primary key and an IDENTITY column: the database generates it,
		/// AutoSync.OnInsert copies it into _PartsId after an insert, and all three child
		/// associations use it as this side's key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartsId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PartsId
		{
			get
			{
				return this._PartsId;
			}
			set
			{
				// The equality check means assigning the current value raises no events and calls
				// no hooks; for Nullable values null equals null, so setting null twice is silent
				// as well.
				if ((this._PartsId != value))
				{
					this.OnPartsIdChanging(value);
					// PropertyChanging has to fire before the field changes so a change tracker
					// listening to it can capture the old value first.
					this.SendPropertyChanging();
					this._PartsId = value;
					this.SendPropertyChanged("PartsId");
					this.OnPartsIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The mapping declares a NOT NULL NVarChar(25) column with CanBeNull=false, while the
		/// setter itself checks neither null nor length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartNumber", DbType="NVarChar(25) NOT NULL", CanBeNull=false)]
		public string PartNumber
		{
			get
			{
				return this._PartNumber;
			}
			set
			{
				// String != compares contents, so assigning an equal string taken from elsewhere
				// raises nothing.
				if ((this._PartNumber != value))
				{
					this.OnPartNumberChanging(value);
					this.SendPropertyChanging();
					this._PartNumber = value;
					this.SendPropertyChanged("PartNumber");
					this.OnPartNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(150)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.OnDescriptionChanging(value);
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
					this.OnDescriptionChanged();
				}
			}
		}
		
		/// <summary>
		/// Price is an input only: the Run Target and After figures subtract costs from it, and no
		/// Calc method writes it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Price", DbType="Float")]
		public System.Nullable<double> Price
		{
			get
			{
				return this._Price;
			}
			set
			{
				if ((this._Price != value))
				{
					this.OnPriceChanging(value);
					this.SendPropertyChanging();
					this._Price = value;
					this.SendPropertyChanged("Price");
					this.OnPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PressSize", DbType="Int")]
		public System.Nullable<int> PressSize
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PressRate", DbType="Float")]
		public System.Nullable<double> PressRate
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PressWeight", DbType="Float")]
		public System.Nullable<double> PressWeight
		{
			get
			{
				return this._PressWeight;
			}
			set
			{
				if ((this._PressWeight != value))
				{
					this.OnPressWeightChanging(value);
					this.SendPropertyChanging();
					this._PressWeight = value;
					this.SendPropertyChanged("PressWeight");
					this.OnPressWeightChanged();
				}
			}
		}
		
		/// <summary>
		/// CalcOpCostPerPart reads this with .Value, so Recalc throws InvalidOperationException
		/// while it is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PressOpCost", DbType="Float")]
		public System.Nullable<double> PressOpCost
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
		
		/// <summary>
		/// CalcOpCostPerPart overwrites this on every Recalc, so a value set here directly lasts
		/// only until the next recalculation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpCostPerPart", DbType="Float")]
		public System.Nullable<double> OpCostPerPart
		{
			get
			{
				return this._OpCostPerPart;
			}
			set
			{
				if ((this._OpCostPerPart != value))
				{
					this.OnOpCostPerPartChanging(value);
					this.SendPropertyChanging();
					this._OpCostPerPart = value;
					this.SendPropertyChanged("OpCostPerPart");
					this.OnOpCostPerPartChanged();
				}
			}
		}
		
		/// <summary>
		/// Written by CalcBoxesPerPallet as a truncated int quotient, so a pallet's remainder parts
		/// that fill no whole box are not counted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoxesPerPallet", DbType="Int")]
		public System.Nullable<int> BoxesPerPallet
		{
			get
			{
				return this._BoxesPerPallet;
			}
			set
			{
				if ((this._BoxesPerPallet != value))
				{
					this.OnBoxesPerPalletChanging(value);
					this.SendPropertyChanging();
					this._BoxesPerPallet = value;
					this.SendPropertyChanged("BoxesPerPallet");
					this.OnBoxesPerPalletChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoxSize", DbType="NVarChar(55)")]
		public string BoxSize
		{
			get
			{
				return this._BoxSize;
			}
			set
			{
				if ((this._BoxSize != value))
				{
					this.OnBoxSizeChanging(value);
					this.SendPropertyChanging();
					this._BoxSize = value;
					this.SendPropertyChanged("BoxSize");
					this.OnBoxSizeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BoxPrice", DbType="Float")]
		public System.Nullable<double> BoxPrice
		{
			get
			{
				return this._BoxPrice;
			}
			set
			{
				if ((this._BoxPrice != value))
				{
					this.OnBoxPriceChanging(value);
					this.SendPropertyChanging();
					this._BoxPrice = value;
					this.SendPropertyChanged("BoxPrice");
					this.OnBoxPriceChanged();
				}
			}
		}
		
		/// <summary>
		/// PartsPerBox divides BoxPrice and PricePerBox in CalcTTLPackagingPiecePerPart, where zero
		/// gives infinity; CalcBoxesPerPallet instead substitutes 1 for a zero, negative or null
		/// count.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartsPerBox", DbType="Int")]
		public System.Nullable<int> PartsPerBox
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
		
		/// <summary>
		/// PartsPerPallet is divided by PartsPerBox for BoxesPerPallet and divides 4.0 in
		/// CalcTTLPackagingPiecePerPart; a null here makes both results null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartsPerPallet", DbType="Int")]
		public System.Nullable<int> PartsPerPallet
		{
			get
			{
				return this._PartsPerPallet;
			}
			set
			{
				if ((this._PartsPerPallet != value))
				{
					this.OnPartsPerPalletChanging(value);
					this.SendPropertyChanging();
					this._PartsPerPallet = value;
					this.SendPropertyChanged("PartsPerPallet");
					this.OnPartsPerPalletChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricePerBox", DbType="Float")]
		public System.Nullable<double> PricePerBox
		{
			get
			{
				return this._PricePerBox;
			}
			set
			{
				if ((this._PricePerBox != value))
				{
					this.OnPricePerBoxChanging(value);
					this.SendPropertyChanging();
					this._PricePerBox = value;
					this.SendPropertyChanged("PricePerBox");
					this.OnPricePerBoxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrawingNumber", DbType="NVarChar(30)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DrawingRevision", DbType="NVarChar(25)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DyeColor", DbType="NVarChar(55)")]
		public string DyeColor
		{
			get
			{
				return this._DyeColor;
			}
			set
			{
				if ((this._DyeColor != value))
				{
					this.OnDyeColorChanging(value);
					this.SendPropertyChanging();
					this._DyeColor = value;
					this.SendPropertyChanged("DyeColor");
					this.OnDyeColorChanged();
				}
			}
		}
		
		/// <summary>
		/// DyeMixRatio is divided by 100 in CalcDyeCostPerPart and CalcStartupScrapPrice and read
		/// with .Value in CalcResinDyePricePerPart, so Recalc throws while it is null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DyeMixRatio", DbType="Float")]
		public System.Nullable<double> DyeMixRatio
		{
			get
			{
				return this._DyeMixRatio;
			}
			set
			{
				if ((this._DyeMixRatio != value))
				{
					this.OnDyeMixRatioChanging(value);
					this.SendPropertyChanging();
					this._DyeMixRatio = value;
					this.SendPropertyChanged("DyeMixRatio");
					this.OnDyeMixRatioChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DyeNumber", DbType="VarChar(55)")]
		public string DyeNumber
		{
			get
			{
				return this._DyeNumber;
			}
			set
			{
				if ((this._DyeNumber != value))
				{
					this.OnDyeNumberChanging(value);
					this.SendPropertyChanging();
					this._DyeNumber = value;
					this.SendPropertyChanged("DyeNumber");
					this.OnDyeNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DyeVendor", DbType="VarChar(55)")]
		public string DyeVendor
		{
			get
			{
				return this._DyeVendor;
			}
			set
			{
				if ((this._DyeVendor != value))
				{
					this.OnDyeVendorChanging(value);
					this.SendPropertyChanging();
					this._DyeVendor = value;
					this.SendPropertyChanged("DyeVendor");
					this.OnDyeVendorChanged();
				}
			}
		}
		
		/// <summary>
		/// DyeCostPerLB multiplies the dye weight in three Calc methods; null here nulls
		/// DyeCostPerPart, ResinDyePricePerPart and StartupScrapPrice.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DyeCostPerLB", DbType="Float")]
		public System.Nullable<double> DyeCostPerLB
		{
			get
			{
				return this._DyeCostPerLB;
			}
			set
			{
				if ((this._DyeCostPerLB != value))
				{
					this.OnDyeCostPerLBChanging(value);
					this.SendPropertyChanging();
					this._DyeCostPerLB = value;
					this.SendPropertyChanged("DyeCostPerLB");
					this.OnDyeCostPerLBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DyeCostPerPart", DbType="Float")]
		public System.Nullable<double> DyeCostPerPart
		{
			get
			{
				return this._DyeCostPerPart;
			}
			set
			{
				if ((this._DyeCostPerPart != value))
				{
					this.OnDyeCostPerPartChanging(value);
					this.SendPropertyChanging();
					this._DyeCostPerPart = value;
					this.SendPropertyChanged("DyeCostPerPart");
					this.OnDyeCostPerPartChanged();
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
		
		/// <summary>
		/// CalcMoldSetupCost multiplies this by 20, and the product feeds CostStartPress.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoldSetupTime", DbType="Float")]
		public System.Nullable<double> MoldSetupTime
		{
			get
			{
				return this._MoldSetupTime;
			}
			set
			{
				if ((this._MoldSetupTime != value))
				{
					this.OnMoldSetupTimeChanging(value);
					this.SendPropertyChanging();
					this._MoldSetupTime = value;
					this.SendPropertyChanged("MoldSetupTime");
					this.OnMoldSetupTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MoldSetupCost", DbType="Float")]
		public System.Nullable<double> MoldSetupCost
		{
			get
			{
				return this._MoldSetupCost;
			}
			set
			{
				if ((this._MoldSetupCost != value))
				{
					this.OnMoldSetupCostChanging(value);
					this.SendPropertyChanging();
					this._MoldSetupCost = value;
					this.SendPropertyChanged("MoldSetupCost");
					this.OnMoldSetupCostChanged();
				}
			}
		}
		
		/// <summary>
		/// StartupScrap is divided by 100 for the dye share and also multiplied directly by the
		/// material's CostPerLB in CalcStartupScrapPrice.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartupScrap", DbType="Float")]
		public System.Nullable<double> StartupScrap
		{
			get
			{
				return this._StartupScrap;
			}
			set
			{
				if ((this._StartupScrap != value))
				{
					this.OnStartupScrapChanging(value);
					this.SendPropertyChanging();
					this._StartupScrap = value;
					this.SendPropertyChanged("StartupScrap");
					this.OnStartupScrapChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartupScrapPrice", DbType="Float")]
		public System.Nullable<double> StartupScrapPrice
		{
			get
			{
				return this._StartupScrapPrice;
			}
			set
			{
				if ((this._StartupScrapPrice != value))
				{
					this.OnStartupScrapPriceChanging(value);
					this.SendPropertyChanging();
					this._StartupScrapPrice = value;
					this.SendPropertyChanged("StartupScrapPrice");
					this.OnStartupScrapPriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResinType", DbType="NVarChar(55)")]
		public string ResinType
		{
			get
			{
				return this._ResinType;
			}
			set
			{
				if ((this._ResinType != value))
				{
					this.OnResinTypeChanging(value);
					this.SendPropertyChanging();
					this._ResinType = value;
					this.SendPropertyChanged("ResinType");
					this.OnResinTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// PartWeight is read with .Value in CalcResinDyePricePerPart, so Recalc throws while it is
		/// null; it also scales DyeCostPerPart and NaturalResin.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartWeight", DbType="Float")]
		public System.Nullable<double> PartWeight
		{
			get
			{
				return this._PartWeight;
			}
			set
			{
				if ((this._PartWeight != value))
				{
					this.OnPartWeightChanging(value);
					this.SendPropertyChanging();
					this._PartWeight = value;
					this.SendPropertyChanged("PartWeight");
					this.OnPartWeightChanged();
				}
			}
		}
		
		/// <summary>
		/// PartsPerShot multiplies both shot rates and divides AverageCycleTime_AS and 0.36; zero
		/// makes LaborSecondPerPart and OverheadFactor infinite.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartsPerShot", DbType="Int")]
		public System.Nullable<int> PartsPerShot
		{
			get
			{
				return this._PartsPerShot;
			}
			set
			{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShotWeight", DbType="Float")]
		public System.Nullable<double> ShotWeight
		{
			get
			{
				return this._ShotWeight;
			}
			set
			{
				if ((this._ShotWeight != value))
				{
					this.OnShotWeightChanging(value);
					this.SendPropertyChanging();
					this._ShotWeight = value;
					this.SendPropertyChanged("ShotWeight");
					this.OnShotWeightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SprueWeight", DbType="Float")]
		public System.Nullable<double> SprueWeight
		{
			get
			{
				return this._SprueWeight;
			}
			set
			{
				if ((this._SprueWeight != value))
				{
					this.OnSprueWeightChanging(value);
					this.SendPropertyChanging();
					this._SprueWeight = value;
					this.SendPropertyChanged("SprueWeight");
					this.OnSprueWeightChanged();
				}
			}
		}
		
		/// <summary>
		/// An int column, but CalcPartsPerHour divides 3600.0 by it in double, so fractional rates
		/// are kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TargetCycleTime", DbType="Int")]
		public System.Nullable<int> TargetCycleTime
		{
			get
			{
				return this._TargetCycleTime;
			}
			set
			{
				if ((this._TargetCycleTime != value))
				{
					this.OnTargetCycleTimeChanging(value);
					this.SendPropertyChanging();
					this._TargetCycleTime = value;
					this.SendPropertyChanged("TargetCycleTime");
					this.OnTargetCycleTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartsPerHour", DbType="Float")]
		public System.Nullable<double> PartsPerHour
		{
			get
			{
				return this._PartsPerHour;
			}
			set
			{
				if ((this._PartsPerHour != value))
				{
					this.OnPartsPerHourChanging(value);
					this.SendPropertyChanging();
					this._PartsPerHour = value;
					this.SendPropertyChanged("PartsPerHour");
					this.OnPartsPerHourChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NaturalResin", DbType="Float")]
		public System.Nullable<double> NaturalResin
		{
			get
			{
				return this._NaturalResin;
			}
			set
			{
				if ((this._NaturalResin != value))
				{
					this.OnNaturalResinChanging(value);
					this.SendPropertyChanging();
					this._NaturalResin = value;
					this.SendPropertyChanged("NaturalResin");
					this.OnNaturalResinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResinDyePricePerPart", DbType="Float")]
		public System.Nullable<double> ResinDyePricePerPart
		{
			get
			{
				return this._ResinDyePricePerPart;
			}
			set
			{
				if ((this._ResinDyePricePerPart != value))
				{
					this.OnResinDyePricePerPartChanging(value);
					this.SendPropertyChanging();
					this._ResinDyePricePerPart = value;
					this.SendPropertyChanged("ResinDyePricePerPart");
					this.OnResinDyePricePerPartChanged();
				}
			}
		}
		
		/// <summary>
		/// AverageCycleTime_AS drives every _AS figure: it sets PartsPerHour_AS and
		/// LaborSecondPerPart, and through them OpCostPerPart and the labor totals.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AverageCycleTime_AS", DbType="Float")]
		public System.Nullable<double> AverageCycleTime_AS
		{
			get
			{
				return this._AverageCycleTime_AS;
			}
			set
			{
				if ((this._AverageCycleTime_AS != value))
				{
					this.OnAverageCycleTime_ASChanging(value);
					this.SendPropertyChanging();
					this._AverageCycleTime_AS = value;
					this.SendPropertyChanged("AverageCycleTime_AS");
					this.OnAverageCycleTime_ASChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartsPerHour_AS", DbType="Float")]
		public System.Nullable<double> PartsPerHour_AS
		{
			get
			{
				return this._PartsPerHour_AS;
			}
			set
			{
				if ((this._PartsPerHour_AS != value))
				{
					this.OnPartsPerHour_ASChanging(value);
					this.SendPropertyChanging();
					this._PartsPerHour_AS = value;
					this.SendPropertyChanged("PartsPerHour_AS");
					this.OnPartsPerHour_ASChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialId", DbType="Int")]
		public System.Nullable<int> MaterialId
		{
			get
			{
				return this._MaterialId;
			}
			set
			{
				if ((this._MaterialId != value))
				{
					// Once the MaterialType reference has been loaded or assigned, changing the
					// key here throws ForeignKeyReferenceAlreadyHasValueException, since key and
					// reference would then disagree; assigning MaterialType instead updates the
					// key with it.
					if (this._MaterialType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnMaterialIdChanging(value);
					this.SendPropertyChanging();
					this._MaterialId = value;
					this.SendPropertyChanged("MaterialId");
					this.OnMaterialIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PackagingPerPart", DbType="VarChar(55)")]
		public string PackagingPerPart
		{
			get
			{
				return this._PackagingPerPart;
			}
			set
			{
				if ((this._PackagingPerPart != value))
				{
					this.OnPackagingPerPartChanging(value);
					this.SendPropertyChanging();
					this._PackagingPerPart = value;
					this.SendPropertyChanged("PackagingPerPart");
					this.OnPackagingPerPartChanged();
				}
			}
		}
		
		/// <summary>
		/// Added per part in CalcTTLPackagingPiecePerPart, so a null here makes
		/// TTLPackagingPiecePerPart and everything built on it null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AQ41Price", DbType="Float")]
		public System.Nullable<double> AQ41Price
		{
			get
			{
				return this._AQ41Price;
			}
			set
			{
				if ((this._AQ41Price != value))
				{
					this.OnAQ41PriceChanging(value);
					this.SendPropertyChanging();
					this._AQ41Price = value;
					this.SendPropertyChanged("AQ41Price");
					this.OnAQ41PriceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherMaterials", DbType="VarChar(55)")]
		public string OtherMaterials
		{
			get
			{
				return this._OtherMaterials;
			}
			set
			{
				if ((this._OtherMaterials != value))
				{
					this.OnOtherMaterialsChanging(value);
					this.SendPropertyChanging();
					this._OtherMaterials = value;
					this.SendPropertyChanged("OtherMaterials");
					this.OnOtherMaterialsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherPackaging", DbType="Float")]
		public System.Nullable<double> OtherPackaging
		{
			get
			{
				return this._OtherPackaging;
			}
			set
			{
				if ((this._OtherPackaging != value))
				{
					this.OnOtherPackagingChanging(value);
					this.SendPropertyChanging();
					this._OtherPackaging = value;
					this.SendPropertyChanged("OtherPackaging");
					this.OnOtherPackagingChanged();
				}
			}
		}
		
		/// <summary>
		/// An input only, added in CalcTTLCostPrePartMaterialPackaging; a null here nulls that
		/// total and the figures after it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaterialCost", DbType="Float")]
		public System.Nullable<double> MaterialCost
		{
			get
			{
				return this._MaterialCost;
			}
			set
			{
				if ((this._MaterialCost != value))
				{
					this.OnMaterialCostChanging(value);
					this.SendPropertyChanging();
					this._MaterialCost = value;
					this.SendPropertyChanged("MaterialCost");
					this.OnMaterialCostChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLPackagingPiecePerPart", DbType="Float")]
		public System.Nullable<double> TTLPackagingPiecePerPart
		{
			get
			{
				return this._TTLPackagingPiecePerPart;
			}
			set
			{
				if ((this._TTLPackagingPiecePerPart != value))
				{
					this.OnTTLPackagingPiecePerPartChanging(value);
					this.SendPropertyChanging();
					this._TTLPackagingPiecePerPart = value;
					this.SendPropertyChanged("TTLPackagingPiecePerPart");
					this.OnTTLPackagingPiecePerPartChanged();
				}
			}
		}
		
		/// <summary>
		/// Both After Materials figures subtract this from Price, bypassing labor, press and
		/// startup costs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLCostPrePartMaterialPackaging", DbType="Float")]
		public System.Nullable<double> TTLCostPrePartMaterialPackaging
		{
			get
			{
				return this._TTLCostPrePartMaterialPackaging;
			}
			set
			{
				if ((this._TTLCostPrePartMaterialPackaging != value))
				{
					this.OnTTLCostPrePartMaterialPackagingChanging(value);
					this.SendPropertyChanging();
					this._TTLCostPrePartMaterialPackaging = value;
					this.SendPropertyChanged("TTLCostPrePartMaterialPackaging");
					this.OnTTLCostPrePartMaterialPackagingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborSecondPerPart", DbType="Float")]
		public System.Nullable<double> LaborSecondPerPart
		{
			get
			{
				return this._LaborSecondPerPart;
			}
			set
			{
				if ((this._LaborSecondPerPart != value))
				{
					this.OnLaborSecondPerPartChanging(value);
					this.SendPropertyChanging();
					this._LaborSecondPerPart = value;
					this.SendPropertyChanged("LaborSecondPerPart");
					this.OnLaborSecondPerPartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LaborTTLPerPart", DbType="Float")]
		public System.Nullable<double> LaborTTLPerPart
		{
			get
			{
				return this._LaborTTLPerPart;
			}
			set
			{
				if ((this._LaborTTLPerPart != value))
				{
					this.OnLaborTTLPerPartChanging(value);
					this.SendPropertyChanging();
					this._LaborTTLPerPart = value;
					this.SendPropertyChanged("LaborTTLPerPart");
					this.OnLaborTTLPerPartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShrinkFactor", DbType="Float")]
		public System.Nullable<double> ShrinkFactor
		{
			get
			{
				return this._ShrinkFactor;
			}
			set
			{
				if ((this._ShrinkFactor != value))
				{
					this.OnShrinkFactorChanging(value);
					this.SendPropertyChanging();
					this._ShrinkFactor = value;
					this.SendPropertyChanged("ShrinkFactor");
					this.OnShrinkFactorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OverheadFactor", DbType="Float")]
		public System.Nullable<double> OverheadFactor
		{
			get
			{
				return this._OverheadFactor;
			}
			set
			{
				if ((this._OverheadFactor != value))
				{
					this.OnOverheadFactorChanging(value);
					this.SendPropertyChanging();
					this._OverheadFactor = value;
					this.SendPropertyChanged("OverheadFactor");
					this.OnOverheadFactorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostStartPress", DbType="Float")]
		public System.Nullable<double> CostStartPress
		{
			get
			{
				return this._CostStartPress;
			}
			set
			{
				if ((this._CostStartPress != value))
				{
					this.OnCostStartPressChanging(value);
					this.SendPropertyChanging();
					this._CostStartPress = value;
					this.SendPropertyChanged("CostStartPress");
					this.OnCostStartPressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLPrePartMaterialPackagingLabor", DbType="Float")]
		public System.Nullable<double> TTLPrePartMaterialPackagingLabor
		{
			get
			{
				return this._TTLPrePartMaterialPackagingLabor;
			}
			set
			{
				if ((this._TTLPrePartMaterialPackagingLabor != value))
				{
					this.OnTTLPrePartMaterialPackagingLaborChanging(value);
					this.SendPropertyChanging();
					this._TTLPrePartMaterialPackagingLabor = value;
					this.SendPropertyChanged("TTLPrePartMaterialPackagingLabor");
					this.OnTTLPrePartMaterialPackagingLaborChanged();
				}
			}
		}
		
		/// <summary>
		/// Price minus this value is the margin the Run Target, Avg Cycle Time and After Setup
		/// figures scale by a rate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLCostPartAverage", DbType="Float")]
		public System.Nullable<double> TTLCostPartAverage
		{
			get
			{
				return this._TTLCostPartAverage;
			}
			set
			{
				if ((this._TTLCostPartAverage != value))
				{
					this.OnTTLCostPartAverageChanging(value);
					this.SendPropertyChanging();
					this._TTLCostPartAverage = value;
					this.SendPropertyChanged("TTLCostPartAverage");
					this.OnTTLCostPartAverageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLCostRunTarget", DbType="Float")]
		public System.Nullable<double> TTLCostRunTarget
		{
			get
			{
				return this._TTLCostRunTarget;
			}
			set
			{
				if ((this._TTLCostRunTarget != value))
				{
					this.OnTTLCostRunTargetChanging(value);
					this.SendPropertyChanging();
					this._TTLCostRunTarget = value;
					this.SendPropertyChanged("TTLCostRunTarget");
					this.OnTTLCostRunTargetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TTLCostAvgCycleTime", DbType="Float")]
		public System.Nullable<double> TTLCostAvgCycleTime
		{
			get
			{
				return this._TTLCostAvgCycleTime;
			}
			set
			{
				if ((this._TTLCostAvgCycleTime != value))
				{
					this.OnTTLCostAvgCycleTimeChanging(value);
					this.SendPropertyChanging();
					this._TTLCostAvgCycleTime = value;
					this.SendPropertyChanged("TTLCostAvgCycleTime");
					this.OnTTLCostAvgCycleTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfterSetupRunTarget", DbType="Float")]
		public System.Nullable<double> AfterSetupRunTarget
		{
			get
			{
				return this._AfterSetupRunTarget;
			}
			set
			{
				if ((this._AfterSetupRunTarget != value))
				{
					this.OnAfterSetupRunTargetChanging(value);
					this.SendPropertyChanging();
					this._AfterSetupRunTarget = value;
					this.SendPropertyChanged("AfterSetupRunTarget");
					this.OnAfterSetupRunTargetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfterSetupAvgCycleTime", DbType="Float")]
		public System.Nullable<double> AfterSetupAvgCycleTime
		{
			get
			{
				return this._AfterSetupAvgCycleTime;
			}
			set
			{
				if ((this._AfterSetupAvgCycleTime != value))
				{
					this.OnAfterSetupAvgCycleTimeChanging(value);
					this.SendPropertyChanging();
					this._AfterSetupAvgCycleTime = value;
					this.SendPropertyChanged("AfterSetupAvgCycleTime");
					this.OnAfterSetupAvgCycleTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfterMaterialsRunTarget", DbType="Float")]
		public System.Nullable<double> AfterMaterialsRunTarget
		{
			get
			{
				return this._AfterMaterialsRunTarget;
			}
			set
			{
				if ((this._AfterMaterialsRunTarget != value))
				{
					this.OnAfterMaterialsRunTargetChanging(value);
					this.SendPropertyChanging();
					this._AfterMaterialsRunTarget = value;
					this.SendPropertyChanged("AfterMaterialsRunTarget");
					this.OnAfterMaterialsRunTargetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfterMaterialsAvgCycleTime", DbType="Float")]
		public System.Nullable<double> AfterMaterialsAvgCycleTime
		{
			get
			{
				return this._AfterMaterialsAvgCycleTime;
			}
			set
			{
				if ((this._AfterMaterialsAvgCycleTime != value))
				{
					this.OnAfterMaterialsAvgCycleTimeChanging(value);
					this.SendPropertyChanging();
					this._AfterMaterialsAvgCycleTime = value;
					this.SendPropertyChanged("AfterMaterialsAvgCycleTime");
					this.OnAfterMaterialsAvgCycleTimeChanged();
				}
			}
		}
		
		/// <summary>
		/// Both sides key on PartsId; the setter's Assign replaces the set's contents instead of
		/// the EntitySet instance, so the callbacks wired in the constructor stay in force.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Part_CustomerPart", Storage="_CustomerParts", ThisKey="PartsId", OtherKey="PartsId")]
		public EntitySet<CustomerPart> CustomerParts
		{
			get
			{
				return this._CustomerParts;
			}
			set
			{
				this._CustomerParts.Assign(value);
			}
		}
		
		/// <summary>
		/// Here the child's key column is PartId, matched against this part's PartsId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Part_MachineProduction", Storage="_MachineProductions", ThisKey="PartsId", OtherKey="PartId")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Part_WorkOrder", Storage="_WorkOrders", ThisKey="PartsId", OtherKey="PartId")]
		public EntitySet<WorkOrder> WorkOrders
		{
			get
			{
				return this._WorkOrders;
			}
			set
			{
				this._WorkOrders.Assign(value);
			}
		}
		
		/// <summary>
		/// IsForeignKey=true makes Part the child side: this row's MaterialId refers to a
		/// MaterialType's MaterialId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MaterialType_Part", Storage="_MaterialType", ThisKey="MaterialId", OtherKey="MaterialId", IsForeignKey=true)]
		public MaterialType MaterialType
		{
			get
			{
				return this._MaterialType.Entity;
			}
			set
			{
				MaterialType previousValue = this._MaterialType.Entity;
				// The setter also runs when the value is unchanged but nothing is loaded or
				// assigned yet, so a first assignment of null still marks the reference assigned
				// and clears the key.
				if (((previousValue != value) 
							|| (this._MaterialType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Clearing the reference before removing from the old collection means
						// that if the removal calls back to set this property to null, the setter
						// sees no change and returns instead of recursing.
						this._MaterialType.Entity = null;
						previousValue.Parts.Remove(this);
					}
					this._MaterialType.Entity = value;
					if ((value != null))
					{
						// The reference already points at value, so a callback from Add that
						// assigns value again finds it equal and already assigned and does
						// nothing.
						value.Parts.Add(this);
						// The key is written to the field directly rather than through MaterialId,
						// whose guard would throw now that the reference holds a value; only the
						// MaterialType change event fires.
						this._MaterialId = value.MaterialId;
					}
					else
					{
						// Removing the material nulls the key too, e.g. a part with MaterialId 3
						// ends up with MaterialId null.
						this._MaterialId = default(Nullable<int>);
					}
					this.SendPropertyChanged("MaterialType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args, or does nothing when no handler
		/// is attached; it is virtual so a subclass can change how it is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged with fresh args naming the property, or does nothing when no
		/// handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Called by _CustomerParts when a child is added: it raises PropertyChanging on this part,
        /// then points the child's Part here so the child side matches the collection.
        /// </summary>
        private void attach_CustomerParts(CustomerPart entity)
		{
			this.SendPropertyChanging();
			entity.Part = this;
		}
		
		/// <summary>
		/// Called when a child leaves _CustomerParts; it clears the child's Part so the child no
		/// longer refers to this part.
		/// </summary>
		private void detach_CustomerParts(CustomerPart entity)
		{
			this.SendPropertyChanging();
			entity.Part = null;
		}
		
		/// <summary>
		/// Same attach pattern as for customer parts, applied to machine production rows.
		/// </summary>
		private void attach_MachineProductions(MachineProduction entity)
		{
			this.SendPropertyChanging();
			entity.Part = this;
		}
		
		private void detach_MachineProductions(MachineProduction entity)
		{
			this.SendPropertyChanging();
			entity.Part = null;
		}
		
		/// <summary>
		/// Same attach pattern again, for work orders keyed by PartId.
		/// </summary>
		private void attach_WorkOrders(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.Part = this;
		}
		
		private void detach_WorkOrders(WorkOrder entity)
		{
			this.SendPropertyChanging();
			entity.Part = null;
		}

		#region Partial Methods

        /// <summary>
        /// Formats as "(PartNumber) Description"; string.Format writes a null argument as empty
        /// text, so a part "A-100" with no description shows "(A-100) ".
        /// </summary>
        public override string ToString()
        {
            return string.Format("({0}) {1}", PartNumber, Description);
        }

        /// <summary>
        /// Recomputes every derived field from the stored inputs. It stops at the first exception,
        /// leaving earlier results written and later ones unchanged; it throws when PressOpCost,
        /// PartWeight, DyeMixRatio or MaterialType is null.
        /// </summary>
        public void Recalc()
        {
            // Each Calc runs after the ones whose stored results it reads.
            CalcPartsPerHour_AS();
            // CalcPartsPerHour_AS comes before this line because CalcOpCostPerPart, next, divides
            // by PartsPerHour_AS.
            CalcPartsPerHour();
            CalcOpCostPerPart();
            // BoxesPerPallet, DyeCostPerPart, NaturalResin and OverheadFactor are not read by any
            // other Calc, so moving these calls does not change other results.
            CalcBoxesPerPallet();
            CalcDyeCostPerPart();
            CalcNaturalResin();
            CalcOverheadFactor();
            // ResinDyePricePerPart and TTLPackagingPiecePerPart both feed
            // CalcTTLCostPrePartMaterialPackaging, so both are computed before it.
            CalcResinDyePricePerPart();
            CalcTTLPackagingPiecePerPart();
            CalcTTLCostPrePartMaterialPackaging();
            // LaborSecondPerPart is set before LaborTTLPerPart, which multiplies it by 0.0042.
            CalcLaborSecondPerPart();
            CalcLaborTTLPerPart();
            // MoldSetupCost and StartupScrapPrice are both summed by CalcCostStartPress, so they
            // precede it.
            CalcMoldSetupCost();
            CalcStartupScrapPrice();
            CalcCostStartPress();
            // This total needs OpCostPerPart, TTLCostPrePartMaterialPackaging and LaborTTLPerPart,
            // all set above; TTLCostPartAverage then needs it and CostStartPress.
            CalcTTLPrePartMaterialPackagingLabor();
            CalcTTLCostPartAverage();
            // The six margin figures come last since they read TTLCostPartAverage or
            // TTLCostPrePartMaterialPackaging along with both hourly rates.
            CalcTTLCostRunTarget();
            CalcTTLCostAvgCycleTime();
            CalcAfterSetupRunTarget();
            CalcAfterSetupAvgCycleTime();
            CalcAfterMaterialsRunTarget();
            CalcAfterMaterialsAvgCycleTime();
        }

        /// <summary>
        /// Example: PressOpCost 57.6 and PartsPerHour_AS 1152 give 57.6 / 1152 = 0.05. When
        /// AverageCycleTime_AS is 0, PartsPerHour_AS is infinite, which is above zero, so the
        /// result is 57.6 / infinity = 0, not the fallback.
        /// </summary>
        public void CalcOpCostPerPart()
        {
            // .Value throws InvalidOperationException when PressOpCost is null, so the fallback to
            // 1 below never covers a missing press cost.
            double hourlyRate = PressOpCost.Value;
            var costPerPart = hourlyRate / PartsPerHour_AS;
            // The && keeps PartsPerHour_AS.Value from being read when it is null, because
            // costPerPart then has no value. OpCostPerPart is the hourly rate over the parts made
            // in an hour, and falls back to 1 whenever PartsPerHour_AS is null or not above zero.
            OpCostPerPart = costPerPart.HasValue && PartsPerHour_AS.Value > 0 ? costPerPart : 1;
        }

        public void CalcBoxesPerPallet()
        {
            int? partsPerPallet = PartsPerPallet;
            // A null, zero or negative PartsPerBox counts as 1, so the division below never
            // divides by zero and BoxesPerPallet then equals PartsPerPallet.
            int partsPerBox = PartsPerBox.GetValueOrDefault() > 0 ? PartsPerBox.Value : 1;

            // int? divided by int truncates: 1000 parts per pallet at 24 per box gives 41, not
            // 41.67; a null PartsPerPallet gives null.
            BoxesPerPallet = partsPerPallet / partsPerBox;
        }
        /// <summary>
        /// Example: PartWeight 50, DyeMixRatio 2 and DyeCostPerLB 10 give 0.5 × 0.02 × 10 = 0.1; a
        /// null in any input makes the result null.
        /// </summary>
        public void CalcDyeCostPerPart()
        {
            double? partWeightPerLb = PartWeight / 100;
            double? dyePerLb = DyeMixRatio / 100;
            double? dyeWeightPerLb = partWeightPerLb * dyePerLb;
            DyeCostPerPart = dyeWeightPerLb * DyeCostPerLB;
        }

        public void CalcMoldSetupCost()
        {
            // Example: a MoldSetupTime of 1.5 gives 30; null stays null.
            MoldSetupCost = MoldSetupTime * 20; // Cost Factor
        }

        public void CalcPartsPerHour()
        {
            // The division is done in double, so a 7 second cycle gives 514.29 shots, and with 4
            // parts per shot PartsPerHour is 2057.14. Zero gives infinity; a null gives null.
            double? shotsPerHour = 3600.0 / TargetCycleTime;
            // A null PartsPerShot also makes PartsPerHour null, and a zero one makes it 0.
            PartsPerHour = shotsPerHour * PartsPerShot;
        }

        /// <summary>
        /// Example: CostPerLB 1.2 and PartWeight 50 give 60. A null MaterialType throws
        /// NullReferenceException; a null PartWeight gives null.
        /// </summary>
        public void CalcNaturalResin()
        {
            double costPerLb = this.MaterialType.CostPerLB;
            NaturalResin = costPerLb * PartWeight;
        }

        public void CalcResinDyePricePerPart()
        {
            // .Value throws when PartWeight or DyeMixRatio is null. Example: PartWeight 50,
            // DyeMixRatio 2 gives (50 − 2) / (100 / 50) = 48 / 2 = 24.
            double granulesPerLb = ((PartWeight.Value - DyeMixRatio.Value) / (100 / PartWeight.Value));
            var granulesPerLb2 = granulesPerLb / 100;
            // Continuing: 24 / 100 = 0.24, times 2 / 100 gives 0.0048; with DyeCostPerLB 10 the
            // dye cost is 0.048, and with CostPerLB 1.2 the material cost is 1.2 × 24 = 28.8,
            // totalling 28.848.
            var dyeWeight = granulesPerLb2 * (DyeMixRatio / 100);
            var dyeCost = dyeWeight * DyeCostPerLB;
            var materialLbCost = this.MaterialType.CostPerLB * granulesPerLb;
            ResinDyePricePerPart = dyeCost + materialLbCost;
        }

        /// <summary>
        /// Example: StartupScrap 5, DyeMixRatio 2, DyeCostPerLB 10, CostPerLB 1.2 give 0.05 × 2 =
        /// 0.1, then 0.001 × 10 = 0.01, plus 5 × 1.2 = 6, totalling 6.01. A null MaterialType
        /// throws.
        /// </summary>
        public void CalcStartupScrapPrice()
        {
            double? percentOfPart = StartupScrap / 100;
            double? dyeWeightPrice = percentOfPart * DyeMixRatio;
            double? dyeCost = (dyeWeightPrice / 100) * DyeCostPerLB;
            var materialCost = StartupScrap * this.MaterialType.CostPerLB;
            StartupScrapPrice = dyeCost + materialCost;
        }

        public void CalcPartsPerHour_AS()
        {
            // Int 3600 over a double? divides in double: 12.5 seconds gives 288 shots, and with 4
            // parts per shot PartsPerHour_AS is 1152. Zero gives infinity, null gives null.
            double? shotsPerHour = 3600 / AverageCycleTime_AS;
            PartsPerHour_AS = shotsPerHour * PartsPerShot;
        }

        /// <summary>
        /// Example: BoxPrice 1.2 / 24 = 0.05, 4.0 / 800 pallet parts = 0.005, plus AQ41Price 0.01
        /// is 0.065; PricePerBox 0.48 / 24 = 0.02, total 0.085. Zero counts give infinity; any null
        /// input gives null.
        /// </summary>
        public void CalcTTLPackagingPiecePerPart()
        {
            double? boxPrice = (BoxPrice / PartsPerBox);
            double? truckPrice = 4.0 / PartsPerPallet;
            double? plastic = boxPrice + truckPrice + AQ41Price;
            double? other = PricePerBox / PartsPerBox;
            TTLPackagingPiecePerPart = plastic + other;
        }

        public void CalcTTLCostPrePartMaterialPackaging()
        {
            // A plain lifted sum, e.g. 28.848 + 0.2 + 0.085 = 29.133; any null term makes the
            // total null.
            TTLCostPrePartMaterialPackaging = ResinDyePricePerPart + MaterialCost + TTLPackagingPiecePerPart;
        }

        public void CalcLaborSecondPerPart()
        {
            // Example: 12.5 seconds over 4 parts per shot is 3.125; zero parts per shot gives
            // infinity.
            LaborSecondPerPart = AverageCycleTime_AS / PartsPerShot;
        }

        public void CalcLaborTTLPerPart()
        {
            // Example: 3.125 × 0.0042 = 0.013125; null stays null.
            LaborTTLPerPart = LaborSecondPerPart * .0042;
        }

        public void CalcOverheadFactor()
        {
            // Example: 4 parts per shot gives 0.36 / 4 = 0.09; null gives null.
            OverheadFactor = 0.36 / PartsPerShot;
        }

        public void CalcCostStartPress()
        {
            // Example: MoldSetupCost 30 plus StartupScrapPrice 6.01 gives 36.01.
            CostStartPress = MoldSetupCost + StartupScrapPrice;
        }

        public void CalcTTLPrePartMaterialPackagingLabor()
        {
            // Example: 0.05 + 0.25 + 0.013125 = 0.313125; a null OpCostPerPart cannot occur here
            // because CalcOpCostPerPart always falls back to 1.
            TTLPrePartMaterialPackagingLabor = OpCostPerPart + TTLCostPrePartMaterialPackaging + LaborTTLPerPart;
        }

        public void CalcTTLCostPartAverage()
        {
            // The startup cost is divided by 1000: 36.01 becomes 0.03601, added to 0.313125 for
            // 0.349135.
            double? startupCostPerPart = CostStartPress / 1000;
            TTLCostPartAverage = startupCostPerPart + TTLPrePartMaterialPackagingLabor;
        }

        public void CalcTTLCostRunTarget()
        {
            // Example: Price 0.5 and TTLCostPartAverage 0.3 give 0.2 × 2057.14 ≈ 411.43; the
            // result goes negative when costs exceed Price.
            double? costDif = Price - TTLCostPartAverage;
            TTLCostRunTarget = costDif * PartsPerHour;
        }

        public void CalcTTLCostAvgCycleTime()
        {
            // Same margin at the average-cycle rate: 0.2 × 1152 = 230.4.
            double? costDif = Price - TTLCostPartAverage;
            TTLCostAvgCycleTime = costDif * PartsPerHour_AS;
        }

        public void CalcAfterSetupRunTarget()
        {
            // Labor and operating cost are added back to the margin: 0.2 + 0.013125 + 0.05 =
            // 0.263125, times 2057.14 ≈ 541.29.
            double? costDif = Price - TTLCostPartAverage;
            double? resinMaterialsLabor = costDif + LaborTTLPerPart;
            double? totalCost = resinMaterialsLabor + OpCostPerPart;
            AfterSetupRunTarget = totalCost * PartsPerHour;
        }

        public void CalcAfterSetupAvgCycleTime()
        {
            // Same sum at the average-cycle rate: 0.263125 × 1152 = 303.12.
            double? costDif = Price - TTLCostPartAverage;
            double? resinMaterialsLabor = costDif + LaborTTLPerPart;
            double? totalCost = resinMaterialsLabor + OpCostPerPart;
            AfterSetupAvgCycleTime = totalCost * PartsPerHour_AS;
        }

        public void CalcAfterMaterialsRunTarget()
        {
            // Only material and packaging are subtracted: Price 0.5 minus 0.25 gives 0.25 ×
            // 2057.14 ≈ 514.29.
            double? costDif = Price - TTLCostPrePartMaterialPackaging;
            AfterMaterialsRunTarget = costDif * PartsPerHour;
        }

        public void CalcAfterMaterialsAvgCycleTime()
        {
            // Same margin at the average-cycle rate: 0.25 × 1152 = 288.
            double? costDif = Price - TTLCostPrePartMaterialPackaging;
            AfterMaterialsAvgCycleTime = costDif * PartsPerHour_AS;
        }
		#endregion
	}
}
