-- =====================================================================================
-- Oracle compatibility for the MariaDB stand-in (stubs/oracle/start loads this after
-- db/schema.sql, into database his).
--
-- MariaDB 10.11 with sql_mode=ORACLE already has, and nothing here replaces:
--   sysdate, dual, rownum, nvl, nvl2, decode, to_char(<date>, fmt), substr, instr, length,
--   trim, lpad, chr, add_months, last_day, regexp_replace, || (NULL-tolerant), seq.nextval,
--   anonymous DECLARE/BEGIN ... EXCEPTION ... END blocks, SQLCODE and SQLERRM.
-- What the code's SQL needs and 10.11 lacks:
--   TO_DATE(str, fmt)                 function below
--   TO_NUMBER(str)                    function below
--   RAISE_APPLICATION_ERROR(code,msg) procedure below
-- None of these names is a built-in in 10.11, so the unqualified calls in the code reach
-- these routines of database his. (A built-in cannot be shadowed this way: one-argument
-- TO_CHAR(<number>) fails with error 3047 and is bridged in C#, not here.)
--
-- Routines keep the sql_mode in force when they are created. They are created without
-- EMPTY_STRING_IS_NULL so that '' inside them stays an empty string; callers still run
-- under the server's ORACLE,NO_BACKSLASH_ESCAPES,EMPTY_STRING_IS_NULL.
-- =====================================================================================

SET sql_mode = 'ORACLE,NO_BACKSLASH_ESCAPES';

DELIMITER //

-- TO_DATE(str, fmt) -> DATE (a DATETIME in Oracle mode), as Oracle's.
-- Format elements: YYYY MM DD HH24 (or HH) MI SS; any other character of the format is
-- punctuation. Used with 'YYYYMMDD', 'yyyymmdd', 'yyyy-mm-dd', 'yyyy-mm-dd hh24:mi:ss'.
-- The string is first read with the format's punctuation (so '2024-3-5' works); failing
-- that, both are read with their punctuation left out, as Oracle tolerates: the code runs
-- to_date(cjrq00,'yyyy-mm-dd') on 'YYYYMMDD' data.
-- NULL, blank and all-zero input ('00000000') give NULL. A string that is no date gives NULL
-- (Oracle would raise ORA-018xx).
CREATE OR REPLACE FUNCTION TO_DATE(p_str IN VARCHAR2, p_fmt IN VARCHAR2) RETURN DATE
AS
  v_fmt VARCHAR2(100);
  v_str VARCHAR2(100);
  v_res DATE;
BEGIN
  IF TRIM(p_str) IS NULL OR TRIM(p_fmt) IS NULL THEN
    RETURN NULL;
  END IF;
  v_str := TRIM(p_str);
  IF v_str NOT REGEXP '[1-9]' THEN
    RETURN NULL;
  END IF;
  v_fmt := UPPER(TRIM(p_fmt));
  v_fmt := REPLACE(v_fmt, 'HH24', '%H');
  v_fmt := REPLACE(v_fmt, 'HH', '%H');
  v_fmt := REPLACE(v_fmt, 'YYYY', '%Y');
  v_fmt := REPLACE(v_fmt, 'MM', '%m');
  v_fmt := REPLACE(v_fmt, 'DD', '%d');
  v_fmt := REPLACE(v_fmt, 'MI', '%i');
  v_fmt := REPLACE(v_fmt, 'SS', '%s');
  v_res := STR_TO_DATE(v_str, v_fmt);
  IF v_res IS NULL THEN
    v_res := STR_TO_DATE(REGEXP_REPLACE(v_str, '[^0-9]', ''),
                         REGEXP_REPLACE(v_fmt, '[^%a-zA-Z]', ''));
  END IF;
  IF YEAR(v_res) = 0 THEN              -- an impossible date such as 20240230 comes back as zero
    RETURN NULL;
  END IF;
  RETURN v_res;
END;
//

-- TO_NUMBER(str) -> number, as Oracle's one-argument form. The only use is
-- order by ICD900, to_number(nvl(PXH000,'0')). NULL or blank gives NULL; a string that is
-- no number gives 0 with a warning (Oracle would raise ORA-01722).
CREATE OR REPLACE FUNCTION TO_NUMBER(p_str IN VARCHAR2) RETURN DOUBLE
AS
BEGIN
  IF TRIM(p_str) IS NULL THEN
    RETURN NULL;
  END IF;
  RETURN CAST(TRIM(p_str) AS DOUBLE);
END;
//

-- RAISE_APPLICATION_ERROR(code, msg): raises an error with the message msg.
-- The code's PL/SQL blocks end with
--   EXCEPTION WHEN OTHERS THEN ROLLBACK; RAISE_APPLICATION_ERROR(sqlcode, sqlerrm); END;
-- MariaDB parses that as a call of a stored procedure, so this one re-raises the original
-- error: its number (SQLCODE is the MariaDB error number there) and its text. Oracle's own
-- codes -20000..-20999 are reported as 20000..20999 (error numbers must be positive), any
-- other code as 20000.
CREATE OR REPLACE PROCEDURE RAISE_APPLICATION_ERROR(p_code IN NUMBER, p_msg IN VARCHAR2)
AS
  v_errno INT;
  v_msg   VARCHAR2(512);
BEGIN
  v_errno := 20000;
  IF p_code BETWEEN 1 AND 65535 THEN
    v_errno := p_code;
  ELSIF p_code BETWEEN -20999 AND -20000 THEN
    v_errno := -p_code;
  END IF;
  v_msg := NVL(p_msg, 'ORA-' || ABS(NVL(p_code, 20000)));
  SIGNAL SQLSTATE 'HY000' SET MYSQL_ERRNO = v_errno, MESSAGE_TEXT = v_msg;
END;
//

DELIMITER ;
