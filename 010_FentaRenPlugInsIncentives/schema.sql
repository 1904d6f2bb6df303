-- Incentives.dll (MySQL branch): calls and their attendees, call types, roles, incentives, invoicing,
-- the quick call's EMS, vehicle, law enforcement and other details, and the NFIRS tables its SQL reads.

-- Calls, its attendees and the call types are read by the main program too.
CREATE TABLE IF NOT EXISTS Calls (
  CallID INT NOT NULL AUTO_INCREMENT,
  CallDate DATETIME NULL,
  CallTime INT NULL,
  EnRouteDate DATETIME NULL,
  EnRouteTime INT NULL,
  ArrivalDate DATETIME NULL,
  ArrivalTime INT NULL,
  InServiceDate DATETIME NULL,
  InServiceTime INT NULL,
  InQuartersDate DATETIME NULL,
  InQuartersTime INT NULL,
  CallTypeID INT NULL,
  CallIncidentNumber INT NULL,
  IncidentTypeID INT NULL,
  Description TEXT NULL,
  LocationID INT NULL,
  StationAssignmentID INT NULL,
  StreetNumber VARCHAR(255) NULL,
  StreetPrefix VARCHAR(255) NULL,
  Address VARCHAR(255) NULL,
  StreetType VARCHAR(255) NULL,
  StreetSuffix VARCHAR(255) NULL,
  Apt VARCHAR(255) NULL,
  City VARCHAR(255) NULL,
  State VARCHAR(255) NULL,
  Zip VARCHAR(255) NULL,
  County VARCHAR(255) NULL,
  Latitude DOUBLE NULL,
  Longitude DOUBLE NULL,
  PrimaryAction INT NULL,
  SecondaryAction INT NULL,
  OtherAction1 INT NULL,
  OtherAction2 INT NULL,
  MutualAid INT NULL,
  PreparedDate DATETIME NULL,
  PreparedBy INT NULL,
  OfficerInChargeID INT NULL,
  BillingPartyID INT NULL,
  BoxOrAlarm VARCHAR(255) NULL,
  LegalDescription TEXT NULL,
  NumMutualAidDepartments INT NULL,
  NumMutualAidApparatus INT NULL,
  NumMutualAidPersonnel INT NULL,
  ExportedToNFIRS TINYINT(1) NULL,
  PRIMARY KEY (CallID)
);

CREATE TABLE IF NOT EXISTS CallHistory (
  CallHistoryID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  FFID INT NULL,
  ApparatusID INT NULL,
  Hours DOUBLE NULL,
  RoleID INT NULL,
  ApparatusHours DOUBLE NULL,
  SCBA TINYINT(1) NULL,
  Bottles INT NULL,
  PRIMARY KEY (CallHistoryID)
);

CREATE TABLE IF NOT EXISTS CallTypes (
  CallTypeID INT NOT NULL AUTO_INCREMENT,
  Type VARCHAR(255) NULL,
  Points INT NULL,
  IncludeInManHoursReport TINYINT(1) NULL,
  LOSAPType INT NULL,
  MaxPoints INT NULL,
  IncidentRateType INT NULL,
  IncidentFlatRate DOUBLE NULL,
  IncidentPerHourRate DOUBLE NULL,
  IncidentRoundQuarter TINYINT(1) NULL,
  IncidentRoundHour TINYINT(1) NULL,
  IncidentRoundHalf TINYINT(1) NULL,
  NonEmergency TINYINT(1) NULL,
  PreferredOverPersonnel TINYINT(1) NULL,
  PRIMARY KEY (CallTypeID)
);

