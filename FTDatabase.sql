-- FTDatabase: the table of file statuses and the application's login.
CREATE DATABASE IF NOT EXISTS FTDatabase;
CREATE TABLE IF NOT EXISTS FTDatabase.Status_Master_Table (
  StatusId int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  StatusName varchar(100) NOT NULL,
  StatusDescription varchar(500) NOT NULL,
  Created_Date datetime NOT NULL
);
CREATE USER IF NOT EXISTS 'ftuser'@'localhost' IDENTIFIED BY 'ftpassword';
GRANT ALL PRIVILEGES ON FTDatabase.* TO 'ftuser'@'localhost';
