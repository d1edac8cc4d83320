-- =====================================================================================
-- Schema of the MariaDB stand-in for the Oracle database of Medical.Resident.Diagnoses:
-- tables, views, sequences and the two database functions the SQL calls. The Oracle
-- original is absent; this holds only the tables and columns the code in src uses.
--
-- stubs/oracle/start loads it into a fresh database his, then stubs/oracle/compat.sql
-- (TO_DATE, TO_NUMBER, RAISE_APPLICATION_ERROR), then db/seed.sql. It needs the mariadb
-- client (DELIMITER for the routines at the end) and the server settings the start script
-- gives:
--   lower_case_table_names = 1   set when the data directory is initialised and on every
--                                start. The code writes the same table or sequence in several
--                                cases (BQ_BRZDXX/bq_brzdxx, SQ_BQ_BRZDXX_ID0000/sq_bq_brzdxx_id0000,
--                                VW_BM_ICD100_DZBLTree, BM_Zdzd00, XT_icd900, ...).
--   sql_mode = ORACLE,NO_BACKSLASH_ESCAPES,EMPTY_STRING_IS_NULL. Not strict: the code writes ''
--                                into NUMBER columns.
--   character-set-server = utf8mb4 (Chinese text).
-- Connection string (MySqlConnector): ...;NoBackslashEscapes=True;ConvertZeroDateTime=True
--
-- Type conventions, written in Oracle-mode syntax so the script reads like the original:
--   NUMBER(p)      -> DECIMAL(p,0). MySqlConnector returns System.Decimal, which is what
--                     OracleClient returned for NUMBER.
--   VARCHAR2(n)    -> VARCHAR(n). Dates are VARCHAR2 'YYYYMMDD' and times VARCHAR2
--                     'HH24:MI:SS'. The code writes DateTime.Now.ToString("yyyyMMdd") and
--                     reads the values back with to_date(x,'YYYYMMDD').
--   Columns marked "guess" are used by the code, but their type or length cannot be
--   seen from it.
-- Key columns: every table that is written back through a DataAdapter/CommandBuilder
-- (ExecuteUpdatableDataSet + Update/UpdateByQuerySql: BQ_BRZDXX, BQ_BASZDB, BA_BRZD01) has
-- a PRIMARY KEY. Without one MySqlCommandBuilder throws "Dynamic SQL generation for the
-- UpdateCommand is not supported against a SelectCommand that does not return any key
-- column information".
-- =====================================================================================

-- Routines keep the sql_mode they are created in: without EMPTY_STRING_IS_NULL here, so
-- that '' in the routines below stays an empty string.
SET sql_mode = 'ORACLE,NO_BACKSLASH_ESCAPES';
CREATE DATABASE IF NOT EXISTS his CHARACTER SET utf8mb4 COLLATE utf8mb4_general_ci;
USE his;

-- -------------------------------------------------------------------------------------
-- Sequences (CREATE SEQUENCE works in Oracle mode; x.nextval / x.NEXTVAL / x.NextVal and
-- "select x.nextval from dual" were all verified)
-- -------------------------------------------------------------------------------------
CREATE SEQUENCE SQ_BQ_BRZDXX_ID0000    START WITH 1 INCREMENT BY 1 NOCACHE; -- BQ_BRZDXX.ID0000 (also used, wrongly, for BQ_BASZDB rows in CtrBASDiagnoses_Modify.DiagnosisGrids.cs)
CREATE SEQUENCE SQ_BQ_BASZDB_FKID00    START WITH 1 INCREMENT BY 1 NOCACHE; -- BQ_BASZDB.ID0000
CREATE SEQUENCE SQ_BA_BASBLB_ID0000    START WITH 1 INCREMENT BY 1 NOCACHE; -- BA_BASBLB.ID0000
CREATE SEQUENCE SQ_XT_ICD900_BH0000    START WITH 1 INCREMENT BY 1 NOCACHE; -- XT_ICD900.BH0000
CREATE SEQUENCE SQ_BM_ZDZD00_ZDID00    START WITH 1 INCREMENT BY 1 NOCACHE; -- BM_ZDZD00.ZDID00
CREATE SEQUENCE SD_ZS_LJ_WZRXX0_WZRID0 START WITH 1 INCREMENT BY 1 NOCACHE; -- LJ_WZRXX0.WZRID0 (note SD_ prefix, as in the code)
-- Not named anywhere in the code. Added only to give BA_BRSSXX.ID0000 a value, because every
-- insert into BA_BRSSXX leaves ID0000 out.
CREATE SEQUENCE SQ_BA_BRSSXX_ID0000    START WITH 1 INCREMENT BY 1 NOCACHE;

