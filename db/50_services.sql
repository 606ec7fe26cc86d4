-- Service jobs: types, statuses, the jobs themselves.
SET NAMES utf8mb4;
DELIMITER $$

-- Option 1 service types: ServiceType, ServiceName, ServiceColor(int ARGB), ServiceOrder(int)
-- Option 2 statuses: StatusId(int), StatusName, StatusColor(int ARGB), FixType(bool),
--          StatusOrder(int).   CodeInt / CodeString are not used.
CREATE OR REPLACE PROCEDURE _GetForServices(IN `Option` INT, IN CodeInt INT, IN CodeString VARCHAR(50))
BEGIN
  IF `Option` = 1 THEN
    SELECT t.ServiceType, t.ServiceName, t.ServiceColor, t.ServiceOrder FROM service_types t
     ORDER BY t.ServiceOrder, t.ServiceType;
  ELSEIF `Option` = 2 THEN
    SELECT s.StatusId, s.StatusName, s.StatusColor, s.FixType, s.StatusOrder
      FROM service_statuses s ORDER BY s.StatusOrder, s.StatusId;
  END IF;
END$$

-- Columns: ServiceNbr(int), ServiceType, ServiceName, ServiceStatus(int), StatusName,
-- ServiceSubject, ServiceTo, ClientAcc, ContactPhone, ServiceNote, ServiceDate, DeliveredDate
-- (dates), ServiceTime, DeliveredTime (times), Invoiced(bool), UserName.
-- Option 1 list: services dated FromDate..ToDate (NULL = open), of type CodeString (empty =
--          all), newest first, rows Start_Row..End_Row (1-based; Start_Row <= 0 = all).
-- Option 2 one service: ServiceNbr = TransNumber.
-- TotalRowCount = the row count before paging.
CREATE OR REPLACE PROCEDURE _getServices(IN `Option` INT, IN TransNumber INT,
  IN CodeString VARCHAR(50), IN FromDate DATE, IN ToDate DATE, IN Start_Row INT, IN End_Row INT,
  OUT TotalRowCount INT)
BEGIN
  DECLARE v_type VARCHAR(50) DEFAULT TRIM(IFNULL(CodeString, ''));
  DECLARE v_from INT DEFAULT IFNULL(Start_Row, 0);
  DECLARE v_to INT DEFAULT IFNULL(End_Row, 0);
  DECLARE v_off, v_cnt INT;
  SET TotalRowCount = 0;
  IF v_from <= 0 OR v_to < v_from THEN SET v_from = 1; SET v_to = 2147483647; END IF;
  SET v_off = v_from - 1;
  SET v_cnt = v_to - v_from + 1;
  IF `Option` = 1 THEN
    SET TotalRowCount = (SELECT COUNT(*) FROM services s
                          WHERE (v_type = '' OR s.ServiceType = v_type)
                            AND (FromDate IS NULL OR s.ServiceDate >= FromDate)
                            AND (ToDate IS NULL OR s.ServiceDate <= ToDate));
    SELECT s.ServiceNbr, s.ServiceType, IFNULL(t.ServiceName, '') AS ServiceName, s.ServiceStatus,
           IFNULL(st.StatusName, '') AS StatusName, s.ServiceSubject, s.ServiceTo, s.ClientAcc,
           s.ContactPhone, s.ServiceNote, s.ServiceDate, s.DeliveredDate, s.ServiceTime,
           s.DeliveredTime, s.Invoiced, s.UserName
      FROM services s
      LEFT JOIN service_types t ON t.ServiceType = s.ServiceType
      LEFT JOIN service_statuses st ON st.StatusId = s.ServiceStatus
     WHERE (v_type = '' OR s.ServiceType = v_type)
       AND (FromDate IS NULL OR s.ServiceDate >= FromDate) AND (ToDate IS NULL OR s.ServiceDate <= ToDate)
     ORDER BY s.ServiceDate DESC, s.ServiceNbr DESC
     LIMIT v_off, v_cnt;
  ELSEIF `Option` = 2 THEN
    SELECT s.ServiceNbr, s.ServiceType, IFNULL(t.ServiceName, '') AS ServiceName, s.ServiceStatus,
           IFNULL(st.StatusName, '') AS StatusName, s.ServiceSubject, s.ServiceTo, s.ClientAcc,
           s.ContactPhone, s.ServiceNote, s.ServiceDate, s.DeliveredDate, s.ServiceTime,
           s.DeliveredTime, s.Invoiced, s.UserName
      FROM services s
      LEFT JOIN service_types t ON t.ServiceType = s.ServiceType
      LEFT JOIN service_statuses st ON st.StatusId = s.ServiceStatus
     WHERE s.ServiceNbr = TransNumber;
    SET TotalRowCount = FOUND_ROWS();
  END IF;