CREATE TABLE IF NOT EXISTS Roles (
  ID INT NOT NULL AUTO_INCREMENT,
  Role VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Incentives (
  ID INT NOT NULL AUTO_INCREMENT,
  IncentiveName VARCHAR(255) NULL,
  IncentiveLevel INT NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS InvoiceLineItems (
  ID INT NOT NULL AUTO_INCREMENT,
  Description VARCHAR(255) NULL,
  LineItemAmount DOUBLE NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS CallInvoiceLineItems (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  InvoiceLineItemID INT NULL,
  InvoiceItemQuantity INT NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS BillingParties (
  ID INT NOT NULL AUTO_INCREMENT,
  BPName VARCHAR(255) NULL,
  BPAddress VARCHAR(255) NULL,
  BPCity VARCHAR(255) NULL,
  BPState VARCHAR(255) NULL,
  BPZip VARCHAR(255) NULL,
  BPPhone VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS OtherCallInfo (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  OwnerName VARCHAR(255) NULL,
  OwnerAddress VARCHAR(255) NULL,
  OwnerCity VARCHAR(255) NULL,
  OwnerZip VARCHAR(255) NULL,
  OwnerPhone VARCHAR(255) NULL,
  OccName VARCHAR(255) NULL,
  OccAddress VARCHAR(255) NULL,
  OccCity VARCHAR(255) NULL,
  OccZip VARCHAR(255) NULL,
  OccPhone VARCHAR(255) NULL,
  OccFireNum VARCHAR(255) NULL,
  OccupancyType INT NULL,
  WhoCalled VARCHAR(255) NULL,
  EstimatedLoss VARCHAR(255) NULL,
  InsuranceCo VARCHAR(255) NULL,
  Agent VARCHAR(255) NULL,
  NumHoseLines VARCHAR(255) NULL,
  SmokeDetectorPresent TINYINT(1) NULL,
  SmokeDetectorSounded TINYINT(1) NULL,
  CODetectorPresent TINYINT(1) NULL,
  CODetectorSounded TINYINT(1) NULL,
  WoodsAcres INT NULL,
  FieldAcres INT NULL,
  LotAcres INT NULL,
  SwampAcres INT NULL,
  OtherAcres INT NULL,
  TotalAcres INT NULL,
  GallonsUsed INT NULL,
  EMSResponded TINYINT(1) NULL,
  UtilitiesResponded TINYINT(1) NULL,
  FoamUsed INT NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS VehicleCallInfo (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  MobilePropertyType VARCHAR(255) NULL,
  MobilePropertyMake VARCHAR(255) NULL,
  MobilePropertyModel VARCHAR(255) NULL,
  MobilePropertyYear INT NULL,
  LicensePlateNumber VARCHAR(255) NULL,
  IssuedByState VARCHAR(255) NULL,
  VIN VARCHAR(255) NULL,
  InsuranceCompany VARCHAR(255) NULL,
  InsurancePolicyHolderName VARCHAR(255) NULL,
  InsurancePolicyNumber VARCHAR(255) NULL,
  DOTNumber VARCHAR(255) NULL,
  TruckingCompany VARCHAR(255) NULL,
  TruckingCompanyAddress VARCHAR(255) NULL,
  DriversName VARCHAR(255) NULL,
  OwnersName VARCHAR(255) NULL,
  DriversLicenseNumber VARCHAR(255) NULL,
  DriversLicenseState VARCHAR(255) NULL,
  DriversAddress VARCHAR(255) NULL,
  SuppliesUsed VARCHAR(255) NULL,
  ServicesProvided VARCHAR(255) NULL,
  AssessedOrTreated TINYINT(1) NULL,
  Transported TINYINT(1) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS LawEnforcementCallInfo (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  Agency VARCHAR(255) NULL,
  IncidentNumber VARCHAR(255) NULL,
  OIC VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS EMSCallInfo (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  PatientNumber INT NULL,
  PatientName VARCHAR(255) NULL,
  PatientAddress VARCHAR(255) NULL,
  PatientCity VARCHAR(255) NULL,
  PatientState VARCHAR(255) NULL,
  PatientZip VARCHAR(255) NULL,
  PatientPhone VARCHAR(255) NULL,
  Sex INT NULL,
  DOB DATETIME NULL,
  Transported TINYINT(1) NULL,
  Destination VARCHAR(255) NULL,
  Treatment TEXT NULL,
  Allergies TEXT NULL,
  Medications TEXT NULL,
  History TEXT NULL,
  Equipment TEXT NULL,
  Comments TEXT NULL,
  HealthCareNumber VARCHAR(255) NULL,
  NextOfKin VARCHAR(255) NULL,
  NOKRelationship VARCHAR(255) NULL,
  NOKAddressPhone VARCHAR(255) NULL,
  PrimaryInsurance VARCHAR(255) NULL,
  SecondaryInsurance VARCHAR(255) NULL,
  EnRouteHospital DATETIME NULL,
  ArriveHospital DATETIME NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS VitalSigns (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  PatientNumber INT NULL,
  VSHour INT NULL,
  VSMinute INT NULL,
  Pulse VARCHAR(255) NULL,
  BP VARCHAR(255) NULL,
  Respiratory VARCHAR(255) NULL,
  AVPU VARCHAR(255) NULL,
  Skin VARCHAR(255) NULL,
  Pupils VARCHAR(255) NULL,
  SpO2 VARCHAR(255) NULL,
  Glucose VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

-- The NFIRS lists: incident types (US and Canadian), actions taken.
CREATE TABLE IF NOT EXISTS Actions (
  ID INT NOT NULL AUTO_INCREMENT,
  ActionNumber INT NULL,
  ActionDescription VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRS_Codes (
  ID INT NOT NULL AUTO_INCREMENT,
  Code VARCHAR(255) NULL,
  Description VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Canadian_Codes (
  ID INT NOT NULL AUTO_INCREMENT,
  Code VARCHAR(255) NULL,
  Description VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

-- The department as NFIRS knows it, and the NFIRS modules of a call.
CREATE TABLE IF NOT EXISTS NFIRSStationInfo (
  ID INT NOT NULL AUTO_INCREMENT,
  FDID VARCHAR(255) NULL,
  FDState VARCHAR(255) NULL,
  FDName VARCHAR(255) NULL,
  StreetNumber VARCHAR(255) NULL,
  StreetPrefix VARCHAR(255) NULL,
  StreetName VARCHAR(255) NULL,
  StreetType VARCHAR(255) NULL,
  StreetSuffix VARCHAR(255) NULL,
  City VARCHAR(255) NULL,
  Zip VARCHAR(255) NULL,
  Phone VARCHAR(255) NULL,
  Fax VARCHAR(255) NULL,
  Email VARCHAR(255) NULL,
  CountyCode VARCHAR(255) NULL,
  County VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSBasic (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  FDIDReceivingAid VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSCivilianCasualties (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  CasualtyNumber INT NULL,
  FirstName VARCHAR(255) NULL,
  MI VARCHAR(255) NULL,
  LastName VARCHAR(255) NULL,
  Suffix VARCHAR(255) NULL,
  Age INT NULL,
  IsMale TINYINT(1) NULL,
  Race VARCHAR(255) NULL,
  Ethnicity VARCHAR(255) NULL,
  Affiliation VARCHAR(255) NULL,
  InjuryDateTime DATETIME NULL,
  Severity VARCHAR(255) NULL,
  CauseOfInjury VARCHAR(255) NULL,
  HumanFactors VARCHAR(255) NULL,
  OtherFactors VARCHAR(255) NULL,
  ActivityWhenInjured VARCHAR(255) NULL,
  PrimaryApparentSymptom VARCHAR(255) NULL,
  PrimaryAreaOfBodyInjured VARCHAR(255) NULL,
  GeneralLocationAtTimeOfInjury VARCHAR(255) NULL,
  SpecificLocationAtTimeOfInjury VARCHAR(255) NULL,
  LocationAtTimeOfIncident VARCHAR(255) NULL,
  StoryAtStartOfIncident INT NULL,
  StoryStartBelowGrade TINYINT(1) NULL,
  StoryWhereInjuryOccurred INT NULL,
  StoryInjuredBelowGrade TINYINT(1) NULL,
  Transported TINYINT(1) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSFFCasualty (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  FireServiceCasualtyNumber INT NULL,
  FirstName VARCHAR(255) NULL,
  MI VARCHAR(255) NULL,
  LastName VARCHAR(255) NULL,
  Suffix VARCHAR(255) NULL,
  IDNumber VARCHAR(255) NULL,
  Gender VARCHAR(255) NULL,
  Age INT NULL,
  InjuryDateTime DATETIME NULL,
  NumberOfResponses INT NULL,
  UsualAssignment VARCHAR(255) NULL,
  PhysicalCondition VARCHAR(255) NULL,
  Severity VARCHAR(255) NULL,
  TakenTo VARCHAR(255) NULL,
  ActivityAtTimeOfInjury VARCHAR(255) NULL,
  PrimarySymptom VARCHAR(255) NULL,
  PrimaryBodyPart VARCHAR(255) NULL,
  CauseOfInjury VARCHAR(255) NULL,
  FactorContributingToInjury VARCHAR(255) NULL,
  ObjectInvolved VARCHAR(255) NULL,
  WhereInjuryOccurred VARCHAR(255) NULL,
  InjuryRelationshipToStructure VARCHAR(255) NULL,
  StoryOfInjury INT NULL,
  BelowGrade TINYINT(1) NULL,
  SpecificLocation VARCHAR(255) NULL,
  VehicleType VARCHAR(255) NULL,
  EquipmentInvolved TINYINT(1) NULL,
  FireServiceType VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSFFCasualtyEquipment (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  FireServiceCasualtyNumber INT NULL,
  EquipmentFailureSequenceNumber INT NULL,
  Item VARCHAR(255) NULL,
  Problem VARCHAR(255) NULL,
  Manufacturer VARCHAR(255) NULL,
  Model VARCHAR(255) NULL,
  SerialNumber VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSEMS (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  SequenceNumber INT NULL,
  ArrivedDateTime DATETIME NULL,
  TransferDateTime DATETIME NULL,
  ProviderImpression VARCHAR(255) NULL,
  Age INT NULL,
  Gender VARCHAR(255) NULL,
  Race VARCHAR(255) NULL,
  Ethnicity VARCHAR(255) NULL,
  HumanFactors VARCHAR(255) NULL,
  OtherFactors VARCHAR(255) NULL,
  BodySitesOfInjury VARCHAR(255) NULL,
  InjuryTypes VARCHAR(255) NULL,
  CauseOfIllness VARCHAR(255) NULL,
  ProceduresUsed VARCHAR(255) NULL,
  SafetyEquipmentUsed VARCHAR(255) NULL,
  PreOrPostArrivalArrest VARCHAR(255) NULL,
  PreArrivalArrestDescriptors VARCHAR(255) NULL,
  InitialArrestRhythm VARCHAR(255) NULL,
  InitialLevelOfCare VARCHAR(255) NULL,
  HighestLevelOfCare VARCHAR(255) NULL,
  PatientStatus VARCHAR(255) NULL,
  PulseOnTransfer VARCHAR(255) NULL,
  Disposition VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

-- The main program's tables and those of other plug-ins that this SQL reads and writes, with the
-- columns it uses (the main program's and the other plug-ins' schemas bring the rest).
CREATE TABLE IF NOT EXISTS Firefighters (
  FirefighterID INT NOT NULL AUTO_INCREMENT,
  FFID VARCHAR(255) NULL,
  FirstName VARCHAR(255) NULL,
  MI VARCHAR(255) NULL,
  LastName VARCHAR(255) NULL,
  Suffix VARCHAR(255) NULL,
  FFRankID INT NULL,
  FFEmail VARCHAR(255) NULL,
  Email2 VARCHAR(255) NULL,
  IsActive TINYINT(1) NULL,
  Address VARCHAR(255) NULL,
  Address2 VARCHAR(255) NULL,
  City VARCHAR(255) NULL,
  State VARCHAR(255) NULL,
  Zip VARCHAR(255) NULL,
  DOB DATETIME NULL,
  InService DATETIME NULL,
  DLExpDate DATETIME NULL,
  InActiveDate DATETIME NULL,
  DLNumber VARCHAR(255) NULL,
  FEMAStudentID VARCHAR(255) NULL,
  Phone1 VARCHAR(255) NULL,
  Phone2 VARCHAR(255) NULL,
  Pager VARCHAR(255) NULL,
  Carrier VARCHAR(255) NULL,
  RadioID VARCHAR(255) NULL,
  StationAssignment INT NULL,
  FFTag INT NULL,
  MaritalStatus INT NULL,
  HourlyRate DOUBLE NULL,
  TrainingHourlyRate DOUBLE NULL,
  RateType INT NULL,
  TrainingRateType INT NULL,
  CallRateRound INT NULL,
  TrainingRateRound INT NULL,
  PRIMARY KEY (FirefighterID)
);

CREATE TABLE IF NOT EXISTS Ranks (
  ID INT NOT NULL AUTO_INCREMENT,
  RankName VARCHAR(255) NULL,
  DisplayOrder INT NULL,
  IsOfficer TINYINT(1) NULL,
  PRIMARY KEY (ID)
);

-- Another part's schema may have made these two tables first, without every column that this
-- SQL reads: the columns are added where they are missing.
ALTER TABLE Firefighters
  ADD COLUMN IF NOT EXISTS Email2 VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS Address VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS Address2 VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS City VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS State VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS Zip VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS DOB DATETIME NULL,
  ADD COLUMN IF NOT EXISTS InService DATETIME NULL,
  ADD COLUMN IF NOT EXISTS DLExpDate DATETIME NULL,
  ADD COLUMN IF NOT EXISTS InActiveDate DATETIME NULL,
  ADD COLUMN IF NOT EXISTS DLNumber VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS FEMAStudentID VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS Phone1 VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS Phone2 VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS Pager VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS Carrier VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS RadioID VARCHAR(255) NULL,
  ADD COLUMN IF NOT EXISTS FFTag INT NULL,
  ADD COLUMN IF NOT EXISTS MaritalStatus INT NULL,
  ADD COLUMN IF NOT EXISTS HourlyRate DOUBLE NULL,
  ADD COLUMN IF NOT EXISTS RateType INT NULL,
  ADD COLUMN IF NOT EXISTS CallRateRound INT NULL,
  ADD COLUMN IF NOT EXISTS TrainingHourlyRate DOUBLE NULL,
  ADD COLUMN IF NOT EXISTS TrainingRateType INT NULL,
  ADD COLUMN IF NOT EXISTS TrainingRateRound INT NULL;
ALTER TABLE Ranks ADD COLUMN IF NOT EXISTS IsOfficer TINYINT(1) NULL;

CREATE TABLE IF NOT EXISTS Passwords (
  ID INT NOT NULL AUTO_INCREMENT,
  FirefighterID INT NULL,
  Password VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Apparatus (
  Apparatus_id INT NOT NULL AUTO_INCREMENT,
  Apparatus_Name VARCHAR(255) NULL,
  Description VARCHAR(255) NULL,
  IsTruckCheck TINYINT(1) NULL,
  FuelLevel TINYINT(1) NULL,
  Mileage TINYINT(1) NULL,
  PumpHours TINYINT(1) NULL,
  EngineHours TINYINT(1) NULL,
  ServiceDue TINYINT(1) NULL,
  O2Level TINYINT(1) NULL,
  InService DATETIME NULL,
  ApparatusCheckTitle VARCHAR(255) NULL,
  NFIRSID VARCHAR(255) NULL,
  StationAssignment INT NULL,
  ReplacementYear INT NULL,
  ApparatusUse INT NULL,
  ApparatusNFIRSType VARCHAR(255) NULL,
  DoesNotGoOnCalls TINYINT(1) NULL,
  OutOfService TINYINT(1) NULL,
  FlatRate DOUBLE NULL,
  PerHourRate DOUBLE NULL,
  PRIMARY KEY (Apparatus_id)
);

CREATE TABLE IF NOT EXISTS NFIRSSettings (
  ID INT NOT NULL AUTO_INCREMENT,
  Type VARCHAR(255) NULL,
  Setting VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS DailyLogs (
  ID INT NOT NULL AUTO_INCREMENT,
  LogDate DATETIME NULL,
  Station VARCHAR(255) NULL,
  Shift VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS DailyLogActivities (
  ID INT NOT NULL AUTO_INCREMENT,
  DailyLogsID INT NULL,
  ActivityTimeStart DATETIME NULL,
  ActivityTimeEnd DATETIME NULL,
  Description TEXT NULL,
  Amount DOUBLE NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS DailyLogActivitiesPersonnel (
  ID INT NOT NULL AUTO_INCREMENT,
  DailyLogsID INT NULL,
  DailyLogActivitiesID INT NULL,
  FFID INT NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS Audit (
  ID INT NOT NULL AUTO_INCREMENT,
  TimeStamp DATETIME NULL,
  Item VARCHAR(255) NULL,
  Description TEXT NULL,
  FSSModule VARCHAR(255) NULL,
  UserID INT NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS TrainingEvents (
  TrainingEventID INT NOT NULL AUTO_INCREMENT,
  TrainingEventDate DATETIME NULL,
  TrainingEventTimeStarted VARCHAR(255) NULL,
  TrainingEventTimeFinished VARCHAR(255) NULL,
  TrainingEventHours VARCHAR(255) NULL,
  TrainingEventSubjectID INT NULL,
  TrainingEventTypeID INT NULL,
  TrainingEventInstructorID INT NULL,
  TrainingEventDescription TEXT NULL,
  HoursPaid DOUBLE NULL,
  StationAssignmentID INT NULL,
  PRIMARY KEY (TrainingEventID)
);

CREATE TABLE IF NOT EXISTS TrainingRecords (
  ID INT NOT NULL AUTO_INCREMENT,
  TrainingRecordEventID INT NULL,
  TrainingRecordFFID INT NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS TrainingTypes (
  TrainingTypeID INT NOT NULL AUTO_INCREMENT,
  TrainingTypeName VARCHAR(255) NULL,
  Points INT NULL,
  LOSAPType INT NULL,
  MaxPoints INT NULL,
  TrainingRateType INT NULL,
  TrainingFlatRate DOUBLE NULL,
  TrainingPerHourRate DOUBLE NULL,
  TrainingRoundQuarter TINYINT(1) NULL,
  TrainingRoundHour TINYINT(1) NULL,
  TrainingRoundHalf TINYINT(1) NULL,
  PRIMARY KEY (TrainingTypeID)
);

CREATE TABLE IF NOT EXISTS TrainingSubjects (
  TrainingSubjectID INT NOT NULL AUTO_INCREMENT,
  Subject VARCHAR(255) NULL,
  Objective VARCHAR(255) NULL,
  PRIMARY KEY (TrainingSubjectID)
);

CREATE TABLE IF NOT EXISTS Instructors (
  InstructorID INT NOT NULL AUTO_INCREMENT,
  InstructorName VARCHAR(255) NULL,
  PRIMARY KEY (InstructorID)
);

CREATE TABLE IF NOT EXISTS Inventory (
  ID INT NOT NULL AUTO_INCREMENT,
  Item VARCHAR(255) NULL,
  Code VARCHAR(255) NULL,
  SerialNumber VARCHAR(255) NULL,
  ItemSize VARCHAR(255) NULL,
  Quantity INT NULL,
  Location VARCHAR(255) NULL,
  Description TEXT NULL,
  Cost DOUBLE NULL,
  PurchaseDate DATETIME NULL,
  AlertThreshold INT NULL,
  NotificationGroupID INT NULL,
  PRIMARY KEY (ID)
);

-- NFIRS incident editor
-- The NFIRS modules of a call as the incident editor (EditNFIRSCallControl) saves and prints them,
-- each row keyed by CallID; the tables above that hold part of them get the columns it adds.
ALTER TABLE NFIRSBasic
  ADD COLUMN IF NOT EXISTS IncidentDate DATETIME NULL,
  ADD COLUMN IF NOT EXISTS Station VARCHAR(50) NULL,
  ADD COLUMN IF NOT EXISTS IncidentNumber INT NULL,
  ADD COLUMN IF NOT EXISTS Exposure INT NULL,
  ADD COLUMN IF NOT EXISTS LocationID INT NULL,
  ADD COLUMN IF NOT EXISTS AddressOnWildland TINYINT(1) NULL,
  ADD COLUMN IF NOT EXISTS LocationType INT NULL,
  ADD COLUMN IF NOT EXISTS CensusTract VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS StreetNumber VARCHAR(20) NULL,
  ADD COLUMN IF NOT EXISTS StreetPrefix VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS StreetName VARCHAR(60) NULL,
  ADD COLUMN IF NOT EXISTS StreetType VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS StreetSuffix VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS Apt VARCHAR(20) NULL,
  ADD COLUMN IF NOT EXISTS CrossStreetDirections VARCHAR(60) NULL,
  ADD COLUMN IF NOT EXISTS City VARCHAR(60) NULL,
  ADD COLUMN IF NOT EXISTS State VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS Zip VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS IncidentType VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS MutualAid VARCHAR(5) NULL,
  ADD COLUMN IF NOT EXISTS AidState VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS AidTheirIncidentNumber VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS AlarmDateTime DATETIME NULL,
  ADD COLUMN IF NOT EXISTS EnRouteDateTime DATETIME NULL,
  ADD COLUMN IF NOT EXISTS ArrivalDateTime DATETIME NULL,
  ADD COLUMN IF NOT EXISTS ControlledDateTime DATETIME NULL,
  ADD COLUMN IF NOT EXISTS LastUnitClearedDateTime DATETIME NULL,
  ADD COLUMN IF NOT EXISTS InServiceDateTime DATETIME NULL,
  ADD COLUMN IF NOT EXISTS Shift VARCHAR(5) NULL,
  ADD COLUMN IF NOT EXISTS Alarms VARCHAR(5) NULL,
  ADD COLUMN IF NOT EXISTS District VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS AlarmType VARCHAR(10) NULL,
  ADD COLUMN IF NOT EXISTS PrimaryAction INT NULL,
  ADD COLUMN IF NOT EXISTS SecondaryAction INT NULL,
  ADD COLUMN IF NOT EXISTS OtherAction INT NULL,
  ADD COLUMN IF NOT EXISTS ResourceFormUsed TINYINT(1) NULL,
  ADD COLUMN IF NOT EXISTS ResouceCountIncludesAid TINYINT(1) NULL,
  ADD COLUMN IF NOT EXISTS SuppressionApparatus INT NULL,
  ADD COLUMN IF NOT EXISTS SuppressionPersonnel INT NULL,
  ADD COLUMN IF NOT EXISTS EMSApparatus INT NULL,
  ADD COLUMN IF NOT EXISTS EMSPersonnel INT NULL,
  ADD COLUMN IF NOT EXISTS OtherApparatus INT NULL,
  ADD COLUMN IF NOT EXISTS OtherPersonnel INT NULL,
  ADD COLUMN IF NOT EXISTS PropertyLoss INT NULL,
  ADD COLUMN IF NOT EXISTS PropertyLossNone TINYINT(1) NULL,
  ADD COLUMN IF NOT EXISTS ContentsLoss INT NULL,
  ADD COLUMN IF NOT EXISTS ContentsLossNone TINYINT(1) NULL,
  ADD COLUMN IF NOT EXISTS PropertyValue INT NULL,
  ADD COLUMN IF NOT EXISTS PropertyValueNone TINYINT(1) NULL,
  ADD COLUMN IF NOT EXISTS ContentsValue INT NULL,
  ADD COLUMN IF NOT EXISTS ContentsValueNone TINYINT(1) NULL;

ALTER TABLE NFIRSCivilianCasualties ADD COLUMN IF NOT EXISTS Remarks TEXT NULL;
ALTER TABLE NFIRSFFCasualty ADD COLUMN IF NOT EXISTS Remarks TEXT NULL;

CREATE TABLE IF NOT EXISTS NFIRSBasicCont (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  CasualtiesNone TINYINT(1) NULL,
  FireServiceDeaths INT NULL,
  FireServiceInjuries INT NULL,
  CivilianDeaths INT NULL,
  CivilianInjuries INT NULL,
  DetectorAlertedOccupants VARCHAR(5) NULL,
  HazMatRelease VARCHAR(5) NULL,
  MixedUse VARCHAR(5) NULL,
  PropertyUse VARCHAR(5) NULL,
  Remarks MEDIUMTEXT NULL,
  OICID VARCHAR(20) NULL,
  OICFirstName VARCHAR(30) NULL,
  OICMI VARCHAR(5) NULL,
  OICSLastName VARCHAR(50) NULL,
  OICRank VARCHAR(30) NULL,
  OICAssigment VARCHAR(30) NULL,
  OICDate DATETIME NULL,
  SameAsOIC TINYINT(1) NULL,
  MMRID VARCHAR(20) NULL,
  MMRFirstName VARCHAR(30) NULL,
  MMRMI VARCHAR(5) NULL,
  MMRSLastName VARCHAR(50) NULL,
  MMRRank VARCHAR(30) NULL,
  MMRAssigment VARCHAR(30) NULL,
  MMRDate DATETIME NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSPersonInvolved (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  SequenceNumber INT NULL,
  Type VARCHAR(50) NULL,
  IsOwner TINYINT(1) NULL,
  BusinessName VARCHAR(60) NULL,
  Phone VARCHAR(20) NULL,
  Title VARCHAR(10) NULL,
  FirstName VARCHAR(30) NULL,
  MI VARCHAR(5) NULL,
  LastName VARCHAR(50) NULL,
  Suffix VARCHAR(10) NULL,
  StreetNumber VARCHAR(20) NULL,
  StreetPrefix VARCHAR(10) NULL,
  StreetName VARCHAR(60) NULL,
  StreetType VARCHAR(10) NULL,
  StreetSuffix VARCHAR(10) NULL,
  Apt VARCHAR(20) NULL,
  POBox VARCHAR(20) NULL,
  City VARCHAR(60) NULL,
  State VARCHAR(10) NULL,
  Zip VARCHAR(10) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSFire (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  NumResidentialLivingUnits INT NULL,
  NotResidential TINYINT(1) NULL,
  NumBuildingsInvolved INT NULL,
  BuildingsNotInvolved TINYINT(1) NULL,
  AcresBurned DOUBLE NULL,
  AcresBurnedNone TINYINT(1) NULL,
  LessThanOneAcre TINYINT(1) NULL,
  OnSiteMaterialsNone TINYINT(1) NULL,
  OnSiteMaterial1 VARCHAR(10) NULL,
  OnSiteStorateUse1 VARCHAR(10) NULL,
  OnSiteMaterial2 VARCHAR(10) NULL,
  OnSiteStorateUse2 VARCHAR(10) NULL,
  OnSiteMaterial3 VARCHAR(10) NULL,
  OnSiteStorateUse3 VARCHAR(10) NULL,
  AreaOfFireOrigin VARCHAR(10) NULL,
  HeatSource VARCHAR(10) NULL,
  ItemFirstIgnited VARCHAR(10) NULL,
  FireSpreadConfinedToObjectOfOrigin TINYINT(1) NULL,
  TypeOfMaterialFirstIgnited VARCHAR(10) NULL,
  CauseOfIgnition VARCHAR(10) NULL,
  ExposureReport TINYINT(1) NULL,
  FactorsContributingToIgnition VARCHAR(255) NULL,
  HumanFactors VARCHAR(255) NULL,
  EstimatedAgeOfPersonInvolved INT NULL,
  IsMale TINYINT(1) NULL,
  EquipmentInvolvedNone TINYINT(1) NULL,
  EquipmentInvolvedInIgnition VARCHAR(10) NULL,
  EquipmentInvolvedBrand VARCHAR(50) NULL,
  EquipmentInvolvedModel VARCHAR(50) NULL,
  EquipmentInvolvedSerialNumber VARCHAR(50) NULL,
  EquipmentInvolvedYear VARCHAR(10) NULL,
  EquipmentInvolvedPortable TINYINT(1) NULL,
  EquipmentInvolvedPowerSource VARCHAR(10) NULL,
  FireSuppressionFactors VARCHAR(255) NULL,
  MobilePropertyInvolvedNone TINYINT(1) NULL,
  MobilePropertyInvolved VARCHAR(10) NULL,
  MobilePropertyType VARCHAR(10) NULL,
  MobilePropertyMake VARCHAR(10) NULL,
  MobilePropertyModel VARCHAR(50) NULL,
  MobilePropertyYear VARCHAR(10) NULL,
  MobilePropertyLicensePlateNumber VARCHAR(20) NULL,
  MobilePropertyIssuedByState VARCHAR(10) NULL,
  MobilePropertyMobileVIN VARCHAR(30) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSStructureFire (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  StructureType VARCHAR(10) NULL,
  BuildingStatus VARCHAR(10) NULL,
  NumStoriesAtOrAboveGrade INT NULL,
  NumStoriesBelowGrade INT NULL,
  TotalSquareFeet INT NULL,
  LengthInFeet INT NULL,
  WidthInFeet INT NULL,
  StoryOfFireOrigin INT NULL,
  StoryOfFireOriginBelowGrade TINYINT(1) NULL,
  FireSpread VARCHAR(10) NULL,
  NoFlameSpread TINYINT(1) NULL,
  NumStoriesWithMinorDamage INT NULL,
  NumStoriesWithSignificantDamage INT NULL,
  NumStoriesWithHeavyDamage INT NULL,
  NumStoriesWithExtremeDamage INT NULL,
  ItemContributingMost VARCHAR(10) NULL,
  TypeOfMaterial VARCHAR(10) NULL,
  PresenceOfDetectors VARCHAR(10) NULL,
  DetectorType VARCHAR(10) NULL,
  DetectorPowerSupply VARCHAR(10) NULL,
  DetectorOperation VARCHAR(10) NULL,
  DetectorEffectiveness VARCHAR(10) NULL,
  DetectorFailureReason VARCHAR(10) NULL,
  PresenceOfAES VARCHAR(10) NULL,
  AESType VARCHAR(10) NULL,
  AESOperation VARCHAR(10) NULL,
  NumSprinklerHeadsOperating INT NULL,
  AESFailureReason VARCHAR(10) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSHazMat (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  ReleasedFrom VARCHAR(10) NULL,
  StoryOfRelease INT NULL,
  PopulationDensity VARCHAR(10) NULL,
  AreaAffectedMeasurement INT NULL,
  AreaAffectedUnits VARCHAR(10) NULL,
  AreaEvacuatedMeasurement INT NULL,
  AreaEvacuatedUnits VARCHAR(10) NULL,
  EstimatedNumberPeopleEvac INT NULL,
  EstimatedNumberBuildingsEvac INT NULL,
  ActionsTaken VARCHAR(255) NULL,
  OccurredFirst VARCHAR(10) NULL,
  CauseOfRelease VARCHAR(10) NULL,
  FactorsContributingToRelease VARCHAR(255) NULL,
  MitigatingFactors VARCHAR(255) NULL,
  EquipmentInvolved VARCHAR(10) NULL,
  Disposition VARCHAR(10) NULL,
  CivilianDeaths INT NULL,
  CivilianInjuries INT NULL,
  EquipmentInvolvedFlag TINYINT(1) NULL,
  MobilePropertyInvolved TINYINT(1) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSHazMatChemical (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  SequenceNumber INT NULL,
  UNNumber VARCHAR(10) NULL,
  DOTHazardClassification VARCHAR(10) NULL,
  CASRegistration VARCHAR(20) NULL,
  ChemicalName VARCHAR(100) NULL,
  ContainerType VARCHAR(10) NULL,
  EstimatedContainerCapacity INT NULL,
  CapacityUnits VARCHAR(10) NULL,
  EstimatedAmountReleased INT NULL,
  ReleasedUnits VARCHAR(10) NULL,
  PhysicalState VARCHAR(10) NULL,
  ReleasedInto VARCHAR(10) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSHazMatEquipmentInvolved (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  EquipmentType VARCHAR(10) NULL,
  EquipmentBrand VARCHAR(50) NULL,
  EquipmentModel VARCHAR(50) NULL,
  EquipmentSerialNumber VARCHAR(50) NULL,
  EquipmentYear INT NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSHazMatMobileProperty (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  PropertyType VARCHAR(10) NULL,
  PropertyMake VARCHAR(10) NULL,
  PropertyModel VARCHAR(50) NULL,
  PropertyYear INT NULL,
  PropertyLicensePlate VARCHAR(20) NULL,
  PropertyState VARCHAR(10) NULL,
  PropertyDOTICCNumber VARCHAR(20) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSWildlandFire (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  Latitude DOUBLE NULL,
  Longitude DOUBLE NULL,
  NorthSouth VARCHAR(5) NULL,
  WildlandRange INT NULL,
  EastWest VARCHAR(5) NULL,
  WildlandSection INT NULL,
  Subsection VARCHAR(10) NULL,
  Meridian VARCHAR(10) NULL,
  AreaType VARCHAR(10) NULL,
  Township DOUBLE NULL,
  WildlandFireCause VARCHAR(10) NULL,
  HumanFactors VARCHAR(255) NULL,
  FactorsContributingToIgnition VARCHAR(255) NULL,
  FireSuppressionFactors VARCHAR(255) NULL,
  HeatSource VARCHAR(10) NULL,
  MobilePropertyType VARCHAR(10) NULL,
  EquipmentInvolved VARCHAR(10) NULL,
  NFDRSWeatherStationID VARCHAR(20) NULL,
  WeatherType VARCHAR(10) NULL,
  WindDirection VARCHAR(10) NULL,
  WindSpeed INT NULL,
  AirTemp INT NULL,
  RelativeHumidity INT NULL,
  FuelMoisture INT NULL,
  FireDangerRating VARCHAR(10) NULL,
  NumBuildingsInvolved INT NULL,
  NumBuildingsThreatened INT NULL,
  TotalAcresBurned DOUBLE NULL,
  PrimaryCropBurned1 VARCHAR(10) NULL,
  PrimaryCropBurned2 VARCHAR(10) NULL,
  PrimaryCropBurned3 VARCHAR(10) NULL,
  UndeterminedAcresBurnedPerCent INT NULL,
  TaxPayingAcresBurnedPerCent INT NULL,
  NonTaxPayingAcresBurnedPerCent INT NULL,
  CityTownVillageLocalAcresBurnedPerCent INT NULL,
  CountyParishAcresBurnedPerCent INT NULL,
  StateProvinceAcresBurnedPerCent INT NULL,
  FederalAcresBurnedPerCent INT NULL,
  MilitaryAcresBurnedPerCent INT NULL,
  OtherAcresBurnedPerCent INT NULL,
  ForeignAcresBurnedPerCent INT NULL,
  PropertyManagementOwnership VARCHAR(10) NULL,
  FederalAgencyCode VARCHAR(10) NULL,
  NFDRSFuelModelAtOrigin VARCHAR(10) NULL,
  PersonResponsible VARCHAR(10) NULL,
  Gender VARCHAR(5) NULL,
  Age INT NULL,
  Activity VARCHAR(10) NULL,
  HorizontalDistanceFromROW INT NULL,
  TypeOfROW VARCHAR(10) NULL,
  Elevation INT NULL,
  RelativePositionOnSlope VARCHAR(10) NULL,
  Aspect VARCHAR(10) NULL,
  FlameLength INT NULL,
  RateOfSpread INT NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSApparatus (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  ApparatusSequenceNumber INT NULL,
  ApparatusID VARCHAR(20) NULL,
  AppartusType VARCHAR(10) NULL,
  ApparatusUse VARCHAR(10) NULL,
  DispatchDateTime DATETIME NULL,
  ArrivalDateTime DATETIME NULL,
  ClearDateTime DATETIME NULL,
  NumberOfPeople INT NULL,
  ActionsTaken VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSPersonnel (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  ApparatusSequenceNumber INT NULL,
  PersonnelSequenceNumber INT NULL,
  FFID INT NULL,
  PersonnelID VARCHAR(20) NULL,
  FirstName VARCHAR(30) NULL,
  MI VARCHAR(5) NULL,
  LastName VARCHAR(50) NULL,
  Rank VARCHAR(30) NULL,
  ActionsTaken VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSArson (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  CaseStatus VARCHAR(10) NULL,
  AvailabilityOfMaterialFirstIgnited VARCHAR(10) NULL,
  SuspectedMotivationFactors VARCHAR(255) NULL,
  ApparentGroupInvolvement VARCHAR(255) NULL,
  EntryMethod VARCHAR(10) NULL,
  ExtentOfFireInvolvementOnArrival VARCHAR(10) NULL,
  IDContainer VARCHAR(10) NULL,
  IDIgnitionDelayDevice VARCHAR(10) NULL,
  IDFuel VARCHAR(10) NULL,
  OtherInvestigativeInformation VARCHAR(255) NULL,
  PropertyOwnership VARCHAR(10) NULL,
  InitialObservation VARCHAR(255) NULL,
  LaboratoryUsed VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSAgencyReferrral (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  AgencyName VARCHAR(60) NULL,
  AgencyStreetNumber VARCHAR(20) NULL,
  AgencyStreetPrefix VARCHAR(10) NULL,
  AgencyStreet VARCHAR(60) NULL,
  AgencyStreetType VARCHAR(10) NULL,
  AgencyStreetSuffix VARCHAR(10) NULL,
  AgencyAptNumber VARCHAR(20) NULL,
  AgencyCity VARCHAR(60) NULL,
  AgencyState VARCHAR(10) NULL,
  AgencyZip VARCHAR(10) NULL,
  AgencyPhoneNumber VARCHAR(20) NULL,
  AgencyCaseNumber VARCHAR(20) NULL,
  AgencyORI VARCHAR(10) NULL,
  AgencyFID VARCHAR(10) NULL,
  AgencyFDID VARCHAR(10) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS NFIRSJuvenile (
  ID INT NOT NULL AUTO_INCREMENT,
  CallID INT NULL,
  SequenceNumber INT NULL,
  Age INT NULL,
  DOB DATETIME NULL,
  Gender VARCHAR(5) NULL,
  Race VARCHAR(5) NULL,
  Ethnicity VARCHAR(5) NULL,
  FamilyType VARCHAR(5) NULL,
  MotivationRiskFactors VARCHAR(255) NULL,
  Disposition VARCHAR(5) NULL,
  Remarks TEXT NULL,
  PRIMARY KEY (ID)
);

-- The captions of a call's files (IncidentFile_{call}_{n}.*) and the chemicals the department keeps.
CREATE TABLE IF NOT EXISTS IncidentFileCaptions (
  ID INT NOT NULL AUTO_INCREMENT,
  IncidentID INT NULL,
  FileID INT NULL,
  Caption VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

CREATE TABLE IF NOT EXISTS HazMatChemicals (
  ID INT NOT NULL AUTO_INCREMENT,
  Name VARCHAR(100) NULL,
  IDNumber VARCHAR(20) NULL,
  UNNumber VARCHAR(10) NULL,
  CASNumber VARCHAR(20) NULL,
  PRIMARY KEY (ID)
);
