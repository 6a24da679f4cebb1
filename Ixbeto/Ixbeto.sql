-- Ixbeto database: schema and the rows a new installation starts with.
-- Programs read these tables with SELECT * and positional access, so the column order is part of the contract.
-- Column 0 of every table is a numeric identity that starts at 1.

CREATE TABLE [Material] (
    MaterialID INTEGER PRIMARY KEY,
    Material NVARCHAR(100) COLLATE NOCASE,
    Density FLOAT,
    ThermalConductivity FLOAT,
    AbsoluteRoughness FLOAT
);

CREATE TABLE [Tube] (
    TubeID INTEGER PRIMARY KEY,
    Tube NVARCHAR(100) COLLATE NOCASE,
    TubeMaterial NVARCHAR(100) COLLATE NOCASE,
    TubeType NVARCHAR(50),
    TubeWidth FLOAT,
    TubeHeight FLOAT,
    TubeThickness FLOAT,
    TubeWettedPerimeter FLOAT,
    TubeOuterPerimeter FLOAT,
    TubeCrossSectionalArea FLOAT
);

CREATE TABLE [Fin] (
    FinID INTEGER PRIMARY KEY,
    Fin NVARCHAR(100) COLLATE NOCASE,
    FinMaterial NVARCHAR(100) COLLATE NOCASE,
    FinType NVARCHAR(50),
    FinHeight FLOAT,
    FinLength FLOAT,
    FinPitch FLOAT,
    FinThickness FLOAT,
    JValueCurveFitEquation NVARCHAR(50),
    Ja FLOAT, Jb FLOAT, Jc FLOAT, Jd FLOAT, Je FLOAT, Jf FLOAT,
    FValueCurveFitEquation NVARCHAR(50),
    Fa FLOAT, Fb FLOAT, Fc FLOAT, Fd FLOAT, Fe FLOAT, Ff FLOAT
);

CREATE TABLE [Core] (
    CoreID INTEGER PRIMARY KEY,
    Core NVARCHAR(100) COLLATE NOCASE,
    Fin NVARCHAR(100) COLLATE NOCASE,
    Tube NVARCHAR(100) COLLATE NOCASE,
    NumberOfTubeRows INTEGER,
    CoreDepth FLOAT,
    JCorrectionFactor FLOAT,
    FCorrectionFactor FLOAT
);

CREATE TABLE [Project] (
    ProjectID INTEGER PRIMARY KEY,
    ProjectName NVARCHAR(100) COLLATE NOCASE,
    Notes NTEXT,
    CoreHeight NVARCHAR(50), CoreHeightUnit NVARCHAR(20),
    CoreWidth NVARCHAR(50), CoreWidthUnit NVARCHAR(20),
    NumberOfPasses NVARCHAR(10),
    Core NVARCHAR(100),
    CoolantFluid NVARCHAR(50),
    CoolantInletTemperature NVARCHAR(50), CoolantInletTemperatureUnit NVARCHAR(20),
    CoolantFlowRateType NVARCHAR(50),
    CoolantFlowRate NVARCHAR(50), CoolantFlowRateUnit NVARCHAR(20),
    AmbientPressure NVARCHAR(50), AmbientPressureUnit NVARCHAR(20),
    CoolingAirOnTemperature NVARCHAR(50), CoolingAirOnTemperatureUnit NVARCHAR(20),
    CalculateOperatingPoint NVARCHAR(10),
    OperatingPointType NVARCHAR(50),
    OperatingPoint NVARCHAR(50), OperatingPointUnit NVARCHAR(20)
);