-- -------------------------------------------------------------------------------------
-- Diagnosis tables
-- -------------------------------------------------------------------------------------
-- Ward diagnoses (the main table). Inserts in CtrlDiagnoses_Modify.SavingDiagnoses.cs, CtrlDiagnoses_ZY.WesternSaveAndGrid.cs
-- and CtrlDiagnoses_ZY.TcmSaveAndDelete.cs leave ID0000 out. Oracle presumably fills it from a trigger; here the
-- DEFAULT does it.
CREATE TABLE BQ_BRZDXX (
  ID0000  NUMBER(12) DEFAULT (NEXTVAL(SQ_BQ_BRZDXX_ID0000)) NOT NULL,
  BRID00  NUMBER(12),            -- patient id
  ZYID00  NUMBER(12),            -- admission id
  ZDLB00  VARCHAR2(2),           -- category: '1'..'8' Western, 'a'..'j' TCM (XT_ZDLB00 / XT_ZD0000 'ZYZDLB')
  ZDM000  VARCHAR2(20),          -- ICD-10 / TCM code
  ZDMC00  VARCHAR2(200),         -- diagnosis name
  ZDRQ00  VARCHAR2(10),          -- 'YYYYMMDD'
  ZDSJ00  VARCHAR2(10),          -- 'HH24:MI:SS' (ToLongTimeString in CtrlDiagnoses_ZY.CopyAndPickers.cs)
  SFYZ00  VARCHAR2(1),           -- suspected? (XT_SFYZ00.DM0000)
  ZLXG00  VARCHAR2(2),           -- outcome (XT_ZLXG00.DM0000), '4' = death
  LRR000  NUMBER(10),            -- entered by (user id)
  ZDFS00  VARCHAR2(1),           -- '0' TCM, '1' Western
  PLXH00  NUMBER(4),             -- display order
  RYBQ00  VARCHAR2(20),          -- admission condition, stored as the NAME text (ValueMember = "Name")
  ZDJB00  VARCHAR2(10),          -- guess
  ZDBZ00  VARCHAR2(200),         -- diagnosis remark
  CRDJID  VARCHAR2(20),          -- infectious-disease card id (CR_CRBDJ0.DJID00)
  M16800  VARCHAR2(20),          -- guess
  FWMC00  VARCHAR2(50),          -- side (BM_TYZD00 '诊断方位')
  BWMC00  VARCHAR2(50),          -- site (BM_TYZD00 '诊断部位')
  FZBM00  VARCHAR2(20),          -- morphology / auxiliary code
  FZMC00  VARCHAR2(200),         -- morphology name
  YQBGBZ  VARCHAR2(1),           -- guess
  BZ0000  VARCHAR2(200),
  BGRQ00  VARCHAR2(10),          -- guess (date string)
  DYCS00  NUMBER(4),             -- guess
  CJRQ00  VARCHAR2(10),          -- created 'YYYYMMDD' (read back with to_date(cjrq00,'yyyy-mm-dd'))
  CJSJ00  VARCHAR2(10),
  XGRQ00  VARCHAR2(10),          -- modified 'YYYYMMDD'
  XGSJ00  VARCHAR2(10),
  CONSTRAINT PK_BQ_BRZDXX PRIMARY KEY (ID0000)
);
CREATE INDEX IX_BQ_BRZDXX_ZYID00 ON BQ_BRZDXX (ZYID00, ZDLB00);

-- Medical-record-room copy of the diagnoses (CtrBASDiagnoses_Modify.*). Updated through a
-- DataAdapter (UpdateByQuerySql in CtrBASDiagnoses_Modify.Saving.cs), so a PK is required.
CREATE TABLE BQ_BASZDB (
  ID0000  NUMBER(12) NOT NULL,   -- SQ_BQ_BASZDB_FKID00
  BRID00  NUMBER(12),
  ZYID00  NUMBER(12),
  ZDLB00  VARCHAR2(2),
  ZDM000  VARCHAR2(20),
  ZDMC00  VARCHAR2(200),
  ZDRQ00  VARCHAR2(10),
  ZDSJ00  VARCHAR2(10),
  SFYZ00  VARCHAR2(1),
  ZLXG00  VARCHAR2(2),
  LRR000  NUMBER(10),
  ZDFS00  VARCHAR2(1),
  PLXH00  NUMBER(4),
  RYBQ00  VARCHAR2(20),
  ZDJB00  VARCHAR2(10),
  ZDBZ00  VARCHAR2(200),
  CRDJID  NUMBER(12),
  M16800  VARCHAR2(20),
  FWMC00  VARCHAR2(50),
  BWMC00  VARCHAR2(50),
  FZBM00  VARCHAR2(20),
  FZMC00  VARCHAR2(200),
  SHPJ00  VARCHAR2(2),           -- review mark (XT_ZD0000 'SHPJZD'), default written as '0'
  CONSTRAINT PK_BQ_BASZDB PRIMARY KEY (ID0000)
);
CREATE INDEX IX_BQ_BASZDB_ZYID00 ON BQ_BASZDB (ZYID00, ZDLB00);

-- Read-only source when the audit form is not in "ICD name read-only" mode
-- (FillOther/ShowDiagnosesInfo("BQ_ZDYSB0")). Same columns as BQ_BASZDB.
CREATE TABLE BQ_ZDYSB0 (
  ID0000  NUMBER(12) NOT NULL,
  BRID00  NUMBER(12),
  ZYID00  NUMBER(12),
  ZDLB00  VARCHAR2(2),
  ZDM000  VARCHAR2(20),
  ZDMC00  VARCHAR2(200),
  ZDRQ00  VARCHAR2(10),
  ZDSJ00  VARCHAR2(10),
  SFYZ00  VARCHAR2(1),
  ZLXG00  VARCHAR2(2),
  LRR000  NUMBER(10),
  ZDFS00  VARCHAR2(1),
  PLXH00  NUMBER(4),
  RYBQ00  VARCHAR2(20),
  ZDJB00  VARCHAR2(10),
  ZDBZ00  VARCHAR2(200),
  CRDJID  NUMBER(12),
  M16800  VARCHAR2(20),
  FWMC00  VARCHAR2(50),
  BWMC00  VARCHAR2(50),
  FZBM00  VARCHAR2(20),
  FZMC00  VARCHAR2(200),
  SHPJ00  VARCHAR2(2),
  CONSTRAINT PK_BQ_ZDYSB0 PRIMARY KEY (ID0000)
);

-- Old-style diagnosis table (CtrlDiagnoses.cs, FrmDiagnoses_sc grid "dgvDiagnoses"). Written only
-- through OracleDataAdapter.Update, so it needs a PK. The key is a guess (ZYID00 + ZDXH00, the
-- per-admission sequence number that CtrlDiagnoses.cs computes).
CREATE TABLE BA_BRZD01 (
  ZYID00  NUMBER(12) NOT NULL,
  ZDXH00  NUMBER(4)  NOT NULL,
  ZDLX00  VARCHAR2(1),           -- '0' TCM, '1' Western
  ZDLB00  VARCHAR2(2),
  ZYZDLX  VARCHAR2(1),           -- '0','1','2','3'
  ZDBM00  VARCHAR2(20),
  ZDMC00  VARCHAR2(200),
  FZBM00  VARCHAR2(20),
  ZDRQ00  VARCHAR2(10),          -- SystemUtil.BeginDate (MaxInputLength 8)
  ZDSJ00  VARCHAR2(10),
  ZLXGDM  VARCHAR2(2),
  SFYZDM  VARCHAR2(1),
  YS0000  NUMBER(10),            -- doctor id
  ZWXM00  VARCHAR2(50),          -- doctor name
  CZRQ00  VARCHAR2(10),
  CZSJ00  VARCHAR2(10),
  CZY000  NUMBER(10),
  CONSTRAINT PK_BA_BRZD01 PRIMARY KEY (ZYID00, ZDXH00)
);

