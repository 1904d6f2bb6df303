-- Ladders, their inspections (one flag per checklist item, as in LadderInspection: set means the
-- item passed), the ladder types and the captions of the ladder files. GetLadders and
-- GetLadderInspections read Type and Length with no null check; Type is a LadderTypes ID, -1 for
-- none.
CREATE TABLE IF NOT EXISTS Ladders (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  LadderName VARCHAR(128),
  Type INT NOT NULL DEFAULT -1,
  Length INT NOT NULL DEFAULT 0,
  StationAssignment INT NULL,
  Location VARCHAR(128),
  Manufacturer VARCHAR(100),
  ManufactureDate DATETIME NULL,
  PurchaseDate DATETIME NULL,
  SerialNumber VARCHAR(50),
  EndOfServiceDate DATETIME NULL,
  Cost DOUBLE NULL
);

CREATE TABLE IF NOT EXISTS LadderInspections (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  LadderID INT NOT NULL,
  InspectionDate DATETIME NOT NULL,
  InspectedBy VARCHAR(100),
  Comments TEXT,
  HeatSensors TINYINT(1) NOT NULL DEFAULT 0,
  RungsSnug TINYINT(1) NOT NULL DEFAULT 0,
  BoltsRivets TINYINT(1) NOT NULL DEFAULT 0,
  Welds TINYINT(1) NOT NULL DEFAULT 0,
  Beams TINYINT(1) NOT NULL DEFAULT 0,
  ButtSpurs TINYINT(1) NOT NULL DEFAULT 0,
  Halyard TINYINT(1) NOT NULL DEFAULT 0,
  RoofHooks TINYINT(1) NOT NULL DEFAULT 0,
  RungsWear TINYINT(1) NOT NULL DEFAULT 0,
  NoCorrosion TINYINT(1) NOT NULL DEFAULT 0,
  SlideAreas TINYINT(1) NOT NULL DEFAULT 0,
  NoLossOfGloss TINYINT(1) NOT NULL DEFAULT 0,
  Pawls TINYINT(1) NOT NULL DEFAULT 0,
  WireRope TINYINT(1) NOT NULL DEFAULT 0,
  Labels TINYINT(1) NOT NULL DEFAULT 0,
  Clean TINYINT(1) NOT NULL DEFAULT 0,
  DiagonalBrace TINYINT(1) NOT NULL DEFAULT 0,
  HingeAssembly TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS LadderTypes (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  LadderType VARCHAR(100) NOT NULL
);

CREATE TABLE IF NOT EXISTS LadderFileCaptions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FileID INT NOT NULL,
  Caption TEXT
);

