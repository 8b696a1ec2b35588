CREATE SCHEMA dbo;
CREATE TABLE dbo."Student_db" ("RollNumber" int PRIMARY KEY, "Name" varchar(50), "Div" varchar(50));
INSERT INTO dbo."Student_db" VALUES (1, 'Asha', 'A'), (2, 'Ravi', 'B'), (3, 'Meera', 'C');