-- -------------------------------------------------------------------------------------
-- Operation tables
-- -------------------------------------------------------------------------------------
-- Front-page operations (CtrlDiagnoses_Modify.*). Every insert leaves ID0000 out, but rows are
-- later copied and deleted by ID0000, so it gets a default.
CREATE TABLE BA_BRSSXX (
  ID0000  NUMBER(12) DEFAULT (NEXTVAL(SQ_BA_BRSSXX_ID0000)) NOT NULL,
  LSH000  NUMBER(12) NOT NULL,   -- admission id (= ZYID00)
  SSXH00  NUMBER(4),             -- nvl(max(ssxh00),0)+1 per LSH000
  SSLB00  VARCHAR2(1),           -- '1' principal operation, '0' other
  SSM000  VARCHAR2(20),          -- operation code (XT_CM3000.CM3000), '0' = none
  SSMC00  VARCHAR2(200),
  SSRQ00  VARCHAR2(8),           -- 'YYYYMMDD' (read with to_date(a.SSRQ00,'YYYYMMDD'))
  SSSJ00  VARCHAR2(8),           -- 'HH24:MI:SS'
  SSZL00  VARCHAR2(20),          -- grade NAME (matched against BM_SSDJ00.SSDJMC)
  SSYS00  VARCHAR2(20),          -- surgeon id
  SSYSMC  VARCHAR2(50),
  IYS000  VARCHAR2(20),
  IYSMC0  VARCHAR2(50),
  IIYS00  VARCHAR2(20),
  IIYSMC  VARCHAR2(50),
  MZFS00  VARCHAR2(50),          -- anaesthesia NAME (XT_ZD0000 'MZFS00'.VALUE0)
  QKYHDJ  VARCHAR2(20),          -- 'incision/healing' names
  MZYS00  VARCHAR2(20),
  MZYSMC  VARCHAR2(50),
  SQSHFH  VARCHAR2(20),          -- guess (copied by SsInfoSync only)
  CZRQ00  VARCHAR2(8),
  CZSJ00  VARCHAR2(8),
  CZY000  NUMBER(10),
  SFMZSW  VARCHAR2(1),           -- guess (copied by SsInfoSync only)
  FWMC00  VARCHAR2(50),
  BWMC00  VARCHAR2(50),
  BCSM00  VARCHAR2(500),         -- remark
  CONSTRAINT PK_BA_BRSSXX PRIMARY KEY (ID0000)
);
CREATE INDEX IX_BA_BRSSXX_LSH000 ON BA_BRSSXX (LSH000, SSXH00);

-- Medical-record-room operations (CtrBASDiagnoses_Modify.*; entity class BA_BASSSB.cs). There is
-- no PK, because the code renumbers SSXH00 row by row (CtrBASDiagnoses_Modify.Saving.cs).
CREATE TABLE BA_BASSSB (
  LSH000  NUMBER(12) NOT NULL,
  SSXH00  NUMBER(4)  NOT NULL,
  SSLB00  VARCHAR2(1),
  SSM000  VARCHAR2(20),
  SSMC00  VARCHAR2(200),
  SSRQ00  VARCHAR2(8),
  SSSJ00  VARCHAR2(8),
  SSZL00  VARCHAR2(20),
  SSYS00  VARCHAR2(20),
  SSYSMC  VARCHAR2(50),
  IYS000  VARCHAR2(20),
  IYSMC0  VARCHAR2(50),
  IIYS00  VARCHAR2(20),
  IIYSMC  VARCHAR2(50),
  MZFS00  VARCHAR2(50),
  QKYHDJ  VARCHAR2(20),
  MZYS00  VARCHAR2(20),
  MZYSMC  VARCHAR2(50),
  SQSHFH  VARCHAR2(20),
  CZRQ00  VARCHAR2(8),
  CZSJ00  VARCHAR2(8),
  CZY000  NUMBER(10),
  SFMZSW  VARCHAR2(1),
  BWMC00  VARCHAR2(50),
  FWMC00  VARCHAR2(50),
  BCSM00  VARCHAR2(500),
  SHPJ00  VARCHAR2(2)
);
CREATE INDEX IX_BA_BASSSB_LSH000 ON BA_BASSSB (LSH000, SSXH00);

-- Read-only alternative source for FillOPSInfo("BA_SSYSB0"). Same columns as BA_BASSSB.
CREATE TABLE BA_SSYSB0 (
  LSH000  NUMBER(12) NOT NULL,
  SSXH00  NUMBER(4)  NOT NULL,
  SSLB00  VARCHAR2(1),
  SSM000  VARCHAR2(20),
  SSMC00  VARCHAR2(200),
  SSRQ00  VARCHAR2(8),
  SSSJ00  VARCHAR2(8),
  SSZL00  VARCHAR2(20),
  SSYS00  VARCHAR2(20),
  SSYSMC  VARCHAR2(50),
  IYS000  VARCHAR2(20),
  IYSMC0  VARCHAR2(50),
  IIYS00  VARCHAR2(20),
  IIYSMC  VARCHAR2(50),
  MZFS00  VARCHAR2(50),
  QKYHDJ  VARCHAR2(20),
  MZYS00  VARCHAR2(20),
  MZYSMC  VARCHAR2(50),
  BWMC00  VARCHAR2(50),
  FWMC00  VARCHAR2(50),
  BCSM00  VARCHAR2(500),
  SHPJ00  VARCHAR2(2)
);

