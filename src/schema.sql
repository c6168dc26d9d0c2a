CREATE TABLE Users (UserID INTEGER PRIMARY KEY, UserName TEXT NOT NULL, Password TEXT NOT NULL, Domain TEXT NOT NULL,
  FirstName TEXT, LastName TEXT, Email TEXT, Phone TEXT, LastSync TEXT, UNIQUE (UserName, Domain));
