-- Apparatus checks: the inventory of each apparatus (compartments and items), its checklist
-- questions and instructions, the check schedule with its groups, the completed checks, problems,
-- maintenance records, pump tests and the captions of the apparatus files.
CREATE TABLE IF NOT EXISTS Apparatus_Compartments (
  Apparatus_Compartments_id INT AUTO_INCREMENT PRIMARY KEY,
  Apparatus_id INT NOT NULL,
  Apparatus_Compartments_Name VARCHAR(50)
);

CREATE TABLE IF NOT EXISTS Equipment (
  Equipment_id INT AUTO_INCREMENT PRIMARY KEY,
  Equipment_Apparatus_id INT,
  Equipment_Apparatus_Compartment_id INT,
  Equipment_Name VARCHAR(50),
  Code VARCHAR(25) DEFAULT '',
  SerialNumber VARCHAR(50) DEFAULT '',
  ItemSize VARCHAR(25) DEFAULT '',
  Location VARCHAR(50) DEFAULT '',
  Cost DOUBLE DEFAULT 0,
  PurchaseDate DATETIME NULL,
  Description VARCHAR(255) DEFAULT ''
);

CREATE TABLE IF NOT EXISTS ApparatusQuestions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ApparatusQuestion TEXT,
  ApparatusQuestionType INT NOT NULL DEFAULT 0,
  ApparatusID INT NOT NULL,
  Required TINYINT(1) NOT NULL DEFAULT 0,
  OrderBy INT DEFAULT -1
);

CREATE TABLE IF NOT EXISTS ApparatusInstructions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ApparatusID INT NOT NULL DEFAULT -1,
  Instructions MEDIUMTEXT
);

CREATE TABLE IF NOT EXISTS Groups (
  GroupID INT AUTO_INCREMENT PRIMARY KEY,
  GroupName VARCHAR(50),
  Color VARCHAR(20) DEFAULT ''
);

CREATE TABLE IF NOT EXISTS GroupMembers (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  GroupID INT NOT NULL,
  FirefighterID INT NOT NULL
);

CREATE TABLE IF NOT EXISTS Schedule (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  TargetDate DATETIME NOT NULL,
  GroupID INT NOT NULL,
  TruckCheckID INT NOT NULL,
  IsComplete TINYINT(1) NULL,
  CompleteTime DATETIME NULL
);

CREATE TABLE IF NOT EXISTS WeeklyReport (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ReportDate DATETIME NOT NULL,
  ReportSent TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS Completed_TruckChecks (
  TruckCheck_id INT AUTO_INCREMENT PRIMARY KEY,
  TimeStamp DATETIME NOT NULL,
  Apparatus VARCHAR(50),
  Problems INT NOT NULL DEFAULT 0,
  ProblemsText TEXT,
  Comments TEXT,
  Participants VARCHAR(255),
  FuelLevel VARCHAR(50),
  Mileage VARCHAR(50),
  ServiceDue VARCHAR(50),
  PumpHours VARCHAR(50),
  EngineHours VARCHAR(50),
  O2Level VARCHAR(50),
  Inventory_Report MEDIUMTEXT
);

CREATE TABLE IF NOT EXISTS ApparatusProblems (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ApparatusID INT NOT NULL,
  Equipment VARCHAR(100),
  DateReported DATETIME NOT NULL,
  Problem TEXT,
  AssignedToID INT DEFAULT -1,
  Fixed TINYINT(1) NOT NULL DEFAULT 0,
  DateFixed DATETIME NULL,
  Resolution TEXT,
  ReportedByID INT DEFAULT -1
);

CREATE TABLE IF NOT EXISTS MaintenanceRecords (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  DateCompleted DATETIME NOT NULL,
  Item VARCHAR(100),
  Description TEXT,
  Cost DOUBLE NOT NULL DEFAULT 0,
  Hours DOUBLE NULL,
  Mileage DOUBLE NULL,
  Personnel VARCHAR(255),
  AmountUsed VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS ApparatusServiceTesting (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ApparatusID INT NOT NULL,
  TestDate DATETIME NOT NULL,
  TestedBy VARCHAR(100),
  GPM DOUBLE DEFAULT 0,
  PSI DOUBLE DEFAULT 0,
  RPM DOUBLE DEFAULT 0,
  Passed TINYINT(1) NOT NULL DEFAULT 0,
  Notes TEXT
);

CREATE TABLE IF NOT EXISTS ApparatusFileCaptions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ApparatusID INT NOT NULL,
  FileName VARCHAR(255) NOT NULL,
  Caption VARCHAR(255)
);