-- Theatre system (source of vw_ss_yw0000_dzbl rows)
CREATE TABLE SS_YW0000 (
  SSDH00  NUMBER(12) NOT NULL,   -- operation order no.
  SSZT00  VARCHAR2(1),           -- status; '0','2','4' are copied
  CZY000  NUMBER(10),
  CONSTRAINT PK_SS_YW0000 PRIMARY KEY (SSDH00)
);
CREATE TABLE SS_YWMX00 (
  SSDH00  NUMBER(12) NOT NULL,
  SFZSS0  VARCHAR2(1),           -- principal operation flag -> SSLB00
  CONSTRAINT PK_SS_YWMX00 PRIMARY KEY (SSDH00)   -- guess: the join d.ssdh00=a.SSDH00 assumes 1 row per order
);

-- -------------------------------------------------------------------------------------
-- Medical-record front page
-- -------------------------------------------------------------------------------------
CREATE TABLE BA_BRZYXX (
  LSH000  NUMBER(12) NOT NULL,
  ZYH000  VARCHAR2(20),          -- admission number
  BLZDBM  VARCHAR2(20),          -- pathology code
  BLZD00  VARCHAR2(200),         -- pathology diagnosis
  SSZDWY  VARCHAR2(200),         -- external cause of injury/poisoning
  SSZDBM  VARCHAR2(20),
  ZLBM00  VARCHAR2(20),          -- tumour morphology code
  ZLMC00  VARCHAR2(200),
  SSSFTB  VARCHAR2(1),           -- '0' theatre data not yet copied, '1' copied
  BLH000  VARCHAR2(30),          -- pathology number
  CYRQ00  VARCHAR2(8),           -- discharge date 'YYYYMMDD'
  CYSJ00  VARCHAR2(8),           -- discharge time 'HH:MI'
  CONSTRAINT PK_BA_BRZYXX PRIMARY KEY (LSH000)
);

CREATE TABLE BA_BASZYB (
  LSH000  NUMBER(12) NOT NULL,
  ZYH000  VARCHAR2(20),
  BLZDBM  VARCHAR2(20),
  BLZD00  VARCHAR2(200),
  SSZDWY  VARCHAR2(200),
  SSZDBM  VARCHAR2(20),
  ZLBM00  VARCHAR2(20),
  ZLMC00  VARCHAR2(200),
  CONSTRAINT PK_BA_BASZYB PRIMARY KEY (LSH000)
);

-- Pathology diagnoses. The entity class BA_BASBLB is NOT in the source, so this lists only the
-- columns named in the code. Reflection Insert/Update and "select *" may touch more.
CREATE TABLE BA_BASBLB (
  ID0000  NUMBER(12) NOT NULL,   -- SQ_BA_BASBLB_ID0000
  LSH000  NUMBER(12),
  ZYH000  VARCHAR2(20),
  BLZDBM  VARCHAR2(20),
  BLZD00  VARCHAR2(200),
  ZLBM00  VARCHAR2(20),
  ZLMC00  VARCHAR2(200),
  BLH000  VARCHAR2(30),          -- pathology number
  ZDLX00  VARCHAR2(1),           -- '0'
  CZRLX0  VARCHAR2(1),           -- '1' record room, '2' doctor
  SFZZD0  VARCHAR2(1),           -- principal pathology diagnosis flag
  ZT0000  VARCHAR2(1) DEFAULT '0', -- '0' valid, '1' deleted (the reflective insert of a new row leaves it out)
  CJRQ00  VARCHAR2(8),
  CJSJ00  VARCHAR2(8),
  XGRQ00  VARCHAR2(8),
  XGSJ00  VARCHAR2(8),
  CONSTRAINT PK_BA_BASBLB PRIMARY KEY (ID0000)
);

-- Nurse-visit anaesthesia/operation info
CREATE TABLE ZS_BLXX01 (
  ZYID00  NUMBER(12) NOT NULL,
  HXSSSJ  VARCHAR2(30),          -- parsed with DateTime.Parse, may hold text such as '无'
  HXSSMC  VARCHAR2(200),
  HXSZZD  VARCHAR2(200),
  HXMZFF  VARCHAR2(50),
  HXMZYS  VARCHAR2(50),
  CONSTRAINT PK_ZS_BLXX01 PRIMARY KEY (ZYID00)
);

-- Inpatient register. RYRQ00..DQBQ00 are not read by the code's SQL: they are what
-- InpatientHandler.GetInpatientBasicInfo fills InpatientEntity from (InDate, InTime,
-- CurrentDeptId, CurrentSickAreaId); names as in LJ_WZRXX0.
CREATE TABLE ZY_BRXXB0 (
  ZYID00  NUMBER(12) NOT NULL,
  BRID00  NUMBER(12),
  ZYH000  VARCHAR2(20),
  XM0000  VARCHAR2(50),
  RYRQ00  VARCHAR2(8),           -- admission date 'YYYYMMDD'
  RYSJ00  VARCHAR2(8),           -- admission time 'HH24:MI:SS'
  DQKS00  NUMBER(10),            -- current department (BM_BMBM00.BMBH00)
  DQBQ00  NUMBER(10),            -- current ward (BM_BMBM00.BMBH00)
  CYDJRQ  VARCHAR2(8),           -- discharge registration date; '' or NULL = not discharged
  BRZT00  VARCHAR2(2),
  CONSTRAINT PK_ZY_BRXXB0 PRIMARY KEY (ZYID00)
);

