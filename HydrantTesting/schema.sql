-- Hydrants, their inspections, the water sources (WaterSupplyTypes) and the captions of the
-- hydrant files. A hydrant names its water source by its Description. GetHydrants reads NULL
-- coordinates as 0 and NULL flow, year and station as -1.
CREATE TABLE IF NOT EXISTS Hydrants (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Description VARCHAR(255),
  BodyColor VARCHAR(100),
  CapsColor VARCHAR(100),
  NumOutlets VARCHAR(50),
  Latitude DOUBLE NULL,
  Longitude DOUBLE NULL,
  OutOfService TINYINT(1) NULL,
  MonitorHydrant TINYINT(1) NULL,
  WaterFlow INT NULL,
  WaterSupplyType VARCHAR(255),
  Address VARCHAR(255),
  HydrantMake VARCHAR(255),
  HydrantYear INT NULL,
  StationAssignmentID INT NULL
);

CREATE TABLE IF NOT EXISTS HydrantInspections (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  HydrantID INT NOT NULL,
  InspectionDateTime DATETIME NOT NULL,
  Flushed TINYINT(1) NULL,
  Problems TINYINT(1) NULL,
  IsolationValve TINYINT(1) NULL,
  Obstructed TINYINT(1) NULL,
  Damage TINYINT(1) NULL,
  Rust TINYINT(1) NULL,
  Clearance TINYINT(1) NULL,
  StemOperation TINYINT(1) NULL,
  CapsInPlace TINYINT(1) NULL,
  CapsWear TINYINT(1) NULL,
  CapsRust TINYINT(1) NULL,
  CapsRemoved TINYINT(1) NULL,
  CapsTight TINYINT(1) NULL,
  CapThreadsLubricated TINYINT(1) NULL,
  MonitorFullRangeOfMotion TINYINT(1) NULL,
  MonitorLubricated TINYINT(1) NULL,
  MonitorNozzleFlow TINYINT(1) NULL,
  MonitorNozzlePattern TINYINT(1) NULL,
  MonitorOperatingValve TINYINT(1) NULL,
  Static VARCHAR(50),
  Residual VARCHAR(50),
  Pitot VARCHAR(50),
  Size VARCHAR(50),
  InspectedBy VARCHAR(255),
  Comments TEXT,
  ProblemStatement TEXT
);

CREATE TABLE IF NOT EXISTS WaterSupplyTypes (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Description VARCHAR(255) NOT NULL
);

CREATE TABLE IF NOT EXISTS HydrantFileCaptions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FileID INT NOT NULL,
  Caption TEXT
);

