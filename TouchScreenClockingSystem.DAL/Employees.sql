-- The Employees table that DAL_PFusers reads and writes. SQLite (behind stubs/System.Data.SqlServerCe) reads
-- "int" columns back as Int32 and "bit" as Boolean, as SQL Server Compact does.
CREATE TABLE Employees (
    id INTEGER PRIMARY KEY AUTOINCREMENT,
    Firstname nvarchar(100),
    Surname nvarchar(100),
    Password nvarchar(100),
    Level int,
    StatusInfo nvarchar(255),
    Status nvarchar(50),
    Active bit,
    ImagePath nvarchar(255)
);
