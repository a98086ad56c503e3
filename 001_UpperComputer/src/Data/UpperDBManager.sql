CREATE TABLE XMTA (Adr INTEGER, Channel INTEGER, PVvalue TEXT(50), RecordTime DATETIME, Type TEXT(50));
CREATE TABLE InstruInfo (Adr INTEGER, Channel INTEGER, IsChecked TEXT(10), Name TEXT(50), Type TEXT(50));
CREATE TABLE BackupInfo (FilePath TEXT(255), FileName TEXT(255));
