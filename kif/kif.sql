-- Schema of database kif, T-SQL for SQL Server. The SQL Server stand-in (stubs/SqlServer, a
-- replacement for SQL Server used because SQL Server can't be had here) builds a new database from
-- this file, turning int identity(1,1) into SQLite's integer. Password holds no password but its
-- hash, in the form that login's PasswordHash gives.
create table Tbl_Users (
    id int identity(1,1) primary key,
    UserName nvarchar(50),
    Password nvarchar(50),
    aceess nvarchar(50)
);
create table chek_p (
    id int identity(1,1) primary key,
    mablagh nvarchar(50),
    hesab nvarchar(50),
    vajh nvarchar(50),
    sdor nvarchar(50),
    sarresid nvarchar(50)
);
create table factor_froosh (
    id_factor int identity(1,1) primary key,
    tozih nvarchar(100),
    tarikh nvarchar(50),
    id_moshtari nvarchar(50),
    name_moshtari nvarchar(50),
    tell nvarchar(50),
    id_kala nvarchar(50),
    name_kala nvarchar(50),
    tedad nvarchar(50),
    geymat nvarchar(50),
    geymat_kol nvarchar(50)
);
create table anbar (
    id_kala int identity(1,1) primary key,
    name_kala nvarchar(50),
    geymat nvarchar(50)
);
insert into Tbl_Users (UserName, Password, aceess) values ('admin', 'dEbuXal2dMsWitFtiuyuH2uZZbWEO5DDpaDc1AxYBBw=', 'admin');
insert into Tbl_Users (UserName, Password, aceess) values ('user', 'KKAKmnBVXeUhmpCzhPrDq+l1VjicktzVXgQv9PTkE7A=', 'user');