-- One row per unit system, Metric first: the unit setting 0 reads row 0 and 1 reads row 1.
CREATE TABLE [Unit] (
    UnitID INTEGER PRIMARY KEY,
    DefaultUnit NVARCHAR(20),
    Length_Unit NVARCHAR(20), Length_DecimalPlace INTEGER NOT NULL,
    Area_Unit NVARCHAR(20), Area_DecimalPlace INTEGER NOT NULL,
    Mass_Unit NVARCHAR(20), Mass_DecimalPlace INTEGER NOT NULL,
    Volume_Unit NVARCHAR(20), Volume_DecimalPlace INTEGER NOT NULL,
    CoolantTemperature_Unit NVARCHAR(20), CoolantTemperature_DecimalPlace INTEGER NOT NULL,
    CoolantPressure_Unit NVARCHAR(20), CoolantPressure_DecimalPlace INTEGER NOT NULL,
    CoolantPressureDrop_Unit NVARCHAR(20), CoolantPressureDrop_DecimalPlace INTEGER NOT NULL,
    CoolantVelocity_Unit NVARCHAR(20), CoolantVelocity_DecimalPlace INTEGER NOT NULL,
    CoolantVolumetricFlowRate_Unit NVARCHAR(20), CoolantVolumetricFlowRate_DecimalPlace INTEGER NOT NULL,
    CoolantMassFlowRate_Unit NVARCHAR(20), CoolantMassFlowRate_DecimalPlace INTEGER NOT NULL,
    CoolingAirTemperature_Unit NVARCHAR(20), CoolingAirTemperature_DecimalPlace INTEGER NOT NULL,
    CoolingAirPressure_Unit NVARCHAR(20), CoolingAirPressure_DecimalPlace INTEGER NOT NULL,
    CoolingAirPressureDrop_Unit NVARCHAR(20), CoolingAirPressureDrop_DecimalPlace INTEGER NOT NULL,
    CoolingAirVelocity_Unit NVARCHAR(20), CoolingAirVelocity_DecimalPlace INTEGER NOT NULL,
    CoolingAirVolumetricFlowRate_Unit NVARCHAR(20), CoolingAirVolumetricFlowRate_DecimalPlace INTEGER NOT NULL,
    CoolingAirMassFlowRate_Unit NVARCHAR(20), CoolingAirMassFlowRate_DecimalPlace INTEGER NOT NULL,
    HeatRejection_Unit NVARCHAR(20), HeatRejection_DecimalPlace INTEGER NOT NULL,
    CoolantReynoldsNumber_DecimalPlace INTEGER NOT NULL,
    CoolingAirReynoldsNumber_DecimalPlace INTEGER NOT NULL
);

INSERT INTO [Unit] VALUES (1, 'Metric',
    'mm', 1, 'm²', 4, 'kg', 3, 'lit', 3,
    '°C', 2, 'kPa', 2, 'kPa', 2, 'm/s', 3, 'lit/min', 2, 'kg/s', 3,
    '°C', 2, 'kPa', 3, 'Pa', 1, 'm/s', 2, 'm³/s', 3, 'kg/s', 3,
    'kW', 2, 0, 0);

INSERT INTO [Unit] VALUES (2, 'Imperial',
    'in', 2, 'ft²', 3, 'lb', 2, 'US gal', 3,
    '°F', 1, 'psi', 3, 'psi', 3, 'ft/s', 2, 'US gpm', 2, 'lb/min', 2,
    '°F', 1, 'inHg', 2, 'inH2O', 3, 'ft/min', 1, 'ft³/min', 1, 'lb/min', 2,
    'Btu/min', 1, 0, 0);

-- The licence row: 7 is the trial start date, 8 the last date the program was used, 9 the state
-- ('' unregistered, 'YES' trial). The program updates the row whose LicenceKeyName is 'LicenceKeyName'.
CREATE TABLE [LicenceKey] (
    LicenceKeyID INTEGER PRIMARY KEY,
    LicenceKeyName NVARCHAR(50),
    LicenceKey NVARCHAR(100),
    RegisteredName NVARCHAR(100),
    RegisteredCompany NVARCHAR(100),
    RegisteredEmail NVARCHAR(100),
    ComputerID NVARCHAR(100),
    StartDate DATETIME,
    LastUsedDate DATETIME,
    Trial NVARCHAR(10)
);

INSERT INTO [LicenceKey] VALUES (1, 'LicenceKeyName', '', '', '', '', '', NULL, NULL, '');
