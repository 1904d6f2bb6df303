-- Incentives.dll (MySQL branch): calls and their attendees, call types, roles, incentives, invoicing,
-- the quick call's EMS, vehicle, law enforcement and other details, and the NFIRS tables its SQL reads.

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

-- The NFIRS 5.0 incident types and actions taken, each added once: only when its code is missing.
INSERT INTO NFIRS_Codes (Code, Description) SELECT c.Code, c.Description FROM (
  SELECT '100' AS Code, 'Fire, other' AS Description UNION ALL
  SELECT '111', 'Building fire' UNION ALL
  SELECT '112', 'Fires in structure other than in a building' UNION ALL
  SELECT '113', 'Cooking fire, confined to container' UNION ALL
  SELECT '114', 'Chimney or flue fire, confined to chimney or flue' UNION ALL
  SELECT '115', 'Incinerator overload or malfunction, fire confined' UNION ALL
  SELECT '116', 'Fuel burner/boiler malfunction, fire confined' UNION ALL
  SELECT '117', 'Commercial compactor fire, confined to rubbish' UNION ALL
  SELECT '118', 'Trash or rubbish fire, contained' UNION ALL
  SELECT '120', 'Fire in mobile prop. used as a fixed struc., other' UNION ALL
  SELECT '121', 'Fire in mobile home used as fixed residence' UNION ALL
  SELECT '122', 'Fire in motor home, camper, recreational vehicle' UNION ALL
  SELECT '123', 'Fire in portable building, fixed location' UNION ALL
  SELECT '130', 'Mobile property (vehicle) fire, other' UNION ALL
  SELECT '131', 'Passenger vehicle fire' UNION ALL
  SELECT '132', 'Road freight or transport vehicle fire' UNION ALL
  SELECT '133', 'Rail vehicle fire' UNION ALL
  SELECT '134', 'Water vehicle fire' UNION ALL
  SELECT '135', 'Aircraft fire' UNION ALL
  SELECT '136', 'Self-propelled motor home or recreational vehicle' UNION ALL
  SELECT '137', 'Camper or recreational vehicle (RV) fire' UNION ALL
  SELECT '138', 'Off-road vehicle or heavy equipment fire' UNION ALL
  SELECT '140', 'Natural vegetation fire, other' UNION ALL
  SELECT '141', 'Forest, woods or wildland fire' UNION ALL
  SELECT '142', 'Brush or brush-and-grass mixture fire' UNION ALL
  SELECT '143', 'Grass fire' UNION ALL
  SELECT '150', 'Outside rubbish fire, other' UNION ALL
  SELECT '151', 'Outside rubbish, trash or waste fire' UNION ALL
  SELECT '152', 'Garbage dump or sanitary landfill fire' UNION ALL
  SELECT '153', 'Construction or demolition landfill fire' UNION ALL
  SELECT '154', 'Dumpster or other outside trash receptacle fire' UNION ALL
  SELECT '155', 'Outside stationary compactor/compacted trash fire' UNION ALL
  SELECT '160', 'Special outside fire, other' UNION ALL
  SELECT '161', 'Outside storage fire' UNION ALL
  SELECT '162', 'Outside equipment fire' UNION ALL
  SELECT '163', 'Outside gas or vapor combustion explosion' UNION ALL
  SELECT '164', 'Outside mailbox fire' UNION ALL
  SELECT '170', 'Cultivated vegetation, crop fire, other' UNION ALL
  SELECT '171', 'Cultivated grain or crop fire' UNION ALL
  SELECT '172', 'Cultivated orchard or vineyard fire' UNION ALL
  SELECT '173', 'Cultivated trees or nursery stock fire' UNION ALL
  SELECT '200', 'Overpressure rupture, explosion, overheat, other' UNION ALL
  SELECT '210', 'Overpressure rupture from steam, other' UNION ALL
  SELECT '211', 'Overpressure rupture of steam pipe or pipeline' UNION ALL
  SELECT '212', 'Overpressure rupture of steam boiler' UNION ALL
  SELECT '213', 'Steam rupture of pressure or process vessel' UNION ALL
  SELECT '220', 'Overpressure rupture from air or gas, other' UNION ALL
  SELECT '221', 'Overpressure rupture of air or gas pipe/pipeline' UNION ALL
  SELECT '222', 'Overpressure rupture of boiler from air or gas' UNION ALL
  SELECT '223', 'Air or gas rupture of pressure or process vessel' UNION ALL
  SELECT '231', 'Chemical reaction rupture of process vessel' UNION ALL
  SELECT '240', 'Explosion (no fire), other' UNION ALL
  SELECT '241', 'Munitions or bomb explosion (no fire)' UNION ALL
  SELECT '242', 'Blasting agent explosion (no fire)' UNION ALL
  SELECT '243', 'Fireworks explosion (no fire)' UNION ALL
  SELECT '244', 'Dust explosion (no fire)' UNION ALL
  SELECT '251', 'Excessive heat, scorch burns with no ignition' UNION ALL
  SELECT '300', 'Rescue, EMS incident, other' UNION ALL
  SELECT '311', 'Medical assist, assist EMS crew' UNION ALL
  SELECT '320', 'Emergency medical service incident, other' UNION ALL
  SELECT '321', 'EMS call, excluding vehicle accident with injury' UNION ALL
  SELECT '322', 'Motor vehicle accident with injuries' UNION ALL
  SELECT '323', 'Motor vehicle/pedestrian accident (MV Ped)' UNION ALL
  SELECT '324', 'Motor vehicle accident with no injuries' UNION ALL
  SELECT '331', 'Lock-in (if lock out, use 511)' UNION ALL
  SELECT '340', 'Search for lost person, other' UNION ALL
  SELECT '341', 'Search for person on land' UNION ALL
  SELECT '342', 'Search for person in water' UNION ALL
  SELECT '343', 'Search for person underground' UNION ALL
  SELECT '350', 'Extrication, rescue, other' UNION ALL
  SELECT '351', 'Extrication of victim(s) from building/structure' UNION ALL
  SELECT '352', 'Extrication of victim(s) from vehicle' UNION ALL
  SELECT '353', 'Removal of victim(s) from stalled elevator' UNION ALL
  SELECT '354', 'Trench/below-grade rescue' UNION ALL
  SELECT '355', 'Confined space rescue' UNION ALL
  SELECT '356', 'High-angle rescue' UNION ALL
  SELECT '357', 'Extrication of victim(s) from machinery' UNION ALL
  SELECT '360', 'Water and ice-related rescue, other' UNION ALL
  SELECT '361', 'Swimming/recreational water areas rescue' UNION ALL
  SELECT '362', 'Ice rescue' UNION ALL
  SELECT '363', 'Swift water rescue' UNION ALL
  SELECT '364', 'Surf rescue' UNION ALL
  SELECT '365', 'Watercraft rescue' UNION ALL
  SELECT '370', 'Electrical rescue, other' UNION ALL
  SELECT '371', 'Electrocution or potential electrocution' UNION ALL
  SELECT '372', 'Trapped by power lines' UNION ALL
  SELECT '381', 'Rescue or EMS standby' UNION ALL
  SELECT '400', 'Hazardous condition, other' UNION ALL
  SELECT '410', 'Combustible/flammable gas/liquid condition, other' UNION ALL
  SELECT '411', 'Gasoline or other flammable liquid spill' UNION ALL
  SELECT '412', 'Gas leak (natural gas or LPG)' UNION ALL
  SELECT '413', 'Oil or other combustible liquid spill' UNION ALL
  SELECT '420', 'Toxic condition, other' UNION ALL
  SELECT '421', 'Chemical hazard (no spill or leak)' UNION ALL
  SELECT '422', 'Chemical spill or leak' UNION ALL
  SELECT '423', 'Refrigeration leak' UNION ALL
  SELECT '424', 'Carbon monoxide incident' UNION ALL
  SELECT '430', 'Radioactive condition, other' UNION ALL
  SELECT '431', 'Radiation leak, radioactive material' UNION ALL
  SELECT '440', 'Electrical wiring/equipment problem, other' UNION ALL
  SELECT '441', 'Heat from short circuit (wiring), defective/worn' UNION ALL
  SELECT '442', 'Overheated motor' UNION ALL
  SELECT '443', 'Breakdown of light ballast' UNION ALL
  SELECT '444', 'Power line down' UNION ALL
  SELECT '445', 'Arcing, shorted electrical equipment' UNION ALL
  SELECT '451', 'Biological hazard, confirmed or suspected' UNION ALL
  SELECT '460', 'Accident, potential accident, other' UNION ALL
  SELECT '461', 'Building or structure weakened or collapsed' UNION ALL
  SELECT '462', 'Aircraft standby' UNION ALL
  SELECT '463', 'Vehicle accident, general cleanup' UNION ALL
  SELECT '471', 'Explosive, bomb removal (for bomb scare, use 721)' UNION ALL
  SELECT '480', 'Attempted burning, illegal action, other' UNION ALL
  SELECT '481', 'Attempt to burn' UNION ALL
  SELECT '482', 'Threat to burn' UNION ALL
  SELECT '500', 'Service call, other' UNION ALL
  SELECT '510', 'Person in distress, other' UNION ALL
  SELECT '511', 'Lock-out' UNION ALL
  SELECT '512', 'Ring or jewelry removal' UNION ALL
  SELECT '520', 'Water problem, other' UNION ALL
  SELECT '521', 'Water evacuation' UNION ALL
  SELECT '522', 'Water or steam leak' UNION ALL
  SELECT '531', 'Smoke or odor removal' UNION ALL
  SELECT '540', 'Animal problem, other' UNION ALL
  SELECT '541', 'Animal problem' UNION ALL
  SELECT '542', 'Animal rescue' UNION ALL
  SELECT '550', 'Public service assistance, other' UNION ALL
  SELECT '551', 'Assist police or other governmental agency' UNION ALL
  SELECT '552', 'Police matter' UNION ALL
  SELECT '553', 'Public service' UNION ALL
  SELECT '554', 'Assist invalid' UNION ALL
  SELECT '555', 'Defective elevator, no occupants' UNION ALL
  SELECT '561', 'Unauthorized burning' UNION ALL
  SELECT '571', 'Cover assignment, standby, moveup' UNION ALL
  SELECT '600', 'Good intent call, other' UNION ALL
  SELECT '611', 'Dispatched and cancelled en route' UNION ALL
  SELECT '621', 'Wrong location' UNION ALL
  SELECT '622', 'No incident found on arrival at dispatch address' UNION ALL
  SELECT '631', 'Authorized controlled burning' UNION ALL
  SELECT '632', 'Prescribed fire' UNION ALL
  SELECT '641', 'Vicinity alarm (incident in other location)' UNION ALL
  SELECT '650', 'Steam, other gas mistaken for smoke, other' UNION ALL
  SELECT '651', 'Smoke scare, odor of smoke' UNION ALL
  SELECT '652', 'Steam, vapor, fog or dust thought to be smoke' UNION ALL
  SELECT '653', 'Smoke from barbecue, tar kettle' UNION ALL
  SELECT '661', 'EMS call, party transported by non-fire agency' UNION ALL
  SELECT '671', 'HazMat release investigation w/no HazMat' UNION ALL
  SELECT '672', 'Biological hazard investigation, none found' UNION ALL
  SELECT '700', 'False alarm or false call, other' UNION ALL
  SELECT '710', 'Malicious, mischievous false call, other' UNION ALL
  SELECT '711', 'Municipal alarm system, malicious false alarm' UNION ALL
  SELECT '712', 'Direct tie to FD, malicious false alarm' UNION ALL
  SELECT '713', 'Telephone, malicious false alarm' UNION ALL
  SELECT '714', 'Central station, malicious false alarm' UNION ALL
  SELECT '715', 'Local alarm system, malicious false alarm' UNION ALL
  SELECT '721', 'Bomb scare - no bomb' UNION ALL
  SELECT '730', 'System malfunction, other' UNION ALL
  SELECT '731', 'Sprinkler activation due to malfunction' UNION ALL
  SELECT '732', 'Extinguishing system activation due to malfunction' UNION ALL
  SELECT '733', 'Smoke detector activation due to malfunction' UNION ALL
  SELECT '734', 'Heat detector activation due to malfunction' UNION ALL
  SELECT '735', 'Alarm system sounded due to malfunction' UNION ALL
  SELECT '736', 'CO detector activation due to malfunction' UNION ALL
  SELECT '740', 'Unintentional transmission of alarm, other' UNION ALL
  SELECT '741', 'Sprinkler activation, no fire - unintentional' UNION ALL
  SELECT '742', 'Extinguishing system activation' UNION ALL
  SELECT '743', 'Smoke detector activation, no fire - unintentional' UNION ALL
  SELECT '744', 'Detector activation, no fire - unintentional' UNION ALL
  SELECT '745', 'Alarm system activation, no fire - unintentional' UNION ALL
  SELECT '746', 'Carbon monoxide detector activation, no CO' UNION ALL
  SELECT '751', 'Biological hazard, malicious false report' UNION ALL
  SELECT '800', 'Severe weather or natural disaster, other' UNION ALL
  SELECT '811', 'Earthquake assessment' UNION ALL
  SELECT '812', 'Flood assessment' UNION ALL
  SELECT '813', 'Wind storm, tornado/hurricane assessment' UNION ALL
  SELECT '814', 'Lightning strike (no fire)' UNION ALL
  SELECT '815', 'Severe weather or natural disaster standby' UNION ALL
  SELECT '900', 'Special type of incident, other' UNION ALL
  SELECT '911', 'Citizen complaint'
) c WHERE NOT EXISTS (SELECT 1 FROM NFIRS_Codes t WHERE t.Code = c.Code);

