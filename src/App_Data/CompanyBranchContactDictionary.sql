CREATE TABLE CompanyBranchContactDictionary (
	ID INTEGER PRIMARY KEY,
	LanguageID INTEGER,
	Title TEXT,
	Details TEXT,
	Sort INTEGER,
	Show INTEGER,
	UserID_Add INTEGER,
	Date_Add DATETIME,
	UserID_Edit INTEGER,
	Date_Edit DATETIME
);
