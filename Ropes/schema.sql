-- Ropes, their inspections with the answers to the template's questions, their actions and uses,
-- and the captions of the rope files.
CREATE TABLE IF NOT EXISTS Ropes (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  StationAssignmentID INT NULL,
  RopeName VARCHAR(255),
  PurchaseDate DATETIME NULL,
  InServiceDate DATETIME NULL,
  Manufacturer VARCHAR(255),
  ManufactureDate DATETIME NULL,
  EndOfServiceDate DATETIME NULL,
  RopeType VARCHAR(100),
  Diameter VARCHAR(100),
  RopeColor VARCHAR(100),
  Construction VARCHAR(255),
  Comments TEXT,
  Cost DOUBLE NULL,
  RopeLength VARCHAR(100),
  RopeLocation VARCHAR(255)
);

CREATE TABLE IF NOT EXISTS RopeInspections (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  RopeID INT NOT NULL,
  InspectionDate DATETIME NOT NULL,
  InspectedBy VARCHAR(255),
  Comments TEXT
);

CREATE TABLE IF NOT EXISTS RopeQuestions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  RopeQuestion TEXT,
  RopeQuestionType INT NOT NULL DEFAULT 0,
  RopeType VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS RopeAnswers (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  RopeInspectionID INT NOT NULL,
  RopeQuestionID INT NOT NULL,
  Answer TEXT
);

CREATE TABLE IF NOT EXISTS RopeActions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  RopeID INT NOT NULL,
  RopeActionDate DATETIME NULL,
  ActionPerformed VARCHAR(255),
  Reason VARCHAR(255),
  WhoPerformed VARCHAR(255),
  Description TEXT
);

CREATE TABLE IF NOT EXISTS RopeUses (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  RopeID INT NOT NULL,
  RopeUseDate DATETIME NULL,
  Conditions VARCHAR(255),
  Weather VARCHAR(255),
  ApproxLoad VARCHAR(255),
  UnusualCircumstances VARCHAR(255),
  ShockLoads VARCHAR(255),
  Abrasions VARCHAR(255),
  Abuse VARCHAR(255),
  Description TEXT
);

CREATE TABLE IF NOT EXISTS RopeFileCaptions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FileID INT NOT NULL,
  Caption TEXT
);

