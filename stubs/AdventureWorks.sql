-- Stand-in AdventureWorks database.
CREATE TABLE Products (ProductID INTEGER PRIMARY KEY, Name TEXT);
CREATE TABLE ProductSubcategories (ProductSubcategoryID INTEGER PRIMARY KEY, Name TEXT);
INSERT INTO Products VALUES (1, 'Frame'), (2, 'Fork'), (3, 'Seat');
INSERT INTO ProductSubcategories VALUES (1, 'Forks'), (2, 'Seats');
