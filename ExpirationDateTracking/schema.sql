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

