-- The department's settings (FentaRen.AppSettings.Settings) and its e-mail notifications.
CREATE TABLE IF NOT EXISTS AppSettings (
  SettingName VARCHAR(100) NOT NULL PRIMARY KEY,
  SettingValue TEXT
);

CREATE TABLE IF NOT EXISTS Notifications (
  ID INT AUTO_INCREMENT PRIMARY KEY,
  EmailAddress VARCHAR(255),
  SendApparatusCheckEmails INT DEFAULT 0,
  SendExpirationEmails INT DEFAULT 0,
  GroupID INT DEFAULT -1
);