END$$

-- Option 1 add: state = the new service number.  Option 2 edit ServiceNbr: state = ServiceNbr.
-- Option 3 delete ServiceNbr: state = 1.   state 0 refused: empty subject or "service to", an
-- unknown type or status, a delivered date before the service date, a missing service.
CREATE OR REPLACE PROCEDURE _CreateUpdateService(IN `Option` INT, IN ServiceNbr INT,
  IN ServiceType VARCHAR(20), IN ServiceStatus INT, IN ServiceSubject VARCHAR(100),
  IN ServiceTo VARCHAR(100), IN ClientAcc VARCHAR(20), IN ContactPhone VARCHAR(20),
  IN ServiceNote VARCHAR(150), IN ServiceDate DATE, IN ServiceTime TIME, IN DeliveredDate DATE,
  IN DeliveredTime TIME, IN Invoiced TINYINT, IN userName VARCHAR(50), OUT State INT)
proc: BEGIN
  DECLARE v_date DATE DEFAULT IFNULL(ServiceDate, CURDATE());
  DECLARE v_deliv DATE DEFAULT IFNULL(DeliveredDate, IFNULL(ServiceDate, CURDATE()));
  SET State = 0;
  IF `Option` = 3 THEN
    DELETE FROM services WHERE services.ServiceNbr = ServiceNbr;
    SET State = IF(ROW_COUNT() > 0, 1, 0);
    LEAVE proc;
  END IF;
  IF IFNULL(`Option`, 0) NOT IN (1, 2) OR TRIM(IFNULL(ServiceSubject, '')) = ''
     OR TRIM(IFNULL(ServiceTo, '')) = '' OR v_deliv < v_date
     OR NOT EXISTS (SELECT 1 FROM service_types t WHERE t.ServiceType = ServiceType)
     OR NOT EXISTS (SELECT 1 FROM service_statuses s WHERE s.StatusId = ServiceStatus) THEN
    LEAVE proc;
  END IF;
  IF `Option` = 1 THEN
    INSERT INTO services (ServiceType, ServiceStatus, ServiceSubject, ServiceTo, ClientAcc,
                          ContactPhone, ServiceNote, ServiceDate, ServiceTime, DeliveredDate,
                          DeliveredTime, Invoiced, UserName)
    VALUES (ServiceType, ServiceStatus, TRIM(ServiceSubject), TRIM(ServiceTo),
            LEFT(IFNULL(ClientAcc, ''), 9), LEFT(IFNULL(ContactPhone, ''), 14),
            LEFT(IFNULL(ServiceNote, ''), 150), v_date, IFNULL(ServiceTime, '00:00:00'), v_deliv,
            IFNULL(DeliveredTime, '00:00:00'), IFNULL(Invoiced, 0) <> 0, LEFT(IFNULL(userName, ''), 20));
    SET State = LAST_INSERT_ID();
  ELSE
    IF NOT EXISTS (SELECT 1 FROM services s WHERE s.ServiceNbr = ServiceNbr) THEN LEAVE proc; END IF;
    UPDATE services s
       SET s.ServiceType = ServiceType, s.ServiceStatus = ServiceStatus,
           s.ServiceSubject = TRIM(ServiceSubject), s.ServiceTo = TRIM(ServiceTo),
           s.ClientAcc = LEFT(IFNULL(ClientAcc, ''), 9), s.ContactPhone = LEFT(IFNULL(ContactPhone, ''), 14),
           s.ServiceNote = LEFT(IFNULL(ServiceNote, ''), 150), s.ServiceDate = v_date,
           s.ServiceTime = IFNULL(ServiceTime, '00:00:00'), s.DeliveredDate = v_deliv,
           s.DeliveredTime = IFNULL(DeliveredTime, '00:00:00'), s.Invoiced = IFNULL(Invoiced, 0) <> 0,
           s.UserName = LEFT(IFNULL(userName, ''), 20)
     WHERE s.ServiceNbr = ServiceNbr;
    SET State = ServiceNbr;
  END IF;
END$$

