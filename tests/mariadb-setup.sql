-- MariaDB stand-in for the web MySQL server: the database, user and tables that frmAccount's "Upload on web"
-- (001_Liabrary/src/frmAccount.cs connection, frmAccount.4.cs btnUploadonWeb_Click) reads and writes.
-- The names are the ones frmAccount's connection string gives. tests/mariadb-start runs it as the instance's root
-- on a fresh instance, so the tables start empty on every run.
CREATE DATABASE IF NOT EXISTS `<db-name>` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS '<db-user>'@'%' IDENTIFIED BY '<db-password>';
GRANT ALL PRIVILEGES ON `<db-name>`.* TO '<db-user>'@'%';
FLUSH PRIVILEGES;
USE `<db-name>`;

-- The web company: the upload goes on only when a row has entryemail = CompMst.ExRCMCNo and
-- compyeardbname = CompMst.DbName of the current company.
DROP TABLE IF EXISTS compmst;
CREATE TABLE compmst (
    compid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    compname VARCHAR(200) NOT NULL DEFAULT '',
    entryemail VARCHAR(200) NOT NULL DEFAULT '',
    compyeardbname VARCHAR(100) NOT NULL DEFAULT '',
    compmaindb VARCHAR(100) NOT NULL DEFAULT ''
);

-- The web users: the owner row (accrights 'Owner') gives hidefield and taxon; each uploaded account is a row.
DROP TABLE IF EXISTS users;
CREATE TABLE users (
    userid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    EntryName VARCHAR(200),
    EntryEmail VARCHAR(200),
    EntryPwd VARCHAR(100),
    Compdbname VARCHAR(100),
    Entryrights VARCHAR(50),
    Erepsaleos INT,
    Ereppurcos INT,
    Erepledger INT,
    Erepcoldaccwise INT,
    Erepcoldlotwise INT,
    Efrmsaleorder INT,
    Erepsaleorder INT,
    Efrmsaleinvoice INT,
    Erepsaleinvoice INT,
    AccId INT,
    Accname VARCHAR(200),
    AccEmail VARCHAR(200),
    Accpwd VARCHAR(100),
    AreaName VARCHAR(100),
    StateName VARCHAR(100),
    Acctype VARCHAR(50),
    Accrights VARCHAR(50),
    Arepsaleos INT,
    Areppurcos INT,
    Arepledger INT,
    Arepcoldaccwise INT,
    Arepcoldlotwise INT,
    Afrmsaleorder INT,
    Arepsaleorder INT,
    Afrmsaleinvoice INT,
    Arepsaleinvoice INT,
    hidefield INT,
    taxon INT
);
