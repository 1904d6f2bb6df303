-- Subscriptions.dll: the payments made on locations' subscriptions (MySQL branch). The
-- locations themselves are PrePlanning's Locations table (SubscriptionMember, Email, Owner...).

CREATE TABLE IF NOT EXISTS PaymentHistory (
  ID INT NOT NULL AUTO_INCREMENT,
  LocationID INT NOT NULL,
  DatePaid DATETIME NOT NULL,
  Amount DOUBLE NOT NULL,
  Note TEXT NULL,
  PaymentType INT NULL,
  CheckNumber INT NULL,
  ReceivedBy VARCHAR(255) NULL,
  Category VARCHAR(255) NULL,
  PRIMARY KEY (ID)
);

