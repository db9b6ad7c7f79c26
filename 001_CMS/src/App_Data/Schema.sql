-- The CMS database (T-SQL) and the plainest seed: language 1, the roles, one admin user,
-- one page and one menu entry pointing at it.
CREATE TABLE Language (
    LangugeId INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(50) NOT NULL,
    Code NVARCHAR(10) NOT NULL,
    CssPath NVARCHAR(100) NULL
);
CREATE TABLE Role (
    RoleId INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(50) NOT NULL,
    MangeSite BIT NULL,
    AddArticel BIT NULL,
    EditArticle BIT NULL,
    PublishArticel BIT NULL,
    SendMsg BIT NULL,
    Chat BIT NULL
);
CREATE TABLE [User] (
    UserId INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(50) NOT NULL,
    PassWord NVARCHAR(50) NOT NULL,
    RoleId INT NULL REFERENCES Role (RoleId),
    Email NVARCHAR(100) NOT NULL,
    RegisterDate DATETIME NOT NULL,
    Block BIT NOT NULL
);
CREATE TABLE Sections (
    SectionId INT IDENTITY(1,1) PRIMARY KEY,
    Title NVARCHAR(100) NOT NULL,
    Description NVARCHAR(MAX) NULL,
    ArticleCount INT NULL
);
CREATE TABLE Category (
    CategoryId INT IDENTITY(1,1) PRIMARY KEY,
    SectionId INT NULL REFERENCES Sections (SectionId),
    Title NVARCHAR(100) NOT NULL,
    Description NVARCHAR(MAX) NULL,
    ImagSrc NVARCHAR(200) NULL,
    ArticleComment BIT NOT NULL,
    NewToOld BIT NOT NULL
);
CREATE TABLE Article (
    ArticleId INT IDENTITY(1,1) PRIMARY KEY,
    categoryId INT NOT NULL REFERENCES Category (CategoryId),
    Title NVARCHAR(200) NOT NULL,
    Intro NVARCHAR(MAX) NOT NULL,
    body NVARCHAR(MAX) NULL,
    ImageSrc NVARCHAR(200) NULL,
    GreatDate DATETIME NOT NULL,
    Hits INT NOT NULL,
    Publish BIT NOT NULL
);
CREATE TABLE Chat (
    ChatId INT IDENTITY(1,1) PRIMARY KEY,
    UserName NVARCHAR(50) NOT NULL,
    Message NVARCHAR(MAX) NOT NULL
);
CREATE TABLE Menu (
    MenuId INT IDENTITY(1,1) PRIMARY KEY,
    LangId INT NOT NULL REFERENCES Language (LangugeId),
    Name NVARCHAR(100) NOT NULL,
    Location NVARCHAR(200) NULL,
    Publish BIT NOT NULL
);
CREATE TABLE Message (
    MessageId INT IDENTITY(1,1) PRIMARY KEY,
    FromId INT NOT NULL,
    ToId INT NOT NULL,
    Title NVARCHAR(200) NOT NULL,
    Body NVARCHAR(MAX) NOT NULL,
    UnRead BIT NULL
);
CREATE TABLE Module (
    ModuleId INT IDENTITY(1,1) PRIMARY KEY,
    Title NVARCHAR(100) NULL,
    Text NVARCHAR(MAX) NULL,
    Postion NVARCHAR(20) NULL,
    LangId INT NOT NULL REFERENCES Language (LangugeId)
);
CREATE TABLE Page (
    PageId INT IDENTITY(1,1) PRIMARY KEY,
    Title NVARCHAR(200) NOT NULL,
    Body NVARCHAR(MAX) NOT NULL
);

INSERT INTO Language (Name, Code, CssPath) VALUES ('English', 'en', 'Default');
INSERT INTO Role (Name, MangeSite, AddArticel, EditArticle, PublishArticel, SendMsg, Chat) VALUES ('Member', 0, 1, 0, 0, 1, 1);
INSERT INTO Role (Name, MangeSite, AddArticel, EditArticle, PublishArticel, SendMsg, Chat) VALUES ('Administrator', 1, 1, 1, 1, 1, 1);
INSERT INTO Role (Name, MangeSite, AddArticel, EditArticle, PublishArticel, SendMsg, Chat) VALUES ('Guest', 0, 0, 0, 0, 0, 0);
INSERT INTO [User] (Name, PassWord, RoleId, Email, RegisterDate, Block) VALUES ('admin', 'admin', 2, 'admin@localhost', '2024-01-01 00:00:00.000', 0);
INSERT INTO Page (Title, Body) VALUES ('Welcome', '<p>Welcome to the site.</p>');
INSERT INTO Menu (LangId, Name, Location, Publish) VALUES (1, 'Home', 'Page/1~welcome.aspx', 1);
