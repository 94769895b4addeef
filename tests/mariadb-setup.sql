-- MariaDB stand-in for the web MySQL server: the databases, users and tables that frmAccount's "Upload on web"
-- (001_Liabrary/src/frmAccount.cs connection, frmAccount.UploadImport.cs btnUploadonWeb_Click) and the mobile-app and distributor
-- transfers (below) read and write.
-- The names are the ones frmAccount's connection string and the tests' settings WEBUSER / WEBPASSWORD give.
-- tests/mariadb-start runs it as the instance's root on a fresh instance, so the tables start empty on every run.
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

-- frmTransferMobileAppData (Tools > Data Transfer on Mobile): it logs in on DB_NAME with the settings MOBILEUSER /
-- MOBILEPASSWORD, DB_USER / DB_PASSWORD in the tests (frmTransferMobileAppData.cs), and keeps that login when
-- estrongapplogin has no row for the company. Columns are the ones its statements name; EntryId is always sent as 0,
-- so the server numbers it.
CREATE DATABASE IF NOT EXISTS `DB_NAME` CHARACTER SET utf8mb4;
CREATE USER IF NOT EXISTS 'DB_USER'@'%' IDENTIFIED BY 'DB_PASSWORD';
GRANT ALL PRIVILEGES ON `DB_NAME`.* TO 'DB_USER'@'%';
FLUSH PRIVILEGES;
USE `DB_NAME`;

CREATE TABLE estrongapplogin (entryemail VARCHAR(200), compmaindb VARCHAR(100));

CREATE TABLE compmst (
    compid INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
    compname VARCHAR(200) NOT NULL DEFAULT '',
    entryemail VARCHAR(200) NOT NULL DEFAULT '',
    compyeardbname VARCHAR(100) NOT NULL DEFAULT '',
    compmaindb VARCHAR(100) NOT NULL DEFAULT ''
);

CREATE TABLE entryupdatemst (entryemail VARCHAR(200), reportname VARCHAR(100), entrydate DATETIME);

CREATE TABLE users (
    EntryName VARCHAR(200), EntryEmail VARCHAR(200), EntryPwd VARCHAR(100), Compdbname VARCHAR(100), Clientdbname VARCHAR(100),
    Entryrights VARCHAR(50), Erepsaleos INT, Ereppurcos INT, Erepledger INT, Erepcoldaccwise INT, Erepcoldlotwise INT,
    Efrmsaleorder INT, Erepsaleorder INT, Efrmsaleinvoice INT, Erepsaleinvoice INT, AccId INT, Accname VARCHAR(200),
    AccEmail VARCHAR(200), Accpwd VARCHAR(100), AreaName VARCHAR(100), StateName VARCHAR(100), Acctype VARCHAR(50),
    CategoryType VARCHAR(50), Accrights VARCHAR(50), Arepsaleos INT, Areppurcos INT, Arepledger INT, Arepcoldaccwise INT,
    Arepcoldlotwise INT, Afrmsaleorder INT, Arepsaleorder INT, Afrmsaleinvoice INT, Arepsaleinvoice INT, hidefield INT, taxon INT
);

CREATE TABLE itemmst (
    ItemId INT, ItemName VARCHAR(200), ItemGrpname VARCHAR(200), ItemCode VARCHAR(100), Mrp DOUBLE, PackPer DOUBLE,
    RatePerUnit DOUBLE, SaleRate DOUBLE, WSaleRate DOUBLE, Disc DOUBLE, SGSTPer DOUBLE, CGSTPer DOUBLE, IGSTPer DOUBLE,
    UnitName VARCHAR(50), EntryEmail VARCHAR(200), CompId INT
);

CREATE TABLE saleregmst (
    EntryId INT NOT NULL AUTO_INCREMENT PRIMARY KEY, EntryEmail VARCHAR(200), CompId INT, AccId INT, BookName VARCHAR(200),
    CompName VARCHAR(200), InvNo INT, InvChr VARCHAR(20), InvDate DATE, TaxType VARCHAR(50), AccName VARCHAR(200),
    Pan VARCHAR(50), NewGstNo VARCHAR(50), CityName VARCHAR(100), StateName VARCHAR(100), Compcode VARCHAR(50),
    TAmt DOUBLE, TAddAmt DOUBLE, TDiscAmt DOUBLE, TDisc1Amt DOUBLE, TDisc2Amt DOUBLE, TVatAmt DOUBLE, TCessAmt DOUBLE,
    TGAmt DOUBLE, TSGstAmt DOUBLE, TCGstAmt DOUBLE, TIGstAmt DOUBLE, TGstAmt DOUBLE, TCSPer DOUBLE, TCSAmt DOUBLE,
    LessAmt DOUBLE, AddAmt DOUBLE, BillAmt DOUBLE, FinalAmt DOUBLE, GstGAmt DOUBLE, Pcs DOUBLE, Qty DOUBLE, Weight DOUBLE,
    AvgRate DOUBLE
);