-- -------------------------------------------------------------------------------------
-- Infectious-disease and clinical-pathway tables
-- -------------------------------------------------------------------------------------
CREATE TABLE CR_CRBDJ0 (
  DJID00  NUMBER(12) NOT NULL,
  ZYID00  NUMBER(12),
  JBMC00  VARCHAR2(200),
  CONSTRAINT PK_CR_CRBDJ0 PRIMARY KEY (DJID00)
);
CREATE TABLE YS_CRBDJ0 (
  MZID00  NUMBER(12)             -- outpatient registration id (= YS_CFXXB0.GHID00)
);
CREATE TABLE YS_CFXXB0 (
  GHID00  NUMBER(12),
  BRID00  NUMBER(12)
);
CREATE TABLE LJ_WZRXX0 (
  WZRID0  NUMBER(12) NOT NULL,   -- SD_ZS_LJ_WZRXX0_WZRID0 (inserted as a quoted string '{9}')
  ZYID00  NUMBER(12),
  BRID00  NUMBER(12),
  WJRYY0  VARCHAR2(500),         -- reason for not entering the pathway
  ZDM000  VARCHAR2(20),
  ZDMC00  VARCHAR2(200),
  CZY000  NUMBER(10),
  DQBQ00  NUMBER(10),            -- current ward id
  DQKS00  NUMBER(10),            -- current department id
  LJMC00  VARCHAR2(200),
  CONSTRAINT PK_LJ_WZRXX0 PRIMARY KEY (WZRID0)
);
CREATE TABLE LJ_MBJRTJ (
  LJID00  NUMBER(12),
  TJZT00  VARCHAR2(1)
);

-- -------------------------------------------------------------------------------------
-- Dictionaries
-- -------------------------------------------------------------------------------------
-- ICD-10 dictionary and aliases. DiagnosisAliasMaintainHandler does "select *" and reads
-- dr[prop.Name] for EVERY property of XT_ICD900.cs, so every one of these columns must exist.
-- Insert/Update quote the names ("ICD900"), which ANSI_QUOTES (part of ORACLE mode) accepts.
CREATE TABLE XT_ICD900 (
  BH0000  NUMBER(12) NOT NULL,   -- SQ_XT_ICD900_BH0000
  ICD900  VARCHAR2(20),
  FZM000  VARCHAR2(20),
  JBMC00  VARCHAR2(200),
  M16800  VARCHAR2(20),
  PYSM00  VARCHAR2(50),
  WBSM00  VARCHAR2(50),
  YQBGBZ  VARCHAR2(1),
  SFCRB0  VARCHAR2(1),           -- '0' no, '1'..'4' infectious class
  SYBZ00  VARCHAR2(1),
  PXH000  VARCHAR2(10),          -- text, sorted with to_number(nvl(PXH000,'0'))
  SFMXB0  VARCHAR2(1),
  SFYX00  VARCHAR2(1),
  XTBZ00  VARCHAR2(1),
  DYBZBM  VARCHAR2(20),
  DYJBMC  VARCHAR2(200),
  YHZDMC  VARCHAR2(200),
  YHPYSM  VARCHAR2(50),
  YHWBSM  VARCHAR2(50),
  MXBICD  VARCHAR2(20),
  GTICD9  VARCHAR2(20),
  CONSTRAINT PK_XT_ICD900 PRIMARY KEY (BH0000)
);
CREATE INDEX IX_XT_ICD900_ICD900 ON XT_ICD900 (ICD900);

-- Selector table for selBLZD (CtrBASDiagnoses_Modify.PathologyGridLayout.Designer.cs). Its FieldList lives in the
-- absent .resx files. PYSM00/WBSM00 are an assumption about the selector's search fields.
CREATE TABLE XT_ICD100 (
  ICD100  VARCHAR2(20) NOT NULL,
  JBMC00  VARCHAR2(200),
  PYSM00  VARCHAR2(50),
  WBSM00  VARCHAR2(50),
  CONSTRAINT PK_XT_ICD100 PRIMARY KEY (ICD100)
);

-- ICD-9-CM-3 operation dictionary
CREATE TABLE XT_CM3000 (
  CM3000  VARCHAR2(20) NOT NULL,
  SSMC00  VARCHAR2(200),
  SSDJBH  VARCHAR2(4),           -- guess (FrmOperation_Category returns Ssdjbh)
  PYSM00  VARCHAR2(50),
  WBSM00  VARCHAR2(50),
  CONSTRAINT PK_XT_CM3000 PRIMARY KEY (CM3000)
);

CREATE TABLE XT_ZDLB00 (            -- Western diagnosis categories
  DM0000  VARCHAR2(2) NOT NULL,
  MC0000  VARCHAR2(50),          -- e.g. 门诊诊断, 入院诊断, 初步诊断, 出院主要诊断, 出院其他诊断
  PLXH00  NUMBER(4),
  CONSTRAINT PK_XT_ZDLB00 PRIMARY KEY (DM0000)
);
CREATE TABLE XT_ZLXG00 (            -- treatment outcome
  DM0000  VARCHAR2(2) NOT NULL,
  MC0000  VARCHAR2(50),
  CONSTRAINT PK_XT_ZLXG00 PRIMARY KEY (DM0000)
);
CREATE TABLE XT_SFYZ00 (            -- suspected yes/no
  DM0000  VARCHAR2(1) NOT NULL,
  MC0000  VARCHAR2(50),
  CONSTRAINT PK_XT_SFYZ00 PRIMARY KEY (DM0000)
);
-- Generic code table. ZDBM00 values used: 'ZYZDLB', 'MZFS00', 'QKYHDJ%', 'RYBQ00%', 'SHPJZD'.
CREATE TABLE XT_ZD0000 (
  ZDBM00  VARCHAR2(20) NOT NULL,
  DM0000  VARCHAR2(10) NOT NULL,
  ZDMC00  VARCHAR2(50),
  VALUE0  VARCHAR2(100),
  PYSM00  VARCHAR2(50),
  WBSM00  VARCHAR2(50),
  MRBZ00  VARCHAR2(1),
  WHBZ00  VARCHAR2(1),
  PLXH00  NUMBER(4),
  CONSTRAINT PK_XT_ZD0000 PRIMARY KEY (ZDBM00, DM0000)
);
-- System parameters. The code reads NAME00='ZS_SFGBCYZYZDSX' directly, and
-- SystemUtil.GetSystemParameter(name) reads VALUE0 by NAME00 (no row -> null).
CREATE TABLE XT_XTCS00 (
  NAME00  VARCHAR2(50) NOT NULL,
  VALUE0  VARCHAR2(200),
  CONSTRAINT PK_XT_XTCS00 PRIMARY KEY (NAME00)
);
-- Per-user parameters (FZSRF0, IPTDRT, RTNRUM, HZSRF0). Not in the draft: the code reads
-- them only through SystemUtil.GetSystemUserParameter(name), which reads VALUE0 by the
-- signed-in user's YGBH00 and NAME00 (no row -> null).
CREATE TABLE XT_YHCS00 (
  YGBH00  NUMBER(10) NOT NULL,   -- BM_YGBM00.YGBH00
  NAME00  VARCHAR2(50) NOT NULL,
  VALUE0  VARCHAR2(200),
  CONSTRAINT PK_XT_YHCS00 PRIMARY KEY (YGBH00, NAME00)
);
-- The wubi character table XT_HZWB00 read by SF_YJ_GETWBSM is created and filled by db/wubi.sql.

