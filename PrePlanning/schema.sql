-- PrePlanning.dll: locations, their pre-plans, the pre-plan lookup lists and the pre-plan
-- custom questions (MySQL branch). Locations is read by Incentives, Subscriptions and
-- FireInspections as well.

CREATE TABLE IF NOT EXISTS Locations (
  LocationID INT NOT NULL AUTO_INCREMENT,
  LocationName VARCHAR(255) NULL,
  StreetNumber VARCHAR(255) NULL,
  StreetPrefix VARCHAR(255) NULL,
  Address VARCHAR(255) NULL,
  StreetType VARCHAR(255) NULL,
  StreetSuffix VARCHAR(255) NULL,
  Apt VARCHAR(255) NULL,
  City VARCHAR(255) NULL,
  State VARCHAR(255) NULL,
  Zip VARCHAR(255) NULL,
  Address2 VARCHAR(255) NULL,
  Latitude DOUBLE NULL,
  Longitude DOUBLE NULL,
  IsFireInspection TINYINT(1) NOT NULL DEFAULT 0,
  Frequency INT NULL,
  OwnerName VARCHAR(255) NULL,
  OwnerPhone VARCHAR(255) NULL,
  OwnerStreetNumber VARCHAR(255) NULL,
  OwnerStreetPrefix VARCHAR(255) NULL,
  OwnerAddress VARCHAR(255) NULL,
  OwnerStreetType VARCHAR(255) NULL,
  OwnerStreetSuffix VARCHAR(255) NULL,
  OwnerApt VARCHAR(255) NULL,
  OwnerCity VARCHAR(255) NULL,
  OwnerState VARCHAR(255) NULL,
  OwnerZip VARCHAR(255) NULL,
  FireInspectionTemplateID INT NULL,
  LocationTypeID INT NULL,
  SubscriptionMember TINYINT(1) NULL,
  Email VARCHAR(255) NULL,
  Status VARCHAR(255) NULL,
  Description TEXT NULL,
  GridNumber VARCHAR(255) NULL,
  Phone VARCHAR(255) NULL,
  RentalCompany VARCHAR(255) NULL,
  RentalNumber VARCHAR(255) NULL,
  RentalAddress VARCHAR(255) NULL,
  RentalPhone VARCHAR(255) NULL,
  RentalEmail VARCHAR(255) NULL,
  Pool TINYINT(1) NULL,
  SignInstall TINYINT(1) NULL,
  PRIMARY KEY (LocationID)
);

CREATE TABLE IF NOT EXISTS PrePlans (
  ID INT NOT NULL AUTO_INCREMENT,
  LocationID INT NULL,
  LastUpdated DATETIME NULL,
  ConstructionType INT NULL,
  RoofType INT NULL,
  WallType INT NULL,
  FloorType INT NULL,
  ExtinguishmentSystemType INT NULL,
  Length INT NULL,
  Width INT NULL,
  KnoxBoxLocation VARCHAR(255) NULL,
  Description TEXT NULL,
  ClosestHydrant1 VARCHAR(255) NULL,
  ClosestHydrant2 VARCHAR(255) NULL,
  FireFlow100 INT NULL,
  FireFlow75 INT NULL,
  FireFlow50 INT NULL,
  FireFlow25 INT NULL,
  Standpipes VARCHAR(255) NULL,
  FDCs VARCHAR(255) NULL,
  SprinklerPercentCoverage VARCHAR(255) NULL,
  SprinklerShutoffLocation VARCHAR(255) NULL,
  FuseBoxLocation VARCHAR(255) NULL,
  AlarmCompany VARCHAR(255) NULL,
  AlarmPhone VARCHAR(255) NULL,
  AlarmPanelLocation VARCHAR(255) NULL,
  Zones VARCHAR(255) NULL,
  PrimaryContactName VARCHAR(255) NULL,
  PrimaryContactPhone VARCHAR(255) NULL,
  PrimaryContactMobile VARCHAR(255) NULL,
  SecondaryContactName VARCHAR(255) NULL,
  SecondaryContactPhone VARCHAR(255) NULL,
  SecondaryContactMobile VARCHAR(255) NULL,
  PropertyStatus INT NULL,
  StoriesAboveGround INT NULL,
  StoriesBelowGround INT NULL,
  OccupancyType INT NULL,
  GasShutoffLocation VARCHAR(255) NULL,
  ElectricShutoffLocation VARCHAR(255) NULL,
  WaterShutoffLocation VARCHAR(255) NULL,
  PropaneShutoffLocation VARCHAR(255) NULL,
  SolarPower TINYINT(1) NULL,
  SpecialHazards TEXT NULL,
  NotesComments TEXT NULL,
  SPDescription TEXT NULL,
  SPLocation TEXT NULL,
  SPIsolationPoints TEXT NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS ConstructionTypes (
  ID INT NOT NULL AUTO_INCREMENT,
  Type VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS RoofTypes (
  ID INT NOT NULL AUTO_INCREMENT,
  Type VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS PropertyStatus (
  ID INT NOT NULL AUTO_INCREMENT,
  Status VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS OccupancyTypes (
  ID INT NOT NULL AUTO_INCREMENT,
  Type VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS WallTypes (
  ID INT NOT NULL AUTO_INCREMENT,
  Type VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS FloorTypes (
  ID INT NOT NULL AUTO_INCREMENT,
  Type VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS ExtinguishmentTypes (
  ID INT NOT NULL AUTO_INCREMENT,
  Type VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS LocationTypes (
  ID INT NOT NULL AUTO_INCREMENT,
  Type VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS PrePlanQuestions (
  ID INT NOT NULL AUTO_INCREMENT,
  Question VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);