CREATE TABLE purcregmst (
    EntryId INT NOT NULL AUTO_INCREMENT PRIMARY KEY, EntryEmail VARCHAR(200), CompId INT, AccId INT, BookName VARCHAR(200),
    CompName VARCHAR(200), SerialNo INT, SerialChr VARCHAR(20), SerialDt DATE, InvNo INT, TaxType VARCHAR(50),
    AccName VARCHAR(200), Pan VARCHAR(50), NewGstNo VARCHAR(50), CityName VARCHAR(100), StateName VARCHAR(100),
    Compcode VARCHAR(50), TAmt DOUBLE, TAddAmt DOUBLE, TDiscAmt DOUBLE, TDisc1Amt DOUBLE, TDisc2Amt DOUBLE, TVatAmt DOUBLE,
    TCessAmt DOUBLE, TGAmt DOUBLE, TSGstAmt DOUBLE, TCGstAmt DOUBLE, TIGstAmt DOUBLE, TGstAmt DOUBLE, TCSPer DOUBLE,
    TCSAmt DOUBLE, LessAmt DOUBLE, AddAmt DOUBLE, BillAmt DOUBLE, FinalAmt DOUBLE, GstGAmt DOUBLE, Pcs DOUBLE, Qty DOUBLE,
    Weight DOUBLE, AvgRate DOUBLE
);

CREATE TABLE saleosmst (
    EntryId INT NOT NULL AUTO_INCREMENT PRIMARY KEY, EntryEmail VARCHAR(200), CompId INT, BookName VARCHAR(200), AccId INT,
    AgentId INT, CompName VARCHAR(200), AgentName VARCHAR(200), InvNoChr VARCHAR(50), InvDate DATE, AccName VARCHAR(200),
    CityName VARCHAR(100), AreaName VARCHAR(100), CompCode VARCHAR(50), Mobile VARCHAR(50), PrevRecAmt DOUBLE,
    ReturnAmt DOUBLE, RecAmt DOUBLE, BillAmt DOUBLE, RunBalAmt DOUBLE, BalAmt DOUBLE, Days DOUBLE
);

CREATE TABLE purcosmst LIKE saleosmst;

CREATE TABLE ledgermst (
    EntryEmail VARCHAR(200), CompId INT, AccId INT, LDate DATE, Account VARCHAR(200), DrAmt DOUBLE, CrAmt DOUBLE,
    BalAmt DOUBLE, CRDr VARCHAR(20), Narration VARCHAR(200), Remarks VARCHAR(200)
);

CREATE TABLE annexuremst (
    EntryEmail VARCHAR(200), CompId INT, AccId INT, SubSchedule VARCHAR(200), AccName VARCHAR(200), AcGrpName VARCHAR(200),
    AgentName VARCHAR(200), GSTNo VARCHAR(200), PAN VARCHAR(200), CityName VARCHAR(200), AreaName VARCHAR(200),
    MobNo VARCHAR(200), OpDrAmt DECIMAL(18,2), OpCrAmt DECIMAL(18,2), DrAmt DECIMAL(18,2), CrAmt DECIMAL(18,2),
    ClDrAmt DECIMAL(18,2), ClCrAmt DECIMAL(18,2), CrDr VARCHAR(20), ClosingAmt DECIMAL(18,2)
);

CREATE TABLE coldmst (
    EntryId INT NOT NULL AUTO_INCREMENT PRIMARY KEY, EntryEmail VARCHAR(200), CompId INT, BookName VARCHAR(200), AccId INT,
    AgentId INT, CompName VARCHAR(200), CompCode VARCHAR(50), AccName VARCHAR(200), DelParty VARCHAR(200),
    AgentName VARCHAR(200), SrNoChr VARCHAR(50), SerialDt DATE, ChlDt DATE, OutwardNoChr VARCHAR(50), LotNo VARCHAR(50),
    ItemName VARCHAR(200), PartyLot VARCHAR(100), Vakkal VARCHAR(100), ChamberLocation VARCHAR(100), CadNo VARCHAR(50),
    OutwrdCadNo VARCHAR(50), Qty INT, Weight INT, OutQty INT, OutWeight INT, BalQty INT, BalWeight INT, NetBalQty INT,
    VehicleNo VARCHAR(50), OutwardLrDt DATE, OutwardChlDt DATE, InwGridRemarks VARCHAR(200), InwRemark VARCHAR(200),
    OutwrdRemark VARCHAR(200), OutGridRemarks VARCHAR(200)
);