CREATE TABLE BM_SSDJ00 (            -- operation grade ("select *"; SSDJMC must be unique)
  SSDJBH  VARCHAR2(4) NOT NULL,
  SSDJMC  VARCHAR2(20),
  CONSTRAINT PK_BM_SSDJ00 PRIMARY KEY (SSDJBH),
  CONSTRAINT UQ_BM_SSDJ00_MC UNIQUE (SSDJMC)
);
CREATE TABLE BM_YHDJ00 (            -- healing grade
  YHDJBH  VARCHAR2(4) NOT NULL,
  YHDJMC  VARCHAR2(20),
  CONSTRAINT PK_BM_YHDJ00 PRIMARY KEY (YHDJBH)
);
CREATE TABLE BM_QKDJ00 (            -- incision grade
  QKDJBH  VARCHAR2(4) NOT NULL,
  QKDJMC  VARCHAR2(20),
  CONSTRAINT PK_BM_QKDJ00 PRIMARY KEY (QKDJBH)
);
-- General dictionary used by the side/site selectors (ZDMC00 = '诊断部位' / '诊断方位')
CREATE TABLE BM_TYZD00 (
  ZDMC00  VARCHAR2(50) NOT NULL,
  MC0000  VARCHAR2(50) NOT NULL,
  XSXH00  NUMBER(4),
  BZ0000  VARCHAR2(10),          -- '1','2' filter in CtrlDiagnoses_Modify.cs selectors
  PYSM00  VARCHAR2(50),          -- assumption (selector search field)
  WBSM00  VARCHAR2(50),          -- the selectors' fourth search field (CtrlDiagnoses_ZY.resx)
  BM0000  VARCHAR2(20),          -- the selectors' first search field, code (CtrBASDiagnoses_Modify.resx)
  CONSTRAINT PK_BM_TYZD00 PRIMARY KEY (ZDMC00, MC0000)
);
CREATE TABLE BM_YGBM00 (            -- staff
  YGBH00  NUMBER(10) NOT NULL,
  ZWXM00  VARCHAR2(50),
  YGXZ00  VARCHAR2(10),          -- staff type string, matched with LIKE '%1%'
  CZBZ00  VARCHAR2(1),
  PYSM00  VARCHAR2(50),          -- assumption (selector search field)
  WBSM00  VARCHAR2(50),          -- the doctor selectors' fourth search field (CtrBASDiagnoses_Modify.resx)
  CONSTRAINT PK_BM_YGBM00 PRIMARY KEY (YGBH00)
);
CREATE TABLE BM_BMBM00 (            -- departments
  BMBH00  NUMBER(10) NOT NULL,
  BMMC00  VARCHAR2(100),
  CONSTRAINT PK_BM_BMBM00 PRIMARY KEY (BMBH00)
);
CREATE TABLE BM_ZYJB00 (            -- TCM diseases
  JBBH00  VARCHAR2(20) NOT NULL,
  JBMC00  VARCHAR2(200),
  SYBZ00  VARCHAR2(1),
  PYSM00  VARCHAR2(50),          -- assumption (selector search field)
  WBSM00  VARCHAR2(50),          -- the selectors' fourth search field (CtrlDiagnoses_ZY.resx)
  CONSTRAINT PK_BM_ZYJB00 PRIMARY KEY (JBBH00)
);
CREATE TABLE BM_ZYZH00 (            -- TCM syndromes
  ZHBH00  VARCHAR2(20) NOT NULL,
  ZHMC00  VARCHAR2(200),
  SYBZ00  VARCHAR2(1),
  PYSM00  VARCHAR2(50),          -- assumption (selector search field)
  WBSM00  VARCHAR2(50),          -- the selectors' fourth search field (CtrlDiagnoses_ZY.resx)
  CONSTRAINT PK_BM_ZYZH00 PRIMARY KEY (ZHBH00)
);
-- User diagnosis aliases (FrmDiagnosealia / FrmSetDiagnosealia)
CREATE TABLE BM_ZDZD00 (
  ZDID00  NUMBER(12) NOT NULL,   -- SQ_BM_ZDZD00_ZDID00
  ZDMC00  VARCHAR2(200),
  CJR000  NUMBER(10),            -- creator (BM_YGBM00.YGBH00)
  PYSM00  VARCHAR2(11),          -- code truncates to 11 chars
  WBSM00  VARCHAR2(11),
  CJKS00  NUMBER(10),            -- creating department (BM_BMBM00.BMBH00)
  YXFW00  VARCHAR2(1),           -- '0' personal, '1' department, '2' hospital
  YXBZ00  VARCHAR2(1),           -- '1' valid, '0' invalid
  ICD100  VARCHAR2(20),          -- joined to XT_ICD900.ICD900
  BZ0000  VARCHAR2(200),
  SFBZ00  VARCHAR2(1) DEFAULT 'N', -- unqualified in the WHERE clause. Assumed to belong here and to
                                   -- exist in NO other joined table, or the query would be ambiguous.
  CONSTRAINT PK_BM_ZDZD00 PRIMARY KEY (ZDID00)
);

