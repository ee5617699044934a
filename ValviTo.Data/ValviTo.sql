-- ValviTo database schema (T-SQL).
CREATE TABLE Project (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    Name NVARCHAR(255) NULL,
    CreatorId INT NULL,
    CreateDate DATETIME NULL,
    ExecutorId INT NULL
);

CREATE TABLE Question (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    Serial NVARCHAR(50) NULL,
    Name NVARCHAR(255) NULL,
    Analysis TEXT NULL,
    CreateDate DATETIME NULL,
    CreatorId INT NULL,
    ExecutorId INT NULL,
    StatusId INT NULL,
    ParentId INT NULL,
    ProjectId INT NULL
);

CREATE TABLE Solution (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    Serial NVARCHAR(50) NULL,
    Name NVARCHAR(255) NULL,
    ExecutorId INT NULL,
    StatusId INT NULL,
    CreatorId INT NULL,
    CreateDate DATETIME NULL,
    Description TEXT NULL,
    QuestionId INT NULL
);

CREATE TABLE Task (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    Serial NVARCHAR(50) NULL,
    Name NVARCHAR(255) NULL,
    CreateDate DATETIME NULL,
    CreatorId INT NULL,
    ExecutorId INT NULL,
    StartDate DATETIME NULL,
    PlanningDate DATETIME NULL,
    DeadLine DATETIME NULL,
    FinishDate DATETIME NULL,
    ImportanceId INT NULL,
    [Level] INT NULL,
    Progress INT NULL,
    [Log] TEXT NULL,
    Description TEXT NULL,
    QuestionId INT NULL,
    SolutionId INT NULL
);

CREATE TABLE [File] (
    Id INT IDENTITY(1,1) PRIMARY KEY,
    Serial NVARCHAR(50) NULL,
    [Name] NVARCHAR(255) NULL,
    FileName NVARCHAR(260) NULL,
    SolutionId INT NULL
);
