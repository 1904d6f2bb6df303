-- SCBAs (air cylinders, air packs and masks), their inspections with the answers to the
-- template's questions, and the captions of the SCBA files. SCBAs is also written by
-- Inventory's move to SCBAs, whose schema defines it the same way.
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

CREATE TABLE IF NOT EXISTS SCBAInspections (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  SCBAID INT NOT NULL,
  InspectionDate DATETIME NOT NULL,
  ReInspectionDate DATETIME NULL,
  InspectedBy VARCHAR(255),
  Comments TEXT,
  CylinderDamage BOOLEAN NOT NULL DEFAULT 0,
  PassedHydrostaticTest BOOLEAN NOT NULL DEFAULT 0,
  Guages BOOLEAN NOT NULL DEFAULT 0,
  CylinderFull BOOLEAN NOT NULL DEFAULT 0,
  Straps BOOLEAN NOT NULL DEFAULT 0,
  Backpack BOOLEAN NOT NULL DEFAULT 0,
  Hoses BOOLEAN NOT NULL DEFAULT 0,
  Batteries BOOLEAN NOT NULL DEFAULT 0,
  PackGuages BOOLEAN NULL,
  PackDamage BOOLEAN NULL,
  MaskDamage BOOLEAN NULL,
  MaskFit BOOLEAN NULL,
  Vibralert BOOLEAN NULL,
  PASSAlarm BOOLEAN NULL,
  FacePiece BOOLEAN NULL,
  CheckCylinder BOOLEAN NULL,
  CheckHydroDate BOOLEAN NULL,
  FlowTest BOOLEAN NULL,
  VoiceAmp BOOLEAN NULL,
  FillDate DATETIME NULL
);

CREATE TABLE IF NOT EXISTS SCBAQuestions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  SCBAQuestion TEXT,
  SCBAQuestionType INT NOT NULL DEFAULT 0,
  SCBAType VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS SCBAAnswers (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  SCBAInspectionID INT NOT NULL,
  SCBAQuestionID INT NOT NULL,
  Answer TEXT
);

CREATE TABLE IF NOT EXISTS SCBAFileCaptions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FileID INT NOT NULL,
  Caption TEXT
);

-- Main-program tables (007_FentaRen/schema.sql) that this plug-in's SQL reads and writes.
CREATE TABLE IF NOT EXISTS NFIRSSettings (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Type VARCHAR(100),
  Setting VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS Audit (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  TimeStamp DATETIME,
  Item VARCHAR(255),
  Description TEXT,
  FSSModule VARCHAR(100),
  UserID INT
);
