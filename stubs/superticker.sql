-- Stands in for the utility-status database that dummyReader watches: superticker holds the
-- three-argument CalcUtilityStatus that QUERY_OLD (Old Flow) calls, superticker_new the
-- four-argument one that QUERY calls. Loading it again keeps the rows.
CREATE DATABASE IF NOT EXISTS superticker CHARACTER SET utf8mb4;
CREATE DATABASE IF NOT EXISTS superticker_new CHARACTER SET utf8mb4;

CREATE TABLE IF NOT EXISTS superticker.utility_status (
    UtilityName VARCHAR(100) NOT NULL PRIMARY KEY,
    StatusDetail VARCHAR(255) NOT NULL DEFAULT '',
    Status CHAR(1) NOT NULL,
    StatusTime DATETIME NULL,
    NextRunTime DATETIME NULL
) CHARACTER SET utf8mb4;
CREATE TABLE IF NOT EXISTS superticker_new.utility_status LIKE superticker.utility_status;

-- Red when the status is red, or when the utility missed its run: the run time has passed and
-- the status is older than it.
CREATE OR REPLACE FUNCTION superticker_new.CalcUtilityStatus(pStatus CHAR(1), pStatusTime DATETIME, pNextRunTime DATETIME, pNow DATETIME)
    RETURNS CHAR(1) CHARACTER SET utf8mb4
    RETURN IF(pStatus = 'R' OR (pNextRunTime < pNow AND pStatusTime < pNextRunTime), 'R', pStatus);
CREATE OR REPLACE FUNCTION superticker.CalcUtilityStatus(pStatus CHAR(1), pStatusTime DATETIME, pNextRunTime DATETIME)
    RETURNS CHAR(1) CHARACTER SET utf8mb4
    RETURN superticker_new.CalcUtilityStatus(pStatus, pStatusTime, pNextRunTime, NOW());

CREATE OR REPLACE USER 'Updater'@'localhost' IDENTIFIED BY '<db-password>';
GRANT ALL ON superticker.* TO 'Updater'@'localhost';
GRANT ALL ON superticker_new.* TO 'Updater'@'localhost';
