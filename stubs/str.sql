-- Stand-in for SQL Server's STR(float): rounded, right-justified to 10.
CREATE FUNCTION str(float) RETURNS text AS 'SELECT lpad(round($1::numeric)::text, 10)' LANGUAGE sql;
