/*
 * Describes the tables of a company database and a current-year database, named by
 * GlobalVars.gComDatabase and GlobalVars.gCurDatabase, then fills and links them. GetTables only
 * returns table definitions as string grids for a caller to run; it opens no connection.
 * InsertRecords needs those tables to exist already. It seeds empty master tables in the company
 * database with fixed rows, then copies them into the year database under Identity_Insert so both
 * keep the same ids, and finally adds its default ledger accounts and a discount add-less row.
 * CreateTriggers rebuilds two indexes and the triggers that keep AdjBillMst balances, AccMst
 * running balances, JournalMst clean-up and BankMst history in step. All SQL is built as
 * concatenated text and sent through BaseClass helpers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Data;
using System.Windows.Forms;

namespace Liabrary
{
    /// <summary>
    /// The class has no fields. The methods that touch a database take every database name from
    /// GlobalVars at the moment they run and send SQL through BaseClass, so no state passes between
    /// calls through the object itself.
    /// </summary>
    public class ProjectClass : IProject
    {

        /// <summary>
        /// Nothing is prepared here, so GetTables, InsertRecords and CreateTriggers can be called
        /// straight after construction.
        /// </summary>
        public ProjectClass()
        {

        }

        /// <summary>
        /// Returns the schema as a list of string grids and runs no SQL itself. In each grid the
        /// first row holds a table name, its parenthesised column list and two flag letters that
        /// are passed on as written. Each further row names another table, that table's key column,
        /// either 'Cascade' or an empty string, and the column of the first-row table that holds
        /// the key. For example, UserDtl's row {"UserMst","UserId","Cascade","UserId"} ties
        /// UserDtl.UserId to UserMst.UserId. A new list is built on every call.
        /// </summary>
        public List<string[,]> GetTables()
        {

            // These are the five audit columns appended to the end of most column lists by
            // concatenation. CompMst, UserMst and UserDtl spell out only four of them, leaving out
            // IsPrint. BranchMst writes all five inline. MenuMst, LoginSessMst, JournalMst and
            // AdjBillMst carry none of them. DelPartyMst inserts them before its Remarks column
            // instead of at the end.
            string commCols = "CrtBy INT,CrtDate DATETIME,MdfBy INT,MdfDate DATETIME,IsPrint nVarChar(1)";

            // The list is not ordered by dependency. CompMst's grid refers to CityMst, StateMst,
            // CountryMst and CurrMst, whose own definitions come much later. StudentMst refers to
            // MainCourseMst and StandardMst, listed near the end. Names such as CityMst and
            // UserMst therefore appear both as a definition and inside other tables' reference
            // rows.
            List<string[,]> sqlTbl = new List<string[,]>();

            //General All Company database tables
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"CompMst", "(CompId int primary key IDENTITY(1,1) NOT NULL,CompName nvarchar(50) Not Null,AuthBy nVarChar(50),DbName nvarchar(50),CompGroup nvarchar(50),Address1 nvarchar(100),Address2 nvarchar(100),Address3 nvarchar(100),CityId int,StateId int,ToStateId int,CountryId int,FromDate datetime,ToDate datetime,CurrId int,CompLogo image,CompStamp image,PinCode nvarchar(20),FaxNo nvarchar(20),PhoneNo nvarchar(20),MobileNo nvarchar(20),EmailId nvarchar(50),WebSite nvarchar(50),RappCurrId int,CompSymbol nvarchar(10),TINNo nvarchar(20),TINDate DateTime,CSTNo nvarchar(20),CSTDate DateTime,GSTNo nvarchar(20),GSTDate DateTime,NewGSTNo nvarchar(20),NewGSTDate DateTime,EWBUserId nvarchar(20),EWBPassword nvarchar(20),SrvTaxNo nvarchar(20),SrvTaxDate DateTime,PTaxNo nvarchar(20),PTaxDate DateTime,PAN nvarchar(20),TAN nvarchar(20),TDSRate float,PrevYrCompId int,NextYrCompId int,PrevYrDbName nvarchar(50),NextYrDbName nvarchar(50),Password nvarchar(10),ExName nvarchar(20),ExFatherName nvarchar(20),ExAdd1 nvarchar(90),ExAdd2 nvarchar(90),ExState nvarchar(20),ExCountry nvarchar(20),ExFileNo nvarchar(50),ExFileDate DateTime,ExIECNo nVarChar(50),ExIECDate DateTime,ExISSAuth nVarChar(50),ExEstDate datetime,ExRCMCNo nVarChar(50),ExRCMCDate datetime,ExValidUpto datetime,ExBanker nVarChar(40),ExBankAcNo nVarChar(40),ExBankAcType nVarChar(40),ExBankAdd1 nVarChar(50),BankName nVarChar(50),BankBranch nVarChar(50),BankAcNo nVarChar(50),BankIFSC nVarChar(50),Remarks nVarChar(100),SMSServiceProvider nVarChar(50),IsWhatsAppLicense nvarchar(1),SMSUserId nVarChar(50),SMSPassword nVarChar(50),SMSSenderId nVarChar(50),SMSEntryId nVarChar(50),SMSTemplateId1 nVarChar(50),SMSMessageText1 nVarChar(150),SMSTemplateId2 nVarChar(50),SMSMessageText2 nVarChar(150),SMSTemplateId3 nVarChar(50),SMSMessageText3 nVarChar(150),ServerIP nVarChar(50),DigiSignDonglePwd nVarChar(50),DigiSignPDFPwd nVarChar(50),DigiSignUserId nVarChar(50),DigiSignLocataion nVarChar(50),DigiSignLicenceKey nVarChar(100),CompCaption nVarChar(100),IsProdCompany nVarChar(1),IsSisterConcern nVarChar(1),IsOrdCompany nVarChar(1),FirmType nVarChar(15),PropName nVarChar(50),AdharNo nVarChar(15),CIN nVarChar(25),FontName nVarChar(20),ESIPerc float,PFPerc float,FontSize int,RowHeight int,CustomerId int,CrtBy int,CrtDate datetime,MdfBy int,MdfDate datetime)", "M", "N"},

                {"CityMst", "CityId", "", "CityId"},

                {"StateMst", "StateId", "", "StateId"},

                {"CountryMst", "CountryId", "", "CountryId"},

                {"CurrMst", "CurrId", "", "CurrId"},
            });

            //General Current Year database tables

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SlipNoSetup", "(SlipNoSetupId int  primary key  IDENTITY(1,1) NOT NULL,BankMst int,PurcMst int,SaleMst int,IssDate datetime,EntType nvarchar(4),Code nvarchar(4))", "M", "N"},
            });

            // ShortCutMst keeps toolbar settings keyed by the NOT NULL MenuName text, with an
            // image column for the button picture. It has no reference rows and none of the audit
            // columns.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ShortCutMst", "(ShortCutId int  primary key  IDENTITY(1,1) NOT NULL,MenuName nvarchar(200) NOT NULL,AddInToolBar nVarChar(6),WrapText bit,ImgOnly bit,MenuImg image,MenuText nVarChar(30),ShortCutString nvarchar(100) )", "M", "N"},
            });

            // All three name columns are NOT NULL, so an insert must supply ParentName, ChildName
            // and ChildCaption. UserDtl.MenuId, defined further down, refers to MenuId here.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"MenuMst", "(MenuId int  primary key  IDENTITY(1,1) NOT NULL,ParentName nvarchar(100) NOT NULL,ChildName nvarchar(100) NOT NULL,ChildCaption nvarchar(100) NOT NULL)", "M", "N"},
            });

            // This grid carries "C" as its first flag letter, where its neighbours carry "M". This
            // method only passes the letter through. The table keeps POP and SMTP host names and
            // port numbers next to the mailbox address.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"EMailSetupMst", "(EMailSetupId int  primary key  IDENTITY(1,1) NOT NULL,CustomerName nvarchar(100),eMailAddress nvarchar(50),Password nvarchar(50),PopServerName nvarchar(50),PopPortNo int,SMTPServerName nvarchar(50),SMTPPortNo int)", "C", "N"},
            });

            // UserGrpName is NOT NULL. UserMst.UserGrpId holds these ids, but UserMst's grid has
            // no reference row for it, so no link is declared between the two.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"UserGrpMst", "(UserGrpId int  primary key  IDENTITY(1,1) NOT NULL,UserGrpName nvarchar(100) NOT NULL)", "M", "N"},
            });

            // IsAdmin is a NOT NULL bit, so every insert into UserMst must give it a value. The
            // approval switches are one-character text columns. The audit columns are written
            // inline without IsPrint.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"UserMst", "(UserId int  primary key  IDENTITY(1,1) NOT NULL,UserGrpId int,UserName nvarchar(50),UserPwd nvarchar(25),SpPwd nvarchar(25),IsAdmin bit Not null,IsApprove nVarchar(1),IsPrintApprove nVarchar(1),IsMatInApprove nVarchar(1),InTime  int,OutTime int,LastCompId int,BranchId int,ComputerName nvarchar(50),BarcodePrinter nvarchar(90),DefPrinter nvarchar(90),CompIds nvarchar(200),CrtBy int,CrtDate datetime,MdfBy int,MdfDate datetime)", "M", "N"},
            });

            // Each row gives one user's Rights text for one MenuId within one CompId, and all
            // three ids are NOT NULL. Of the three reference rows, only the UserMst link carries
            // 'Cascade'; the MenuMst and CompMst links carry an empty third cell.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"UserDtl", "(UserDtlId int primary key Identity(1,1) Not Null,MenuId int Not Null,UserId int Not Null,CompId int Not Null,Rights nvarchar(8),CrtBy int,CrtDate datetime,MdfBy int,MdfDate datetime)", "M", "N"},
                {"UserMst", "UserId", "Cascade", "UserId"},
                {"MenuMst", "MenuId", "", "MenuId"},
                {"CompMst", "CompId", "", "CompId"},
            });

            // XmlText and QueryText use the unbounded Text type, so stored report layouts and
            // queries have no length limit. This is the first grid in the list that appends
            // commCols.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"UserRepXml", "(UserRepXmlId int primary key  IDENTITY(1,1) NOT NULL,UserId int,CompId int,RepName nvarchar(100),RepStyle nvarchar(50),XmlText Text,QueryText Text," + commCols + ")", "M", "N"},
            });

            // It keeps credentials, the issued token with its generation and expiry times, and an
            // SEK value per row. EInvSessionMst in the next entry has the same shape but no
            // TokenGen column.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"EWaySessionMst", "(EWaySessionId int primary key IDENTITY(1,1) NOT NULL,EwbUserId nvarchar(50),EwbPassword nvarchar(50),Gstin nvarchar(50),AppKey nvarchar(50),AuthToken nvarchar(50),TokenGen DateTime,TokenExp DateTime,SEK nvarchar(50)," + commCols + ")", "M", "N"},
            });
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"EInvSessionMst", "(EInvSessionId int primary key  IDENTITY(1,1) NOT NULL,EInvUserId nvarchar(50),EInvPassword nvarchar(50),Gstin nvarchar(50),AppKey nvarchar(50),AuthToken nvarchar(50),TokenExp DateTime,SEK nvarchar(50)," + commCols + ")", "M", "N"},
            });


            // It holds installation details and a StartDate/EndDate pair, plus the audit columns.
            // No other grid in this list refers to InstallMst.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"InstallMst", "(InstallId int primary key  IDENTITY(1,1) NOT NULL,CompName nvarchar(100),CompMobNo nvarchar(50),CompeMail nvarchar(50),InstallBy nvarchar(50),BackUpPath nvarchar(200),InstallerMobNo nvarchar(50),UniqCode nvarchar(100),StartDate DateTime,EndDate DateTime," + commCols + ")", "M", "N"},
            });

            // Entry, Code and RecordId appear together here as in AttachDocMst below. XmlText
            // holds the message body as unbounded Text.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SMSLogMst", "(SMSLogId int primary key  IDENTITY(1,1) NOT NULL,UserId int,CompId int,SMSDate datetime,SMSSenderId nVarChar(50),MobNo nvarchar(12),AccId int,XmlText Text,Status nvarchar(10),Count float,SentFromModule nVarChar(50),SentDate datetime,Entry nVarChar(4),Code  nVarChar(4),RecordId int,SMSTemplateId nVarChar(50),SentMode  nVarChar(10)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"MeargeLogMst", "(MeargeLogId int primary key  IDENTITY(1,1) NOT NULL,MasterName nVarChar(50),CompId int,TranferFromId int,TranferFromName nVarChar(50),TranferToId int,TranferToName nVarChar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"FormExcel", "(FormExcelId int primary key  IDENTITY(1,1) NOT NULL,cFormName nvarchar(25),Entry nvarchar(4),MenuName nvarchar(99),cFileName nvarchar(50),CompId int,DefPrint int,PrintRows int,PrintCols int,BookId int,DefCopy int,DefFile nVarChar(1),DefPrinter nVarChar(100)," + commCols + ")", "M", "N"},
            });

            // Doc1 to Doc5 are fixed slots of 100 characters each, so one row holds at most five
            // attachment entries for a given Entry, Code and RecordId.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"AttachDocMst", "(AttachDocId int primary key  IDENTITY(1,1) NOT NULL,Entry nvarchar(4),Code nvarchar(4),RecordId Int,Doc1     nvarchar(100),Doc2     nvarchar(100),Doc3     nvarchar(100),Doc4     nvarchar(100),Doc5     nvarchar(100)," + commCols + ")", "A", "N"},
            });

            //Current year database tables
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"AreaMst", "(AreaId int primary key  IDENTITY(1,1) NOT NULL,AreaName nvarchar(50)," + commCols + ")", "A", "N"},

            });

            // CityMst refers to StateMst, and StateMst in the next entry refers to CountryMst.
            // InsertRecords seeds these three tables in the reverse order: Country, then State,
            // then City. That way each city's StateId and each state's CountryId have a target row
            // when written.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"CityMst", "(CityId int primary key  IDENTITY(1,1) NOT NULL,CityName nvarchar(50),StateId int,Distance Float," + commCols + ")", "A", "N"},

                {"StateMst", "StateId", "", "StateId"},
            });

            // The column list is written in upper case, unlike its neighbours. SQL Server reads
            // keywords and, under the usual case-insensitive collation, identifiers the same
            // either way.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"StateMst", "(StateId INT PRIMARY KEY IDENTITY(1,1) NOT NULL,StateName NVARCHAR(50),CountryId INT," + commCols + ")", "A", "N"},

                {"CountryMst", "CountryId", "", "CountryId"},
            });

            // CurrId has no reference row, so nothing ties it to CurrMst. InsertRecords writes
            // CurrId 1 for the one country it seeds.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"CountryMst", "(CountryId int primary key  IDENTITY(1,1) NOT NULL,CountryName nvarchar(50),CurrId INT," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"CurrMst", "(CurrId int primary key IDENTITY(1,1) NOT NULL,CurrName nvarchar(50),CurrCode nvarchar(5)," + commCols + ")", "M", "N"},

            });

            // StudentMst links six master tables by id. Columns such as AccId, StationId,
            // CategoryId, FeesId and the P-prefixed address ids have no reference rows. The image
            // columns StudImg, StudSign, AadharImg and ParentImg are stored inline in the row.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"StudentMst", "(StudentId int primary key  IDENTITY(1,1) NOT NULL,StudentName nvarchar(50),Grno int,BirthDate DateTime,BloodGroup nvarchar(6),Gender nvarchar(6),Nationality nvarchar(15),AcGrpId int,FatherName nvarchar(60),MotherName nvarchar(60),MobNo nvarchar(50),MobNo1 nvarchar(50),Address1 nvarchar(100),Address2 nvarchar(100),Street nvarchar(100),LandMark nvarchar(100),AccId int,AreaId int,CityId int,StationId int,StateId int,CountryId int,CategoryId int,OrdStatus int,Rollno int,Enrollno int,EnrollDate DateTime,FeesId int,MainCourseId int,StandardId int,StudImg Image,StudSign Image,Quota nvarchar(15),StudType nvarchar(15),AdminCat nvarchar(15),AadharNo nvarchar(15),AadharImg Image,Religion nvarchar(15),Cast nvarchar(15),AdmissionType nvarchar(15),AdmissionDate DateTime,PAddress1 nvarchar(100),PAddress2 nvarchar(100),PStreet nvarchar(100),PLandMark nvarchar(100),PAreaId int,PCityId int,PStationId int,PStateId int,PCountryId int,PPinCode nvarchar(20),ParentImg Image, ChqbankId int, Intership nvarchar(1), Course nvarchar(1), CourseWithdrawn nvarchar(1), WithdrawnFromdate DateTime, WithdrawnTodate DateTime, Reason nvarchar(100),PinCode nvarchar(20),JoiningDt DateTime,ApplicationDt DateTime,IssueDt DateTime,LastStudied nvarchar(20),FailedSameClass nvarchar(10),LastResult nvarchar(100),Sub1 nvarchar(50),Sub2 nvarchar(50),Sub3 nvarchar(50),Sub4 nvarchar(50),Sub5 nvarchar(50),Sub6 nvarchar(50),PromoClass nvarchar(50),WhichClass nvarchar(50),PaidDuesDt DateTime,NCC nvarchar(50),WorkDay nvarchar(20),PresentDay nvarchar(20),GamePlayed nvarchar(50),Achivement nvarchar(50),GeneralConduct nvarchar(50),LeavingReason nvarchar(100),BookNo nvarchar(10),SrNo nvarchar(10),Remarks nvarchar(50)," + commCols + ")", "A", "N"},

                {"AreaMst", "AreaId", "", "AreaId"},
                {"CityMst", "CityId", "", "CityId"},
                {"StateMst", "StateId", "", "StateId"},
                {"CountryMst", "CountryId", "", "CountryId"},
                {"MainCourseMst", "MainCourseId", "", "MainCourseId"},
                {"StandardMst", "StandardId", "", "StandardId"},
            });

            // The link to StudentMst is marked 'Cascade' and StudentId is NOT NULL. The per-term
            // amounts are int while TotAmt and TotRecAmt are float, so any fractional part of a
            // term amount is lost on storage.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"StudentFeesDet", "(StudentFeesDetId int primary key IDENTITY(1,1) NOT NULL,StudentId    INT Not Null,SrNo  INT,AccId INT,Quota nvarchar(15),PrevPendTerm1Amt int,Term1Amt int,PrevPendTerm2Amt int,Term2Amt int,PrevPendTerm3Amt int,Term3Amt int,TotAmt Float,Term1RecAmt int,Term2RecAmt int,Term3RecAmt int,TotRecAmt Float," + commCols + ")", "A", "N"},

                {"StudentMst", "StudentId", "Cascade", "StudentId"},
                {"AccMst", "AccId", "", "AccId"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"FacultyMst", "(FacultyId int primary key  IDENTITY(1,1) NOT NULL,FacultyName nvarchar(100),ShortName nvarchar(20),BirthDate DateTime,BloodGroup nvarchar(6),Gender nvarchar(6),Nationality nvarchar(15),MobNo nvarchar(50),PhoneNo nvarchar(50),Address1 nvarchar(100),Address2 nvarchar(100),Street nvarchar(100),LandMark nvarchar(100),AreaId int,CityId int,StateId int,CountryId int,PinCode nvarchar(20),JoiningDt DateTime,IsActive nvarchar(1),JobType nvarchar(20)," + commCols + ")", "A", "N"},
            });

            // VehicleMst's only reference row points at DriverMst, defined in the entry that
            // follows. RTOCityId and AccId are held without reference rows.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"VehicleMst", "(VehicleId int primary key IDENTITY(1,1) NOT NULL,VehicleName   nvarchar(50),VehicleNumber nvarchar(30),VehicleType   nvarchar(15),Capacity      nvarchar(15),Owner         nvarchar(50),Address       nvarchar(200),MobNo         nvarchar(15),RTO           nvarchar(15),PolicyNo      nvarchar(50),InsCompName   nvarchar(50),EngineNo      nvarchar(15),ChasisNo      nvarchar(15),PermitNo      nvarchar(15),PermitExpDt   DateTime,FitnessExpDt  DateTime,TAXExpDt      DateTime,AccId         Int,PAN nvarchar(20),AdharNo nvarchar(15),IsAdharPan nvarchar(1),Opening        Float,Remarks       nvarchar(50),RTOCityId     Int,DriverId      Int," + commCols + ")", "A", "N"},

                {"DriverMst", "DriverId", "", "DriverId"},
            });


            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"DriverMst", "(DriverId int primary key IDENTITY(1,1) NOT NULL,DriverName nvarchar(50),Address nvarchar(200),MobNo nvarchar(15),LicNo nvarchar(15),RTO nvarchar(15)," + commCols + ")", "A", "N"},
            });

            // SalesManMst is the target of AccMst.SalesManId through a reference row in AccMst's
            // grid.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SalesManMst", "(SalesManId int primary key IDENTITY(1,1) NOT NULL,SalesManName nvarchar(50),SalesManCode nvarchar(15),MobNo nvarchar(15),WhatsAppNo nvarchar(10)," + commCols + ")", "A", "N"},
            });

            // It holds a VatPer and CessPer pair with an FDate/TDate range. ItemMst.VatId refers
            // here.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"VatMst", "(VatId int primary key IDENTITY(1,1) NOT NULL,VatName nvarchar(50),VatPer float,CessPer float,FDate datetime,TDate datetime," + commCols + ")", "A", "N"},
            });

            // InsertRecords fills this table with split rates: for each seeded row, SGSTPer plus
            // CGSTPer equals IGSTPer, and every row gets the same FDate/TDate range. ItemMst.GstId
            // refers here.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"GstMst", "(GstId int primary key IDENTITY(1,1) NOT NULL,GstName nvarchar(50),SGSTPer float,CGSTPer float,IGSTPer float,FDate datetime,TDate datetime," + commCols + ")", "A", "N"},
            });

            // CategoryMst is the target of SalesChannelMst.CategoryId. AccMst and StudentMst also
            // hold a CategoryId, but without a reference row.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"CategoryMst", "(CategoryId int primary key IDENTITY(1,1) NOT NULL,CategoryName nvarchar(50),Remarks    nvarchar(100)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"InsCompMst", "(InsCompId int primary key IDENTITY(1,1) NOT NULL,InsCompName nvarchar(50),Date DateTime,EndDate DateTime,Amount float,DeductionPer float,PolicyName    nvarchar(50),PolicyNo    nvarchar(20),AccId Int,MobNo nVarChar(10),VehicleId    Int,Remarks    nvarchar(100)," + commCols + ")", "A", "N"},
            });

            // SubSchedule is NOT NULL. InsertRecords seeds Type, SchGroup, SchHead, Schedule and
            // SubSchedule, and later copies SchCode, PrnOrd, FAccCode and TAccCode into the year
            // database as well. AccMst.ScheduleId, with a reference row in AccMst's grid, is how
            // ledger accounts are placed under a schedule.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ScheduleMst", "(ScheduleId int primary key  IDENTITY(1,1) NOT NULL,Type nvarchar(1),SchCode int,SchGroup nvarchar(20),SchHead nvarchar(50),Schedule nvarchar(50),SubSchedule nvarchar(50) NOT NULL,FAccCode int,TAccCode int,PrnOrd int," + commCols + ")", "A", "N"},
            });

            // This is the account master that most other grids point at. CurBal and CurCrDr are
            // rewritten by the JournalMst trigger that CreateTriggers installs. InsertRecords
            // writes AccName, AccType, ScheduleId, Share, ApplyGrSrNo and StateId for its default
            // accounts. AccName is the only NOT NULL column besides the key. Seven reference rows
            // follow; the many other id columns, such as AgentId or TransportId, have none.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"AccMst", "(AccId int primary key  IDENTITY(1,1) NOT NULL,ScheduleId int,WebMemberId int,WebMemberChr nVarChar(3),WebAccPwd nvarchar(60),WebIsRegistered int,WebIsOrder int,WebIsActive int,GstType nvarchar(15),AccType nvarchar(15),AccName nvarchar(80) NOT NULL, FullName nvarchar(60),AccCode nvarchar(15),BookChr nvarchar(5),Gender nvarchar(6),OpCrDr nvarchar(2),Opening float,OpCrDrUSD nvarchar(2),OpeningUSD float,OpCrDrReco nvarchar(2),OpeningReco float,Deposit float,CurBal float,CurCrDr nvarchar(2),DrLimit float,CrLimit float,Share float,AcGrpId int,BranchId int,BlockNo nvarchar(200),Street nvarchar(100),LandMark nvarchar(100),AreaId int,CityId int,StateId int,CountryId int,AgentId int,UplnAgentId int,StationId int,PhoneNo nvarchar(50),MobNo nvarchar(50),MobNo1 nvarchar(50),WhatsAppNo nvarchar(50),BrkWhatsAppNo nvarchar(50),eMail nvarchar(100),PinCode nvarchar(20),IsDnd nVarchar(1),DueDays int,DrLimitDays int,Interest float,DiscPer float,DiscPer1 float,CollId int,TINNo nvarchar(20),TINDate DateTime,CSTNo nvarchar(20),CSTDate DateTime,GSTNo nvarchar(20),GSTDate DateTime,NewGSTNo nvarchar(20),NewGSTDate DateTime,LastEntryDt DateTime,LastEntryDays int,SrvTaxNo nvarchar(20),SrvTaxDate DateTime,PTaxNo nvarchar(20),PTaxDate DateTime,PAN nvarchar(20),TAN nvarchar(20),FormNo nvarchar(20),ISFirm nVarchar(1),IsActive nvarchar(1),TDSTypeId int,TransportId int,TDSRate float,CommPer float,BlackList nvarchar(1),ApplyTcs nvarchar(1),ApplyGrSrNo  nvarchar(1),ApplyRcm nvarchar(1),StopAutoBill nvarchar(1),ShowAc nvarchar(1),FBlockNo nvarchar(100),FStreet nvarchar(100),FLandMark nvarchar(100),FAreaId int,FCityId int,FStateId int,FCountryId int,BankName nvarchar(50),Branch  nvarchar(50),AcNo  nvarchar(20),IFSC  nvarchar(20),ECCNO  nvarchar(20),REGNO  nvarchar(20),CollRate  nvarchar(40),CollAdd  nvarchar(40),Division  nvarchar(40),Range  nvarchar(10),RangeAdd  nvarchar(70),AdharNo nVarChar(15),TaxType nVarChar(20),RdUrd nVarChar(20),LocalOgs nVarChar(10),ContactPerson nVarChar(30),Refferance  nvarchar(50),FRInvNo int,TRInvNo int,FTaxInvNo int,TTaxInvNo int,CategoryId int,CategoryType nvarchar(10),BlockId int,PrefixId int,PlotId int,SPlotId int,SocId int,RoadId int,LandMarkId int,MobileId int,ContactId int,LstId int,SalesManId int,ChqBankId int," + commCols + ")", "A", "N"},

                {"AcGrpMst", "AcGrpId", "", "AcGrpId"},
                {"AreaMst", "AreaId", "", "AreaId"},
                {"CityMst", "CityId", "", "CityId"},
                {"StateMst", "StateId", "", "StateId"},
                {"CountryMst", "CountryId", "", "CountryId"},
                {"ScheduleMst", "ScheduleId", "", "ScheduleId"},
                {"SalesManMst", "SalesManId", "", "SalesManId"},
            });

            // Rows belong to one account: AccId is NOT NULL and the link to AccMst is marked
            // 'Cascade'. AcBranchName is varchar rather than nvarchar like the other name columns.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"AcBranchMst", "(AcBranchId int primary key IDENTITY(1,1) NOT NULL,AcBranchName varchar(50),AccId     int Not null,HeadOffice nVarChar(1),SrNo int,AddressType nVarChar(25),Address nVarChar(200),CityId int,GstNo nVarChar(15),PhoneNo nVarChar(15),MobNo nVarChar(15),eMail nVarChar(25)," + commCols + ")", "A", "N"},

                {"AccMst", "AccId", "Cascade", "AccId"},
            });

            // BranchMst spells the audit columns out inline rather than through commCols; they
            // come to the same five columns. BranchId columns in BankMst, JournalMst, RcptMst and
            // UserMst hold these ids without reference rows.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"BranchMst", "(BranchId int primary key  IDENTITY(1,1) NOT NULL,BranchName nvarchar(100),BranchCode nvarchar(50),ContactPerson nvarchar(100),BlockNo nvarchar(100),Street nvarchar(100),LandMark nvarchar(100),PinCode nvarchar(10),AreaId int,CityId int,StateId int,CountryId int,GstNo nvarchar(15),PAN nvarchar(15),PhoneNo nvarchar(15),FaxNo nvarchar(15),MobNo nvarchar(15),eMail nvarchar(100),DefInvType nvarchar(25),Remarks    nvarchar(100),CrtBy INT,CrtDate DATETIME,MdfBy INT,MdfDate DATETIME,IsPrint nVarChar(1))", "A", "N"},
            });

            // This and the small tables that follow, down to PrefixMst, each hold an id and one
            // name. AccMst, AcGrpMst and DelPartyMst keep ContactId, LstId, LandMarkId, RoadId,
            // SocId, PlotId, SPlotId, BlockId and PrefixId as plain ints, with no reference rows
            // to these tables.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ContactMst", "(ContactId int primary key  IDENTITY(1,1) NOT NULL,ContactName nvarchar(40)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"LstMst", "(LstId int primary key  IDENTITY(1,1) NOT NULL,LstName nvarchar(40)," + commCols + ")", "A", "N"},
            });

            // MobileMst has no AccId column. Its reference row therefore ties its own AgentId
            // column to AccMst.AccId: the fourth cell names the local column and the second the
            // key of the other table.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"MobileMst", "(MobileId int primary key  IDENTITY(1,1) NOT NULL,MobileNo nvarchar(10),WhatsAppNo nvarchar(10),Name nvarchar(40),AgentId int,ContactId int,LstId int,CrLimit int,DueDays int,Remarks nvarchar(99)," + commCols + ")", "A", "N"},

                 {"AccMst", "AccId", "", "AgentId"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"LandMarkMst", "(LandMarkId int primary key  IDENTITY(1,1) NOT NULL,LandMarkName nvarchar(40)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"RoadMst", "(RoadId int primary key  IDENTITY(1,1) NOT NULL,RoadName nvarchar(20)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SocMst", "(SocId int primary key  IDENTITY(1,1) NOT NULL,SocName nvarchar(40)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"PlotMst", "(PlotId int primary key  IDENTITY(1,1) NOT NULL,PlotName nvarchar(100)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SPlotMst", "(SPlotId int primary key  IDENTITY(1,1) NOT NULL,SPlotName nvarchar(20)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"BlockMst", "(BlockId int primary key  IDENTITY(1,1) NOT NULL,BlockName nvarchar(20)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"PrefixMst", "(PrefixId int primary key  IDENTITY(1,1) NOT NULL,PrefixName nvarchar(50)," + commCols + ")", "A", "N"},
            });

            // CollMst's one reference row ties MobileId to MobileMst, the table defined a few
            // entries above.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"CollMst", "(CollId int primary key  IDENTITY(1,1) NOT NULL,MobileId int,MobNo nvarchar(10),eMail nvarchar(50),WhatsAppNo nvarchar(10),CollName nvarchar(50),DispName nvarchar(99)," + commCols + ")", "A", "N"},

                 {"MobileMst", "MobileId", "", "MobileId"},
            });

            // ChqBankId values in AccMst, BankMst, JournalMst, RcptMst and StudentMst point at
            // rows here, but none of those grids declares a reference row for it.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ChqBankMst", "(ChqBankId int primary key  IDENTITY(1,1) NOT NULL,ChqBankName nvarchar(50),BankBranch nvarchar(50),IFSCCode nvarchar(50),MobNo nvarchar(50),Address nvarchar(100),AreaId int,CityId int,StateId int,CountryId int," + commCols + ")", "A", "N"},
            });

            // AccMst.TransportId holds these ids, without a reference row.
            sqlTbl.Add(new string[,]
            {   //TableName, PrimaryKeyString
                {"TransportMst", "(TransportId int primary key IDENTITY(1,1) NOT NULL,TransportName nvarchar(50),MobNo nvarchar(10),WhatsAppNo nvarchar(10),eMail nvarchar(50),GSTNo nvarchar(15),ModeofTrans nvarchar(15),TransAddress nvarchar(200)," + commCols + ")", "A", "N"},

            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"TDSTypeMst", "(TDSTypeId int primary key  IDENTITY(1,1) NOT NULL,TDSTypeName nvarchar(100),TDSNature nvarchar(80),PanPer float,WPanPer float," + commCols + ")", "A", "N"},
            });

            // AccMst's grid already refers to AcGrpMst, which is only defined here, further down
            // the list. AcGrpMst in turn refers to AreaMst, CityMst and StateMst.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"AcGrpMst", "(AcGrpId int primary key  IDENTITY(1,1) NOT NULL,AcGrpName nvarchar(50),FullName nvarchar(50),AcGrpCode nvarchar(5),BlockNo nvarchar(100),Street nvarchar(100),LandMark nvarchar(100),AreaId int,CityId int,StateId int,CountryId int,PinCode nvarchar(20),PhoneNo nvarchar(25),MobNo nvarchar(25),eMail nvarchar(100),DueDays int,Interest float,CollId int,DrLimit float,CrLimit float,BlackList nvarchar(1),StopAutoBill nvarchar(1),Remarks nvarchar(100),AgentId int,ContactId int,MobileId int,BlockId int,PrefixId int,PlotId int,SPlotId int,SocId int,RoadId int,LandMarkId int,LstId int," + commCols + ")", "A", "N"},

                 {"AreaMst", "AreaId", "", "AreaId"},
                  {"CityMst", "CityId", "", "CityId"},
                   {"StateMst", "StateId", "", "StateId"},
            });

            // commCols is concatenated before Remarks here, so Remarks is the last column of
            // DelPartyMst rather than IsPrint.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"DelPartyMst", "(DelPartyId int primary key IDENTITY(1,1) NOT NULL,DelPartyName nvarchar(50),DelPartyCode nvarchar(5),LocationName nvarchar(50),AcGrpId INT,BlockNo nvarchar(100),Street nvarchar(100),LandMark nvarchar(100),AreaId int,CityId int,StateId int,PhoneNo nvarchar(25),eMail nvarchar(100),BlockId int,PrefixId int,PlotId int,SPlotId int,SocId int,RoadId int,LandMarkId int,MobileId int,ContactId int,LstId int," + commCols + ",Remarks nvarchar(100))", "A", "N"},

                 {"AreaMst", "AreaId", "", "AreaId"},
                  {"CityMst", "CityId", "", "CityId"},
                   {"StateMst", "StateId", "", "StateId"},
            });

            // Rate and Labour sit on the group row. AgentCommMst.ItemGrpId and ItemMst.ItemGrpID
            // both refer here through reference rows.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ItemGrpMst", "(ItemGrpId int primary key IDENTITY(1,1) NOT NULL,Rate float,Labour float,ItemGrpName nvarchar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ItemSubGrpMst", "(ItemSubGrpId int primary key IDENTITY(1,1) NOT NULL,ItemSubGrpName nvarchar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"CaratMst", "(CaratId int primary key IDENTITY(1,1) NOT NULL,SerialNo   int,SerialDt DateTime,AccId Int,VehicleId    Int,Opening        Float,Send  float,Recive  float,BalAmt       float,Remarks     nVarChar(100)," + commCols + ")", "A", "N"},
            });

            // InsertRecords fills only UnitName. ShName, UnitType and PcsPerBox stay null in the
            // seeded rows.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"UnitMst", "(UnitId int primary key IDENTITY(1,1) NOT NULL,UnitName nvarchar(30),ShName nvarchar(10),UnitType nvarchar(20),PcsPerBox float," + commCols + ")", "A", "N"},
            });

            // DenierMst refers to ItemMst, which is defined further down, and LotMst in the next
            // entry refers back to DenierMst.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"DenierMst", "(DenierId int primary key IDENTITY(1,1) NOT NULL,DenierName nvarchar(99),ItemId int,Remarks nvarchar(99)," + commCols + ")", "A", "N"},

                {"ItemMst", "ItemId", "", "ItemId"},
            });

            // The ten Planning, PlanningDate and PlanningTime groups and ten
            // ComplitionDate/ComplitionTime pairs are fixed columns. A lot therefore holds at most
            // ten planned and ten completed steps. ExpDt and PkgDt are five-character text, not
            // dates.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"LotMst", "(LotId int primary key IDENTITY(1,1) NOT NULL,LotNo nvarchar(50),DenierId int,ExpDt    nVarChar(5),PkgDt    nVarChar(5),Planning1 nvarchar(50),PlanningDate1 DateTime,PlanningTime1 DateTime,Planning2 nvarchar(50),PlanningDate2 DateTime,PlanningTime2 DateTime,Planning3 nvarchar(50),PlanningDate3 DateTime,PlanningTime3 DateTime,Planning4 nvarchar(50),PlanningDate4 DateTime,PlanningTime4 DateTime,Planning5 nvarchar(50),PlanningDate5 DateTime,PlanningTime5 DateTime,Planning6 nvarchar(50),PlanningDate6 DateTime,PlanningTime6 DateTime,Planning7 nvarchar(50),PlanningDate7 DateTime,PlanningTime7 DateTime,Planning8 nvarchar(50),PlanningDate8 DateTime,PlanningTime8 DateTime,Planning9 nvarchar(50),PlanningDate9 DateTime,PlanningTime9 DateTime,Planning10 nvarchar(50),PlanningDate10 DateTime,PlanningTime10 DateTime,ComplitionDate1 DateTime,ComplitionTime1 DateTime,ComplitionDate2 DateTime,ComplitionTime2 DateTime,ComplitionDate3 DateTime,ComplitionTime3 DateTime,ComplitionDate4 DateTime,ComplitionTime4 DateTime,ComplitionDate5 DateTime,ComplitionTime5 DateTime,ComplitionDate6 DateTime,ComplitionTime6 DateTime,ComplitionDate7 DateTime,ComplitionTime7 DateTime,ComplitionDate8 DateTime,ComplitionTime8 DateTime,ComplitionDate9 DateTime,ComplitionTime9 DateTime,ComplitionDate10 DateTime,ComplitionTime10 DateTime,Remarks nvarchar(99)," + commCols + ")", "A", "N"},

                {"DenierMst", "DenierId", "", "DenierId"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"GradeMst", "(GradeId int primary key IDENTITY(1,1) NOT NULL,GradeName nvarchar(20)," + commCols + ")", "A", "N"},
            });

            // ItemMst carries eight reference rows. The indentation of those rows is cosmetic. Its
            // ItemGrpID and ItemSubGrpID columns match the ItemGrpId and ItemSubGrpId keys under
            // SQL Server's usual case-insensitive name matching. The Photo image is held in the
            // row itself.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ItemMst", "(ItemId       int primary key IDENTITY(1,1) NOT NULL,ItemName      nvarchar(100),ItemCode      nvarchar(20),HSNCode       nvarchar(20),IsService     nVarChar(1),IsRSP         nVarChar(1),ExciseCode    nvarchar(30),SubName    nvarchar(50),UQC    nvarchar(50),Remarks    nvarchar(250),RemarksTwo nvarchar(250),IsActive      nvarchar(1),ItemGrpID     INT,ItemSubGrpID  INT,VatId         INT,GstId         INT,ProdTypeId    INT,PackingId     INT,CommodityId   INT,SaleRate      float,WSaleRate      float,PurchRate     float,Margin        float,BasicRate     float,Opening       float,PackPer       float,Mrp           float,NMrpPer   float,NMrp   float,Disc          float,CommPer       float,SpCessPer     float,PcsPerBox     float,RatePerUnit   float,BoxPerCase    float,TaxFree       bit,UnitID        INT,OpPcs         float,OpNetPcs      float,OpBox         float,OpCase        float,NetPcs        float,CashDisc      float,CreditDisc    float,StdWt         float,ProdRate      float,MendRate      float,BMakerRate    float,BSpreadRate   float,Width         float,Pick          float,Cut           float,WfDenier      float,WfFila        float,WpDenier      float,WpFila        float,WpItemId      int,WfItemId      int,Reed      int,Ends      int,DeptId     int,SubDeptId     int,PisarRate float,PisarPerEnds float,MinStkWt float,MaxStkWt float,Photo         image," + commCols + ")", "A", "N"},

                 {"ItemGrpMst", "ItemGrpID", "", "ItemGrpID"},
                  {"ItemSubGrpMst", "ItemSubGrpID", "", "ItemSubGrpID"},
                   {"ProdTypeMst", "ProdTypeId", "", "ProdTypeId"},
                    {"PackingMst", "PackingId", "", "PackingId"},
                     {"CommodityMst", "CommodityId", "", "CommodityId"},
                      {"VatMst", "VatId", "", "VatId"},
                       {"GstMst", "GstId", "", "GstId"},
                        {"UnitMst", "UnitId", "", "UnitId"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"CommodityMst", "(CommodityId int primary key IDENTITY(1,1) NOT NULL,CommodityName nvarchar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ProdTypeMst", "(ProdTypeId int primary key IDENTITY(1,1) NOT NULL,ProdTypeName nvarchar(20)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"PackingMst", "(PackingId int primary key IDENTITY(1,1) NOT NULL,PackingName nvarchar(20),Rate float," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ScreenMst", "(ScreenId int primary key IDENTITY(1,1) NOT NULL,ScreenName nVarChar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"HasteMst", "(HasteId int primary key IDENTITY(1,1) NOT NULL,HasteName nvarchar(50),MobNo nvarchar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"CurrencyMst", "(CurrencyId int primary key IDENTITY(1,1) NOT NULL,CurrencyName nvarchar(50)," + commCols + ")", "A", "N"},
            });
            // AccId is NOT NULL and marked 'Cascade' toward AccMst. The table holds two
            // independent date windows: FDate/TDate beside the free-piece figures, and
            // DFDate/DTDate beside the discount figures.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SchemeItemDet", "(SchemeItemDetId int primary key IDENTITY(1,1) NOT NULL,AccId int not null,ItemId int,FreePcs float,OnSalePcs float,FDate DateTime,TDate DateTime,DiscPer float,DiscAmt float,DFDate DateTime,DTDate DateTime," + commCols + ")","A", "N"},

                {"AccMst", "AccId", "Cascade", "AccId"},
            });

            // SamvatMst, TithiMst and RecTypeMst in the next two entries are targets of PassMst's
            // reference rows. RcptMst links to the first two as well.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SamvatMst", "(SamvatId int primary key IDENTITY(1,1) NOT NULL,Samvat int," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"TithiMst", "(TithiId int primary key IDENTITY(1,1) NOT NULL,TithiName nVarChar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"RecTypeMst", "(RecTypeId int primary key IDENTITY(1,1) NOT NULL,RecTypeName nVarChar(50),Rate float," + commCols + ")", "A", "N"},
            });

            // RateMst links HasteMst twice, through OHasteId and DHasteId. The first reference row
            // writes the column as "oHasteId", which names the same column as OHasteId under a
            // case-insensitive collation.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"RateMst", "(RateId int primary key IDENTITY(1,1) NOT NULL,sDate DateTime,AccId int,OHasteId int,DHasteId int,ChargePer nVarchar(7),Rate float,HireRate float," + commCols + ")", "A", "N"},

                {"AccMst", "AccId", "", "AccId"},
                  {"HasteMst", "HasteId", "", "oHasteId"},
                   {"HasteMst", "HasteId", "", "DHasteId"},
            });

             // AgentCommMst links AccMst twice, once through AccId and once through AgentId. An
             // agent is thus itself a row of AccMst, as also in MobileMst, PartyItemDet and
             // SalesChannelMst. CommPer is text of up to five characters, while CommRate is a
             // float.
             sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"AgentCommMst", "(AgentCommId int primary key IDENTITY(1,1) NOT NULL,AgentId int,AccId int ,ItemGrpId int,sDate DateTime,OHasteId int,HasteId int,CommPer nvarchar(5),CommRate float,HireRate float,Operator nVarChar(1),Wt float,GCCharge float,Remarks nvarchar(100)," + commCols + ")", "A", "N"},

                {"AccMst", "AccId", "", "AccId"},
                  {"AccMst", "AccId", "", "AgentId"},
                   {"HasteMst", "HasteId", "", "HasteId"},
                    {"ItemGrpMst", "ItemGrpId", "", "ItemGrpId"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"CostProMst", "(CostProId int primary key IDENTITY(1,1) NOT NULL,CostProName nvarchar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ProcessMst", "(ProcessId int primary key IDENTITY(1,1) NOT NULL,ProcessName nvarchar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"DesignMst", "(DesignId int primary key IDENTITY(1,1) NOT NULL,DesignName nvarchar(50),photo image," + commCols + ")", "A", "N"},
            });

            // ItemOtherDet and ItemDet in the next entry both hang off ItemMst with a NOT NULL
            // ItemId and a 'Cascade' reference row. DesignId and ColourId here have no reference
            // rows.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ItemOtherDet", "(ItemOtherDetId int primary key IDENTITY(1,1) NOT NULL,ItemId     int Not null,DesignId int ,ColourId int ,Qty float,SRate float,DiscPer float,Date DateTime," + commCols + ")", "A", "N"},

                {"ItemMst", "ItemId", "Cascade", "ItemId"},
            });
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ItemDet", "(ItemDetId int primary key IDENTITY(1,1) NOT NULL,ItemId     int Not null,ConsItemId int ,Perc       float,wt       float,UnitId     int,Packing     float,PRate     float,PCharge   float,PMrp   float,SRate     float,SCharge   float,SMrp   float," + commCols + ")", "A", "N"},

                {"ItemMst", "ItemId", "Cascade", "ItemId"},
            });

            // DeptMst refers to SubDeptMst, defined in the next entry. MachineMst and EmpMst in
            // turn refer to DeptMst.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"DeptMst", "(DeptId int primary key IDENTITY(1,1) NOT NULL,DeptName nVarchar(50),SubDeptId int," + commCols + ")", "A", "N"},

                {"SubDeptMst", "SubDeptId", "", "SubDeptId"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SubDeptMst", "(SubDeptId int primary key IDENTITY(1,1) NOT NULL,SubDeptName nVarchar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"ColourMst", "(ColourId int primary key IDENTITY(1,1) NOT NULL,ColourName nVarchar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"MachineMst", "(MachineId int primary key IDENTITY(1,1) NOT NULL,MachineName nVarchar(50),DeptId int,BeamNo int,BeamChr nvarchar(3)," + commCols + ")", "A", "N"},

                {"DeptMst", "DeptId", "", "DeptId"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"DsgnMst", "(DsgnId int primary key IDENTITY(1,1) NOT NULL,DsgnName nVarchar(50),DayWage float,WHour float,HourWage float," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"EmpCompMst", "(EmpCompId int primary key IDENTITY(1,1) NOT NULL,EmpCompName nVarchar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"EmpCategoryMst", "(EmpCategoryId int primary key IDENTITY(1,1) NOT NULL,EmpCategoryName nVarchar(50)," + commCols + ")", "A", "N"},
            });


            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SlabMst", "(SlabId int primary key IDENTITY(1,1) NOT NULL,SlabName nVarChar(15),SlabDate datetime,UptoAmt float,CalcOn nvarchar(10),OnPaySalary nvarchar(1),CalcAsAmt float,CalcAsPerc float," + commCols + ")", "A", "N"},
            });

            // EmpMst refers to DeptMst, DsgnMst and EmpCompMst. EmpCategoryId has no reference row
            // even though EmpCategoryMst is defined above.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"EmpMst", "(EmpId int primary key IDENTITY(1,1) NOT NULL,EmpCode int,EmpCodeChr nVarChar(5),Mode nVarChar(6),FName nVarchar(25),MName nVarchar(25),LName nVarchar(25),FullName nVarchar(75),ChqName nVarchar(110),Address  nVarchar(99),Address1 nVarchar(99),Address2 nVarchar(99),Phone nVarchar(15),MobNo nVarchar(15),Married nVarchar(1),FAddress  nVarchar(99),FAddress1 nVarchar(99),FAddress2 nVarchar(99),PrevJobComp nVarchar(50),PrevJobAddress  nVarchar(99),PrevJobAddress1 nVarchar(99),PrevJobAddress2 nVarchar(99),PrevJobMobNo nVarchar(15),DsgnId int,EmpCategoryId int,JDate DateTime,LDate DateTime,BirthDate DateTime,FixSalary nVarChar(1),PayType   nVarChar(6),Gender   nVarChar(6),PanNo   nVarChar(15),AdharNo   nVarChar(15),BloodGrp   nVarChar(15),EmpEducation  nVarChar(15),Language   nVarChar(15),photo image,DeptId int,EmpCompId int,DayWage float,ActDayWage float,CloseDayWage float,BasicDayWage float,Salary float,BasicSalary float,WorkHour float,HourWage float,TdsPerc float,AbsentDays float,HRA float,Travel float,Comm float,DA float,Medical float,Admin float,Education float,InsNo nVarChar(25),EsiNo nVarChar(25),PFNo nVarChar(25),EsiPerc Float,PFPerc Float,LwfAmt Float,InsAmt Float,Allowance Float,ConvanceAllowance Float,PFJoinDate DateTime,AcDate DateTime,AcNo nVarChar(25),BankName nVarChar(50),BankBranch nVarChar(50),IFSC nVarChar(50),UAN nVarChar(50),Leave nVarChar(1),PfOnAmt float,BonusPerc float,BonusOnAmt float,PTax nVarChar(1),Permanent nVarChar(25),GunNo nVarChar(25),GunExpDt DateTime,NomName nVarChar(99),RelaWithNom nVarChar(10),NomMobNo nVarchar(15),NomMobNo1 nVarchar(15),RefByName nVarChar(99),RefByMobNo nVarChar(15),FatherHusband nVarChar(10),PL float,CL float,SL float," + commCols + ")", "A", "N"},

                {"DeptMst", "DeptId", "", "DeptId"},
                {"DsgnMst", "DsgnId", "", "DsgnId"},
                {"EmpCompMst", "EmpCompId", "", "EmpCompId"},
            });

            // DesignBankMst is the parent of DesignBankWpDet and DesignBankWfDet below, each
            // marked 'Cascade'. AccId, ItemId, DesignId, ColourId and BeamItemId are plain ints
            // without reference rows.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"DesignBankMst", "(DesignBankId     int primary key IDENTITY(1,1) NOT NULL,DesignBankName       nVarChar(40),AccId      Int,ItemId      Int,DesignId    Int,ColourId   Int,BeamItemId      Int,License float,Pcs float,Length float,Panna float,Width float,Reed float,Ends float,WtPer100Mtr float,Shortage float,BeamWt float,OilWt float,WarpWtPerTaka float,WtPerTaka float,WeftWt float,WeftPerMtr float,Status        nVarchar(1),Remarks       nVarChar(50)," + commCols + ")", "A", "N"},
            });

            // SrNo orders the detail rows under one DesignBankId. DesignBankId itself is nullable
            // here, unlike the NOT NULL parent ids in most other detail grids.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"DesignBankWpDet", "(DesignBankWpDetId int primary key IDENTITY(1,1) NOT NULL,SrNo    INT,DesignBankId    INT,WpItemId    Int,WpColourId  Int,Denier    int,Ends      int,Wt        float,Meter        float,ShortWt        float," + commCols + ")", "A", "N"},

                {"DesignBankMst", "DesignBankId", "Cascade", "DesignBankId"},
            });

            // DesignBankWfDet has the same layout as the DesignBankWpDet entry above, plus Width
            // and Pick columns.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"DesignBankWfDet", "(DesignBankWfDetId int primary key IDENTITY(1,1) NOT NULL,SrNo    INT,DesignBankId    INT,WfItemId    Int,WfColourId  Int,Denier    int,Ends      int,Width      float,Pick      float,Wt        float,Meter        float,ShortWt        float," + commCols + ")","A", "N"},

                {"DesignBankMst", "DesignBankId", "Cascade", "DesignBankId"},
            });


            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"HotKeyMst", "(HotKeyId int primary key IDENTITY(1,1) NOT NULL,HotKeyName nvarchar(50),FormName nVarchar(20),Code nVarchar(4),IsCommon nVarchar(1)," + commCols + ")", "A", "N"},
            });

            // SlipMst's single reference row ties BookId to AccMst.AccId. BankMst.SlipId refers
            // back to SlipMst.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SlipMst", "(SlipId int primary key IDENTITY(1,1) NOT NULL,Entry nvarchar(4),Mode nvarchar(6),BookId int,Date DateTime,SlipNo int,SlipTotAmtUSD float,SlipTotAmt float,Remarks nvarchar(250)," + commCols + ")", "C", "N"},

                 {"AccMst", "AccId", "", "BookId"},

             });

            // BankMst links SlipMst, AreaMst and AccMst, the last one twice through BookID and
            // AccID. CreateTriggers attaches triggers here. On delete, one removes matching
            // JournalMst rows. When the firm type is PVT LTD, others also copy updated and deleted
            // rows into BankMst_History.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"BankMst", "(BankId int primary key IDENTITY(1,1) NOT NULL,SlipId int,RecordId int,WebCode nvarchar(50),WebChr nVarChar(3),WebRcptId int,Voucher int,VoucherChr nvarchar(2),Entry nvarchar(4),Mode nvarchar(6),AdjBill nvarchar(1),BillType nvarchar(7),Date DateTime,SlipNo int,BookId Int,AreaId Int,AccId Int,CostProId   Int,RndOff nVarChar(1),AcEffect nVarChar(1),ChqName nVarChar(110),ChqBankId Int,ChqNo Int,ChqDate DateTime,ClrDate DateTime,ExRate float,Amount float,AdjAmt float,UnAdjAmt float,AmountUSD float,AdjAmtUSD float,UnAdjAmtUSD float,SlipTotAmtUSD float,SlipTotAmt float,AdjBills nvarchar(200),Remarks nvarchar(250),RtnFromBankId int,RtnCharge float,SrNo int,ChqRtnId int,BranchId int,RcptId int,CurrencyId int,CurrencyRate  Float,Multi nvarchar(1),ReconcilePrevYr nVarChar(1)," + commCols + ")", "C", "N"},

                 {"SlipMst", "SlipId", "", "SlipId"},
                  {"AccMst", "AccId", "", "BookID"},
                   {"AreaMst", "AreaId", "", "AreaId"},
                    {"AccMst", "AccId", "", "AccID"},
            });


            // The history triggers fill this table. They copy BankMst's columns except RecordId,
            // WebCode, WebChr, WebRcptId and CostProId. IsDeleted is written as 1 for a copy taken
            // on update and 2 for a copy taken on delete. The table has no reference rows, so
            // history rows outlive the BankMst rows they copy.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"BankMst_History", "(BankHistoryId int primary key IDENTITY(1,1) NOT NULL,BankId int,SlipId int,Voucher int,IsDeleted Int,VoucherChr nvarchar(2),Entry nvarchar(4),Mode nvarchar(6),AdjBill nvarchar(1),BillType nvarchar(7),Date DateTime,SlipNo int,BookId Int,AreaId Int,AccId Int,RndOff nVarChar(1),AcEffect nVarChar(1),ChqName nVarChar(110),ChqBankId Int,ChqNo Int,ChqDate DateTime,ClrDate DateTime,ExRate float,Amount float,AdjAmt float,UnAdjAmt float,AmountUSD float,AdjAmtUSD float,UnAdjAmtUSD float,SlipTotAmtUSD float,SlipTotAmt float,AdjBills nvarchar(200),Remarks nvarchar(250),RtnFromBankId int,RtnCharge float,SrNo int,ChqRtnId int,BranchId int,RcptId int,CurrencyId int,CurrencyRate  Float,Multi nvarchar(1),ReconcilePrevYr nVarChar(1)," + commCols + ")", "C", "N"},
            });

            // BankId is NOT NULL and marked 'Cascade' toward BankMst. AdjBillId refers to
            // AdjBillMst, which is defined further down. The CreateTriggers trigger on this table
            // sets OrgTotAdd to AcEfctTotAdd plus TotAdd and OrgTotLess to AcEfctTotLess plus
            // TotLess. It also pushes summed AdjAmt and add/less figures into the AdjBillMst row
            // named by AdjBillId.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"BankDet", "(BankDetId int primary key IDENTITY(1,1) NOT NULL,BankId int Not null,Entry nvarchar(4),AdjBillId int,BillId int,BillAccId int,AdjAmt float,AdjAmtUSD float,Fld1Caption nVarchar(15),Fld1Perc float,Fld1AdLsSign nVarchar(1),Fld1Amount float,Fld1AccId int,Fld1Formula nVarchar(100),Fld2Caption nVarchar(15),Fld2Perc float,Fld2AdLsSign nVarchar(1),Fld2Amount float,Fld2AccId int,Fld2Formula nVarchar(100),Fld3Caption nVarchar(15),Fld3Perc float,Fld3AdLsSign nVarchar(1),Fld3Amount float,Fld3AccId int,Fld3Formula nVarchar(100),Fld4Caption nVarchar(15),Fld4Perc float,Fld4AdLsSign nVarchar(1),Fld4Amount float,Fld4AccId int,Fld4Formula nVarchar(100),Fld5Caption nVarchar(15),Fld5Perc float,Fld5AdLsSign nVarchar(1),Fld5Amount float,Fld5AccId int,Fld5Formula nVarchar(100),AcEfctTotAdd    float,AcEfctTotLess   float,TotAdd    float,TotLess   float,OrgTotAdd    float,OrgTotLess   float,ExRateDiff   float,PEffect nVarchar(1)," + commCols + ")", "C", "N"},

                {"BankMst", "BankId", "Cascade", "BankId"},
                  {"AccMst", "AccId", "", "BillAccId"},
                  {"AdjBillMst", "AdjBillId", "", "AdjBillId"},
            });

            // CurrencyId here refers, without a reference row, to CurrencyMst, a separate table
            // from CurrMst.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"CurrRateMst", "(CurrRateId int primary key IDENTITY(1,1) NOT NULL,CurrencyId int,Date DateTime,Rate float," + commCols + ")", "A", "N"},
            });

            // PartyItemMst refers to ItemMst and AccMst. PartyItemDet in the next entry is its
            // detail table, marked 'Cascade'; it has a NOT NULL PartyItemId and a second AccMst
            // link through AgentId.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"PartyItemMst", "(PartyItemId int primary key IDENTITY(1,1) NOT NULL,PrevPartyItemId int,SerialNo int,SerialChr nvarchar(2),SerialDt DateTime,ChlNo int,Entry nvarchar(4),Code nvarchar(6),ItemId Int,BookId Int,AccId Int,StandardId Int, StudentId Int, AgentId Int,SDate DateTime,EDate DateTime,SRate float,Cut float,DiscPer float,DiscPer1 float,DiscPer2 float,DiscPer3 float,DiscPer4 float,Remarks nvarchar(250),BranchId Int," + commCols + ")", "A", "N"},

                 {"ItemMst", "ItemId", "", "ItemID"},
                  {"AccMst", "AccId", "", "AccID"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"PartyItemDet", "(PartyItemDetId int primary key IDENTITY(1,1) NOT NULL,PartyItemId int Not null,AgentId int,ItemId Int,AccId Int,CommPerc float,Remarks nvarchar(250)," + commCols + ")", "A", "N"},

                {"PartyItemMst", "PartyItemId", "Cascade", "PartyItemId"},
                  {"AccMst", "AccId", "", "AgentID"},
            });

            // SalesChannelMst links CategoryMst and links AccMst through AgentId. UplnAgentId and
            // UplnCategId have no reference rows.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SalesChannelMst", "(SalesChannelId int primary key IDENTITY(1,1) NOT NULL,SerialNo int,SerialChr nvarchar(2),SerialDt DateTime,SDate DateTime,EDate DateTime,Entry nvarchar(4),Code nvarchar(6),AccId Int,AgentId Int,CategoryId Int,UplnAgentId Int,UplnCategId Int,Remarks nvarchar(250)," + commCols + ")", "A", "N"},

                {"CategoryMst", "CategoryId", "", "CategoryID"},
                  {"AccMst", "AccId", "", "AgentID"},
            });

            // Module is NOT NULL. Each row carries five fixed field groups, Fld1 to Fld5, each
            // with caption, percentage, sign, account and formula. InsertRecords writes only the
            // Fld1 group of its 'DISC' rows.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"AddLessMst", "(AddLessId int primary key IDENTITY(1,1) NOT NULL,Module nVarChar(20) Not null,Fld1Caption nVarchar(15),Fld1Perc float,Fld1AdLsSign nVarchar(1),Fld1IsAcEfct bit,Fld1AccId int,Fld1Visible nVarchar(1),Fld1Formula nVarchar(100),Fld2Caption nVarchar(15),Fld2Perc float,Fld2AdLsSign nVarchar(1),Fld2IsAcEfct bit,Fld2AccId int,Fld2Visible nVarchar(1),Fld2Formula nVarchar(100),Fld3Caption nVarchar(15),Fld3Perc float,Fld3AdLsSign nVarchar(1),Fld3IsAcEfct bit,Fld3AccId int,Fld3Visible nVarchar(1),Fld3Formula nVarchar(100),Fld4Caption nVarchar(15),Fld4Perc float,Fld4AdLsSign nVarchar(1),Fld4IsAcEfct bit,Fld4AccId int,Fld4Visible nVarchar(1),Fld4Formula nVarchar(100),Fld5Caption nVarchar(15),Fld5Perc float,Fld5AdLsSign nVarchar(1),Fld5IsAcEfct bit,Fld5AccId int,Fld5Visible nVarchar(1),Fld5Formula nVarchar(100)," + commCols + ")", "C", "N"},
            });

            // Rows hang off BankDet with a NOT NULL BankDetId and a 'Cascade' reference row.
            // Amount is int, while Perc is float.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"EntryAdLsDet", "(EntryAdLsDetId int primary key IDENTITY(1,1) NOT NULL,AddLessDetId int,BankDetId int not null,EntryId int,Caption nVarchar(15),AdLsSign nVarchar(1),Formula nVarchar(100),TableName nVarchar(30),IsAcEfct bit,AccId int,Perc float,Amount int," + commCols + ")", "C", "N"},

                {"BankDet", "BankDetId", "Cascade", "BankDetId"},
            });

            // Both UserId and CompId are NOT NULL, and both have reference rows. The table carries
            // no audit columns of its own, only the LogInDate/LogOutDate pair.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"LoginSessMst", "(LoginSessId int primary key IDENTITY(1,1) NOT NULL,UserId int Not Null,CompId int Not Null,MacAdd nvarchar(50),IpAdd nvarchar(50),LogInDate datetime,LogOutDate datetime)", "M", "N"},

                {"UserMst", "UserId", "", "UserId"},
                {"CompMst", "CompId", "", "CompId"},

            });

            // DrAcId and CrAcId are float columns holding AccMst ids. The JournalMst trigger
            // compares them with AccMst.AccId to rebuild balances. The delete triggers on BankMst,
            // RcptMst and PassMst find their journal rows here through RecordId, matched with
            // Entry and/or Code.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"JournalMst", "(JournalId int  primary key  IDENTITY(1,1) NOT NULL,RecordId int,CostProId int,WebCode nvarchar(50),WebChr nvarchar(50),EntryAdLsDetId int,Entry nvarchar(4),Code nVarChar(6),VouNo int,VouChr nVarchar(4),Date DateTime,DrAcId float,CrAcId float,Amount float,AmountUSD float,Narration nVarChar(255),Cheque nvarchar(10),ChqDate DateTime,ChqBankId int,ShowAc nvarchar(1),Remarks nvarchar(255),BillNoChr nVarChar(255),FormName nVarChar(50),Ticked bit,BranchId int,CurrencyId int,CurrencyRate  Float,ClrDate DateTime)", "C", "N"},
            });

            // The BankDet trigger keeps RecAmt, BalAmt, RecAmtUSD, BalAmtUSD, Status and the four
            // add/less totals of each bill current. It reads Amount, ReturnAmt and the Prev*
            // figures, which other code must maintain. The RcptMst and PassMst delete triggers
            // remove rows here by RecordId.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"AdjBillMst", "(AdjBillId int  primary key  IDENTITY(1,1) NOT NULL,RecordId int,Entry nvarchar(4),Code nvarchar(4),Mode nvarchar(4),VouNo int,VouChr nVarchar(4),AdjBillStatus nVarchar(1),Date DateTime,DrAcId float,CrAcId float,Amount float,PrevRecAmt float,PrevTotAdd    float,PrevTotLess   float,PrevReturnAmt float,RecAmt float,BalAmt float,TGAmt float,AmountUSD float,PrevRecAmtUSD float,PrevTotAddUSD    float,PrevTotLessUSD   float,PrevReturnAmtUSD float,RecAmtUSD float,BalAmtUSD float,TGAmtUSD float,Pcs float,Qty float,Mtr float,Wt float,Cheese float,TdsAmt float,ItemId int,BillNoChr nVarChar(50),Remarks nVarChar(200),Status nVarChar(1),cType nVarChar(20),FormName nVarChar(50),AcEfctTotAdd    float,AcEfctTotLess   float,TotAdd    float,TotLess   float,AcEfctTotAddUSD    float,AcEfctTotLessUSD   float,TotAddUSD    float,TotLessUSD   float,ReturnAmtUSD float,ExRate float,DiscPer float,CurrencyId int,CurrencyRate  Float,ReturnAmt float)", "C", "N"},
            });

            // PassMst refers to AccMst, SamvatMst, TithiMst and RecTypeMst. Its delete trigger
            // removes JournalMst and AdjBillMst rows whose RecordId equals PassId and whose Entry
            // matches.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"PassMst", "(PassId int primary key IDENTITY(1,1) NOT NULL,Entry     nVarChar(4),Code     nVarChar(4),SerialNo     INT,SerialDt     DateTime,CashId    Int,AccId    Int,BranchId    Int,CityId    Int,Age INT, RecTypeId    Int,TithiId    Int,SamvatId    Int,Person int,Rate float,AddRate float,NetAmt float,SinglePrint nVarChar(1),VisitorName nVarChar(100),ContactNo nVarChar(10),CompName nVarChar(100),DeptName nVarChar(100),ContactPerson nVarChar(100),Intime     DateTime,Outtime     DateTime,VisitorDocNo nVarChar(10),Photo image,Status nVarChar(1),Mode  nVarChar(7),Remarks nVarChar(50)," + commCols + ")", "C", "N"},

                {"AccMst", "AccId", "", "AccId"},
                  {"SamvatMst", "SamvatId", "", "SamvatId"},
                   {"TithiMst", "TithiId", "", "TithiId"},
                    {"RecTypeMst", "RecTypeId", "", "RecTypeId"},
            });

            // CashId, not AccId, is the column tied to AccMst by the reference row. The delete
            // trigger on this table matches JournalMst and AdjBillMst rows by RecordId and Code.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"RcptMst", "(RcptId int primary key IDENTITY(1,1) NOT NULL,Entry     nVarChar(4),Code     nVarChar(4),SerialChr    nVarChar(3),SerialNo     INT,SerialDt     DateTime,PtyRefNo  nVarChar(50),CashId    Int,TithiId    Int,SamvatId    Int,StandardId Int, StudentId Int, AccId Int, ChqBankId Int,ChqNo Int,Name     nVarChar(90),Add1     nVarChar(90),Add2     nVarChar(90),Remarks    nVarChar(90),Mode  nVarChar(7),Status nVarChar(1),NetAmt float,BankId    Int,BranchId int," + commCols + ")", "C", "N"},

                {"AccMst", "AccId", "", "CashId"},
                  {"SamvatMst", "SamvatId", "", "SamvatId"},
                   {"TithiMst", "TithiId", "", "TithiId"},
            });

            // RcptId is NOT NULL and marked 'Cascade' toward RcptMst. The per-term amount columns
            // are int, and the totals are float.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"RcptDet", "(RcptDetId int primary key IDENTITY(1,1) NOT NULL,RcptId    INT Not Null,AccId    Int,StudentDetId Int, PartyItemDetId Int, Amount    Float,RecAmt Float, FeeAmt Float, BranchId int,PrevPendTerm1Amt int,Term1Amt int,Term1RecAmt int,PrevPendTerm2Amt int,Term2Amt int,Term2RecAmt int,PrevPendTerm3Amt int,Term3Amt int,Term3RecAmt int,TotRecAmt Float,TotAmt Float,Remarks    nVarChar(50)," + commCols + ")", "C", "N"},

                {"RcptMst", "RcptId", "Cascade", "RcptId"},
                {"AccMst", "AccId", "", "AccId"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SubjectMst", "(SubjectId int primary key IDENTITY(1,1) NOT NULL,SubjectName    nVarChar(50),Remarks    nVarChar(50)," + commCols + ")", "A", "N"},

            });

            // SubjectDet is a detail of SubjectMst ('Cascade', NOT NULL SubjectId) and links
            // FacultyMst and StandardMst.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"SubjectDet", "(SubjectDetId int primary key IDENTITY(1,1) NOT NULL,SrNo     INT,SubjectId    INT Not Null,FacultyId    Int,StandardId    Int,Remarks    nVarChar(50)," + commCols + ")", "A", "N"},

                {"SubjectMst", "SubjectId", "Cascade", "SubjectId"},
                 {"FacultyMst", "FacultyId", "", "FacultyId"},
                  {"StandardMst", "StandardId", "", "StandardId"},
            });


            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"StandardMst", "(StandardId int primary key  IDENTITY(1,1) NOT NULL,StandardName nvarchar(50)," + commCols + ")", "A", "N"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"MainCourseMst", "(MainCourseId int primary key IDENTITY(1,1) NOT NULL,MainCourseName    nVarChar(50),Remarks    nVarChar(50)," + commCols + ")", "A", "N"},

            });

            // MainCourseMst, MainCourseDet and MainCourseSubDet form a chain. Each detail level is
            // tied to its parent with a NOT NULL id and a 'Cascade' reference row.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"MainCourseDet", "(MainCourseDetId int primary key IDENTITY(1,1) NOT NULL,MainCourseId    INT Not Null,SrNo  INT,StandardId INT,Months int,Terms int,Remarks    nVarChar(50)," + commCols + ")", "A", "N"},

                {"MainCourseMst", "MainCourseId", "Cascade", "MainCourseId"},
                {"StandardMst", "StandardId", "", "StandardId"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"MainCourseSubDet", "(MainCourseSubDetId int primary key IDENTITY(1,1) NOT NULL,MainCourseDetId    INT Not Null,SrNo  INT,SubjectId INT,Theory Float,Practical Float,MarkTheory Float,MarkPractical Float,Remarks    nVarChar(50)," + commCols + ")", "A", "N"},

                {"MainCourseDet", "MainCourseDetId", "Cascade", "MainCourseDetId"},
                {"SubjectMst", "SubjectId", "", "SubjectId"},
            });

            // FeesMst, FeesDet and FeesSubDet form the same kind of chain, each level cascading
            // from the one above. FeesDet also links MainCourseDet and StandardMst.
            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"FeesMst", "(FeesId int primary key IDENTITY(1,1) NOT NULL,FeesName    nVarChar(50),MainCourseId INT,Entry nvarchar(4),Code nvarchar(4),FDate DateTime,TDate DateTime,AppliedDate DateTime,Remarks nvarchar(100)," + commCols + ")", "A", "N"},

                {"MainCourseMst", "MainCourseId", "", "MainCourseId"},
            });

            sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"FeesDet", "(FeesDetId int primary key IDENTITY(1,1) NOT NULL,FeesId    INT Not Null,SrNo  INT,MainCourseDetId int,StandardId int,Months int,Terms int," + commCols + ")", "A", "N"},

                {"FeesMst", "FeesId", "Cascade", "FeesId"},
                {"MainCourseDet", "MainCourseDetId", "", "MainCourseDetId"},
                {"StandardMst", "StandardId", "", "StandardId"},
            });

             // Each FeesSubDet row holds four groups, prefixed G, M, N and A, each with three int
             // term amounts and a float total.
             sqlTbl.Add(new string[,]
            {
                //TableName, PrimaryKeyString
                {"FeesSubDet", "(FeesSubDetId int primary key IDENTITY(1,1) NOT NULL,FeesDetId    INT Not Null,SrNo  INT,AccId INT,Quota nvarchar(15),GTerm1Amt int,GTerm2Amt int,GTerm3Amt int,GTotAmt Float,MTerm1Amt int,MTerm2Amt int,MTerm3Amt int,MTotAmt Float,NTerm1Amt int,NTerm2Amt int,NTerm3Amt int,NTotAmt Float,ATerm1Amt int,ATerm2Amt int,ATerm3Amt int,ATotAmt Float," + commCols + ")", "A", "N"},

                {"FeesDet", "FeesDetId", "Cascade", "FeesDetId"},
                {"AccMst", "AccId", "", "AccId"},
            });

            // The caller receives the whole list at once, and nothing in this method checks it for
            // duplicates. Where a name appears as a definition more than once, each grid is
            // returned as written.
            return sqlTbl;
        }

        /// <summary>
        /// A new empty list comes back on every call, so a caller iterating it does nothing.
        /// </summary>
        public List<string> AddLessModules()
        {
            List<string> Adls = new List<string>();

            return Adls;

        }

        /// <summary>
        /// These are ten fixed upper-case names in a new list per call, so callers may change the
        /// returned list without touching later results.
        /// </summary>
        public List<string> AccTypes()
        {
            List<string> Acc = new List<string>() { "CUSTOMER", "SUPPLIER", "COMMON", "AGENT", "INCOME", "EXPENSE", "SALES", "PURCHASE", "BANK", "CASH" };

            return Acc;
        }

        /// <summary>
        /// Seeds the company database and copies into the year database, in a fixed order:
        /// ScheduleMst, CountryMst, StateMst, CityMst, UnitMst, GstMst, ScheduleMst again, AccMst,
        /// the DISC add-less rows, then CostProMst. Each master is seeded only when its company
        /// table is empty. The year copy runs only when gCurDatabase is not blank, except for the
        /// AccMst copy. Later steps look up ids written by earlier ones, such as ScheduleIds by
        /// SubSchedule text and the India CountryId, so the order must stay as it is.
        /// </summary>
        public void InsertRecords()
        {
            // Each tuple maps in order onto Type, SchGroup, SchHead, Schedule and SubSchedule of
            // ScheduleMst. On a freshly seeded table the rows receive ascending ScheduleIds in
            // list order, starting with CAPITAL A/C.
            List<Tuple<string, string, string, string, string>> sh = new List<Tuple<string, string, string, string, string>>();
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "CAPITAL A/C", "CAPITAL A/C"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "CURRENT ASSETS", "STOCK IN TRADE"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "CURRENT ASSETS", "INTEREST ACCRUED ON INVESTMENTS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "CURRENT ASSETS", "INVENTORIES"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "CURRENT ASSETS", "CLOSING STOCK"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "CURRENT ASSETS", "SUNDRY DEBTORS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "CURRENT ASSETS", "SUNDRY DEBTORS FOR OTHERS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "CURRENT ASSETS", "CASH BALANCE IN HAND"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "CURRENT ASSETS", "BANK BALANCES"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "CURRENT ASSETS", "BANK BALANCES S.B. A/C"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "CURRENT LIABILITIES", "FROM BANK"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "CURRENT LIABILITIES", "SUNDRY CREDITORS FOR GOODS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "CURRENT LIABILITIES", "SUNDRY CREDITORS FOR OTHERS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "CURRENT LIABILITIES", "SUBSIDIARY COMPANIES"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "CURRENT LIABILITIES", "OTHER LIABILITIES"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "FIXED ASSETS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "OTHERS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "LANDS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "LEASE HOLDS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "BOREWELL"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "BUILDINGS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "PLANT & MACHINERY"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "ELECTRIFICATION"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "LABORATORY EQUIPMENTS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "OFFICE EQUIPMENTS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "COMPUTERS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "FURNITURES & FIXTURES"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "FIXED ASSETS", "VEHICLES"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "INVESTMENTS", "INVESTMENTS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "LOAN & ADVANCES", "INV. IN GOVT./TRUST SECURITIES"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "LOAN & ADVANCES", "INV. IN SHARE,DEB OR BONDS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "LOAN & ADVANCES", "IMMOVEBLE PROPERTIES"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "LOAN & ADVANCES", "OTHERS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "LOAN FUNDS", "UNSECURED LOANS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "MISCELLANEOUS EXPENSES", "PRELIMINARY EXPENSES"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "MISCELLANEOUS EXPENSES", "PRE-OPERATIVE EXPENSES"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "MISCELLANEOUS EXPENSES", "OTHER ITEMS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "ASSETS", "PROFIT &  LOSS A/C", "PROFIT & LOSS A/C"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "PROVISIONS", "PROVISIONS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "PROVISIONS", "ELECTRIC BILL"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "PROVISIONS", "AUDIT PartyItem"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "PROVISIONS", "TELEPHONE BILL"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "PROVISIONS", "PROVIDEND FUNDS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "PROVISIONS", "T.D.S"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "PROVISIONS", "INTEREST"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "RESURVES & SURPLUS", "RESURVES & SURPLUS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "SECURED LOANS", "SECURED LOANS"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "SHARE CAPITAL", "PROPRIETORS CAPITAL"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "SHARE CAPITAL", "AUTHORISED CAPITAL"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "SHARE CAPITAL", "ISSUED CAPITAL"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "SHARE CAPITAL", "EQUITY SHARE APPLICATION MONEY"));
            sh.Add(Tuple.Create("B", "BALANCESHEET", "LIABILITIES", "SHARE CAPITAL", "PARTNERS CAPITAL"));
            sh.Add(Tuple.Create("P", "PROFIT & LOSS", "PROFIT & LOSS A/C", "EXPENSE", "COST OF ROW MATERIAL CONSUMED"));
            sh.Add(Tuple.Create("P", "PROFIT & LOSS", "PROFIT & LOSS A/C", "EXPENSE", "PURCHASE OF TRADING GOODS"));
            sh.Add(Tuple.Create("P", "PROFIT & LOSS", "PROFIT & LOSS A/C", "EXPENSE", "MANUFACTURING EXPENSES"));
            sh.Add(Tuple.Create("P", "PROFIT & LOSS", "PROFIT & LOSS A/C", "EXPENSE", "ADMINISTRATION AND OTHER EXPENSES"));
            sh.Add(Tuple.Create("P", "PROFIT & LOSS", "PROFIT & LOSS A/C", "EXPENDITURE", "FINANCIAL EXPENSES"));
            sh.Add(Tuple.Create("P", "PROFIT & LOSS", "PROFIT & LOSS A/C", "EXPENDITURE", "DEPRICIATION"));
            sh.Add(Tuple.Create("P", "PROFIT & LOSS", "PROFIT & LOSS A/C", "EXPENDITURE", "MISCELLINIOUS EXPENDITURE"));
            sh.Add(Tuple.Create("P", "PROFIT & LOSS", "PROFIT & LOSS A/C", "EXPENDITURE", "PROFIT & LOSS"));
            sh.Add(Tuple.Create("P", "PROFIT & LOSS", "PROFIT & LOSS A/C", "INCOME", "P & L INCOME"));
            sh.Add(Tuple.Create("P", "PROFIT & LOSS", "PROFIT & LOSS A/C", "EXPENSE", "P & L EXPENSE"));
            sh.Add(Tuple.Create("P", "TRADING A/C", "TRADING A/C", "INCOME", "OTHER INCOME"));
            sh.Add(Tuple.Create("P", "TRADING A/C", "TRADING A/C", "INCOME", "OPENING STOCK"));
            sh.Add(Tuple.Create("T", "TRADING A/C", "TRADING A/C", "INCOME", "TRADING INCOME"));
            sh.Add(Tuple.Create("T", "TRADING A/C", "TRADING A/C", "EXPENSE", "TRADING EXPENSE"));
            sh.Add(Tuple.Create("T", "TRADING A/C", "TRADING A/C", "INCOME", "MFG INCOME"));
            sh.Add(Tuple.Create("T", "TRADING A/C", "TRADING A/C", "EXPENSE", "MFG EXPENSE"));

            // Top 1 returns the id of some existing row, and ids start at 1, so the code treats a
            // result of 0 as an empty company ScheduleMst and seeds it only then.
            string sqlStr = "Select Top 1 isnull(ScheduleMst.ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst" ;
            int cnt = BaseClass.ExecScalar(sqlStr).ToInt32();
            if (cnt == 0)
            {
                // The identity counter is reseeded to 1 before the seed rows go in, so ids are
                // numbered from the low end even if rows had been inserted and removed before.
                string sqlStr1 = "dbcc CheckIdent('" + GlobalVars.gComDatabase + ".dbo.ScheduleMst',reseed,1)";
                BaseClass.ExecuteSQL(sqlStr1);

                foreach (Tuple<string, string, string, string, string> list in sh)
                {
                    // One insert per tuple: 66 separate statements, each committed by its own
                    // ExecuteSQL call.
                    string sqlStr2 = "Insert into " + GlobalVars.gComDatabase + ".dbo.ScheduleMst(Type,SchGroup,SchHead,Schedule,SubSchedule) Values(" + BaseClass.v2c(list.Item1, "C") + "," + BaseClass.v2c(list.Item2, "C") + "," + BaseClass.v2c(list.Item3, "C") + "," + BaseClass.v2c(list.Item4, "C") + "," + BaseClass.v2c(list.Item5, "C") + ")";
                    BaseClass.ExecuteSQL(sqlStr2);
                }
                // The company rows are copied into the year database only if one is named. This
                // copy has no filter on existing ids; a later block copies ScheduleMst again with
                // such a filter.
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst(ScheduleId,Type,SchGroup,SchHead,Schedule,SubSchedule) Select ScheduleId,Type,SchGroup,SchHead,Schedule,SubSchedule From " + GlobalVars.gComDatabase + ".dbo.ScheduleMst ";
                    // Identity_Insert is switched on around the copy so the year table receives
                    // the company's ScheduleIds unchanged. Ids stored elsewhere, such as
                    // AccMst.ScheduleId, then point at the same schedule in both databases. It is
                    // switched off again in the same batch.
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }

            List<Tuple<string, int>> Countries = new List<Tuple<string, int>>();
            int Cunt = 0;
            // Cunt goes from 0 to 1 inside the call, so India's tuple carries 1, which is written
            // as its CurrId.
            Countries.Add(Tuple.Create("India", Cunt = Cunt + 1));

            sqlStr = "Select Top 1 isnull(CountryMst.CountryId,0) CountryId from " + GlobalVars.gComDatabase + ".dbo.CountryMst" ;
            cnt = BaseClass.ExecScalar(sqlStr).ToInt32();
            // This becomes true only when CountryMst is seeded during this call. The CityMst step
            // further down seeds Surat only in that case.
            bool insert = false;
            if (cnt == 0)
            {
                string sqlStr1 = "dbcc CheckIdent('" + GlobalVars.gComDatabase + ".dbo.CountryMst',reseed,1)";
                BaseClass.ExecuteSQL(sqlStr1);
                foreach (Tuple<string, int> list in Countries)
                {
                    string sqlStr3 = "Insert into " + GlobalVars.gComDatabase + ".dbo.CountryMst(CountryName,CurrId) Values(" + BaseClass.v2c(list.Item1, "C") + "," + list.Item2.ToString() + ")";
                    BaseClass.ExecuteSQL(sqlStr3);
                    insert = true;
                }
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    // The not-in filter copies only ids the year table lacks. If the company has
                    // CountryIds 1 and 2 and the year table already holds 1, only row 2 is
                    // inserted. Running the method again therefore adds nothing twice.
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.CountryMst(CountryId,CountryName,CurrId) Select CountryId,CountryName,CurrId From " + GlobalVars.gComDatabase + ".dbo.CountryMst  where isnull(CountryId,0) not in ( select isnull(CountryId,0) From " + GlobalVars.gCurDatabase + ".dbo.CountryMst)";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CountryMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CountryMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }
            else
            {
                // The company table already had rows. Only the missing ids are copied, so a year
                // database created after the company was seeded still receives the countries.
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.CountryMst(CountryId,CountryName,CurrId) Select CountryId,CountryName,CurrId From " + GlobalVars.gComDatabase + ".dbo.CountryMst  where isnull(CountryId,0) not in ( select isnull(CountryId,0) From " + GlobalVars.gCurDatabase + ".dbo.CountryMst)";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CountryMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CountryMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }

            List<Tuple<string, int>> State = new List<Tuple<string, int>>();
            // Entries are inserted in list order, so "24-Gujarat", listed first, gets the lowest
            // new StateId. The City seed below depends on that, since it writes StateId 1 for
            // Surat. Every tuple carries 1, but the insert uses the CountryId looked up by name
            // instead.
            State.Add(Tuple.Create("24-Gujarat", 1));
            State.Add(Tuple.Create("01-Jammu and Kashmir", 1));
            State.Add(Tuple.Create("02-Himachal Pradesh", 1));
            State.Add(Tuple.Create("03-Punjab", 1));
            State.Add(Tuple.Create("04-Chandigarh", 1));
            State.Add(Tuple.Create("05-Uttarakhand", 1));
            State.Add(Tuple.Create("06-Haryana", 1));
            State.Add(Tuple.Create("07-Delhi", 1));
            State.Add(Tuple.Create("08-Rajasthan", 1));
            State.Add(Tuple.Create("09-Uttar Pradesh", 1));
            State.Add(Tuple.Create("10-Bihar", 1));
            State.Add(Tuple.Create("11-Sikkim", 1));
            State.Add(Tuple.Create("12-Arunachal Pradesh", 1));
            State.Add(Tuple.Create("13-Nagaland", 1));
            State.Add(Tuple.Create("14-Manipur", 1));
            State.Add(Tuple.Create("15-Mizoram", 1));
            State.Add(Tuple.Create("16-Tripura", 1));
            State.Add(Tuple.Create("17-Meghalaya", 1));
            State.Add(Tuple.Create("18-Assam", 1));
            State.Add(Tuple.Create("19-West Bengal", 1));
            State.Add(Tuple.Create("20-Jharkhand", 1));
            State.Add(Tuple.Create("21-Odisha", 1));
            State.Add(Tuple.Create("22-Chhattisgarh", 1));
            State.Add(Tuple.Create("23-Madhya Pradesh", 1));
            State.Add(Tuple.Create("25-Daman and Diu", 1));
            State.Add(Tuple.Create("26-Dadra and Nagar Haveli", 1));
            State.Add(Tuple.Create("27-Maharashtra", 1));
            State.Add(Tuple.Create("29-Karnataka", 1));
            State.Add(Tuple.Create("30-Goa", 1));
            State.Add(Tuple.Create("31-Lakshdweep", 1));
            State.Add(Tuple.Create("32-Kerala", 1));
            State.Add(Tuple.Create("33-Tamil Nadu", 1));
            State.Add(Tuple.Create("34-Puducherry", 1));
            State.Add(Tuple.Create("35-Andaman and Nicobar Islands", 1));
            State.Add(Tuple.Create("36-Telangana", 1));
            State.Add(Tuple.Create("37-Andhra Pradesh", 1));
            State.Add(Tuple.Create("97-Other Territory", 1));

            sqlStr = "Select Top 1 isnull(StateMst.StateId,0) StateId from " + GlobalVars.gComDatabase + ".dbo.StateMst" ;
            cnt = BaseClass.ExecScalar(sqlStr).ToInt32();
            if (cnt == 0)
            {
                // This stays 0 if no country is named exactly 'India'. The states are then
                // inserted with CountryId 0.
                int CountryId = 0;
                using (DataTable dt = new DataTable())
                {
                    sqlStr = "Select Top 1 isnull(CountryMst.CountryId,0) CountryId from " + GlobalVars.gComDatabase + ".dbo.CountryMst Where isnull(CountryName,'') = 'India'";
                    BaseClass.FillTable(dt, sqlStr);
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first matching row is used if the name occurs more than once.
                        CountryId = dt.Rows[0]["CountryId"].ToInt32();
                    }
                }

                string sqlStr1 = "dbcc CheckIdent('" + GlobalVars.gComDatabase + ".dbo.StateMst',reseed,1)";
                BaseClass.ExecuteSQL(sqlStr1);

                foreach (Tuple<string, int> list in State)
                {
                    // Item2 of each tuple is not used. Every state takes the CountryId found
                    // above.
                    string sqlStr3 = "Insert into " + GlobalVars.gComDatabase + ".dbo.StateMst(StateName,CountryId) Values(" + BaseClass.v2c(list.Item1, "C") + "," + BaseClass.v2c(CountryId.Tostring(), "N") + ")";
                    BaseClass.ExecuteSQL(sqlStr3);
                }
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.StateMst(StateId,StateName,CountryId) Select StateId,StateName,CountryId From " + GlobalVars.gComDatabase + ".dbo.StateMst  where isnull(StateId,0) not in ( select isnull(StateId,0) From " + GlobalVars.gCurDatabase + ".dbo.StateMst)";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.StateMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.StateMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }
            else
            {
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.StateMst(StateId,StateName,CountryId) Select StateId,StateName,CountryId From " + GlobalVars.gComDatabase + ".dbo.StateMst  where isnull(StateId,0) not in ( select isnull(StateId,0) From " + GlobalVars.gCurDatabase + ".dbo.StateMst)";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.StateMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.StateMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }

            List<Tuple<string, int>> Cities = new List<Tuple<string, int>>();
            // StateId 1 means the first state row. That is "24-Gujarat" only when StateMst was
            // numbered from 1 by the reseed in the block above.
            Cities.Add(Tuple.Create("Surat", 1));

            sqlStr = "Select Top 1 isnull(CityMst.CityId,0) CityId from " + GlobalVars.gComDatabase + ".dbo.CityMst" ;
            cnt = BaseClass.ExecScalar(sqlStr).ToInt32();

            // Both operands are always evaluated with the non-short-circuit &, which gives the
            // same result as &&. Cities are seeded only when CityMst is empty and CountryMst was
            // seeded earlier in this same call. Otherwise the else branch only copies missing
            // cities into the year database.
            if (cnt == 0 & insert == true)
            {
                string sqlStr1 = "dbcc CheckIdent('" + GlobalVars.gComDatabase + ".dbo.CityMst',reseed,1)";
                BaseClass.ExecuteSQL(sqlStr1);
                foreach (Tuple<string, int> list in Cities)
                {
                    string sqlStr3 = "Insert into " + GlobalVars.gComDatabase + ".dbo.CityMst(CityName,StateId) Values(" + BaseClass.v2c(list.Item1, "C") + "," + list.Item2.ToString() + ")";
                    BaseClass.ExecuteSQL(sqlStr3);
                }
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    // This copy has no not-in filter, unlike the else branch. It runs straight
                    // after the company CityMst was first filled in this call.
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.CityMst(CityId,CityName,StateId) Select CityId,CityName,StateId From " + GlobalVars.gComDatabase + ".dbo.CityMst ";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CityMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CityMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }
            else
            {
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.CityMst(CityId,CityName,StateId) Select CityId,CityName,StateId From " + GlobalVars.gComDatabase + ".dbo.CityMst  where isnull(CityId,0) not in ( select isnull(CityId,0) From " + GlobalVars.gCurDatabase + ".dbo.CityMst)";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CityMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CityMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }

            // Cnt numbers the tuples 1, 2, 3 and so on, but the insert writes only Item1 into
            // UnitName; ids come from the identity column after the reseed.
            List<Tuple<string, int>> Units = new List<Tuple<string, int>>();
            int Cnt = 0;
            Units.Add(Tuple.Create("BAG", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("BAL", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("BDL", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("BKL", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("BOU", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("BOX", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("BTL", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("BUN", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("CAN", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("CBM", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("CCM", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("CMS", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("CTN", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("DOZ", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("DRM", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("GGK", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("GMS", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("GRS", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("GYD", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("KGS", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("KLR", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("KME", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("MLT", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("MTR", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("MTS", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("NOS", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("PAC", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("PCS", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("PRS", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("QTL", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("ROL", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("SET", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("SQF", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("SQM", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("SQY", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("TBS", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("TGM", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("THD", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("TON", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("TUB", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("UGS", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("UNT", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("YDS", Cnt = Cnt + 1));
            Units.Add(Tuple.Create("OTH", Cnt = Cnt + 1));

            sqlStr = "Select Top 1 isnull(UnitMst.UnitId,0) UnitId from " + GlobalVars.gComDatabase + ".dbo.UnitMst" ;
            cnt = BaseClass.ExecScalar(sqlStr).ToInt32();

            if (cnt == 0)
            {
                string sqlStr1 = "dbcc CheckIdent('" + GlobalVars.gComDatabase + ".dbo.UnitMst',reseed,1)";
                BaseClass.ExecuteSQL(sqlStr1);
                foreach (Tuple<string, int> list in Units)
                {
                    // Only UnitName is inserted. ShName, UnitType and PcsPerBox stay null, and
                    // UnitId comes from the reseeded identity.
                    string sqlStr3 = "Insert into " + GlobalVars.gComDatabase + ".dbo.UnitMst(UnitName) Values(" + BaseClass.v2c(list.Item1, "C") + ")";
                    BaseClass.ExecuteSQL(sqlStr3);
                }
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.UnitMst(UnitId,UnitName) Select UnitId,UnitName From " + GlobalVars.gComDatabase + ".dbo.UnitMst  where isnull(UnitId,0) not in ( select isnull(UnitId,0) From " + GlobalVars.gCurDatabase + ".dbo.UnitMst)";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.UnitMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.UnitMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }
            else
            {
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.UnitMst(UnitId,UnitName) Select UnitId,UnitName From " + GlobalVars.gComDatabase + ".dbo.UnitMst  where isnull(UnitId,0) not in ( select isnull(UnitId,0) From " + GlobalVars.gCurDatabase + ".dbo.UnitMst)";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.UnitMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.UnitMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }

            // Each tuple holds GstName, SGSTPer, CGSTPer and IGSTPer. The two halves add up to the
            // whole, e.g. GST5 gives 2.50 + 2.50 = 5.00, and GST1.5 gives 0.75 + 0.75 = 1.50.
            List<Tuple<string, double, double, double>> Gst = new List<Tuple<string, double, double, double>>();
            Gst.Add(Tuple.Create("GST0", 0.00, 0.00, 0.00));
            Gst.Add(Tuple.Create("GST1.5", 0.75, 0.75, 1.50));
            Gst.Add(Tuple.Create("GST3", 1.50, 1.50, 3.00));
            Gst.Add(Tuple.Create("GST5", 2.50, 2.50, 5.00));
            Gst.Add(Tuple.Create("GST12", 6.00, 6.00, 12.00));
            Gst.Add(Tuple.Create("GST18", 9.00, 9.00, 18.00));
            Gst.Add(Tuple.Create("GST28", 14.00, 14.00, 28.00));
            Gst.Add(Tuple.Create("GST40", 20.00, 20.00, 40.00));

            sqlStr = "Select Top 1 isnull(GstMst.GstId,0) GstId from " + GlobalVars.gComDatabase + ".dbo.GstMst" ;
            cnt = BaseClass.ExecScalar(sqlStr).ToInt32();

            if (cnt == 0)
            {
                string sqlStr1 = "dbcc CheckIdent('" + GlobalVars.gComDatabase + ".dbo.GstMst',reseed,1)";
                BaseClass.ExecuteSQL(sqlStr1);
                // Both dates are parsed from fixed text by ToDateTime and applied to every GST row
                // as its FDate and TDate.
                DateTime FDate = "01/04/2017".ToDateTime();
                DateTime Tdate = "31/03/2030".ToDateTime();
                foreach (Tuple<string, double, double, double> list in Gst)
                {
                    string sqlStr3 = "Insert into " + GlobalVars.gComDatabase + ".dbo.GstMst(GstName,SGSTPer,CGSTPer,IGSTPer,FDate,TDate) Values(" + BaseClass.v2c(list.Item1, "C") + "," + list.Item2.ToDouble().ToString() + "," + list.Item3.ToDouble().ToString() + "," + list.Item4.ToDouble().ToString() + ", " + BaseClass.v2c(FDate.Tostring(), "D") + "," + BaseClass.v2c(Tdate.Tostring(), "D") + ")";
                    BaseClass.ExecuteSQL(sqlStr3);
                }
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.GstMst(GstId,GstName,SGSTPer,CGSTPer,IGSTPer,FDate,TDate) Select GstId,GstName,SGSTPer,CGSTPer,IGSTPer,FDate,TDate From " + GlobalVars.gComDatabase + ".dbo.GstMst  where isnull(GstId,0) not in ( select isnull(GstId,0) From " + GlobalVars.gCurDatabase + ".dbo.GstMst)";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.GstMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.GstMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }
            else
            {
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.GstMst(GstId,GstName,SGSTPer,CGSTPer,IGSTPer,FDate,TDate) Select GstId,GstName,SGSTPer,CGSTPer,IGSTPer,FDate,TDate From " + GlobalVars.gComDatabase + ".dbo.GstMst  where isnull(GstId,0) not in ( select isnull(GstId,0) From " + GlobalVars.gCurDatabase + ".dbo.GstMst)";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.GstMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.GstMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }

            // Each tuple holds AccName, AccType and ScheduleId. The ScheduleId comes from one of
            // the lookups below, so the lookups must run before the list is built.
            List<Tuple<string, string, int>> Accs = new List<Tuple<string, string, int>>();

            // Each variable holds the ScheduleId of one fixed SubSchedule and stays 0 when that
            // text is not found.
            int pl = 0;
            int capital = 0;
            int cash = 0;
            int sundryDebtors = 0;
            int tradingst = 0;
            int tradingExpense = 0;
            int tradingin = 0;
            int sundryCreditors = 0;
            int tds = 0;
            using (DataTable dt = new DataTable())
            {
                // These lookups read the company ScheduleMst seeded at the top of this method or
                // by an earlier run. The query has no Top 1, so if a SubSchedule text occurs more
                // than once, row 0 of the filled table decides.
                sqlStr = "Select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst where isnull(SubSchedule,'') = 'P & L EXPENSE' ";
                BaseClass.FillTable(dt, sqlStr);
                if (dt.Rows.Count > 0)
                {
                    pl = dt.Rows[0]["ScheduleId"].ToInt32();
                }
            }
            using (DataTable dt = new DataTable())
            {
                sqlStr = "Select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst where isnull(SubSchedule,'') = 'CAPITAL A/C' ";
                BaseClass.FillTable(dt, sqlStr);
                if (dt.Rows.Count > 0)
                {
                    capital = dt.Rows[0]["ScheduleId"].ToInt32();
                }
            }
            using (DataTable dt = new DataTable())
            {
                sqlStr = "Select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst where isnull(SubSchedule,'') = 'CASH BALANCE IN HAND' ";
                BaseClass.FillTable(dt, sqlStr);
                if (dt.Rows.Count > 0)
                {
                    cash = dt.Rows[0]["ScheduleId"].ToInt32();
                }
            }

            using (DataTable dt = new DataTable())
            {
                sqlStr = "Select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst where isnull(SubSchedule,'') = 'SUNDRY DEBTORS FOR OTHERS' ";
                BaseClass.FillTable(dt, sqlStr);
                if (dt.Rows.Count > 0)
                {
                    sundryDebtors = dt.Rows[0]["ScheduleId"].ToInt32();
                }
            }
            using (DataTable dt = new DataTable())
            {
                sqlStr = "Select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst where isnull(SubSchedule,'') = 'STOCK IN TRADE' ";
                BaseClass.FillTable(dt, sqlStr);
                if (dt.Rows.Count > 0)
                {
                    tradingst = dt.Rows[0]["ScheduleId"].ToInt32();
                }
            }

            using (DataTable dt = new DataTable())
            {
                sqlStr = "Select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst where isnull(SubSchedule,'') = 'TRADING EXPENSE' ";
                BaseClass.FillTable(dt, sqlStr);
                if (dt.Rows.Count > 0)
                {
                    tradingExpense = dt.Rows[0]["ScheduleId"].ToInt32();
                }
            }

            using (DataTable dt = new DataTable())
            {
                sqlStr = "Select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst where isnull(SubSchedule,'') = 'TRADING INCOME' ";
                BaseClass.FillTable(dt, sqlStr);
                if (dt.Rows.Count > 0)
                {
                    tradingin = dt.Rows[0]["ScheduleId"].ToInt32();
                }
            }

            using (DataTable dt = new DataTable())
            {
                sqlStr = "Select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst where isnull(SubSchedule,'') = 'SUNDRY CREDITORS FOR OTHERS' ";
                BaseClass.FillTable(dt, sqlStr);
                if (dt.Rows.Count > 0)
                {
                    sundryCreditors = dt.Rows[0]["ScheduleId"].ToInt32();
                }
            }

            using (DataTable dt = new DataTable())
            {
                sqlStr = "Select isnull(ScheduleId,0) ScheduleId from " + GlobalVars.gComDatabase + ".dbo.ScheduleMst where isnull(SubSchedule,'') = 'T.D.S' ";
                BaseClass.FillTable(dt, sqlStr);
                if (dt.Rows.Count > 0)
                {
                    tds = dt.Rows[0]["ScheduleId"].ToInt32();
                }
            }

            // The accounts are inserted in list order. For example, 'CASH A/C' goes under the
            // schedule found for 'CASH BALANCE IN HAND', and the GST receivable accounts under
            // 'SUNDRY DEBTORS FOR OTHERS'.
            Accs.Add(Tuple.Create("ACCOUNTANT FEES EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("ADVERTISEMENT EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("BANK CHARGES", "EXPENSE", pl));
            Accs.Add(Tuple.Create("CAPITAL ACCOUNT", "LIABILITIES", capital));
            Accs.Add(Tuple.Create("CASH A/C", "CASH", cash));
            Accs.Add(Tuple.Create("C-GST RECEIVABLE A/C", "ASSETS", sundryDebtors));
            Accs.Add(Tuple.Create("I-GST RECEIVABLE A/C", "ASSETS", sundryDebtors));
            Accs.Add(Tuple.Create("S-GST RECEIVABLE A/C", "ASSETS", sundryDebtors));
            Accs.Add(Tuple.Create("STOCK IN TRADE", "ASSETS", tradingst));
            Accs.Add(Tuple.Create("TDS RECEIVABLE A/C", "ASSETS", sundryDebtors));
            Accs.Add(Tuple.Create("C-GST A/C", "EXPENSE", pl));
            Accs.Add(Tuple.Create("DEPRECIATION EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("DIESAL EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("DISCOUNT ACCOUNT", "EXPENSE", pl));
            Accs.Add(Tuple.Create("ELECTRICITY BILL EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("GENERAL EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("I-GST A/C", "EXPENSE", pl));
            Accs.Add(Tuple.Create("INTEREST EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("LABOUR EXP.", "EXPENSE", tradingExpense));
            Accs.Add(Tuple.Create("OFFICE EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("OPENING STOCK", "EXPENSE", tradingExpense));
            Accs.Add(Tuple.Create("PETROL EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("PRINTING AND STATIONERY EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("PROFESSIONAL FEES EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("RENT EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("REPAIRING AND MAINTANANCE EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("SALARY EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("S-GST A/C", "EXPENSE", pl));
            Accs.Add(Tuple.Create("TAX CONSULTANT FEES EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("TELEPHONE BILL EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("TRANSPORT EXP.", "EXPENSE", tradingExpense));
            Accs.Add(Tuple.Create("TRAVELLING EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("VEHICLE REPAIRING EXP.", "EXPENSE", pl));
            Accs.Add(Tuple.Create("CLOSING STOCK", "INCOME", tradingin));
            Accs.Add(Tuple.Create("C-GST PAYABLE A/C", "LIABILITIES", sundryCreditors));
            Accs.Add(Tuple.Create("I-GST PAYABLE A/C", "LIABILITIES", sundryCreditors));
            Accs.Add(Tuple.Create("SALARY PAYABLE A/C", "LIABILITIES", sundryCreditors));
            Accs.Add(Tuple.Create("S-GST PAYABLE A/C", "LIABILITIES", sundryCreditors));
            Accs.Add(Tuple.Create("TDS A/C", "LIABILITIES", tds));
            Accs.Add(Tuple.Create("TDS PAYABLE A/C", "LIABILITIES", sundryCreditors));
            Accs.Add(Tuple.Create("WITHDRAWAL ACCOUNT", "LIABILITIES", capital));

            // These book and process accounts carry AccType text of their own, such as "PURCHASE
            // BOOK". Only 'SALES INVOICE' gets special handling in the insert loop below.
            Accs.Add(Tuple.Create("JOBWORK INVOICE", "PROCESS", tradingExpense));
            Accs.Add(Tuple.Create("JOBWORK ISSUE", "PROCESS", tradingExpense));
            Accs.Add(Tuple.Create("JOBWORK RECEIVED", "PROCESS", tradingExpense));
            Accs.Add(Tuple.Create("MILL RECEIVED BOOK", "PROCESS", tradingExpense));
            Accs.Add(Tuple.Create("MILL SENT BOOK", "PROCESS", tradingExpense));
            Accs.Add(Tuple.Create("DEBIT NOTE", "PUR RET BOOK", tradingin));
            Accs.Add(Tuple.Create("PURCHASE RETURN", "PUR RET BOOK", tradingin));
            Accs.Add(Tuple.Create("GREY PURCHASE", "PURCHASE BOOK", tradingExpense));
            Accs.Add(Tuple.Create("PURCHASE INVOICE", "PURCHASE BOOK", tradingExpense));
            Accs.Add(Tuple.Create("CREDIT NOTE", "SALE RTN BOOK", tradingExpense));
            Accs.Add(Tuple.Create("SALES RETURN", "SALE RTN BOOK", tradingExpense));
            Accs.Add(Tuple.Create("SALES INVOICE", "SALES BOOK", tradingin));

            sqlStr = "Select Top 1 isnull(AccMst.AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst" ;
            // This is set to 1 if the company AccMst holds any row. A single existing account
            // therefore stops the whole default account list from being inserted.
            int cou = 0;
            using (DataTable dt = new DataTable())
            {
                BaseClass.FillTable(dt, sqlStr);
                if (dt.Rows.Count > 0)
                {
                    cou = 1;
                }
            }

            // This runs on every call when a year database is named, copying all ten columns for
            // ScheduleIds the year table lacks. After the top block has copied a freshly seeded
            // table, every id is already present and nothing is added. For a year database created
            // later, it brings the full rows across.
            if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
            {
                string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst(ScheduleId,Type,SchCode,SchGroup,SchHead,Schedule,SubSchedule,PrnOrd,FAccCode,TAccCode) Select ScheduleId,Type,SchCode,SchGroup,SchHead,Schedule,SubSchedule,PrnOrd,FAccCode,TAccCode From " + GlobalVars.gComDatabase + ".dbo.ScheduleMst  where isnull(ScheduleId,0) not in ( select isnull(ScheduleId,0) From " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst)";
                string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.ScheduleMst Off;";
                BaseClass.ExecuteSQL(sql2);
            }

            // Default accounts are created only in an empty company AccMst. Each account is copied
            // to the year database right after its own insert, not in one batch at the end.
            if (cou == 0)
            {
                // The reseed numbers the accounts from the low end in list order, so 'ACCOUNTANT
                // FEES EXP.', listed first, gets the first AccId.
                string sqlStr1 = "dbcc CheckIdent('" + GlobalVars.gComDatabase + ".dbo.AccMst',reseed,1)";
                BaseClass.ExecuteSQL(sqlStr1);

                double share = 0;
                int st = 0;
                foreach (Tuple<string, string, int> list in Accs)
                {
                    // Only 'CAPITAL ACCOUNT' receives a Share of 100. Every other account is
                    // written with 0.
                    if (list.Item1.Tostring().ToUpper().Trim() == "CAPITAL ACCOUNT")
                    {
                        share = 100;
                    }
                    else
                    {
                        share = 0;
                    }

                    // Only 'CASH A/C' gets a StateId: the first state whose name contains GUJARAT,
                    // or 0 if none does. st is reset to 0 for every other account.
                    if (list.Item1.Tostring().ToUpper().Trim() == "CASH A/C")
                    {
                        using (DataTable dt = new DataTable())
                        {
                            sqlStr = "Select isnull(StateId,0) StateId from " + GlobalVars.gComDatabase + ".dbo.StateMst where isnull(StateName,'') like '%GUJARAT%'";
                            BaseClass.FillTable(dt, sqlStr);
                            if (dt.Rows.Count > 0)
                            {
                                st = dt.Rows[0]["StateId"].ToInt32();
                            }
                        }
                    }
                    else
                    {
                        st = 0;
                    }

                    string GrsApp = "";
                    // ApplyGrSrNo is 'Y' only for 'SALES INVOICE'. Every other account gets the
                    // empty string passed through v2c.
                    if (list.Item1.Tostring().ToUpper().Trim() == "SALES INVOICE")
                    {
                        GrsApp = "Y";
                    }
                    else
                    {
                        GrsApp = "";
                    }

                    // Item3 is the ScheduleId found by the lookups above. It is 0 when the
                    // matching SubSchedule text was not found.
                    string sqlStrAcc = "Insert into " + GlobalVars.gComDatabase + ".dbo.AccMst(AccName, AccType, ScheduleId, Share, ApplyGrSrNo, StateId) Values(" + BaseClass.v2c(list.Item1, "C") + "," + BaseClass.v2c(list.Item2, "C") + "," + BaseClass.v2c(list.Item3.Tostring(), "N") + "," + share.ToString() + "," + BaseClass.v2c(GrsApp.Tostring().Trim(), "C") + "," + BaseClass.v2c(st.Tostring(), "N") + ")";
                    BaseClass.ExecuteSQL(sqlStrAcc);

                    // The account just inserted is copied by AccName into the year database with
                    // its AccId kept. The DISC row below stores the company AccId in the year
                    // database's AddLessMst, which relies on that id matching there.
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.AccMst(AccId,AccName,AccType, ScheduleId, Share, ApplyGrSrNo, StateId) Select AccId,AccName,AccType,ScheduleId,Share,ApplyGrSrNo,StateId From " + GlobalVars.gComDatabase + ".dbo.AccMst  where isnull(AccName,'') = " + BaseClass.v2c(list.Item1.Tostring(), "C");
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.AccMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.AccMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }

            // Adds a 'DISC' less-field linked to DISCOUNT ACCOUNT for the Payment, Receipt and JV
            // modules, once: a company-year that holds 'DISC' rows already is left as it is.
            using (DataTable dt = new DataTable())
            {
                // The account is looked up by its exact name in the company database. If no
                // 'DISCOUNT ACCOUNT' exists, no AddLessMst rows are added.
                sqlStr = "Select isnull(AccId,0) AccId from " + GlobalVars.gComDatabase + ".dbo.AccMst where isnull(AccName,'') = 'DISCOUNT ACCOUNT'";
                BaseClass.FillTable(dt, sqlStr);
                if (dt.Rows.Count > 0 && BaseClass.ExecScalarParam("Select Count(*) from " + GlobalVars.gCurDatabase + ".dbo.AddLessMst where isnull(Fld1Caption,'') = @p0", "DISC").ToInt32() == 0)
                {
                    // The company AccId is written into the year database. That works because the
                    // copy above keeps AccIds identical in both databases.
                    int AccId = dt.Rows[0]["AccId"].ToInt32();
                    // Each of the three rows fills only the Fld1 group: caption 'DISC', 0 percent,
                    // sign '-', the discount account, and visible 'Y'. Fld2 to Fld5 stay null.
                    string sqlStrx = "Insert into " + GlobalVars.gCurDatabase + ".dbo.AddLessMst(Module,Fld1Caption,Fld1Perc,Fld1AdLsSign,Fld1AccId,Fld1Visible)Values('Payment','DISC',0,'-'," + AccId.ToString() + ",'Y')";
                    BaseClass.ExecuteSQL(sqlStrx);

                    string sqlStrx1 = "Insert into " + GlobalVars.gCurDatabase + ".dbo.AddLessMst(Module,Fld1Caption,Fld1Perc,Fld1AdLsSign,Fld1AccId,Fld1Visible)Values('Receipt','DISC',0,'-'," + AccId.ToString() + ",'Y')";
                    BaseClass.ExecuteSQL(sqlStrx1);

                    string sqlStrx2 = "Insert into " + GlobalVars.gCurDatabase + ".dbo.AddLessMst(Module,Fld1Caption,Fld1Perc,Fld1AdLsSign,Fld1AccId,Fld1Visible)Values('JV','DISC',0,'-'," + AccId.ToString() + ",'Y')";
                    BaseClass.ExecuteSQL(sqlStrx2);
                }
            }

            // The list is empty. When the company CostProMst is empty, the branch below only
            // reseeds it and runs a copy that finds no rows to move.
            List<Tuple<string, int>> Costs = new List<Tuple<string, int>>();

            sqlStr = "Select Top 1 isnull(CostProMst.CostProId,0) CostProId from " + GlobalVars.gComDatabase + ".dbo.CostProMst" ;
            cnt = BaseClass.ExecScalar(sqlStr).ToInt32();
            if (cnt == 0)
            {
                string sqlStr1 = "dbcc CheckIdent('" + GlobalVars.gComDatabase + ".dbo.CostProMst',reseed,1)";
                BaseClass.ExecuteSQL(sqlStr1);
                foreach (Tuple<string, int> list in Costs)
                {
                    string sqlStr3 = "Insert into " + GlobalVars.gComDatabase + ".dbo.CostProMst(CostProName) Values(" + BaseClass.v2c(list.Item1, "C") + ")";
                    BaseClass.ExecuteSQL(sqlStr3);
                }
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    // This is the same not-in copy as in the else branch, so any CostProMst rows
                    // added in the company database by other code reach the year database on the
                    // next call.
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.CostProMst(CostProId,CostProName) Select CostProId,CostProName From " + GlobalVars.gComDatabase + ".dbo.CostProMst  where isnull(CostProId,0) not in ( select isnull(CostProId,0) From " + GlobalVars.gCurDatabase + ".dbo.CostProMst)";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CostProMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CostProMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }
            else
            {
                if (GlobalVars.gCurDatabase.Tostring().Trim() != "")
                {
                    string sql = "Insert into " + GlobalVars.gCurDatabase + ".dbo.CostProMst(CostProId,CostProName) Select CostProId,CostProName From " + GlobalVars.gComDatabase + ".dbo.CostProMst  where isnull(CostProId,0) not in ( select isnull(CostProId,0) From " + GlobalVars.gCurDatabase + ".dbo.CostProMst)";
                    string sql2 = @"Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CostProMst On;" + sql + "Set Identity_Insert " + GlobalVars.gCurDatabase + ".dbo.CostProMst Off;";
                    BaseClass.ExecuteSQL(sql2);
                }
            }
        }

        /// <summary>
        /// The body is empty, so calling it changes nothing in either database.
        /// </summary>
        public void CreateViews()
        {
        }

        /// <summary>
        /// Works only on the current-year database. It first rebuilds two indexes, then drops and
        /// recreates each trigger. Calling it again therefore replaces the objects rather than
        /// failing on names that already exist. The two history triggers are created only for the
        /// PVT LTD firm type.
        /// </summary>
        public void CreateTriggers()
        {
            //Create index
            using (DataTable dt = new DataTable())
            {
                // The sys.indexes lookup decides whether the index must be dropped first. Either
                // way the index ends up freshly built on BankMst(Date, Voucher).
                string sql = "SELECT name FROM sys.indexes I WHERE I.Name = 'IX_BankMst_Date_Voucher' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.BankMst')";
                BaseClass.FillTable(dt, sql);
                if (dt.Rows.Count > 0)
                {
                    // The existing index is dropped before it is created again. A CREATE INDEX on
                    // a name already present on the table would otherwise be refused.
                    string sqlStr = "Drop Index IX_BankMst_Date_Voucher on " + GlobalVars.gCurDatabase + ".dbo.BankMst";
                    BaseClass.ExecuteSQL(sqlStr);

                    string sqlStr1 = "CREATE INDEX IX_BankMst_Date_Voucher ON " + GlobalVars.gCurDatabase + ".dbo.BankMst(Date,Voucher)";
                    BaseClass.ExecuteSQL(sqlStr1);
                }
                else
                {
                    string sqlStr1 = "CREATE INDEX IX_BankMst_Date_Voucher ON " + GlobalVars.gCurDatabase + ".dbo.BankMst(Date,Voucher)";
                    BaseClass.ExecuteSQL(sqlStr1);
                }
            }

            using (DataTable dt = new DataTable())
            {
                // This index on BankDet(BankId) is rebuilt the same way as the BankMst index
                // above.
                string sql = "SELECT name FROM sys.indexes I WHERE I.Name = 'IX_BankDet_BankId' AND I.object_id = OBJECT_ID('" + GlobalVars.gCurDatabase + ".dbo.BankDet')";
                BaseClass.FillTable(dt, sql);
                if (dt.Rows.Count > 0)
                {
                    string sqlStr = "Drop Index IX_BankDet_BankId on " + GlobalVars.gCurDatabase + ".dbo.BankDet";
                    BaseClass.ExecuteSQL(sqlStr);

                    string sqlStr1 = "CREATE INDEX IX_BankDet_BankId ON " + GlobalVars.gCurDatabase + ".dbo.BankDet(BankId)";
                    BaseClass.ExecuteSQL(sqlStr1);
                }
                else
                {
                    string sqlStr1 = "CREATE INDEX IX_BankDet_BankId ON " + GlobalVars.gCurDatabase + ".dbo.BankDet(BankId)";
                    BaseClass.ExecuteSQL(sqlStr1);
                }
            }

            // All the triggers below reuse these three strings. For each one, the drop batch
            // selects the year database with USE and drops the trigger if present. The create
            // batch then runs as a separate ExecuteSQL call, because CREATE TRIGGER must be the
            // first statement of its batch. The create text names no database of its own.
            string tgName = "";
            string sqlStr1tg = "";
            // The BankDet trigger handles one AdjBillId per statement: the top row of Inserted, or
            // of Deleted when nothing was inserted. On insert and update it first sets OrgTotAdd
            // and OrgTotLess on the new BankDet rows to AcEfctTotAdd plus TotAdd, and
            // AcEfctTotLess plus TotLess. It then sums AdjAmt, AdjAmtUSD and the four add/less
            // columns over all BankDet rows of that bill. When no BankDet rows remain for the
            // bill, the sums come back as 0.
            string sqlStr2tg = "";
            //TRIGGERS

            tgName = "Trg_BankDet_AdjBillMst"; sqlStr2tg = "USE [" + GlobalVars.gCurDatabase + "]\n SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + tgName + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + tgName + "] END"; BaseClass.ExecuteSQL(sqlStr2tg); sqlStr1tg = "CREATE TRIGGER [dbo].[" + tgName + "] on BankDet AFTER INSERT, UPDATE, DELETE as Declare @Id int,@RetAmt as float,@Amount as decimal(10,2), @PrevRecAmt as float,@PrevTotAdd as float, @PrevTotLess as float, @Status as nVarChar(1), @OsAmt as decimal(10,2),@RecAmt as float,@AcAdd as float, @AcLess as float,@TotAdd as float,@TotLess as float, @RetAmtUSD as float,@AmountUSD as float,@PrevRecAmtUSD as float, @OsAmtUSD as float,@RecAmtUSD as float set @Status = 'P' IF EXISTS(SELECT AdjBillId FROM Deleted) BEGIN    SET @Id = (SELECT top 1 isnull(AdjBillId,0) FROM Deleted) END IF EXISTS(SELECT AdjBillId FROM Inserted) BEGIN    SET @Id = (SELECT top 1 isnull(AdjBillId,0) FROM Inserted) END IF EXISTS(SELECT * FROM Inserted) BEGIN    UPDATE BD    SET   OrgTotAdd = isnull(i.AcEfctTotAdd,0) + isnull(i.TotAdd,0),          OrgTotLess = isnull(i.AcEfctTotLess,0) + isnull(i.TotLess,0)    FROM  BankDet BD, Inserted i    WHERE BD.BankDetId = i.BankDetId    AND   i.BankDetId is not null; END BEGIN select @PrevRecAmt = isnull(AdjBillMst.PrevRecAmt,0),@PrevTotAdd = isnull(AdjBillMst.PrevTotAdd,0),@PrevTotLess = isnull(AdjBillMst.PrevTotLess,0), @RetAmt = ( isnull(AdjBillMst.ReturnAmt,0) + isnull(AdjBillMst.PrevReturnAmt,0)),@Amount = isnull(AdjBillMst.Amount,0), @RetAmtUSD = ( isnull(AdjBillMst.ReturnAmtUSD,0) + isnull(AdjBillMst.PrevReturnAmtUSD,0)), @AmountUSD = isnull(AdjBillMst.AmountUSD,0), @PrevRecAmtUSD = isnull(AdjBillMst.PrevRecAmtUSD,0), @RecAmtUSD = isnull(BD.AdjAmtUSD,0), @RecAmt = isnull(BD.AdjAmt,0),@AcAdd = isnull(BD.AcEfctTotAdd,0),@AcLess = round(isnull(BD.AcEfctTotLess,0),2), @TotAdd = isnull(BD.TotAdd,0) ,@TotLess = isnull(BD.TotLess,0) from AdjBillMst  left join (select isnull(sum(AdjAmt),0) AdjAmt,ISNULL(sum(AcEfctTotAdd),0) AcEfctTotAdd,  isnull(sum(AcEfctTotLess),0) AcEfctTotLess,isnull(sum(TotAdd),0) TotAdd,isnull(sum(TotLess),0) TotLess, isnull(sum(AdjAmtUSD),0) AdjAmtUSD,AdjBillId  from BankDet where BankDet.AdjBillId = @Id group by AdjBillId) as BD on BD.AdjBillId = AdjBillMst.AdjBillId   WHERE AdjBillMst.AdjBillId = @Id set @OsAmt = ( ( Round(isnull(@Amount,0),2) - ( isnull(@RetAmt,0) + isnull(@RecAmt,0) + isnull(@PrevRecAmt,0)) - (isnull(@PrevTotLess,0) + round(isnull(@AcLess,0),2) + isnull(@TotLess,0))) + isnull(@PrevTotAdd,0) + isnull(@TotAdd,0)  )  set @OsAmtUSD = ( (@AmountUSD - ( @RetAmtUSD + @RecAmtUSD + @PrevRecAmtUSD))   ) set @Status = case when @OsAmt = 0 then 'C' else 'P' end UPDATE AdjBillMst  SET   RecAmt = @RecAmt,  AcEfctTotAdd = @AcAdd ,  AcEfctTotLess = @AcLess ,  TotAdd = @TotAdd ,  TotLess = @TotLess,   BalAmt = Round(@OsAmt,2),   RecAmtUSD = @RecAmtUSD,   BalAmtUSD = @OsAmtUSD,   Status = @Status WHERE AdjBillMst.AdjBillId = @Id END";
            // Balance = round(Amount,2) − (ReturnAmt + PrevReturnAmt + RecAmt + PrevRecAmt) −
            // (PrevTotLess + AcLess + TotLess) + PrevTotAdd + TotAdd. For example, 1000 − (50 +
            // 300 + 200) − (0 + 10 + 5) + 0 + 15 gives 450, so Status stays 'P'; the Status
            // becomes 'C' only at exactly 0. The USD balance leaves out the add/less terms:
            // AmountUSD − (ReturnAmtUSD + PrevReturnAmtUSD + RecAmtUSD + PrevRecAmtUSD).
            // AcEfctTotAdd is stored on the bill but does not enter the balance.
            BaseClass.ExecuteSQL(sqlStr1tg);

            // This fires after a BankMst delete. The inserted table is empty for a delete, so the
            // body runs and removes JournalMst rows whose RecordId is the BankId and whose Entry
            // and Code match the deleted row's Entry and Mode. The id, entry and mode are read
            // with scalar subqueries over deleted, so a single deleted row is what this expects.
            tgName = "Trg_BankMst_JournalMst"; sqlStr2tg = "USE [" + GlobalVars.gCurDatabase + "]\n SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + tgName + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + tgName + "] END"; BaseClass.ExecuteSQL(sqlStr2tg); sqlStr1tg = "CREATE TRIGGER [dbo].[" + tgName + "] on BankMst AFTER DELETE as Declare @Id int,@Entry as varchar(5),@Mode as varchar(6) declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) set @Inserted = 'N' set @Deleted = 'N' IF EXISTS(SELECT isnull(BankId,0) FROM inserted) Begin    set @Inserted = 'Y' end IF EXISTS(SELECT isnull(BankId,0) FROM deleted) Begin    set @Deleted = 'Y' end IF @Inserted = 'N' AND @Deleted = 'Y' Begin  set @Id = (select isnull(BankId,0) from deleted) set @Entry = (select isnull(Entry,'') from deleted) set @Mode = (select isnull(Mode,'') from deleted) delete from JournalMst where RecordId = @Id and isnull(entry,'') = @Entry And isnull(Code,'') = @Mode End "; BaseClass.ExecuteSQL(sqlStr1tg);

            // Recomputes CurBal and CurCrDr for the debit and credit accounts of the changed row.
            // When both inserted and deleted exist, deleted is read last, so its pair is the one
            // recomputed. The total is the opening, counted positive for OpCrDr 'DR' or null and
            // negative otherwise, plus journal debits minus credits. For example, opening 500 'CR'
            // gives −500; adding debits of 800 and subtracting credits of 100 gives 200, stored as
            // 200 'Dr'. An account with no journal rows keeps its signed opening.
            tgName = "Trg_JournalMst_AccMst"; sqlStr2tg = "USE [" + GlobalVars.gCurDatabase + "]\n SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + tgName + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + tgName + "] END"; BaseClass.ExecuteSQL(sqlStr2tg); sqlStr1tg = "CREATE TRIGGER [dbo].[" + tgName + "] on JournalMst AFTER INSERT,UPDATE,DELETE as Declare @DrId int,@CrId int declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) set @Inserted = 'N' set @Deleted = 'N' IF EXISTS(SELECT * FROM inserted) Begin    set @Inserted = 'Y' (select @DrId = isnull(DrAcId,0),@CrId = isnull(CrAcId,0) from inserted) end IF EXISTS(SELECT * FROM deleted) Begin    set @Deleted = 'Y' (select @DrId = isnull(DrAcId,0),@CrId = isnull(CrAcId,0) from deleted) end IF @Inserted = 'Y' OR @Deleted = 'Y' Begin  Update AccMst set CurBal = B.BalAmt,CurCrDr = B.CrDr from AccMst   left join  ( select A.AccId, abs( (sum(A.BalAmt) + sum(A.DrAmt)) - sum(A.CrAmt)) as BalAmt,  case when ((sum(A.BalAmt) + sum(A.DrAmt)) - sum(A.CrAmt)) < 0 then 'Cr' else 'Dr' end CrDr  From   (       select AccMst.AccId,AccMst.AccName, case when isnull( AccMst.OpCrDr,'DR') = 'DR' then 1 else -1 end *  isnull(AccMst.Opening,0) + ( sum(case when b.DrAcId = AccMst.AccId then b.Amount else 0 end) - sum(case when b.CrAcId = AccMst.AccId then b.Amount else 0 end)) as BalAmt, 0 as DrAmt, 0 as CrAmt      from (AccMst left join JournalMst b on ((b.DrAcId = AccMst.AccId or b.CrAcId = AccMst.AccId) ) )      where AccMst.AccId in (@DrId,@CrId)     group by AccMst.AccId, AccMst.AccName, isnull(AccMst.Opening,0), ISNULL(AccMst.OpCrdr,'DR')  ) as A group by A.AccId ) as B on B.AccId = AccMst.AccId where AccMst.AccId in (@DrId,@CrId) End "; BaseClass.ExecuteSQL(sqlStr1tg);

            // This fires after a RcptMst delete. It removes the JournalMst and AdjBillMst rows
            // whose RecordId is the RcptId and whose Code matches. The deleted Entry is read but
            // not used in either delete.
            tgName = "Trg_RcptMst_JournalMst"; sqlStr2tg = "USE [" + GlobalVars.gCurDatabase + "]\n SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + tgName + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + tgName + "] END"; BaseClass.ExecuteSQL(sqlStr2tg); sqlStr1tg = "CREATE TRIGGER [dbo].[" + tgName + "] on RcptMst AFTER DELETE as Declare @Id int,@Entry as varchar(4),@Code as varchar(4) declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) set @Inserted = 'N' set @Deleted = 'N' IF EXISTS(SELECT * FROM inserted) Begin    set @Inserted = 'Y' end IF EXISTS(SELECT * FROM deleted) Begin    set @Deleted = 'Y' end IF @Inserted = 'N' AND @Deleted = 'Y' Begin  set @Id = (select isnull(RcptId,0) from deleted) set @Entry = (select isnull(Entry,'') from deleted) set @Code = (select isnull(Code,'') from deleted) delete from JournalMst where RecordId = @Id and Code = @Code delete from AdjBillMst where RecordId = @Id and Code = @Code End "; BaseClass.ExecuteSQL(sqlStr1tg);

            // This fires after a PassMst delete. It removes JournalMst and AdjBillMst rows by
            // RecordId and Entry rather than Code, unlike the receipt trigger.
            tgName = "Trg_PassMst_JournalMst"; sqlStr2tg = "USE [" + GlobalVars.gCurDatabase + "]\n SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + tgName + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + tgName + "] END"; BaseClass.ExecuteSQL(sqlStr2tg); sqlStr1tg = "CREATE TRIGGER [dbo].[" + tgName + "] on PassMst AFTER DELETE as Declare @Id int,@Entry as varchar(4) declare @Inserted as nVarChar(1),@Deleted as nVarChar(1) set @Inserted = 'N' set @Deleted = 'N' IF EXISTS(SELECT * FROM inserted) Begin    set @Inserted = 'Y' end IF EXISTS(SELECT * FROM deleted) Begin    set @Deleted = 'Y' end IF @Inserted = 'N' AND @Deleted = 'Y' Begin  set @Id = (select isnull(PassId,0) from deleted) set @Entry = (select isnull(Entry,'') from deleted) delete from JournalMst where RecordId = @Id and entry = @Entry delete from AdjBillMst where RecordId = @Id and entry = @Entry End "; BaseClass.ExecuteSQL(sqlStr1tg);

            // The comparison is exact and case-sensitive in C#. For any other firm type, neither
            // history trigger is created or dropped, so one left from an earlier run stays in
            // place. The update trigger copies the new row from inserted with IsDeleted 1. It
            // locates that row through a single BankId read from deleted.
            if (GlobalVars.gCompFirmType == "PVT LTD")  //History For BankMst
            { tgName = "TrgUpdate_BankMst_History"; sqlStr2tg = "USE [" + GlobalVars.gCurDatabase + "]\n SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + tgName + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + tgName + "] END"; BaseClass.ExecuteSQL(sqlStr2tg); sqlStr1tg = "CREATE TRIGGER [dbo].[" + tgName + "] on BankMst AFTER UPDATE as Declare @Id int  set @Id = 0  IF EXISTS(SELECT* FROM deleted)  Begin      set @Id = (select isnull(BankId, 0) From Deleted)  INSERT INTO BankMst_History(BankId,SlipId,Voucher,VoucherChr,Entry,Mode,AdjBill,BillType,Date,SlipNo,BookId,AreaId,AccId,RndOff,AcEffect,ChqName,ChqBankId,ChqNo,ChqDate,ClrDate,ExRate,Amount,AdjAmt,UnAdjAmt,AmountUSD,AdjAmtUSD,UnAdjAmtUSD,SlipTotAmtUSD,SlipTotAmt,AdjBills,Remarks,RtnFromBankId,RtnCharge,SrNo,ChqRtnId,BranchId,RcptId,CurrencyId,CurrencyRate,Multi,ReconcilePrevYr,CrtBy,CrtDate,MdfBy,MdfDate,IsDeleted)  SELECT BankId,SlipId,Voucher,VoucherChr,Entry,Mode,AdjBill,BillType,Date,SlipNo,BookId,AreaId,AccId,RndOff,AcEffect,ChqName,ChqBankId,ChqNo,ChqDate,ClrDate,ExRate,Amount,AdjAmt,UnAdjAmt,AmountUSD,AdjAmtUSD,UnAdjAmtUSD,SlipTotAmtUSD,SlipTotAmt,AdjBills,Remarks,RtnFromBankId,RtnCharge,SrNo,ChqRtnId,BranchId,RcptId,CurrencyId,CurrencyRate,Multi,ReconcilePrevYr,CrtBy,CrtDate,MdfBy,MdfDate,1  FROM inserted  where inserted.BankId = @Id  end "; BaseClass.ExecuteSQL(sqlStr1tg); }

            // The delete trigger copies the removed row from deleted with IsDeleted 2. It runs
            // alongside the BankMst delete trigger that clears JournalMst, and both are AFTER
            // DELETE triggers on the same table.
            if (GlobalVars.gCompFirmType == "PVT LTD")  //History For BankMst
            { tgName = "TrgDelete_BankMst_History"; sqlStr2tg = "USE [" + GlobalVars.gCurDatabase + "]\n SET ANSI_NULLS ON SET QUOTED_IDENTIFIER ON; IF EXISTS (SELECT * FROM sys.sysobjects WHERE id = object_id(N'[" + tgName + "]') AND OBJECTPROPERTY(id, N'IsTrigger') = 1) BEGIN   DROP TRIGGER [" + tgName + "] END"; BaseClass.ExecuteSQL(sqlStr2tg); sqlStr1tg = "CREATE TRIGGER [dbo].[" + tgName + "] on BankMst AFTER DELETE as Declare @Id int  set @Id = 0  IF EXISTS(SELECT* FROM deleted)  Begin      set @Id = (select isnull(BankId, 0) From Deleted)  INSERT INTO BankMst_History(BankId,SlipId,Voucher,VoucherChr,Entry,Mode,AdjBill,BillType,Date,SlipNo,BookId,AreaId,AccId,RndOff,AcEffect,ChqName,ChqBankId,ChqNo,ChqDate,ClrDate,ExRate,Amount,AdjAmt,UnAdjAmt,AmountUSD,AdjAmtUSD,UnAdjAmtUSD,SlipTotAmtUSD,SlipTotAmt,AdjBills,Remarks,RtnFromBankId,RtnCharge,SrNo,ChqRtnId,BranchId,RcptId,CurrencyId,CurrencyRate,Multi,ReconcilePrevYr,CrtBy,CrtDate,MdfBy,MdfDate,IsDeleted)  SELECT BankId,SlipId,Voucher,VoucherChr,Entry,Mode,AdjBill,BillType,Date,SlipNo,BookId,AreaId,AccId,RndOff,AcEffect,ChqName,ChqBankId,ChqNo,ChqDate,ClrDate,ExRate,Amount,AdjAmt,UnAdjAmt,AmountUSD,AdjAmtUSD,UnAdjAmtUSD,SlipTotAmtUSD,SlipTotAmt,AdjBills,Remarks,RtnFromBankId,RtnCharge,SrNo,ChqRtnId,BranchId,RcptId,CurrencyId,CurrencyRate,Multi,ReconcilePrevYr,CrtBy,CrtDate,MdfBy,MdfDate,2  FROM deleted  where deleted.BankId = @Id  end "; BaseClass.ExecuteSQL(sqlStr1tg); }
        }

        /// <summary>
        /// The body is empty, so no stored procedures are created.
        /// </summary>
        public void CreateStoredProcs()
        {
        }
    }
}