-- -------------------------------------------------------------------------------------
-- Views. The Oracle definitions are unknown. Where the columns can plausibly be derived from the
-- tables above, a CREATE VIEW is given. Otherwise the object is a STAND-IN TABLE with the view's
-- name, so test data can be inserted directly (the code only ever reads them).
-- -------------------------------------------------------------------------------------
-- Ward diagnoses with display names (CtrlDiagnoses_Modify.Loading.cs, CtrBASDiagnoses_Modify.Loading.cs).
-- Must expose ID0000, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDBZ00, FWMC00, BWMC00, ZLXG00, ZDFS00,
-- ZDFSMC, ZDLBMC, RYBQ00, PLXH00, ZDPLXH.
CREATE VIEW VW_BQ_BRZDXX_DZBL AS
SELECT a.ID0000, a.BRID00, a.ZYID00, a.ZDLB00, a.ZDM000, a.ZDMC00, a.ZDBZ00, a.FWMC00, a.BWMC00,
       a.ZLXG00, a.ZDFS00, DECODE(a.ZDFS00, '0', '中医', '1', '西医') AS ZDFSMC,
       COALESCE(l.MC0000, z.VALUE0) AS ZDLBMC,
       a.RYBQ00, a.PLXH00, COALESCE(l.PLXH00, z.PLXH00) AS ZDPLXH
  FROM BQ_BRZDXX a
  LEFT JOIN XT_ZDLB00 l ON a.ZDFS00 = '1' AND l.DM0000 = a.ZDLB00
  LEFT JOIN XT_ZD0000 z ON a.ZDFS00 = '0' AND z.ZDBM00 = 'ZYZDLB' AND z.DM0000 = a.ZDLB00;

-- Front-page summary (CtrlDiagnoses_Modify.Loading.cs) over the front page that its 保存 writes
-- (BLZDBM, SSZDBM: CtrlDiagnoses_Modify.TcmGridAndSave.cs SaveModify), so the codes show again on reopening.
CREATE VIEW VW_ZS_BASYXX_DZBL AS
SELECT b.LSH000, b.BLZD00, b.BLZDBM, b.SSZDWY, b.SSZDBM, b.BLH000, b.CYRQ00, b.CYSJ00, z.RYRQ00
  FROM BA_BRZYXX b LEFT JOIN ZY_BRXXB0 z ON z.ZYID00 = b.LSH000;

-- Theatre records (CtrBASDiagnoses_Modify.Loading.cs, CtrlDiagnoses_Modify.Loading.cs). Joined to
-- SS_YW0000 and SS_YWMX00 on SSDH00. CZRQ00 holds 'YYYYMMDD' + time (substr 1-8 and 9-..).
CREATE TABLE VW_SS_YW0000_DZBL (   -- STAND-IN TABLE
  SSDH00  NUMBER(12) NOT NULL,
  ZYGHID  NUMBER(12),            -- admission id
  SSXH00  NUMBER(4),
  SSBH00  VARCHAR2(20),          -- operation code, read as TO_CHAR(a.ssbh00): one-argument TO_CHAR is bridged in C#
  SSDJMC  VARCHAR2(20),
  SSMC00  VARCHAR2(200),
  YYSSRQ  VARCHAR2(8),           -- 'YYYYMMDD'
  YYSSSJ  VARCHAR2(8),
  SSYS00  VARCHAR2(20),
  SSYSXM  VARCHAR2(50),
  SSZS00  VARCHAR2(50),          -- 'id1;id2' for two assistants
  SSZSXM  VARCHAR2(100),         -- 'name1;name2'
  MZMC00  VARCHAR2(50),
  MZYS00  VARCHAR2(20),
  MZYSXM  VARCHAR2(50),
  QKDJMC  VARCHAR2(20),
  YHDJMC  VARCHAR2(20),
  CZRQ00  VARCHAR2(20),          -- 'YYYYMMDDHH24:MI:SS'
  MZZYBZ  VARCHAR2(1),           -- '1' inpatient
  BASYXS  VARCHAR2(1),           -- NULL or '1' = show on front page
  CONSTRAINT PK_VW_SS_YW0000_DZBL PRIMARY KEY (SSDH00)
);

-- Orders (CtrlDiagnoses_ZY.ListsAndChecks.cs, "select *")
CREATE TABLE VW_ZS_YZLL00_ZYDZBL (   -- STAND-IN TABLE
  ZYID00  NUMBER(12),
  YZZT00  VARCHAR2(1),           -- '4' excluded
  YZXX00  VARCHAR2(500)          -- order text, LIKE '%死亡%'
);

-- Clinical pathway views (CtrlDiagnoses_ZY.TcmSaveAndDelete.cs; CtrlDiagnoses_ZY.Buttons.cs)
CREATE TABLE VW_ZY_LJZRZC_ZYDZBL (   -- STAND-IN TABLE
  ZYID00  NUMBER(12),
  LJMC00  VARCHAR2(200)
);
CREATE TABLE VW_ZY_LJ_MBXX_ZYDZBL (   -- STAND-IN TABLE. SFZLJ0 and ICD000 are unqualified in
  LJID00  NUMBER(12),                 -- the query; they are put here and must not also exist in
  LJZT00  VARCHAR2(1),                -- LJ_MBJRTJ.
  SFZLJ0  NUMBER(1),
  ICD000  VARCHAR2(20)
);

