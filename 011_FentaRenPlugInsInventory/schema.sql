-- The inventory. A NULL cost, purchase date, alert threshold or notification group reads back
-- as "not set".
CREATE TABLE IF NOT EXISTS Inventory (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Item VARCHAR(255),
  Code VARCHAR(255) DEFAULT '',
  SerialNumber VARCHAR(255) DEFAULT '',
  ItemSize VARCHAR(255) DEFAULT '',
  Quantity INT NOT NULL DEFAULT 0,
  Location VARCHAR(255) DEFAULT '',
  Description TEXT,
  Cost DOUBLE NULL,
  PurchaseDate DATETIME NULL,
  AlertThreshold INT NULL,
  NotificationGroupID INT NULL
);

-- The apparatus list reads more columns than ApparatusChecks' schema gives the table.
CREATE TABLE IF NOT EXISTS Apparatus (
  Apparatus_id INT AUTO_INCREMENT PRIMARY KEY,
  Apparatus_Name VARCHAR(50),
  Description VARCHAR(255) DEFAULT '',
  IsTruckCheck TINYINT(1) DEFAULT 0,
  FuelLevel TINYINT(1) DEFAULT 0,
  Mileage TINYINT(1) DEFAULT 0,
  PumpHours TINYINT(1) DEFAULT 0,
  EngineHours TINYINT(1) DEFAULT 0,
  ServiceDue TINYINT(1) DEFAULT 0,
  O2Level TINYINT(1) DEFAULT 0,
  InService DATETIME NULL,
  ApparatusCheckTitle VARCHAR(50) DEFAULT '',
  NFIRSID VARCHAR(20) DEFAULT '',
  StationAssignment INT DEFAULT -1,
  ReplacementYear INT NULL,
  ApparatusUse INT DEFAULT 0,
  DoesNotGoOnCalls TINYINT(1) DEFAULT 0,
  OutOfService TINYINT(1) DEFAULT 0,
  ApparatusYear INT NULL,
  ApparatusManufacturer VARCHAR(100) DEFAULT '',
  ApparatusModel VARCHAR(100) DEFAULT '',
  ApparatusVIN VARCHAR(50) DEFAULT '',
  ApparatusNFIRSType VARCHAR(10) DEFAULT '',
  FlatRate DOUBLE DEFAULT 0,
  PerHourRate DOUBLE DEFAULT 0
);

ALTER TABLE Apparatus
  ADD COLUMN IF NOT EXISTS ApparatusGearRatio VARCHAR(50) DEFAULT '',
  ADD COLUMN IF NOT EXISTS ApparatusSerial VARCHAR(50) DEFAULT '',
  ADD COLUMN IF NOT EXISTS ChassisManufacturer VARCHAR(100) DEFAULT '',
  ADD COLUMN IF NOT EXISTS ChassisModel VARCHAR(100) DEFAULT '',
  ADD COLUMN IF NOT EXISTS ChassisSerial VARCHAR(50) DEFAULT '',
  ADD COLUMN IF NOT EXISTS EngineManufacturer VARCHAR(100) DEFAULT '',
  ADD COLUMN IF NOT EXISTS EngineModel VARCHAR(100) DEFAULT '',
  ADD COLUMN IF NOT EXISTS EngineSerial VARCHAR(50) DEFAULT '',
  ADD COLUMN IF NOT EXISTS PumpManufacturer VARCHAR(100) DEFAULT '',
  ADD COLUMN IF NOT EXISTS PumpModel VARCHAR(100) DEFAULT '',
  ADD COLUMN IF NOT EXISTS PumpSerial VARCHAR(50) DEFAULT '',
  ADD COLUMN IF NOT EXISTS PumpType VARCHAR(50) DEFAULT '';

-- Where the move to SCBAs writes, which no landed schema defines yet: the columns SCBAs' own
-- SQL reads (GetSCBAs), so the table agrees whichever schema runs first.
CREATE TABLE IF NOT EXISTS SCBAs (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  SCBANumber VARCHAR(128),
  SCBAType VARCHAR(50),
  Manufacturer VARCHAR(100) DEFAULT '',
  SerialNumber VARCHAR(50),
  Location VARCHAR(128),
  PurchaseDate DATETIME NULL,
  ManufactureDate DATETIME NULL,
  EndOfServiceDate DATETIME NULL,
  StationAssignmentID INT NULL,
  Cost DOUBLE NULL
);

CREATE TABLE IF NOT EXISTS NotificationGroup (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  NotificationGroupName VARCHAR(255),
  EmailText TEXT
);

CREATE TABLE IF NOT EXISTS Audit (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  TimeStamp DATETIME,
  Item VARCHAR(255),
  Description VARCHAR(255),
  FSSModule VARCHAR(50),
  UserID INT
);
