-- The program's database. The OleDb stand-in creates the database file from this file when it is missing.

CREATE TABLE [ConfigurationSetting] (
    [DatabaseHost] VARCHAR(255),
    [AppServerType] VARCHAR(255),
    [IsActivation] VARCHAR(255),
    [DemoAccess] VARCHAR(255),
    [Option_0] VARCHAR(255),
    [Option_01] VARCHAR(255),
    [Option_02] VARCHAR(255),
    [Option_03] VARCHAR(255)
);

INSERT INTO [ConfigurationSetting] ([DatabaseHost], [AppServerType], [IsActivation], [DemoAccess], [Option_0], [Option_01], [Option_02], [Option_03])
VALUES ('localhost', 'Local', 'False', 'False', '', '', '', '');

CREATE TABLE [Vehicles] (
    [Id] INTEGER PRIMARY KEY,
    [Plate] VARCHAR(50),
    [VehicleType] INTEGER,
    [RegistrationSerial] VARCHAR(50),
    [KeyNo] VARCHAR(50),
    [Chassis] VARCHAR(50),
    [EngineNo] VARCHAR(50),
    [Kjm] VARCHAR(50),
    [Status] VARCHAR(50),
    [Insurance] VARCHAR(50),
    [InsuranceStatus] VARCHAR(50),
    [AssistantId] INTEGER,
    [Brand] VARCHAR(50),
    [Model] VARCHAR(50),
    [UserName] VARCHAR(100),
    [Note] VARCHAR(255),
    [InsuranceEnd] DATETIME,
    [InspectionEnd] DATETIME,
    [KaskoEnd] DATETIME
);

CREATE TABLE [Assistants] (
    [Id] INTEGER PRIMARY KEY,
    [Name] VARCHAR(100)
);

CREATE TABLE [Orders] (
    [Id] INTEGER PRIMARY KEY,
    [VehicleId] INTEGER,
    [OrderDate] DATETIME,
    [Description] VARCHAR(255),
    [Finished] INTEGER DEFAULT 0
);

CREATE TABLE [Companies] (
    [Id] INTEGER PRIMARY KEY,
    [Name] VARCHAR(100),
    [ContactName] VARCHAR(100),
    [Phone] VARCHAR(50),
    [Email] VARCHAR(100),
    [Address] VARCHAR(255)
);

CREATE TABLE [Feedback] (
    [Id] INTEGER PRIMARY KEY,
    [Message] VARCHAR(255),
    [SentAt] DATETIME
);
