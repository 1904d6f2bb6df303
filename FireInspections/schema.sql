-- FireInspections.dll: fire inspections of the locations (PrePlanning.dll's Locations table,
-- with its inspection columns), the answers to their template's questions, the violations
-- found, the templates with their questions, the violation codes and the captions of the
-- inspection files (MySQL branch).

CREATE TABLE IF NOT EXISTS FireInspections (
  ID INT NOT NULL AUTO_INCREMENT,
  LocationID INT NOT NULL,
  InspectionDate DATETIME NOT NULL,
  InspectorName VARCHAR(255) NULL,
  Violations TINYINT(1) NOT NULL DEFAULT 0,
  Notes TEXT NULL,
  StartTime VARCHAR(50) NULL,
  EndTime VARCHAR(50) NULL,
  ReInspectionDate DATETIME NULL,
  RentalNumber VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS FireInspectionAnswers (
  ID INT NOT NULL AUTO_INCREMENT,
  FireInspectionID INT NOT NULL,
  Question TEXT NULL,
  Answer TEXT NULL,
  Type INT NOT NULL DEFAULT 0,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS FireInspectionViolations (
  ID INT NOT NULL AUTO_INCREMENT,
  FireInspectionID INT NOT NULL,
  ViolationCodeID INT NOT NULL,
  Remark TEXT NULL,
  ComplianceDate DATETIME NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS ViolationCodes (
  ID INT NOT NULL AUTO_INCREMENT,
  Code VARCHAR(100) NULL,
  Description TEXT NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS FireInspectionsTemplates (
  ID INT NOT NULL AUTO_INCREMENT,
  Name VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS FireInspectionQuestions (
  ID INT NOT NULL AUTO_INCREMENT,
  Question TEXT NULL,
  Type INT NOT NULL DEFAULT 0,
  FireInspectionTemplateID INT NOT NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS InspectionFileCaptions (
  ID INT NOT NULL AUTO_INCREMENT,
  FireInspectionID INT NOT NULL,
  FileID INT NOT NULL,
  Caption TEXT NULL,
  PRIMARY KEY (ID)
);
