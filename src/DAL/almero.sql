-- Schema and first rows of the almero database on MariaDB, as ALMEROContext maps its models.
-- No foreign-key constraints: FormOther's reset empties the tables with TRUNCATE TABLE.

CREATE TABLE `__MigrationHistory` (
  `MigrationId` varchar(150) NOT NULL,
  `ContextKey` varchar(300) NOT NULL,
  `Model` tinyint unsigned NOT NULL DEFAULT 0,
  `ProductVersion` varchar(32) NULL,
  PRIMARY KEY (`MigrationId`, `ContextKey`)
);

CREATE TABLE `pgUser` (
  `Id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `User_Id` longtext NULL,
  `Name` longtext NULL,
  `Password` longtext NULL,
  `Post` longtext NULL,
  `Level` int NOT NULL
);

CREATE TABLE `Counts` (
  `Id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Name` longtext NULL,
  `Maxcount` int NOT NULL
);

CREATE TABLE `Tutor` (
  `Id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Tutor_Id` longtext NULL,
  `LastName` longtext NULL,
  `FirstName` longtext NULL,
  `ChiName` longtext NULL,
  `PreferredName` longtext NULL,
  `HKid` longtext NULL,
  `fgGender` int NOT NULL,
  `fgMarry` int NOT NULL,
  `DOB` datetime NOT NULL,
  `Address` longtext NULL,
  `Email` longtext NULL,
  `Telephone` longtext NULL,
  `Mobile` longtext NULL,
  `EnrollmentDate` datetime NOT NULL,
  `Salary` decimal(18,2) NOT NULL,
  `Status` int NOT NULL
);

CREATE TABLE `Classroom` (
  `Id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Name` varchar(50) NULL,
  `Capacity` int NOT NULL,
  `Description` longtext NULL
);

CREATE TABLE `Course` (
  `Id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Name` longtext NULL,
  `Tutor1` int NOT NULL,
  `Tutor2` int NOT NULL,
  `Tutor3` int NOT NULL,
  `Classroom_Id` int NOT NULL,
  `DateStart` datetime NOT NULL,
  `DateEnd` datetime NOT NULL,
  `TimeStart` datetime NOT NULL,
  `TimeEnd` datetime NOT NULL,
  `Description` longtext NULL,
  `Cost` decimal(18,2) NOT NULL,
  `Discount` decimal(18,2) NOT NULL,
  `Price` decimal(18,2) NOT NULL,
  `Mon` int NOT NULL,
  `Tue` int NOT NULL,
  `Wed` int NOT NULL,
  `Thur` int NOT NULL,
  `Fri` int NOT NULL,
  `Sat` int NOT NULL,
  `Sun` int NOT NULL,
  `Status` int NOT NULL
);

CREATE TABLE `Student` (
  `Id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Student_Id` longtext NULL,
  `Alt_StudNum` varchar(255) NULL,
  `LastName` longtext NULL,
  `FirstName` longtext NULL,
  `PreferredName` longtext NULL,
  `ChiName` longtext NULL,
  `DOB` datetime NOT NULL,
  `Nationality` longtext NULL,
  `Language1` longtext NULL,
  `Language2` longtext NULL,
  `fgGender` int NOT NULL,
  `FaName` longtext NULL,
  `FaOccupation` longtext NULL,
  `FaWorkTel` longtext NULL,
  `FaMobile` longtext NULL,
  `FaEmail` longtext NULL,
  `MumName` longtext NULL,
  `MumOccupation` longtext NULL,
  `MumWorkTel` longtext NULL,
  `MumMobile` longtext NULL,
  `MumEmail` longtext NULL,
  `OtherName` longtext NULL,
  `OtherMobile` longtext NULL,
  `OtherEmail` longtext NULL,
  `HomeTel` longtext NULL,
  `HomeFax` longtext NULL,
  `HomeAddress` longtext NULL,
  `BillingAddress` longtext NULL,
  `fgEmail` int NOT NULL,
  `fgExperience` int NOT NULL,
  `ExName1` longtext NULL,
  `ExName2` longtext NULL,
  `ExDate1` longtext NULL,
  `ExDate2` longtext NULL,
  `fgMedical` int NOT NULL,
  `fgLearnDiff` int NOT NULL,
  `SibName1` longtext NULL,
  `SibName2` longtext NULL,
  `SibDOB1` datetime NOT NULL,
  `SibDOB2` datetime NOT NULL,
  `TentStartDate` datetime NOT NULL,
  `fgMothernBaby` int NOT NULL,
  `fgParentnChild` int NOT NULL,
  `fgKindergarten` int NOT NULL,
  `fgAM` int NOT NULL,
  `AMDetail` longtext NULL,
  `fgPM` int NOT NULL,
  `PMDetail` longtext NULL,
  `StartDate` datetime NOT NULL,
  `PaymentDate` datetime NOT NULL,
  `Portfolios` longtext NULL,
  UNIQUE INDEX `IX_Alt_StudNum` (`Alt_StudNum`)
);

CREATE TABLE `StudentCourse` (
  `CourseId` int NOT NULL,
  `StudentId` int NOT NULL,
  PRIMARY KEY (`CourseId`, `StudentId`)
);

CREATE TABLE `Invoice` (
  `Id` int NOT NULL AUTO_INCREMENT PRIMARY KEY,
  `Invoice_Id` longtext NULL,
  `Student_Id` int NOT NULL,
  `Course_Id` int NOT NULL,
  `PaymentDate` datetime NOT NULL
);

CREATE TABLE `InvoiceCourse` (
  `InvoiceId` int NOT NULL,
  `CourseId` int NOT NULL,
  PRIMARY KEY (`InvoiceId`, `CourseId`)
);

INSERT INTO `__MigrationHistory` (`MigrationId`, `ContextKey`, `Model`, `ProductVersion`)
  VALUES ('201511170830048_InitialVersion0.5.2', 'ALTENEX.Migrations.Configuration', 0, '6.4.4');
-- The admin's password, admin, kept as PGMScommonservicelib.hashpassword keeps it.
INSERT INTO `pgUser` (`User_Id`, `Name`, `Password`, `Post`, `Level`)
  VALUES ('000001', 'admin', 'pbkdf2:H73xJ38SNjZ0FFp+5/zVLg==:31cRzTM+aIf0yYSRolkBGP9Qdk/o9MwsY4fonsU0Lks=', 'admin', 9);
INSERT INTO `Tutor` (`Tutor_Id`, `LastName`, `FirstName`, `ChiName`, `PreferredName`, `HKid`, `fgGender`, `fgMarry`,
  `DOB`, `Address`, `Email`, `Telephone`, `Mobile`, `EnrollmentDate`, `Salary`, `Status`)
  VALUES ('', '', '', '', '', '', 0, 0, '0001-01-01', '', '', '', '', '0001-01-01', 0, 1);
INSERT INTO `Counts` (`Name`, `Maxcount`) VALUES ('User', 1), ('Tutor', 0), ('Student', 0), ('Invoice', 0);
