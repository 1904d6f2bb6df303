-- Training.dll: training subjects, types, instructors, events with their attendees, OSHA hours,
-- driver/operator hours and file captions, and the certifications with their groups.
CREATE TABLE IF NOT EXISTS TrainingSubjects (
  TrainingSubjectID INT AUTO_INCREMENT PRIMARY KEY,
  Subject VARCHAR(255),
  Objective VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS TrainingTypes (
  TrainingTypeID INT AUTO_INCREMENT PRIMARY KEY,
  TrainingTypeName VARCHAR(100),
  LOSAPType INT DEFAULT -1,
  Points INT DEFAULT -1,
  MaxPoints INT DEFAULT -1,
  TrainingRateType INT DEFAULT 0,
  TrainingFlatRate DOUBLE DEFAULT 0,
  TrainingPerHourRate DOUBLE DEFAULT 0,
  TrainingRoundQuarter TINYINT(1) DEFAULT 0,
  TrainingRoundHour TINYINT(1) DEFAULT 0,
  TrainingRoundHalf TINYINT(1) DEFAULT 0,
  ISOType INT DEFAULT -1,
  PreferredOverPersonnel TINYINT(1) DEFAULT 0
);

CREATE TABLE IF NOT EXISTS Instructors (
  InstructorID INT AUTO_INCREMENT PRIMARY KEY,
  InstructorName VARCHAR(100),
  Title VARCHAR(100),
  Contact VARCHAR(255)
);

-- Times are "HH:MM" text and hours are kept as entered; the date has no time part.
CREATE TABLE IF NOT EXISTS TrainingEvents (
  TrainingEventID INT AUTO_INCREMENT PRIMARY KEY,
  TrainingEventDate DATETIME NOT NULL,
  TrainingEventTimeStarted VARCHAR(10),
  TrainingEventTimeFinished VARCHAR(10),
  TrainingEventHours VARCHAR(20),
  TrainingEventSubjectID INT,
  TrainingEventTypeID INT,
  TrainingEventInstructorID INT,
  TrainingEventDescription TEXT,
  HoursPaid DOUBLE DEFAULT 0,
  StationAssignmentID INT DEFAULT -1,
  EndDate DATETIME NULL,
  CMEHours DOUBLE DEFAULT 0,
  CourseName VARCHAR(255) DEFAULT '',
  NFPACategory INT DEFAULT -1,
  OHGeneralHazardRecognition DOUBLE NOT NULL DEFAULT 0,
  OHFentaRenSafety DOUBLE NOT NULL DEFAULT 0,
  OHResponseSafety DOUBLE NOT NULL DEFAULT 0,
  OHFireSceneSafety DOUBLE NOT NULL DEFAULT 0,
  OHProtectiveClothing DOUBLE NOT NULL DEFAULT 0,
  OHSCBA DOUBLE NOT NULL DEFAULT 0,
  OHToolEquipSafety DOUBLE NOT NULL DEFAULT 0,
  OHRecentDevelopmentsInSafety DOUBLE NOT NULL DEFAULT 0,
  OHSelfRescueRope DOUBLE NOT NULL DEFAULT 0,
  OHFASTOperations DOUBLE NOT NULL DEFAULT 0,
  OHWorkplaceViolence DOUBLE NOT NULL DEFAULT 0,
  OHBloodAirebornePathogens DOUBLE NOT NULL DEFAULT 0,
  OHHazmatAwareness DOUBLE NOT NULL DEFAULT 0,
  OHRightToKnow DOUBLE NOT NULL DEFAULT 0,
  OHAccountability DOUBLE NOT NULL DEFAULT 0,
  OHSexualHarassment DOUBLE NOT NULL DEFAULT 0,
  OHEMSTopics DOUBLE NOT NULL DEFAULT 0
);

-- One row per attendee of a training event.
CREATE TABLE IF NOT EXISTS TrainingRecords (
  TrainingRecordID INT AUTO_INCREMENT PRIMARY KEY,
  TrainingRecordEventID INT NOT NULL,
  TrainingRecordFFID INT NOT NULL
);

CREATE TABLE IF NOT EXISTS DriverOperatorHours (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  TrainingEventID INT NOT NULL,
  ApparatusID INT,
  FFID INT,
  Activity VARCHAR(20),
  Hours DOUBLE DEFAULT 0
);

CREATE TABLE IF NOT EXISTS TrainingFileCaptions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  TrainingEventID INT NOT NULL,
  FileID INT NOT NULL,
  Caption VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS Certifications (
  CertificationID INT AUTO_INCREMENT PRIMARY KEY,
  GroupID INT NOT NULL DEFAULT -1,
  Description VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS CertificationGroups (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  GroupName VARCHAR(50)
);

-- Tables of the main program (personnel, ranks, stations, apparatus, audit) and of the
-- Incentives plug-in (calls): here only the columns this plug-in reads, so its screens work
-- before those schemas are there.
CREATE TABLE IF NOT EXISTS UserCertifications (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FFID INT NOT NULL,
  CertificationID INT NOT NULL,
  CertDate DATETIME NULL,
  CertNumber VARCHAR(50),
  CertExpire DATETIME NULL
);

CREATE TABLE IF NOT EXISTS Ranks (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  RankName VARCHAR(100),
  FlatRate DOUBLE NULL,
  PerHourRate DOUBLE NULL,
  IsOfficer TINYINT(1) DEFAULT 0,
  DisplayOrder INT DEFAULT 0,
  ISORank VARCHAR(50) DEFAULT ''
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

CREATE TABLE IF NOT EXISTS NFIRSSettings (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Type VARCHAR(50),
  Setting VARCHAR(255)
);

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
  OutOfService TINYINT(1) DEFAULT 0
);

CREATE TABLE IF NOT EXISTS Audit (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  TimeStamp DATETIME,
  Item VARCHAR(255),
  Description VARCHAR(255),
  FSSModule VARCHAR(50),
  UserID INT
);

CREATE TABLE IF NOT EXISTS CallTypes (
  CallTypeID INT AUTO_INCREMENT PRIMARY KEY,
  Type VARCHAR(100),
  Points INT NOT NULL DEFAULT 1,
  IncludeInManHoursReport TINYINT(1) NOT NULL DEFAULT 1,
  LOSAPType INT DEFAULT -1,
  MaxPoints INT DEFAULT -1,
  IncidentRateType INT DEFAULT 0,
  IncidentFlatRate DOUBLE DEFAULT 0,
  IncidentPerHourRate DOUBLE DEFAULT 0,
  IncidentRoundQuarter TINYINT(1) DEFAULT 0,
  IncidentRoundHour TINYINT(1) DEFAULT 0,
  NonEmergency TINYINT(1) DEFAULT 0,
  IncidentRoundHalf TINYINT(1) DEFAULT 0,
  PreferredOverPersonnel TINYINT(1) DEFAULT 0
);

CREATE TABLE IF NOT EXISTS Calls (
  CallID INT AUTO_INCREMENT PRIMARY KEY,
  CallDate DATETIME NOT NULL,
  CallTime INT NULL,
  CallTypeID INT NOT NULL,
  StationAssignmentID INT NULL
);

CREATE TABLE IF NOT EXISTS CallHistory (
  CallHistoryID INT AUTO_INCREMENT PRIMARY KEY,
  CallID INT NOT NULL,
  FFID INT NOT NULL,
  ApparatusID INT NULL,
  Hours DOUBLE NULL
);
