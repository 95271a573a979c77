CREATE SCHEMA kpi;
GO
CREATE TABLE kpi.EquivalentsRate (EntityCode nvarchar(50), KPICode nvarchar(50), Lower decimal(18, 4), Upper decimal(18, 4), Rating int);
CREATE TABLE kpi.Rating (PercentageCriteria int, RatingDescription nvarchar(200));
