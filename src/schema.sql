-- Schema of Stid_Trace, the packaged database that Form1 copies to the user's CyviVio folder.
-- The build makes the file from this script with sqlite3.
CREATE TABLE SC_UserSettings (UserID INTEGER, UserName TEXT, DeviceID TEXT, Password TEXT, LastSync TEXT DEFAULT '', UpdateDate TEXT, IsUpdated INTEGER DEFAULT 0, UpdateInterval INTEGER DEFAULT 10);
CREATE TABLE SC_UserProfile (ProfileID INTEGER PRIMARY KEY AUTOINCREMENT, UserID INTEGER, FirstName TEXT, MiddleName TEXT, LastName TEXT, Sex TEXT, Designation TEXT, Organization TEXT,
  UserAddress1 TEXT, UserAddress2 TEXT, UserAddress3 TEXT, City TEXT, StateID INTEGER, CountryID INTEGER, Pin TEXT, PhoneNo TEXT, FaxNo TEXT, MobileNo TEXT, Std TEXT, EID INTEGER,
  Latitude REAL, Longitude REAL, OrganizationUrl TEXT, UserLogo BLOB, LastUpdate TEXT, OtherState TEXT, Email TEXT,
  LocalID INTEGER DEFAULT 0, IsLocalStore INTEGER DEFAULT 0, IsActive INTEGER DEFAULT 1, IsUpdated INTEGER DEFAULT 0);
CREATE TABLE SC_UserEmail (EID INTEGER, UserID INTEGER, Email TEXT, IsPrimary INTEGER, IsActive INTEGER DEFAULT 1);
CREATE TABLE SC_Inbox (ExReqID INTEGER, UserID INTEGER, Name TEXT, Designation TEXT, Organization TEXT, Address TEXT, City TEXT, State TEXT, Country TEXT, Pin TEXT,
  Email TEXT, Phone TEXT, Mobile TEXT, FaxNo TEXT, Status INTEGER, UserLogo BLOB);
CREATE TABLE SC_Outbox (Rid INTEGER PRIMARY KEY AUTOINCREMENT, ExReqID INTEGER, SendToEmail TEXT, DateSent TEXT, ReqStatus INTEGER, Message TEXT);
CREATE TABLE SC_Introduce (Rid INTEGER PRIMARY KEY AUTOINCREMENT, SUid INTEGER, DUid INTEGER);
CREATE TABLE SC_ForwardCard (Rid INTEGER PRIMARY KEY AUTOINCREMENT, SUid INTEGER, Email TEXT, IsLocalStore INTEGER);
CREATE TABLE SC_ReqToUpdate (DUid INTEGER, Message TEXT);
CREATE TABLE SC_Master_Countries (CountryID INTEGER, CountryName TEXT, CountryCode TEXT);
CREATE TABLE SC_Master_States (StateID INTEGER, CountryID INTEGER, StateName TEXT);
CREATE TABLE SC_Grids (Rid INTEGER PRIMARY KEY AUTOINCREMENT, GridID INTEGER, GridName TEXT, SearchString TEXT, StringParameter TEXT, IntParameter INTEGER);
CREATE TABLE SC_OutlookContacts (Email TEXT, Source TEXT);
INSERT INTO SC_Master_Countries VALUES (1, 'India', 'IN'), (2, 'United States', 'US'), (3, 'United Kingdom', 'GB');
INSERT INTO SC_Master_States VALUES (1, 1, 'Karnataka'), (2, 1, 'Maharashtra'), (3, 2, 'California'), (4, 2, 'New York'), (5, 3, 'England');
