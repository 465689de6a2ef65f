-- chart.mdb as SQL text: categories numbered 1..N in list order, their subcategories, and a value for every subcategory and year.
CREATE TABLE Category (ID INT PRIMARY KEY, Name TEXT);
CREATE TABLE Subcategory (ID INT PRIMARY KEY, Name TEXT, Category_id INT);
CREATE TABLE Data (SubCategory_Id INT, Year INT, Value DOUBLE);
INSERT INTO Category VALUES (1, 'Agriculture'), (2, 'Industry'), (3, 'Services');
INSERT INTO Subcategory VALUES
 (1, 'Crops', 1), (2, 'Livestock', 1), (3, 'Forestry', 1),
 (4, 'Manufacturing', 2), (5, 'Construction', 2), (6, 'Mining', 2),
 (7, 'Trade', 3), (8, 'Transport', 3), (9, 'Finance', 3);
INSERT INTO Data VALUES
 (1, 2003, 41.5), (1, 2004, 43.2), (1, 2005, 40.8), (1, 2006, 44.9),
 (2, 2003, 28.4), (2, 2004, 29.1), (2, 2005, 30.6), (2, 2006, 31.2),
 (3, 2003, 12.7), (3, 2004, 13.5), (3, 2005, 12.9), (3, 2006, 14.1),
 (4, 2003, 188.3), (4, 2004, 195.6), (4, 2005, 201.2), (4, 2006, 210.4),
 (5, 2003, 64.2), (5, 2004, 70.9), (5, 2005, 77.5), (5, 2006, 81.3),
 (6, 2003, 22.8), (6, 2004, 21.6), (6, 2005, 24.3), (6, 2006, 25.9),
 (7, 2003, 150.1), (7, 2004, 158.7), (7, 2005, 166.2), (7, 2006, 171.8),
 (8, 2003, 73.4), (8, 2004, 76.8), (8, 2005, 80.1), (8, 2006, 84.6),
 (9, 2003, 121.9), (9, 2004, 130.4), (9, 2005, 142.7), (9, 2006, 151.3);
