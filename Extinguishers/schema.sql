-- Fire extinguishers, their inspections with the answers to the template's questions, and the
-- captions of the extinguisher files.
CREATE TABLE IF NOT EXISTS FireExtinguishers (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  Name VARCHAR(255),
  Type VARCHAR(100),
  Class VARCHAR(100),
  Size VARCHAR(100),
  PurchaseDate DATETIME NULL,
  Manufacturer VARCHAR(255),
  SerialNumber VARCHAR(255),
  Location VARCHAR(255),
  ManufactureDate DATETIME NULL,
  EndOfServiceDate DATETIME NULL,
  StationAssignmentID INT NULL
);

CREATE TABLE IF NOT EXISTS FireExtinguisherInspections (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FireExtinguisherID INT NOT NULL,
  InspectionDate DATETIME NOT NULL,
  ReInspectionDate DATETIME NULL,
  InspectorName VARCHAR(255),
  Notes TEXT
);

CREATE TABLE IF NOT EXISTS FireExtinguisherQuestions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FireExtinguisherQuestion TEXT,
  FireExtinguisherQuestionType INT NOT NULL DEFAULT 0,
  FireExtinguisherType VARCHAR(100)
);

CREATE TABLE IF NOT EXISTS FireExtinguisherAnswers (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FireExtinguisherInspectionID INT NOT NULL,
  FireExtinguisherQuestionID INT NOT NULL,
  Answer TEXT
);

CREATE TABLE IF NOT EXISTS FireExtinguisherFileCaptions (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  FileID INT NOT NULL,
  Caption TEXT
);