INSERT INTO Actions (ActionNumber, ActionDescription) SELECT c.ActionNumber, c.ActionDescription FROM (
  SELECT 0 AS ActionNumber, 'Action taken, other' AS ActionDescription UNION ALL
  SELECT 10, 'Fire control or extinguishment, other' UNION ALL
  SELECT 11, 'Extinguishment by fire service personnel' UNION ALL
  SELECT 12, 'Salvage and overhaul' UNION ALL
  SELECT 13, 'Establish fire lines (wildfire)' UNION ALL
  SELECT 14, 'Contain fire (wildland)' UNION ALL
  SELECT 15, 'Confine fire (wildland)' UNION ALL
  SELECT 16, 'Control fire (wildland)' UNION ALL
  SELECT 17, 'Manage prescribed fire (wildland)' UNION ALL
  SELECT 20, 'Search and rescue, other' UNION ALL
  SELECT 21, 'Search' UNION ALL
  SELECT 22, 'Rescue, remove from harm' UNION ALL
  SELECT 23, 'Extricate, disentangle' UNION ALL
  SELECT 24, 'Recover body' UNION ALL
  SELECT 30, 'Emergency medical services, other' UNION ALL
  SELECT 31, 'Provide first aid and check for injuries' UNION ALL
  SELECT 32, 'Provide basic life support (BLS)' UNION ALL
  SELECT 33, 'Provide advanced life support (ALS)' UNION ALL
  SELECT 34, 'Transport person' UNION ALL
  SELECT 40, 'Hazardous condition, other' UNION ALL
  SELECT 41, 'Identify, analyze hazardous materials' UNION ALL
  SELECT 42, 'HazMat detection, monitoring, sampling and analysis' UNION ALL
  SELECT 43, 'Hazardous materials spill control and confinement' UNION ALL
  SELECT 44, 'Hazardous materials leak control and containment' UNION ALL
  SELECT 45, 'Remove hazard' UNION ALL
  SELECT 46, 'Decontaminate persons or equipment' UNION ALL
  SELECT 47, 'Decontaminate occupancy or area' UNION ALL
  SELECT 48, 'Remove hazardous materials' UNION ALL
  SELECT 50, 'Fires, rescues and hazardous conditions, other' UNION ALL
  SELECT 51, 'Ventilate' UNION ALL
  SELECT 52, 'Forcible entry' UNION ALL
  SELECT 53, 'Evacuate area' UNION ALL
  SELECT 54, 'Determine if materials are non-hazardous' UNION ALL
  SELECT 55, 'Establish safe area' UNION ALL
  SELECT 56, 'Provide air supply' UNION ALL
  SELECT 57, 'Provide light or electrical power' UNION ALL
  SELECT 58, 'Operate apparatus or vehicle' UNION ALL
  SELECT 60, 'Systems and services, other' UNION ALL
  SELECT 61, 'Restore municipal services' UNION ALL
  SELECT 62, 'Restore sprinkler or fire protection system' UNION ALL
  SELECT 63, 'Restore fire alarm system' UNION ALL
  SELECT 64, 'Shut down system' UNION ALL
  SELECT 65, 'Secure property' UNION ALL
  SELECT 66, 'Remove water' UNION ALL
  SELECT 70, 'Assistance, other' UNION ALL
  SELECT 71, 'Assist physically disabled' UNION ALL
  SELECT 72, 'Assist animal' UNION ALL
  SELECT 73, 'Provide manpower' UNION ALL
  SELECT 74, 'Provide apparatus' UNION ALL
  SELECT 75, 'Provide equipment' UNION ALL
  SELECT 76, 'Provide water' UNION ALL
  SELECT 77, 'Control crowd' UNION ALL
  SELECT 78, 'Control traffic' UNION ALL
  SELECT 79, 'Assess severe weather or natural disaster damage' UNION ALL
  SELECT 80, 'Information, investigation and enforcement, other' UNION ALL
  SELECT 81, 'Incident command' UNION ALL
  SELECT 82, 'Notify other agencies' UNION ALL
  SELECT 83, 'Provide information to public or media' UNION ALL
  SELECT 84, 'Refer to proper authority' UNION ALL
  SELECT 85, 'Enforce codes' UNION ALL
  SELECT 86, 'Investigate' UNION ALL
  SELECT 87, 'Investigate fire out on arrival' UNION ALL
  SELECT 90, 'Fill-in, standby, other' UNION ALL
  SELECT 91, 'Fill-in or moveup' UNION ALL
  SELECT 92, 'Standby' UNION ALL
  SELECT 93, 'Cancelled en route'
) c WHERE NOT EXISTS (SELECT 1 FROM Actions t WHERE t.ActionNumber = c.ActionNumber);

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
  IncidentDate DATETIME NULL,
  Station VARCHAR(50) NULL,
  IncidentNumber INT NULL,
  Exposure INT NULL,
  LocationID INT NULL,
  AddressOnWildland TINYINT(1) NULL,
  LocationType INT NULL,
  CensusTract VARCHAR(10) NULL,
  StreetNumber VARCHAR(20) NULL,
  StreetPrefix VARCHAR(10) NULL,
  StreetName VARCHAR(60) NULL,
  StreetType VARCHAR(10) NULL,
  StreetSuffix VARCHAR(10) NULL,
  Apt VARCHAR(20) NULL,
  CrossStreetDirections VARCHAR(60) NULL,
  City VARCHAR(60) NULL,
  State VARCHAR(10) NULL,
  Zip VARCHAR(10) NULL,
  IncidentType VARCHAR(10) NULL,
  MutualAid VARCHAR(5) NULL,
  AidState VARCHAR(10) NULL,
  AidTheirIncidentNumber VARCHAR(10) NULL,
  AlarmDateTime DATETIME NULL,
  EnRouteDateTime DATETIME NULL,
  ArrivalDateTime DATETIME NULL,
  ControlledDateTime DATETIME NULL,
  LastUnitClearedDateTime DATETIME NULL,
  InServiceDateTime DATETIME NULL,
  Shift VARCHAR(5) NULL,
  Alarms VARCHAR(5) NULL,
  District VARCHAR(10) NULL,
  AlarmType VARCHAR(10) NULL,
  PrimaryAction INT NULL,
  SecondaryAction INT NULL,
  OtherAction INT NULL,
  ResourceFormUsed TINYINT(1) NULL,
  ResouceCountIncludesAid TINYINT(1) NULL,
  SuppressionApparatus INT NULL,
  SuppressionPersonnel INT NULL,
  EMSApparatus INT NULL,
  EMSPersonnel INT NULL,
  OtherApparatus INT NULL,
  OtherPersonnel INT NULL,
  PropertyLoss INT NULL,
  PropertyLossNone TINYINT(1) NULL,
  ContentsLoss INT NULL,
  ContentsLossNone TINYINT(1) NULL,
  PropertyValue INT NULL,
  PropertyValueNone TINYINT(1) NULL,
  ContentsValue INT NULL,
  ContentsValueNone TINYINT(1) NULL,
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
  Remarks TEXT NULL,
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
  Remarks TEXT NULL,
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
