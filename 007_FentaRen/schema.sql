-- FentaRen.exe: the main program's tables (login, permissions, daily message, database
-- version). The main SQL (SQL.cs, SQL.3.cs) reads and writes these.
CREATE TABLE IF NOT EXISTS Ranks (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  RankName VARCHAR(100),
  DisplayOrder INT DEFAULT 0
);

CREATE TABLE IF NOT EXISTS Firefighters (
  FirefighterID INT AUTO_INCREMENT PRIMARY KEY,
  FFID VARCHAR(50),
  FirstName VARCHAR(100),
  LastName VARCHAR(100),
  MI VARCHAR(10),
  Suffix VARCHAR(20),
  FFRankID INT,
  FFEmail VARCHAR(255),
  Email2 VARCHAR(255),
  IsActive TINYINT(1) NOT NULL DEFAULT 1,
  Address VARCHAR(255),
  Address2 VARCHAR(255),
  City VARCHAR(100),
  State VARCHAR(50),
  Zip VARCHAR(20),
  SSN VARCHAR(255),
  DOB DATETIME NULL,
  InService DATETIME NULL,
  DLExpDate DATETIME NULL,
  InActiveDate DATETIME NULL,
  DLNumber VARCHAR(50),
  FEMAStudentID VARCHAR(50),
  Phone1 VARCHAR(50),
  Phone2 VARCHAR(50),
  Pager VARCHAR(50),
  Carrier VARCHAR(100),
  RadioID VARCHAR(50),
  StationAssignment INT NULL,
  FFTag INT NULL,
  MaritalStatus INT NULL,
  HourlyRate DOUBLE NULL,
  RateType INT NULL,
  CallRateRound INT NULL,
  TrainingHourlyRate DOUBLE NULL,
  TrainingRateType INT NULL,
  TrainingRateRound INT NULL
);

CREATE TABLE IF NOT EXISTS Passwords (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FirefighterID INT NOT NULL,
  Password VARCHAR(255)
);

-- A firefighter's permissions (FirefighterID) or a permission group's (FirefighterID -1,
-- GroupName): one column per flag of the Permissions class, named without its "b".
CREATE TABLE IF NOT EXISTS Permissions (
  PermissionID INT AUTO_INCREMENT PRIMARY KEY,
  FirefighterID INT NOT NULL DEFAULT -1,
  GroupName VARCHAR(100) NOT NULL DEFAULT '',
  CanCreateNewSchedule TINYINT(1) NOT NULL DEFAULT 0,
  CanCreateTrainingReports TINYINT(1) NOT NULL DEFAULT 0,
  CanManageItems TINYINT(1) NOT NULL DEFAULT 0,
  CanManagePermissions TINYINT(1) NOT NULL DEFAULT 0,
  CanViewChecklists TINYINT(1) NOT NULL DEFAULT 0,
  CanViewApparatusProblems TINYINT(1) NOT NULL DEFAULT 0,
  CanViewCompletedChecks TINYINT(1) NOT NULL DEFAULT 0,
  CanEditGroups TINYINT(1) NOT NULL DEFAULT 0,
  EditInstructions TINYINT(1) NOT NULL DEFAULT 0,
  EditInventory TINYINT(1) NOT NULL DEFAULT 0,
  EnterTraining TINYINT(1) NOT NULL DEFAULT 0,
  CanEditTrainingEvents TINYINT(1) NOT NULL DEFAULT 0,
  EnterTruckChecks TINYINT(1) NOT NULL DEFAULT 0,
  ManageInstructors TINYINT(1) NOT NULL DEFAULT 0,
  ManagePersonnel TINYINT(1) NOT NULL DEFAULT 0,
  ManageRanks TINYINT(1) NOT NULL DEFAULT 0,
  ManageTrainingSubjects TINYINT(1) NOT NULL DEFAULT 0,
  ManageTrainingTypes TINYINT(1) NOT NULL DEFAULT 0,
  ViewSchedule TINYINT(1) NOT NULL DEFAULT 0,
  ManageSettings TINYINT(1) NOT NULL DEFAULT 0,
  ManageIncentives TINYINT(1) NOT NULL DEFAULT 0,
  ManageHydrants TINYINT(1) NOT NULL DEFAULT 0,
  ManageHoses TINYINT(1) NOT NULL DEFAULT 0,
  CanManagePPE TINYINT(1) NOT NULL DEFAULT 0,
  CanManageLocations TINYINT(1) NOT NULL DEFAULT 0,
  CanManagePrePlans TINYINT(1) NOT NULL DEFAULT 0,
  CanCreatePrePlanReports TINYINT(1) NOT NULL DEFAULT 0,
  CanManageFireInspections TINYINT(1) NOT NULL DEFAULT 0,
  CanManageSCBAs TINYINT(1) NOT NULL DEFAULT 0,
  CanManageRopes TINYINT(1) NOT NULL DEFAULT 0,
  CanDeleteRopes TINYINT(1) NOT NULL DEFAULT 0,
  CanDeleteSCBAs TINYINT(1) NOT NULL DEFAULT 0,
  CanEnterDailyLogs TINYINT(1) NOT NULL DEFAULT 0,
  CanEnterPumpTests TINYINT(1) NOT NULL DEFAULT 0,
  CanEnterMaintenance TINYINT(1) NOT NULL DEFAULT 0,
  CanManageLadders TINYINT(1) NOT NULL DEFAULT 0,
  CanManageInventory TINYINT(1) NOT NULL DEFAULT 0,
  CanDeleteIncidents TINYINT(1) NOT NULL DEFAULT 0,
  CanOnlyViewIncidents TINYINT(1) NOT NULL DEFAULT 0,
  CanEditIncidents TINYINT(1) NOT NULL DEFAULT 0,
  CanViewSensitiveInfo TINYINT(1) NOT NULL DEFAULT 0,
  CanSubmitApparatusProblems TINYINT(1) NOT NULL DEFAULT 0,
  CanManageSubscriptions TINYINT(1) NOT NULL DEFAULT 0,
  CanSubmitToCovenant TINYINT(1) NOT NULL DEFAULT 0,
  CanSubmitToFireRescueBilling TINYINT(1) NOT NULL DEFAULT 0,
  CanSubmitToFireRecoveryUSA TINYINT(1) NOT NULL DEFAULT 0,
  CanDeleteItems TINYINT(1) NOT NULL DEFAULT 0,
  CanEditQuickCalls TINYINT(1) NOT NULL DEFAULT 0,
  CanEditNonEmergencyEvents TINYINT(1) NOT NULL DEFAULT 0,
  CanEditRoles TINYINT(1) NOT NULL DEFAULT 0,
  CanRunReports TINYINT(1) NOT NULL DEFAULT 0,
  CanDeleteInventoryItems TINYINT(1) NOT NULL DEFAULT 0,
  CanViewNotes TINYINT(1) NOT NULL DEFAULT 0,
  CanDeleteDailyLogs TINYINT(1) NOT NULL DEFAULT 0,
  CanManageFireExtinguishers TINYINT(1) NOT NULL DEFAULT 0,
  CanDeleteFireExtinguishers TINYINT(1) NOT NULL DEFAULT 0
);

CREATE TABLE IF NOT EXISTS DailyMessage (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Message TEXT,
  PostedDate DATETIME NULL
);

CREATE TABLE IF NOT EXISTS Version (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Version VARCHAR(50),
  LastBackup DATETIME NULL
);
