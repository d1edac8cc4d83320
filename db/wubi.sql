-- 汉字五笔首码表 XT_HZWB00: one row per Chinese character, with the first key of its wubi-86 code.
-- Read by the database function SF_YJ_GETWBSM (db/schema.sql) and by Chinese.GetWBSM
-- (framework/Com.Obvivio.Common.Exceptions), so both give the same wubi initials.
-- The rows are not in the repository: they are read, when the database stand-in starts, from
-- Debian's rime-data-wubi (/usr/share/rime-data/wubi86.dict.yaml: text<TAB>code<TAB>weight<TAB>stem).
-- LOAD DATA INFILE is read by the server, so it needs a server on this machine, a user with the
-- FILE privilege (root) and no secure_file_priv outside /usr/share/rime-data; no client option.
-- The first key is taken from the longest code (ties: highest weight), since the one-key short
-- codes of 以不为这我发有 are not their first keys (以 is c but nywy). Codes starting with z
-- (the dictionary's wildcard key) are left out.
DROP TABLE IF EXISTS XT_HZWB00;
CREATE TABLE XT_HZWB00 (
  HZ0000  VARCHAR2(1) COLLATE utf8mb4_bin NOT NULL,  -- the character (binary: each code point its own row)
  WBSM00  VARCHAR2(1) NOT NULL,                      -- first key of its wubi-86 code, A..Y
  CONSTRAINT PK_XT_HZWB00 PRIMARY KEY (HZ0000)
);
CREATE TEMPORARY TABLE TMP_WUBI86 (
  TXT     VARCHAR2(200) COLLATE utf8mb4_bin,
  CODE    VARCHAR2(200),
  WEIGHT  VARCHAR2(200)
);
LOAD DATA INFILE '/usr/share/rime-data/wubi86.dict.yaml' INTO TABLE TMP_WUBI86 CHARACTER SET utf8mb4
  FIELDS TERMINATED BY X'09' ESCAPED BY '' LINES TERMINATED BY X'0A';
INSERT INTO XT_HZWB00 (HZ0000, WBSM00)
SELECT TXT, UPPER(SUBSTR(CODE, 1, 1)) FROM (
  SELECT TXT, CODE, ROW_NUMBER() OVER (PARTITION BY TXT
           ORDER BY CHAR_LENGTH(CODE) DESC, CAST(WEIGHT AS DOUBLE) DESC, CODE) RN
  FROM TMP_WUBI86
  WHERE CHAR_LENGTH(TXT) = 1 AND CODE REGEXP '^[a-y]+$') T
WHERE RN = 1;
DROP TEMPORARY TABLE TMP_WUBI86;