-- Option 1 add, 2 edit, 3 delete.  state 1 done, 0 refused: empty code or name, adding an
-- existing code, editing/deleting a missing one, deleting a type used by services.
CREATE OR REPLACE PROCEDURE _CreatUpdateServiceType(IN `Option` INT, IN ServiceCode VARCHAR(50),
  IN ServiceName VARCHAR(100), IN ServiceColor INT, IN ServiceOrder INT, OUT state INT)
proc: BEGIN
  DECLARE v_code VARCHAR(50) DEFAULT TRIM(IFNULL(ServiceCode, ''));
  DECLARE v_exists INT DEFAULT 0;
  SET state = 0;
  IF v_code = '' OR CHAR_LENGTH(v_code) > 20
     OR (`Option` IN (1, 2) AND TRIM(IFNULL(ServiceName, '')) = '') THEN LEAVE proc; END IF;
  SET v_exists = (SELECT COUNT(*) FROM service_types t WHERE t.ServiceType = v_code);
  IF `Option` = 1 AND v_exists = 0 THEN
    INSERT INTO service_types (ServiceType, ServiceName, ServiceColor, ServiceOrder)
    VALUES (v_code, TRIM(ServiceName), IFNULL(ServiceColor, 0), IFNULL(ServiceOrder, 0));
    SET state = 1;
  ELSEIF `Option` = 2 AND v_exists > 0 THEN
    UPDATE service_types t SET t.ServiceName = TRIM(ServiceName), t.ServiceColor = IFNULL(ServiceColor, 0),
           t.ServiceOrder = IFNULL(ServiceOrder, 0) WHERE t.ServiceType = v_code;
    SET state = 1;
  ELSEIF `Option` = 3 AND v_exists > 0
         AND NOT EXISTS (SELECT 1 FROM services s WHERE s.ServiceType = v_code) THEN
    DELETE FROM service_types WHERE service_types.ServiceType = v_code;
    SET state = 1;
  END IF;
END$$

-- Option 1 add (StatusCode <= 0 = the next free number), 2 edit, 3 delete.  state = the status
-- number (add) or 1; 0 refused: empty name, adding an existing number, editing/deleting a
-- missing one, deleting a fixed (FixType) status or one used by services.
CREATE OR REPLACE PROCEDURE _CreateUpdateStatus(IN `Option` INT, IN StatusCode INT,
  IN StatusName VARCHAR(50), IN FixType TINYINT, IN StatusOrder INT, IN StatusColor INT,
  OUT state INT)
proc: BEGIN
  DECLARE v_id INT DEFAULT IFNULL(StatusCode, 0);
  DECLARE v_exists INT DEFAULT 0;
  SET state = 0;
  IF `Option` IN (1, 2) AND TRIM(IFNULL(StatusName, '')) = '' THEN LEAVE proc; END IF;
  IF `Option` = 1 AND v_id <= 0 THEN
    SET v_id = IFNULL((SELECT MAX(s.StatusId) FROM service_statuses s), 0) + 1;
  END IF;
  SET v_exists = (SELECT COUNT(*) FROM service_statuses s WHERE s.StatusId = v_id);
  IF `Option` = 1 AND v_exists = 0 THEN
    INSERT INTO service_statuses (StatusId, StatusName, FixType, StatusOrder, StatusColor)
    VALUES (v_id, LEFT(TRIM(StatusName), 20), IFNULL(FixType, 0) <> 0, IFNULL(StatusOrder, 0),
            IFNULL(StatusColor, 0));
    SET state = v_id;
  ELSEIF `Option` = 2 AND v_exists > 0 THEN
    UPDATE service_statuses s SET s.StatusName = LEFT(TRIM(StatusName), 20),
           s.FixType = IFNULL(FixType, 0) <> 0, s.StatusOrder = IFNULL(StatusOrder, 0),
           s.StatusColor = IFNULL(StatusColor, 0)
     WHERE s.StatusId = v_id;
    SET state = 1;
  ELSEIF `Option` = 3 AND v_exists > 0
         AND NOT EXISTS (SELECT 1 FROM service_statuses s WHERE s.StatusId = v_id AND s.FixType = 1)
         AND NOT EXISTS (SELECT 1 FROM services v WHERE v.ServiceStatus = v_id) THEN
    DELETE FROM service_statuses WHERE service_statuses.StatusId = v_id;
    SET state = 1;
  END IF;
END$$

DELIMITER ;
