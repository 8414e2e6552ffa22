-- The plant's tables as the mappings in this folder name them, for the SQLite file that
-- stands in for SQL Server (stubs/SqlServerCe). Identity keys are INTEGER PRIMARY KEY.

CREATE TABLE Parts (
    PartsId INTEGER PRIMARY KEY,
    PartNumber TEXT NOT NULL,
    Description TEXT,
    Price FLOAT,
    PressSize INTEGER,
    PressRate FLOAT,
    PressWeight FLOAT,
    PressOpCost FLOAT,
    OpCostPerPart FLOAT,
    BoxesPerPallet INTEGER,
    BoxSize TEXT,
    BoxPrice FLOAT,
    PartsPerBox INTEGER,
    PartsPerPallet INTEGER,
    PricePerBox FLOAT,
    DrawingNumber TEXT,
    DrawingRevision TEXT,
    DyeColor TEXT,
    DyeMixRatio FLOAT,
    DyeNumber TEXT,
    DyeVendor TEXT,
    DyeCostPerLB FLOAT,
    DyeCostPerPart FLOAT,
    MoldNumber TEXT,
    MoldSetupTime FLOAT,
    MoldSetupCost FLOAT,
    StartupScrap FLOAT,
    StartupScrapPrice FLOAT,
    ResinType TEXT,
    PartWeight FLOAT,
    PartsPerShot INTEGER,
    ShotWeight FLOAT,
    SprueWeight FLOAT,
    TargetCycleTime INTEGER,
    PartsPerHour FLOAT,
    NaturalResin FLOAT,
    ResinDyePricePerPart FLOAT,
    AverageCycleTime_AS FLOAT,
    PartsPerHour_AS FLOAT,
    MaterialId INTEGER,
    PackagingPerPart TEXT,
    AQ41Price FLOAT,
    OtherMaterials TEXT,
    OtherPackaging FLOAT,
    MaterialCost FLOAT,
    TTLPackagingPiecePerPart FLOAT,
    TTLCostPrePartMaterialPackaging FLOAT,
    LaborSecondPerPart FLOAT,
    LaborTTLPerPart FLOAT,
    ShrinkFactor FLOAT,
    OverheadFactor FLOAT,
    CostStartPress FLOAT,
    TTLPrePartMaterialPackagingLabor FLOAT,
    TTLCostPartAverage FLOAT,
    TTLCostRunTarget FLOAT,
    TTLCostAvgCycleTime FLOAT,
    AfterSetupRunTarget FLOAT,
    AfterSetupAvgCycleTime FLOAT,
    AfterMaterialsRunTarget FLOAT,
    AfterMaterialsAvgCycleTime FLOAT
);

CREATE TABLE WorkOrder (
    WorkOrderId INTEGER PRIMARY KEY,
    CustomerId INTEGER NOT NULL,
    CustomerPO TEXT,
    ShipToAddress1 TEXT,
    ShipToAddress2 TEXT,
    ShipToLocality TEXT,
    ShipToStateProvince TEXT,
    ShipToPostalCode TEXT,
    DateReceived DATETIME NOT NULL,
    DateDue DATETIME NOT NULL,
    PartId INTEGER NOT NULL,
    QuantityOrdered INTEGER NOT NULL,
    CorrectedQuantity INTEGER,
    CorrectionDate DATETIME,
    CorrectionUserId INTEGER,
    PartsPerShot INTEGER NOT NULL,
    PartsPerBox INTEGER NOT NULL,
    ShotsNeeded FLOAT NOT NULL,
    BoxesNeeded FLOAT NOT NULL,
    PalletsNeeded INTEGER NOT NULL,
    PressSize TEXT,
    MoldNumber TEXT,
    DrawingNumber TEXT,
    DrawingRevision TEXT,
    WorkOrderCompleted BOOLEAN NOT NULL
);

CREATE TABLE MachinePress (
    PressId INTEGER PRIMARY KEY,
    MachineNumber TEXT,
    PressSize INTEGER NOT NULL,
    PressRate FLOAT NOT NULL,
    PressOpCost FLOAT NOT NULL,
    IsAutomated BOOLEAN NOT NULL,
    SortOrder INTEGER NOT NULL
);

CREATE TABLE MaterialTypes (
    MaterialId INTEGER PRIMARY KEY,
    MaterialType TEXT NOT NULL,
    MaterialVendor TEXT NOT NULL,
    CostPerLB FLOAT NOT NULL
);

CREATE TABLE CustomerParts (
    CustomerPartsId INTEGER PRIMARY KEY,
    CustomerId INTEGER NOT NULL,
    PartsId INTEGER NOT NULL
);

CREATE TABLE MachineProduction (
    LogId INTEGER PRIMARY KEY,
    UserId INTEGER NOT NULL,
    PartId INTEGER NOT NULL,
    PressId INTEGER NOT NULL,
    WorkOrderId INTEGER NOT NULL,
    Shift INTEGER NOT NULL,
    EndCount INTEGER NOT NULL,
    EndPartsInBox INTEGER NOT NULL,
    EndTime DATETIME,
    BoxesCompleted INTEGER NOT NULL,
    StartCount INTEGER NOT NULL,
    StartPartsInBox INTEGER NOT NULL,
    StartTime DATETIME,
    Scratching INTEGER NOT NULL,
    Short INTEGER NOT NULL,
    Splay INTEGER NOT NULL,
    BlackSpecks INTEGER NOT NULL,
    Discoloration INTEGER NOT NULL,
    Cracks INTEGER NOT NULL,
    Other INTEGER NOT NULL,
    Startup INTEGER NOT NULL
);

CREATE TABLE Customers (
    CustomerId INTEGER PRIMARY KEY,
    Name TEXT NOT NULL
);

CREATE TABLE ApplicationUsers (
    UserId INTEGER PRIMARY KEY
);

CREATE TABLE BoxCount (
    BoxCountId INTEGER PRIMARY KEY,
    PressId INTEGER NOT NULL
);

CREATE TABLE Downtime (
    DowntimeId INTEGER PRIMARY KEY,
    PressId INTEGER NOT NULL
);
