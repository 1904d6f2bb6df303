-- The expiration items (ExpItem), kept in Products: the PPE plug-in looks its items up there by
-- ItemName. An item is due once ExpirationDate minus DaysNotice days has come.
CREATE TABLE IF NOT EXISTS Products (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  ItemName VARCHAR(255),
  Description VARCHAR(255),
  Location VARCHAR(255),
  ExpirationDate DATETIME NOT NULL,
  DaysNotice INT NOT NULL DEFAULT 0,
  NotificationGroupID INT NOT NULL DEFAULT -1
);

-- The groups an item's notice goes to (Notifications.GroupID names one).
CREATE TABLE IF NOT EXISTS NotificationGroup (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  NotificationGroupName VARCHAR(255),
  EmailText TEXT
);

CREATE TABLE IF NOT EXISTS Audit (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  TimeStamp DATETIME,
  Item VARCHAR(255),
  Description VARCHAR(255),
  FSSModule VARCHAR(50),
  UserID INT
);
