CREATE TABLE Users (UserID INTEGER PRIMARY KEY, UserName TEXT NOT NULL, Password TEXT NOT NULL, Domain TEXT NOT NULL,
  FirstName TEXT, LastName TEXT, Email TEXT, Phone TEXT, LastSync TEXT, UNIQUE (UserName, Domain));
-- Licence and registration keys are issued to a firm (Domain); none ships here.
CREATE TABLE Licences (LicenceKey TEXT NOT NULL, RegistrationKey TEXT NOT NULL UNIQUE, Domain TEXT NOT NULL);
CREATE TABLE Clients (ClientID INTEGER PRIMARY KEY, ClientName TEXT NOT NULL, City TEXT, Country TEXT, Phone TEXT, Email TEXT, Website TEXT, Domain TEXT NOT NULL);
CREATE TABLE Sectors (SectorID INTEGER PRIMARY KEY, Sector TEXT NOT NULL);
CREATE TABLE Corporates (CorporateID INTEGER PRIMARY KEY, CorporateName TEXT NOT NULL, SectorID INTEGER, Phone TEXT, Email TEXT, Website TEXT, Domain TEXT NOT NULL);
CREATE TABLE Contacts (ContactID INTEGER PRIMARY KEY, FirstName TEXT, LastName TEXT, ContactType TEXT, Designation TEXT, Email TEXT, Phone TEXT, Mobile TEXT,
  ClientID INTEGER, CorporateID INTEGER, Domain TEXT NOT NULL);
CREATE TABLE Relationships (ContactID INTEGER NOT NULL, UserID INTEGER NOT NULL, RelationType TEXT, Mandated INTEGER NOT NULL DEFAULT 0);
-- ListType is 'Contact' for a contact list, 'Action' for an action list.
CREATE TABLE Lists (ListID INTEGER PRIMARY KEY, ListName TEXT NOT NULL, ListType TEXT NOT NULL, UserID INTEGER NOT NULL, CreatedDate TEXT);
CREATE TABLE ListContacts (ListID INTEGER NOT NULL, ContactID INTEGER NOT NULL);
-- CallType is 'Inbound' or 'Outbound'.
CREATE TABLE Calls (CallID INTEGER PRIMARY KEY, UserID INTEGER NOT NULL, ContactID INTEGER, PhoneNo TEXT, CallType TEXT, CallTime TEXT, Duration TEXT,
  Status TEXT NOT NULL DEFAULT 'Open', Notes TEXT);
CREATE TABLE ActivityTypes (ActivityTypeID INTEGER PRIMARY KEY, ActivityType TEXT NOT NULL);
INSERT INTO ActivityTypes (ActivityType) VALUES ('Call'), ('Meeting'), ('Email'), ('Bespoke');
CREATE TABLE Activities (ActivityID INTEGER PRIMARY KEY, UserID INTEGER NOT NULL, ContactID INTEGER, ClientID INTEGER, ActivityTypeID INTEGER NOT NULL,
  ActivityDate TEXT NOT NULL, Subject TEXT, Notes TEXT);
CREATE TABLE Revenue (ClientID INTEGER NOT NULL, RevenueDate TEXT NOT NULL, Amount REAL NOT NULL);
CREATE TABLE Analysts (AnalystID INTEGER PRIMARY KEY, AnalystName TEXT NOT NULL, Email TEXT, Domain TEXT NOT NULL);
CREATE TABLE Research (ProductID INTEGER PRIMARY KEY, Title TEXT NOT NULL, ResearchType TEXT, SectorID INTEGER, CorporateID INTEGER, AnalystID INTEGER,
  PublishDate TEXT, Content TEXT, Domain TEXT NOT NULL);
CREATE TABLE Readership (ProductID INTEGER NOT NULL, ContactID INTEGER NOT NULL, ReadDate TEXT NOT NULL);
CREATE TABLE Meetings (MeetingID INTEGER PRIMARY KEY, UserID INTEGER NOT NULL, ClientID INTEGER, Subject TEXT, MeetingDate TEXT, Location TEXT, Notes TEXT);
CREATE TABLE MeetingAttendees (MeetingID INTEGER NOT NULL, ContactID INTEGER NOT NULL);
CREATE TABLE Events (EventID INTEGER PRIMARY KEY, EventName TEXT NOT NULL, StartDate TEXT, EndDate TEXT, Venue TEXT, Description TEXT);
-- AttendeeType is 'Contact', 'Client', 'Corporate' or 'Analyst'; AttendeeID is the id in that table.
CREATE TABLE EventAttendees (EventID INTEGER NOT NULL, AttendeeType TEXT NOT NULL, AttendeeID INTEGER NOT NULL);
CREATE TABLE EventRequests (RequestID INTEGER PRIMARY KEY, EventID INTEGER NOT NULL, ContactID INTEGER, CorporateID INTEGER, AnalystID INTEGER,
  RequestedTime TEXT, Comments TEXT);
CREATE TABLE EventMeetings (EventID INTEGER NOT NULL, ContactID INTEGER, CorporateID INTEGER, AnalystID INTEGER, MeetingTime TEXT, Venue TEXT);
