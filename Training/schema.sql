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