-- ICD-10 category tree (DiagnosisAliasMaintain.cs:586). Mixed-case name in the code.
CREATE TABLE VW_BM_ICD100_DZBLTree (   -- STAND-IN TABLE (lower_case_table_names=1 stores it lower-case)
  ID0000  NUMBER(12),
  BH0000  VARCHAR2(20),          -- 3 chars at the top level, +4 per level (length(BH0000))
  ICD000  VARCHAR2(20),          -- 'A00-B99' style range, used as node Tag
  JBLBSM  VARCHAR2(200)          -- category description (trim()'d)
);

-- Dictionary-selector views (TableName in designer files). Columns = NameField / IdField /
-- WhereClause / OrderClause / ReturnObject[...] keys. The selector's FieldList (search columns) is
-- in the absent .resx files, so PYSM00/WBSM00 are assumptions.
CREATE VIEW VW_BM_ZYJBZD_ZYDZBL AS      -- selectorZyzd: JBBH00, JBMC00
SELECT JBBH00, JBMC00, PYSM00, WBSM00 FROM BM_ZYJB00 WHERE SYBZ00 = '1';
CREATE VIEW VW_BM_ZYZHZD_ZYDZBL AS      -- selectorZyzh: ZHBH00, ZHMC00
SELECT ZHBH00, ZHMC00, PYSM00, WBSM00 FROM BM_ZYZH00 WHERE SYBZ00 = '1';
CREATE VIEW VW_ZS_YSXX00 AS             -- doctor selectors: YGBH00 (IdField), ZWXM00 (NameField)
SELECT YGBH00, ZWXM00, PYSM00, WBSM00 FROM BM_YGBM00;
CREATE VIEW VW_ZS_CM3000_ZYDZBL AS      -- opsSelector1: CM3000, SSMC00 (OrderClause SSMC00 DESC)
SELECT CM3000, SSMC00, PYSM00, WBSM00 FROM XT_CM3000;
CREATE VIEW VW_ZS_BASCM3_ZYDZBL AS      -- FrmOperation_Category (absent form) returns Ssm000/Ssmc00/Ssdjbh
SELECT CM3000 AS SSM000, SSMC00, SSDJBH, PYSM00, WBSM00 FROM XT_CM3000;
CREATE VIEW VW_ZS_BLZDYW_DZBL AS        -- pathology selectors: ICD900, JBMC00
SELECT ICD900, JBMC00, PYSM00, WBSM00 FROM XT_ICD900;
CREATE VIEW VW_ZS_SSZDYW_DZBL AS        -- external-cause selector: ICD900, JBMC00
SELECT ICD900, JBMC00, PYSM00, WBSM00 FROM XT_ICD900;
CREATE VIEW VW_ZS_JBZDZD_DZBL AS        -- entity VW_ZS_JBZDZD_DZBLEntity (ICD900, JBMC00, PYSM00, WBSM00, SFCRB0, CRBMC0), via the absent DiagnosesCategoryHandler
SELECT ICD900, JBMC00, PYSM00, WBSM00, SFCRB0,
       DECODE(SFCRB0, '1', '一类传染病', '2', '二类传染病', '3', '三类传染病', '4', '其他传染病') AS CRBMC0
  FROM XT_ICD900;
CREATE VIEW VW_ZS_ICD100_DZBL AS        -- PubInfo.frmDiagnoses_Category.strTableName: the columns the picker's search reads
SELECT ICD900, JBMC00, PYSM00, WBSM00, SFCRB0, CRBMC0 FROM VW_ZS_JBZDZD_DZBL;
-- Morphology / auxiliary code selector: ICD100, JBMC00, PYSM00 (OrderClause), FL0000 (0 tumour, 1 injury)
CREATE TABLE VW_ZS_BASYFZM_ZYDZBL (   -- STAND-IN TABLE
  ICD100  VARCHAR2(20),          -- 'M....' morphology codes (WhereClause ICD100 LIKE 'M%')
  JBMC00  VARCHAR2(200),
  PYSM00  VARCHAR2(50),
  WBSM00  VARCHAR2(50),
  FL0000  NUMBER(1)
);

-- =====================================================================================
-- The two Oracle functions the code calls (sql_mode=ORACLE syntax). Their real bodies are
-- unknown. TO_DATE, TO_NUMBER and RAISE_APPLICATION_ERROR are in stubs/oracle/compat.sql.
-- =====================================================================================
DELIMITER //

-- Called by CtrlDiagnoses_Modify.Loading.cs (the diagnosis as shown: side + site + name +
-- remark, which matches the parameter names).
CREATE OR REPLACE FUNCTION SF_ZS_ZDMCFWBW_DZBL(p_fwmc IN VARCHAR2, p_bwmc IN VARCHAR2,
                                               p_zdmc IN VARCHAR2, p_zdbz IN VARCHAR2) RETURN VARCHAR2
AS
BEGIN
  RETURN p_fwmc || p_bwmc || p_zdmc || p_zdbz;  -- || ignores NULL in sql_mode=ORACLE
END;
//

-- Wubi initials (五笔首码) of a string, called by FrmDiagnosealia.cs:359 and
-- FrmSetDiagnosealia.cs:462 as select sf_yj_getwbsm('<name>') wbsm from dual.
-- Each character found in XT_HZWB00 (db/wubi.sql) gives the first key of its wubi code, upper
-- case; a Latin letter or a digit stands for itself (upper case); anything else is left out.
CREATE OR REPLACE FUNCTION SF_YJ_GETWBSM(p_str IN VARCHAR2) RETURN VARCHAR2
AS
  v_res VARCHAR2(200) := '';
  v_ch  VARCHAR2(1);
  v_wb  VARCHAR2(10);
BEGIN
  FOR i IN 1 .. NVL(LENGTH(p_str), 0) LOOP
    v_ch := SUBSTR(p_str, i, 1);
    v_wb := NULL;
    SELECT MAX(WBSM00) INTO v_wb FROM XT_HZWB00 WHERE HZ0000 = v_ch COLLATE utf8mb4_bin;
    IF v_wb IS NOT NULL THEN
      v_res := v_res || v_wb;
    ELSIF v_ch REGEXP '^[A-Za-z0-9]$' THEN
      v_res := v_res || UPPER(v_ch);
    END IF;
  END LOOP;
  RETURN v_res;
END;
//

DELIMITER ;

