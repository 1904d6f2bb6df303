-- Hoses, their inspections and uses, the lookup lists the hose screens edit, and the captions of
-- the hose files. GetHoseInspections reads a hose's size and length with no null check: -1 is
-- their "none".
CREATE TABLE IF NOT EXISTS Hoses (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  HoseNumber VARCHAR(100),
  HoseLocation VARCHAR(255),
  HoseSizeID INT NOT NULL DEFAULT -1,
  HoseLengthID INT NOT NULL DEFAULT -1,
  PurchaseDate DATETIME NULL,
  HoseManufacturer VARCHAR(255),
  HoseNotes TEXT,
  ManufactureDate DATETIME NULL,
  ProductCode VARCHAR(100),
  StationAssignment INT NULL,
  ColorID INT NULL,
  HoseTypeID INT NULL,
  HoseConstructionTypeID INT NULL,
  HoseCouplingTypeID INT NULL,
  EndOfServiceDate DATETIME NULL
);

CREATE TABLE IF NOT EXISTS HoseInspections (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  HoseID INT NOT NULL,
  InspectionDate DATETIME NOT NULL,
  HoseTestPressureID INT NOT NULL,
  HoseTestTimeID INT NOT NULL,
  HoseConditionID INT NOT NULL,
  InspectedBy VARCHAR(255),
  Comments TEXT
);

CREATE TABLE IF NOT EXISTS HoseUses (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  HoseID INT NOT NULL,
  HoseUseDate DATETIME NULL,
  UsePressure VARCHAR(50),
  UseTime VARCHAR(50),
  Description TEXT
);

CREATE TABLE IF NOT EXISTS HoseSizes (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  HoseSize VARCHAR(50) NOT NULL
);

CREATE TABLE IF NOT EXISTS HoseLengths (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  HoseLength INT NOT NULL
);

CREATE TABLE IF NOT EXISTS HoseConditions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  HoseCondition VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS HoseTestPressures (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  HoseTestPressure INT NOT NULL
);

CREATE TABLE IF NOT EXISTS HoseTestTimes (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  HoseTestTime INT NOT NULL
);

CREATE TABLE IF NOT EXISTS HoseColors (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Color VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS HoseFileCaptions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FileID INT NOT NULL,
  Caption TEXT
);