CREATE TABLE coldstksummst (
    EntryId INT NOT NULL AUTO_INCREMENT PRIMARY KEY, EntryEmail VARCHAR(200), CompId INT, AccId INT, AgentId INT,
    CompName VARCHAR(200), CompCode VARCHAR(50), BookName VARCHAR(200), AccName VARCHAR(200), AgentName VARCHAR(200),
    SrNoChr VARCHAR(50), SerialDt DATE, ChlDt DATE, LotNo VARCHAR(50), ItemName VARCHAR(200), PartyLot VARCHAR(100),
    Vakkal VARCHAR(100), ChlNoChr VARCHAR(50), Qty INT, Weight DOUBLE, OutQty INT, OutWeight DOUBLE, BalQty INT,
    BalWeight DOUBLE, InwGridRemarks VARCHAR(200)
);

-- frmTransferDistributorAppData (Tools > Distributor Transfer on Mobile App): it logs in with the settings
-- DISTRIBUTORUSER / DISTRIBUTORPASSWORD, root and the password below in the tests, on zenvovik_<common database>_Testing
-- (frmTransferDistributorAppData.cs). tests/mariadb-start puts the common database's name (its argument, STRONGMAIN
-- when none) in place of STRONGMAIN below.
CREATE DATABASE IF NOT EXISTS `zenvovik_STRONGMAIN_Testing` CHARACTER SET utf8mb4;
USE `zenvovik_STRONGMAIN_Testing`;

CREATE TABLE compmst (compname VARCHAR(200), mobileno VARCHAR(50), cstno VARCHAR(50), gstno VARCHAR(50), pan VARCHAR(50), newgstno VARCHAR(50));

CREATE TABLE accmst (
    accid INT, accpwd VARCHAR(100), accname VARCHAR(200), acctype VARCHAR(50), stateid INT, statename VARCHAR(100),
    cityname VARCHAR(100), cityid INT, mobno VARCHAR(50), newgstno VARCHAR(50), cstno VARCHAR(50), gstno VARCHAR(50),
    pan VARCHAR(50), adharno VARCHAR(50), contactperson VARCHAR(200), isRegistered INT, isOrder INT, isActive INT
);

CREATE TABLE itemmst (
    ItemId INT, ItemName VARCHAR(200), ItemGrpname VARCHAR(200), ItemCode VARCHAR(100), Mrp DOUBLE, PackPer DOUBLE,
    RatePerUnit DOUBLE, SaleRate DOUBLE, WSaleRate DOUBLE, UQC VARCHAR(50), HSNCode VARCHAR(50), CommodityName VARCHAR(200),
    Disc DOUBLE, SGSTPer DOUBLE, CGSTPer DOUBLE, IGSTPer DOUBLE, UnitName VARCHAR(50)
);

CREATE TABLE statemst (stateid INT, statename VARCHAR(100));

CREATE TABLE categorymst (categoryid INT, categoryname VARCHAR(200));

CREATE TABLE saleschannelmst (
    saleschannelid INT, serialno INT, serialchr VARCHAR(20), serialdt DATE, sdate DATE, edate DATE, agentid INT,
    agentname VARCHAR(200), categoryid INT, categoryname VARCHAR(200), uplnagentid INT, uplnagentname VARCHAR(200),
    uplncategid INT, uplncategname VARCHAR(200)
);

CREATE TABLE saleMst (
    WebSaleId INT, InvNo VARCHAR(50), InvDt DATE, BooKId INT, BooKName VARCHAR(200), AccId INT, AccName VARCHAR(200),
    AgentId INT, AgentName VARCHAR(200), Amt DOUBLE, Gamt DOUBLE, ItemGrpname VARCHAR(200), ItemId INT, ItemName VARCHAR(200),
    CategoryId INT, CategoryName VARCHAR(200), MstRate DOUBLE, PackPer DOUBLE, Pcs DOUBLE, Qty DOUBLE, Mrp DOUBLE, Rate DOUBLE,
    Rateperunit DOUBLE
);

-- The distributor screen's root login.
ALTER USER 'root'@'localhost' IDENTIFIED BY '<db-password>', 'root'@'127.0.0.1' IDENTIFIED BY '<db-password>', 'root'@'::1' IDENTIFIED BY '<db-password>';
