-- Schema of OBBEVIK's database (the program opens it through ADODB, here a SQLite file).
-- The build turns this script into bin/OBBEVIK.mdb when that file is missing.
-- Text compares without case, as in Jet. OBBEVIK_Norm holds the scoring norm the user provides:
-- per sub-test (TestNo 1-10) and side ('R' or 'L'), the longest time (seconds) that earns each
-- Score 1-10; it ships empty.
CREATE TABLE [Patient] (
	[GlobalID] TEXT COLLATE NOCASE,
	[PatientID] TEXT COLLATE NOCASE,
	[PatientName] TEXT COLLATE NOCASE,
	[Gender] INTEGER,
	[BirthDate] DATETIME,
	[Dominant] INTEGER,
	[Involved] INTEGER,
	[Disease] TEXT COLLATE NOCASE,
	[Diagnosis] TEXT COLLATE NOCASE,
	[Group] TEXT COLLATE NOCASE,
	[MEMO] TEXT COLLATE NOCASE,
	[Picture] TEXT COLLATE NOCASE
);
CREATE TABLE [OBBEVIK_TEST_INFO] (
	[GlobalID] TEXT COLLATE NOCASE,
	[TESTID] TEXT COLLATE NOCASE,
	[TestDate] DATETIME,
	[Age_at_Test] TEXT COLLATE NOCASE,
	[Inspector] TEXT COLLATE NOCASE,
	[Result_R] INTEGER,
	[Result_L] INTEGER,
	[MEMO] TEXT COLLATE NOCASE,
	[STARTSIDE] INTEGER
);
CREATE TABLE [OBBEVIK_Result] (
	[GlobalID] TEXT COLLATE NOCASE,
	[TESTID] TEXT COLLATE NOCASE,
	[TestDate] DATETIME,
	[TestNO] INTEGER,
	[TestSide] INTEGER,
	[Test_Time] DOUBLE,
	[Test_Score] INTEGER,
	[Test_Number] INTEGER,
	[Test_CAM1] TEXT COLLATE NOCASE,
	[Test_CAM2] TEXT COLLATE NOCASE,
	[Pass_Fail] TEXT COLLATE NOCASE
);
CREATE TABLE [OBBEVIK_Norm] (
	[TestNo] INTEGER,
	[Side] TEXT COLLATE NOCASE,
	[Score] INTEGER,
	[TestTime] DOUBLE
);
-- One sample subject, so the subject list starts with an entry (the program keeps at least one:
-- it refuses to delete the last subject). Gender 2 and sides 3 are "unknown".
INSERT INTO [Patient] ([GlobalID], [PatientID], [PatientName], [Gender], [Dominant], [Involved], [Disease], [Diagnosis], [Group], [MEMO])
VALUES ('2000/01/01 0:00:00', '0001', 'サンプル', 2, 3, 3, '', '', '', '');
