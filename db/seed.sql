-- =====================================================================================
-- Seed rows of the MariaDB stand-in (stubs/oracle/start loads this after db/schema.sql and
-- stubs/oracle/compat.sql, under the server's sql_mode ORACLE,NO_BACKSLASH_ESCAPES,
-- EMPTY_STRING_IS_NULL). The plainest data with which every job of the module runs.
--
-- Signed in (App.config LoginUser / LoginDept, read by SystemUtil.StartSystem):
--   staff member YGBH00 = 7  张三 (a doctor), department BMBH00 = 3  内科.
-- Inpatients (InpatientEntity.InHospitalId = ZYID00 = LSH000):
--   100 李四 (BRID00 10, ZY0001, admitted 20241201, 外科): preliminary, admission and discharge
--       diagnoses (Western and TCM, one TCM row without a code), a front-page operation,
--       pathology, and the records-room rows (BQ_BASZDB, BA_BASSSB, BA_BASZYB, BA_BASBLB and
--       the doctor-original copies BQ_ZDYSB0, BA_SSYSB0). No outpatient ('1', 'd') rows, so
--       the front-page screen copies the preliminary ones on opening.
--   101 王芳 (BRID00 11, ZY0002, admitted 20241205, 外科): only preliminary diagnoses and one
--       theatre operation (vw_ss_yw0000_dzbl) that the front-page screens import on opening
--       (BA_BRZYXX.SSSFTB = '0', no BA_BRSSXX/BA_BASSSB rows).
-- No inpatient has an infectious diagnosis, so saving asks nothing; XT_ICD900 has infectious
-- entries (SFCRB0 '1'..'4') to add.
-- Dates are 'YYYYMMDD' strings, times 'HH24:MI:SS', as the code writes them.
-- =====================================================================================

-- -------------------------------------------------------------------------------------
-- System parameters (SystemUtil.GetSystemParameter reads XT_XTCS00.VALUE0 by NAME00; no row
-- or NULL -> null). Every parameter the code reads has a row with the value that gives the
-- behaviour the code takes when it is not set.
-- -------------------------------------------------------------------------------------
INSERT INTO XT_XTCS00 (NAME00, VALUE0) VALUES
 ('XT_HISXTDBB',       NULL),  -- HIS version; not '9.0' -> the non-9.0 rules ('9.0' turns them on)
 ('ZS_SFGBCYZYZDSX',   'Y'),   -- read by SQL: 'Y' shows PLXH00 1 as 2 (PLXHXS)
 ('ZS_YLLX00',         '0'),   -- hospital type; '0' (the code's default) shows the TCM diagnoses
 ('ZS_XBASY',          'N'),   -- new front page; off
 ('ZS_ZYBASEXZ',       'N'),   -- records-room diagnosis screen + morphology columns; off
 ('ZS_ZYBASYQZ',       'N'),   -- several pathology diagnoses (BA_BASBLB grid); off
 ('ZS_SSYWTOBASS',     'Y'),   -- copy theatre operations into the front page; on (default)
 ('ZS_SFZLRZDSPDLCLJ', 'N'),   -- clinical-pathway check after saving; off
 ('ZS_SFSYDQRQ',       'N'),   -- new diagnosis gets today's date; off (admission date)
 ('ZS_SFXZSSZDWBYS',   'N'),   -- open the external-cause picker by itself; off
 ('ZS_ZDMSFBXRL',      'N'),   -- diagnosis code required / names closed; off
 ('ZS_CYZYZDMSFLL',    'N'),   -- discharge diagnosis code required; off
 ('ZS_SSSRFFS',        'N'),   -- operation entered through FrmOperation_Category; off
 ('ZS_SFSYMXBJK',      'N'),   -- chronic-disease report check after saving; off
 ('ZS_SFRYSJPX',       'N'),   -- order diagnosis types 门诊>入院>初步>出院; off
 ('ZS_SFQZDJCRB',      'N'),   -- infectious-disease card compulsory; off (Yes/No prompt)
 ('ZS_SFKYSCYCRDJDZD', 'N'),   -- diagnoses from 出入管理 locked; off
 ('ZS_JBZDSFXYDJ',     'N'),   -- skip the card when an outpatient card exists; off
 ('ZS_BASSSFLX',       'N'),   -- renumber records-room operations on saving; off
 ('YS_XYZDWHCRBSFXG',  'N');   -- alias maintenance: only the infectious flag editable; off

-- Per-user parameters (SystemUtil.GetSystemUserParameter reads XT_YHCS00.VALUE0 by YGBH00 and
-- NAME00), for the signed-in user 7, at the values the code takes when they are not set.
INSERT INTO XT_YHCS00 (YGBH00, NAME00, VALUE0) VALUES
 (7, 'FZSRF0', '拼音码'),                 -- disease picker search field
 (7, 'IPTDRT', 'Y'),                      -- match: Y 向后匹配, N 前后匹配, else 完全模糊
 (7, 'RTNRUM', '100'),                    -- rows returned by the disease search
 (7, 'HZSRF0', '中文(简体) - 美式键盘');  -- IME to switch to; this value switches none

-- -------------------------------------------------------------------------------------
-- Staff and departments
-- -------------------------------------------------------------------------------------
INSERT INTO BM_BMBM00 (BMBH00, BMMC00) VALUES
 (3, '内科'), (4, '外科'), (31, '内科一病区'), (41, '外科一病区');
-- YGXZ00 '1' doctor, '3' nurse; CZBZ00 '0' in service.
INSERT INTO BM_YGBM00 (YGBH00, ZWXM00, YGXZ00, CZBZ00, PYSM00) VALUES
 (7,  '张三', '1', '0', 'ZS'),            -- the signed-in doctor
 (8,  '王五', '1', '0', 'WW'),
 (9,  '赵六', '1', '0', 'ZL'),
 (10, '钱七', '1', '0', 'QQ'),            -- anaesthetist
 (11, '孙八', '3', '0', 'SB');

-- -------------------------------------------------------------------------------------
-- Code tables
-- -------------------------------------------------------------------------------------
INSERT INTO XT_ZDLB00 (DM0000, MC0000, PLXH00) VALUES
 ('1','门诊诊断',1), ('2','入院诊断',2), ('8','初步诊断',3), ('3','出院主要诊断',4),
 ('4','出院其他诊断',5), ('6','院内感染',6), ('9','并发症',7);
-- TCM categories (ZDBM00 'ZYZDLB'): a c d e h are diseases (病), b f g i j syndromes (证);
-- 出院 a b e f, 入院 c g, 初步 h i, 门诊 d j.
INSERT INTO XT_ZD0000 (ZDBM00, DM0000, ZDMC00, VALUE0, PLXH00) VALUES
 ('ZYZDLB','a','中医诊断类别','出院主病',1),
 ('ZYZDLB','b','中医诊断类别','出院主证',2),
 ('ZYZDLB','d','中医诊断类别','门诊主病',3),
 ('ZYZDLB','j','中医诊断类别','门诊主证',4),
 ('ZYZDLB','h','中医诊断类别','初步诊断病名',5),
 ('ZYZDLB','i','中医诊断类别','初步诊断证候',6),
 ('ZYZDLB','c','中医诊断类别','入院病名',7),
 ('ZYZDLB','g','中医诊断类别','入院证候',8),
 ('ZYZDLB','e','中医诊断类别','出院其他病',9),
 ('ZYZDLB','f','中医诊断类别','出院其他证',10),
 ('RYBQ00','1','入院病情','有',1),
 ('RYBQ00','2','入院病情','临床未确定',2),
 ('RYBQ00','3','入院病情','情况不明',3),
 ('RYBQ00','4','入院病情','无',4),
 ('MZFS00','1','麻醉方式','全麻',1),
 ('MZFS00','2','麻醉方式','硬膜外麻醉',2),
 ('MZFS00','3','麻醉方式','腰麻',3),
 ('MZFS00','4','麻醉方式','局麻',4),
 ('QKYHDJ','1','切口愈合等级','I/甲',1),
 ('QKYHDJ','2','切口愈合等级','II/甲',2),
 ('QKYHDJ','3','切口愈合等级','II/乙',3),
 ('QKYHDJ','4','切口愈合等级','III/丙',4),
 ('SHPJZD','0','审核评价','未审核',1),
 ('SHPJZD','1','审核评价','正确',2),
 ('SHPJZD','2','审核评价','错误',3);
INSERT INTO XT_ZLXG00 (DM0000, MC0000) VALUES
 ('1','治愈'), ('2','好转'), ('3','未愈'), ('4','死亡'), ('5','其他');
INSERT INTO XT_SFYZ00 (DM0000, MC0000) VALUES ('0','否'), ('1','是');
INSERT INTO BM_SSDJ00 (SSDJBH, SSDJMC) VALUES ('1','一级'), ('2','二级'), ('3','三级'), ('4','四级');
INSERT INTO BM_YHDJ00 (YHDJBH, YHDJMC) VALUES ('1','甲'), ('2','乙'), ('3','丙');
INSERT INTO BM_QKDJ00 (QKDJBH, QKDJMC) VALUES ('1','I'), ('2','II'), ('3','III');
-- Side and site of a diagnosis or operation (BZ0000 '1': offered to operations too).
INSERT INTO BM_TYZD00 (ZDMC00, MC0000, XSXH00, BZ0000, PYSM00) VALUES
 ('诊断方位','左侧',1,'1','ZC'), ('诊断方位','右侧',2,'1','YC'), ('诊断方位','双侧',3,'1','SC'),
 ('诊断部位','头部',1,'1','TB'), ('诊断部位','胸部',2,'1','XB'), ('诊断部位','腹部',3,'1','FB'),
 ('诊断部位','上肢',4,'1','SZ'), ('诊断部位','下肢',5,'1','XZ');

-- -------------------------------------------------------------------------------------
-- Dictionaries: ICD-10 (national clinical edition style codes), ICD-9-CM-3 operations,
-- morphology and external causes, TCM diseases and syndromes.
-- PYSM00 pinyin initials and WBSM00 wubi-86 initials (first key of each character's full
-- code), upper case; a digit stands for itself.
-- SFCRB0 infectious class: '0' no, '1' 一类 (甲类), '2' 二类 (乙类), '3' 三类 (丙类), '4' other;
-- the views give its name as CRBMC0. XTBZ00 '1' standard code, '0' user-defined.
-- SFMXB0 '1' chronic disease (hypertension, diabetes, malignant tumour).
-- -------------------------------------------------------------------------------------
INSERT INTO XT_ICD900 (BH0000, ICD900, JBMC00, PYSM00, WBSM00, SFCRB0, SYBZ00, PXH000, SFMXB0, SFYX00, XTBZ00) VALUES
 (SQ_XT_ICD900_BH0000.nextval,'A00.900','霍乱','HL','FT','1','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'A01.000','伤寒','SH','WP','2','1','2','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'A09.900','感染性腹泻','GRXFX','DINEI','3','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'A15.000','肺结核','FJH','EXS','2','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'B01.900','水痘','SD','IU','4','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'B16.900','急性乙型病毒性肝炎','JXYXBDXGY','QNNGUGNEO','2','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'B18.100','慢性乙型病毒性肝炎','MXYXBDXGY','NNNGUGNEO','2','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'B26.900','流行性腮腺炎','LXXSXY','ITNEEO','3','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'C16.900','胃恶性肿瘤','WEXZL','LGNEU','0','1','1','1','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'C34.900','肺恶性肿瘤','FEXZL','EGNEU','0','1','1','1','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'D25.900','子宫平滑肌瘤','ZGPHJL','BPGIEU','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'D50.900','缺铁性贫血','QTXPX','RQNWT','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'E05.900','甲状腺功能亢进症','JZXGNKJZ','LUEACYFU','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'E10.900','1型糖尿病','1XTNB','1GONU','0','1','1','1','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'E11.900','2型糖尿病','2XTNB','2GONU','0','1','1','1','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'E78.500','高脂血症','GZXZ','YETU','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'F32.900','抑郁发作','YYFZ','RDNW','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'G40.900','癫痫','DX','UU','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'I10.x00','高血压','GXY','YTD','0','1','1','1','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'I20.000','不稳定型心绞痛','BWDXXJT','GTPGNXU','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'I21.900','急性心肌梗死','JXXJGS','QNNESG','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'I25.100','冠状动脉粥样硬化性心脏病','GZDMZYYHXXZB','PUFEXSDWNNEU','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'I50.900','心力衰竭','XLSJ','NLYU','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'I61.900','脑出血','NCX','EBT','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'I63.900','脑梗死','NGS','ESG','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'J06.900','急性上呼吸道感染','JXSHXDGR','QNHKKUDI','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'J11.100','流行性感冒','LXXGM','ITNDJ','3','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'J18.900','肺炎','FY','EO','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'J44.900','慢性阻塞性肺疾病','MXZSXFJB','NNBPNEUU','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'J45.900','支气管哮喘','ZQGXC','FRTKK','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'K29.700','胃炎','WY','LO','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'K35.800','急性阑尾炎','JXLWY','QNUNO','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'K74.600','肝硬化','GYH','EDW','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'K80.200','胆囊结石','DNJS','EGXD','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'N18.900','慢性肾脏病','MXSZB','NNJEU','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'N39.000','泌尿道感染','MNDGR','INUDI','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'O80.000','单胎顺产','DTSC','UEKU','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'R50.900','发热','FR','NR','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'S06.000','脑震荡','NZD','EFA','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'S72.000','股骨颈骨折','GGJGZ','EMCMR','0','1','1','0','1','1'),
 (SQ_XT_ICD900_BH0000.nextval,'Z37.000','单胎活产','DTHC','UEIU','0','1','1','0','1','1');
-- Two user-defined entries under A01.000 (PXH000 NULL and '10' sort as 0 and 10 around the
-- standard entry's 2 with order by ICD900, to_number(nvl(PXH000,'0'))).
INSERT INTO XT_ICD900 (BH0000, ICD900, JBMC00, PYSM00, WBSM00, SFCRB0, SYBZ00, PXH000, SFMXB0, SFYX00, XTBZ00, DYBZBM, DYJBMC) VALUES
 (SQ_XT_ICD900_BH0000.nextval,'A01.000','肠伤寒','CSH','EWP','2','1',NULL,'0','1','0','A01.000','伤寒'),
 (SQ_XT_ICD900_BH0000.nextval,'A01.000','伤寒杆菌感染','SHGJGR','WPSADI','2','1','10','0','1','0','A01.000','伤寒');

-- 西医诊断维护 (DiagnosisAliasMaintain): a stopped (SYBZ00 '2') user-defined entry, listed only
-- with 是否显示停用诊断 checked.
INSERT INTO XT_ICD900 (BH0000, ICD900, JBMC00, PYSM00, WBSM00, SFCRB0, SYBZ00, PXH000, SFMXB0, SFYX00, XTBZ00, DYBZBM, DYJBMC) VALUES
 (SQ_XT_ICD900_BH0000.nextval,'R50.900','不明原因发热','BMYYFR','GJDLNR','0','2',NULL,'0','1','0','R50.900','发热');

-- ICD-10 chapter tree (VW_BM_ICD100_DZBLTree): chapters have a 3-character BH0000, blocks the
-- chapter's BH0000 + 4, categories the block's + 4. ICD000 is the node's range 'A00-B99'
-- (7 characters) or a 3-character category.
INSERT INTO VW_BM_ICD100_DZBLTree (ID0000, BH0000, ICD000, JBLBSM) VALUES
 (1, '001','A00-B99','第一章 某些传染病和寄生虫病'),
 (2, '002','C00-D48','第二章 肿瘤'),
 (3, '003','D50-D89','第三章 血液及造血器官疾病和某些涉及免疫机制的疾患'),
 (4, '004','E00-E90','第四章 内分泌、营养和代谢疾病'),
 (5, '005','F00-F99','第五章 精神和行为障碍'),
 (6, '006','G00-G99','第六章 神经系统疾病'),
 (7, '007','H00-H59','第七章 眼和附器疾病'),
 (8, '008','H60-H95','第八章 耳和乳突疾病'),
 (9, '009','I00-I99','第九章 循环系统疾病'),
 (10,'010','J00-J99','第十章 呼吸系统疾病'),
 (11,'011','K00-K93','第十一章 消化系统疾病'),
 (12,'012','L00-L99','第十二章 皮肤和皮下组织疾病'),
 (13,'013','M00-M99','第十三章 肌肉骨骼系统和结缔组织疾病'),
 (14,'014','N00-N99','第十四章 泌尿生殖系统疾病'),
 (15,'015','O00-O99','第十五章 妊娠、分娩和产褥期'),
 (16,'016','P00-P96','第十六章 起源于围生期的某些情况'),
 (17,'017','Q00-Q99','第十七章 先天性畸形、变形和染色体异常'),
 (18,'018','R00-R99','第十八章 症状、体征和临床与实验室异常所见'),
 (19,'019','S00-T98','第十九章 损伤、中毒和外因的某些其他后果'),
 (20,'020','V01-Y98','第二十章 疾病和死亡的外因'),
 (21,'021','Z00-Z99','第二十一章 影响健康状态和与保健机构接触的因素'),
 (22,'022','U00-U99','第二十二章 用于特殊目的的编码'),
 (101,'0010001','A00-A09','肠道传染病'),
 (102,'0010002','A15-A19','结核病'),
 (103,'0010003','B00-B09','以皮肤和黏膜损害为特征的病毒感染'),
 (104,'0010004','B15-B19','病毒性肝炎'),
 (105,'0010005','B25-B34','其他病毒性疾病'),
 (201,'0020001','C15-C26','消化器官恶性肿瘤'),
 (202,'0020002','C30-C39','呼吸和胸腔内器官恶性肿瘤'),
 (203,'0020003','D10-D36','良性肿瘤'),
 (301,'0030001','D50-D53','营养性贫血'),
 (401,'0040001','E00-E07','甲状腺疾患'),
 (402,'0040002','E10-E14','糖尿病'),
 (403,'0040003','E70-E90','代谢紊乱'),
 (501,'0050001','F30-F39','心境[情感]障碍'),
 (601,'0060001','G40-G47','发作性和阵发性疾患'),
 (901,'0090001','I10-I15','高血压性疾病'),
 (902,'0090002','I20-I25','缺血性心脏病'),
 (903,'0090003','I30-I52','其他类型的心脏病'),
 (904,'0090004','I60-I69','脑血管病'),
 (1001,'0100001','J00-J06','急性上呼吸道感染'),
 (1002,'0100002','J09-J18','流行性感冒和肺炎'),
 (1003,'0100003','J40-J47','慢性下呼吸道疾病'),
 (1101,'0110001','K20-K31','食管、胃和十二指肠疾病'),
 (1102,'0110002','K35-K38','阑尾疾病'),
 (1103,'0110003','K70-K77','肝疾病'),
 (1104,'0110004','K80-K87','胆囊、胆道和胰疾患'),
 (1401,'0140001','N17-N19','肾衰竭'),
 (1402,'0140002','N30-N39','泌尿系统的其他疾病'),
 (1501,'0150001','O80-O84','分娩'),
 (1801,'0180001','R50-R69','全身性症状和体征'),
 (1901,'0190001','S00-S09','头部损伤'),
 (1902,'0190002','S70-S79','髋部和大腿损伤'),
 (2101,'0210001','Z30-Z39','与生殖有关的情况下与保健机构接触的人'),
 (90101,'00900010001','I10','特发性(原发性)高血压');

-- Operations (ICD-9-CM-3); SSDJBH is the grade (BM_SSDJ00).
INSERT INTO XT_CM3000 (CM3000, SSMC00, SSDJBH, PYSM00, WBSM00) VALUES
 ('01.0001','开颅术','3','KLS','GHS'),
 ('43.7001','远端胃大部切除术','3','YDWDBQCS','FULDUABS'),
 ('47.0101','腹腔镜下阑尾切除术','2','FQJXLWQCS','EEQGUNABS'),
 ('47.0901','阑尾切除术','2','LWQCS','UNABS'),
 ('51.2301','腹腔镜下胆囊切除术','3','FQJXDNQCS','EEQGEGABS'),
 ('79.3501','股骨骨折切开复位内固定术','3','GGGZQKFWNGDS','EMMRAGTWMLPS');
-- Pathology (morphology) codes for the pathology-diagnosis picker.
INSERT INTO XT_ICD100 (ICD100, JBMC00, PYSM00, WBSM00) VALUES
 ('M8140/3','腺癌','XA','EU'),
 ('M8070/3','鳞状细胞癌','LZXBA','QUXEU'),
 ('M8890/0','平滑肌瘤','PHJL','GIEU');
-- Morphology (FL0000 0) and external-cause (FL0000 1) codes for the auxiliary-code pickers.
INSERT INTO VW_ZS_BASYFZM_ZYDZBL (ICD100, JBMC00, PYSM00, WBSM00, FL0000) VALUES
 ('M8140/3','腺癌','XA','EU',0),
 ('M8070/3','鳞状细胞癌','LZXBA','QUXEU',0),
 ('M8890/0','平滑肌瘤','PHJL','GIEU',0),
 ('W19.x00','跌倒','DD','KW',1),
 ('V89.900','交通事故','JTSG','UCGD',1);
-- TCM diseases and syndromes (codes in the style of GB/T 15657, not checked against it).
INSERT INTO BM_ZYJB00 (JBBH00, JBMC00, SYBZ00, PYSM00) VALUES
 ('BNV010','感冒','1','GM'),
 ('BNP010','胃脘痛','1','WWT'),
 ('BNF020','咳嗽','1','KS'),
 ('BNG070','眩晕','1','XY'),
 ('BNV060','消渴','1','XK'),
 ('BWC010','肠痈','1','CY');
INSERT INTO BM_ZYZH00 (ZHBH00, ZHMC00, SYBZ00, PYSM00) VALUES
 ('ZBF010','风寒证','1','FHZ'),
 ('ZBF020','风热证','1','FRZ'),
 ('ZYX110','气滞血瘀证','1','QZXYZ'),
 ('ZZG210','肝阳上亢证','1','GYSKZ'),
 ('ZBS030','湿热蕴结证','1','SRYJZ');

-- -------------------------------------------------------------------------------------
-- Inpatients
-- -------------------------------------------------------------------------------------
INSERT INTO ZY_BRXXB0 (ZYID00, BRID00, ZYH000, XM0000, RYRQ00, RYSJ00, DQKS00, DQBQ00, CYDJRQ, BRZT00) VALUES
 (100, 10, 'ZY0001', '李四', '20241201', '09:30:00', 4, 41, NULL, '1'),
 (101, 11, 'ZY0002', '王芳', '20241205', '14:00:00', 4, 41, NULL, '1');
-- Front page: 100 has its pathology and its operations already taken (SSSFTB '1');
-- 101 has nothing yet (SSSFTB '0': the theatre operation is imported on opening).
INSERT INTO BA_BRZYXX (LSH000, ZYH000, BLZDBM, BLZD00, SSZDWY, SSZDBM, ZLBM00, ZLMC00, SSSFTB, BLH000) VALUES
 (100, 'ZY0001', 'M8140/3', '胃腺癌', NULL, NULL, 'M8140/3', '腺癌', '1', 'B2024-0123'),
 (101, 'ZY0002', NULL, NULL, NULL, NULL, NULL, NULL, '0', NULL);
-- Orders (none mentions 死亡).
INSERT INTO VW_ZS_YZLL00_ZYDZBL (ZYID00, YZZT00, YZXX00) VALUES
 (100, '1', '一级护理'), (101, '1', '二级护理');

-- Ward diagnoses. ZDFS00 '1' Western (ZDLB00 from XT_ZDLB00), '0' TCM (XT_ZD0000 'ZYZDLB').
-- The TCM preliminary syndrome of 100 has no code (ZDM000 NULL), as a typed-in name leaves it.
INSERT INTO BQ_BRZDXX (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDRQ00, ZDSJ00, SFYZ00, ZLXG00, LRR000, ZDFS00, PLXH00, RYBQ00, FZBM00, FZMC00, CJRQ00, CJSJ00) VALUES
 (SQ_BQ_BRZDXX_ID0000.nextval, 10, 100, '8', 'C16.900', '胃恶性肿瘤', '20241201', '09:30:00', '0', NULL, 7, '1', 1, NULL, NULL, NULL, '20241201', '10:00:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 10, 100, '2', 'C16.900', '胃恶性肿瘤', '20241201', '09:30:00', '0', NULL, 7, '1', 1, '有', NULL, NULL, '20241201', '10:05:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 10, 100, '2', 'I10.x00',  '高血压',     '20241201', '09:30:00', '0', NULL, 7, '1', 2, '有', NULL, NULL, '20241201', '10:05:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 10, 100, '3', 'C16.900', '胃恶性肿瘤', '20241210', '10:00:00', '0', '2',  7, '1', 1, '有', 'M8140/3', '腺癌', '20241210', '10:00:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 10, 100, '4', 'I10.x00',  '高血压',     '20241210', '10:00:00', '0', '2',  7, '1', 2, '有', NULL, NULL, '20241210', '10:00:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 10, 100, 'h', 'BNP010',  '胃脘痛',     '20241201', '09:30:00', '0', NULL, 7, '0', 1, NULL, NULL, NULL, '20241201', '10:00:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 10, 100, 'i', NULL,      '气滞血瘀证', '20241201', '09:30:00', '0', NULL, 7, '0', 2, NULL, NULL, NULL, NULL, NULL),
 (SQ_BQ_BRZDXX_ID0000.nextval, 11, 101, '8', 'K35.800', '急性阑尾炎', '20241205', '14:00:00', '0', NULL, 7, '1', 1, NULL, NULL, NULL, '20241205', '14:30:00');

-- Old-style diagnosis grid (CtrlDiagnoses)
INSERT INTO BA_BRZD01 (ZYID00, ZDXH00, ZDLX00, ZDLB00, ZYZDLX, ZDBM00, ZDMC00, FZBM00, ZDRQ00, ZDSJ00, ZLXGDM, SFYZDM, YS0000, ZWXM00, CZRQ00, CZSJ00, CZY000) VALUES
 (100, 1, '1', '3', NULL, 'C16.900', '胃恶性肿瘤', NULL, '20241210', '10:00:00', '2', '0', 7, '张三', '20241210', '10:00:00', 7);

-- Front-page operation of 100 (ID0000 from its column default)
INSERT INTO BA_BRSSXX (LSH000, SSXH00, SSLB00, SSM000, SSMC00, SSRQ00, SSSJ00, SSZL00, SSYS00, SSYSMC, IYS000, IYSMC0, IIYS00, IIYSMC, MZFS00, QKYHDJ, MZYS00, MZYSMC, CZRQ00, CZSJ00, CZY000) VALUES
 (100, 1, '1', '43.7001', '远端胃大部切除术', '20241204', '09:00:00', '三级', '8', '王五', '9', '赵六', NULL, NULL, '全麻', 'II/甲', '10', '钱七', '20241204', '13:00:00', 7);

-- Theatre system: one operation of 101, not yet on its front page. Two assistants in one
-- field ('9;11', '赵六;孙八'), as the import splits them.
INSERT INTO SS_YW0000 (SSDH00, SSZT00, CZY000) VALUES (555, '2', 7);
INSERT INTO SS_YWMX00 (SSDH00, SFZSS0) VALUES (555, '1');
INSERT INTO VW_SS_YW0000_DZBL (SSDH00, ZYGHID, SSXH00, SSBH00, SSDJMC, SSMC00, YYSSRQ, YYSSSJ, SSYS00, SSYSXM, SSZS00, SSZSXM, MZMC00, MZYS00, MZYSXM, QKDJMC, YHDJMC, CZRQ00, MZZYBZ, BASYXS) VALUES
 (555, 101, 1, '47.0101', '二级', '腹腔镜下阑尾切除术', '20241206', '09:00:00', '8', '王五', '9;11', '赵六;孙八', '全麻', '10', '钱七', 'II', '甲', '2024120611:22:33', '1', NULL);
-- Nurse-visit anaesthesia record of 101 (applied when exactly one theatre operation is imported)
INSERT INTO ZS_BLXX01 (ZYID00, HXSSSJ, HXSSMC, HXSZZD, HXMZFF, HXMZYS) VALUES
 (101, '2024-12-06 09:00', '腹腔镜下阑尾切除术', '急性阑尾炎', '全麻', '钱七');

-- -------------------------------------------------------------------------------------
-- Records room (病案室), inpatient 100: its copy (BQ_BASZDB, BA_BASSSB, BA_BASZYB, BA_BASBLB
-- CZRLX0 '1') and the doctor-original copy (BQ_ZDYSB0, BA_SSYSB0, BA_BASBLB CZRLX0 '2').
-- -------------------------------------------------------------------------------------
INSERT INTO BQ_BASZDB (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDRQ00, ZDSJ00, SFYZ00, ZLXG00, LRR000, ZDFS00, PLXH00, RYBQ00, FZBM00, FZMC00, SHPJ00) VALUES
 (SQ_BQ_BASZDB_FKID00.nextval, 10, 100, '1', 'C16.900', '胃恶性肿瘤', '20241201', '09:30:00', '0', NULL, 7, '1', 1, NULL, NULL, NULL, '0'),
 (SQ_BQ_BASZDB_FKID00.nextval, 10, 100, '3', 'C16.900', '胃恶性肿瘤', '20241210', '10:00:00', '0', '2',  7, '1', 1, '有', 'M8140/3', '腺癌', '0'),
 (SQ_BQ_BASZDB_FKID00.nextval, 10, 100, '4', 'I10.x00',  '高血压',     '20241210', '10:00:00', '0', '2',  7, '1', 2, '有', NULL, NULL, '0'),
 (SQ_BQ_BASZDB_FKID00.nextval, 10, 100, 'a', 'BNP010',  '胃脘痛',     '20241210', '10:00:00', '0', '2',  7, '0', 1, NULL, NULL, NULL, '0'),
 (SQ_BQ_BASZDB_FKID00.nextval, 10, 100, 'b', 'ZYX110',  '气滞血瘀证', '20241210', '10:00:00', '0', '2',  7, '0', 2, NULL, NULL, NULL, '0');
INSERT INTO BQ_ZDYSB0 (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDRQ00, ZDSJ00, SFYZ00, ZLXG00, LRR000, ZDFS00, PLXH00, RYBQ00, FZBM00, FZMC00, SHPJ00) VALUES
 (1001, 10, 100, '1', 'C16.900', '胃恶性肿瘤', '20241201', '09:30:00', '0', NULL, 7, '1', 1, NULL, NULL, NULL, '0'),
 (1002, 10, 100, '3', 'C16.900', '胃恶性肿瘤', '20241210', '10:00:00', '0', '2',  7, '1', 1, '有', 'M8140/3', '腺癌', '0'),
 (1003, 10, 100, '4', 'I10.x00',  '高血压',     '20241210', '10:00:00', '0', '2',  7, '1', 2, '有', NULL, NULL, '0'),
 (1004, 10, 100, 'a', 'BNP010',  '胃脘痛',     '20241210', '10:00:00', '0', '2',  7, '0', 1, NULL, NULL, NULL, '0'),
 (1005, 10, 100, 'b', 'ZYX110',  '气滞血瘀证', '20241210', '10:00:00', '0', '2',  7, '0', 2, NULL, NULL, NULL, '0'),
 (1006, 10, 100, '5', 'M8140/3', '胃腺癌',     '20241210', '10:00:00', '0', NULL, 7, '1', 1, NULL, NULL, NULL, '0');
INSERT INTO BA_BASSSB (LSH000, SSXH00, SSLB00, SSM000, SSMC00, SSRQ00, SSSJ00, SSZL00, SSYS00, SSYSMC, IYS000, IYSMC0, IIYS00, IIYSMC, MZFS00, QKYHDJ, MZYS00, MZYSMC, CZRQ00, CZSJ00, CZY000, SHPJ00) VALUES
 (100, 1, '1', '43.7001', '远端胃大部切除术', '20241204', '09:00:00', '三级', '8', '王五', '9', '赵六', NULL, NULL, '全麻', 'II/甲', '10', '钱七', '20241211', '09:00:00', 7, '0');
INSERT INTO BA_SSYSB0 (LSH000, SSXH00, SSLB00, SSM000, SSMC00, SSRQ00, SSSJ00, SSZL00, SSYS00, SSYSMC, IYS000, IYSMC0, IIYS00, IIYSMC, MZFS00, QKYHDJ, MZYS00, MZYSMC, SHPJ00) VALUES
 (100, 1, '1', '43.7001', '远端胃大部切除术', '20241204', '09:00:00', '三级', '8', '王五', '9', '赵六', NULL, NULL, '全麻', 'II/甲', '10', '钱七', '0');
INSERT INTO BA_BASZYB (LSH000, ZYH000, BLZDBM, BLZD00, SSZDWY, SSZDBM, ZLBM00, ZLMC00) VALUES
 (100, 'ZY0001', 'M8140/3', '胃腺癌', NULL, NULL, 'M8140/3', '腺癌');
-- Pathology diagnoses: CZRLX0 '0' the ward's (source of the sync), '1' the records room's,
-- '2' the doctor-original view's.
INSERT INTO BA_BASBLB (ID0000, LSH000, ZYH000, BLZDBM, BLZD00, ZLBM00, ZLMC00, BLH000, ZDLX00, CZRLX0, SFZZD0, ZT0000, CJRQ00, CJSJ00) VALUES
 (SQ_BA_BASBLB_ID0000.nextval, 100, 'ZY0001', 'M8140/3', '胃腺癌', 'M8140/3', '腺癌', 'B2024-0123', '0', '0', '1', '0', '20241208', '10:00:00'),
 (SQ_BA_BASBLB_ID0000.nextval, 100, 'ZY0001', 'M8140/3', '胃腺癌', 'M8140/3', '腺癌', 'B2024-0123', '0', '1', '1', '0', '20241211', '09:00:00'),
 (SQ_BA_BASBLB_ID0000.nextval, 100, 'ZY0001', 'M8140/3', '胃腺癌', 'M8140/3', '腺癌', 'B2024-0123', '0', '2', '1', '0', '20241208', '10:00:00');

-- -------------------------------------------------------------------------------------
-- Diagnosis aliases of users (FrmDiagnosealia / FrmSetDiagnosealia). YXFW00 '0' personal,
-- '1' department, '2' hospital; YXBZ00 '1' valid, '0' not (yet). One belongs to user 8.
-- -------------------------------------------------------------------------------------
INSERT INTO BM_ZDZD00 (ZDID00, ZDMC00, CJR000, PYSM00, WBSM00, CJKS00, YXFW00, YXBZ00, ICD100, BZ0000, SFBZ00) VALUES
 (SQ_BM_ZDZD00_ZDID00.nextval, '血压高', 7, 'XYG', 'TDY', 3, '0', '1', 'I10.x00', NULL, 'N'),
 (SQ_BM_ZDZD00_ZDID00.nextval, '老慢支', 7, 'LMZ', 'FNF', 3, '1', '1', 'J44.900', NULL, 'N'),
 (SQ_BM_ZDZD00_ZDID00.nextval, '糖尿病', 7, 'TNB', 'ONU', 3, '0', '0', 'E11.900', NULL, 'N'),
 (SQ_BM_ZDZD00_ZDID00.nextval, '肺痨',   8, 'FL',  'EU',  3, '2', '1', 'A15.000', NULL, 'N');
-- FrmDiagnosealia / FrmSetDiagnosealia: one more of user 8 in another department, and one by a
-- creator (12) and in a department (5) that are no longer in BM_YGBM00 / BM_BMBM00: the (+)
-- joins keep it, with 创建人 and 创建科室 empty.
INSERT INTO BM_ZDZD00 (ZDID00, ZDMC00, CJR000, PYSM00, WBSM00, CJKS00, YXFW00, YXBZ00, ICD100, BZ0000, SFBZ00) VALUES
 (SQ_BM_ZDZD00_ZDID00.nextval, '阑尾炎', 8, 'LWY', 'UNO', 4, '1', '1', 'K35.800', NULL, 'N'),
 (SQ_BM_ZDZD00_ZDID00.nextval, '陈旧性肺结核', 12, 'CJXFJH', 'BHNEXS', 5, '2', '1', 'A15.000', NULL, 'N');

-- -------------------------------------------------------------------------------------
-- Clinical pathway: one template for acute appendicitis (read by an unused count query
-- after saving; the pathway check itself is off, ZS_SFZLRZDSPDLCLJ 'N').
-- -------------------------------------------------------------------------------------
INSERT INTO VW_ZY_LJ_MBXX_ZYDZBL (LJID00, LJZT00, SFZLJ0, ICD000) VALUES (1, '1', 0, 'K35.800');
INSERT INTO LJ_MBJRTJ (LJID00, TJZT00) VALUES (1, '0');

-- -------------------------------------------------------------------------------------
-- Diagnosis entry (FrmDiagnoses_TY, CtrlDiagnoses_ZY). 500 赵一 has Western and TCM diagnoses
-- in every stage (门诊, 初步, 入院, 出院); 501 钱二 is the other patient a page switches to;
-- 510-515 are admissions without diagnoses for the tests (515 has an order mentioning 死亡).
-- The selectors search WBSM00 too: it is filled from the wubi table here.
-- -------------------------------------------------------------------------------------
UPDATE BM_TYZD00 SET WBSM00 = SF_YJ_GETWBSM(MC0000);
UPDATE BM_ZYJB00 SET WBSM00 = SF_YJ_GETWBSM(JBMC00);
UPDATE BM_ZYZH00 SET WBSM00 = SF_YJ_GETWBSM(ZHMC00);
INSERT INTO ZY_BRXXB0 (ZYID00, BRID00, ZYH000, XM0000, RYRQ00, RYSJ00, DQKS00, DQBQ00, CYDJRQ, BRZT00) VALUES
 (500, 50, 'ZY0500', '赵一', '20241210', '08:30:00', 3, 31, NULL, '1'),
 (501, 51, 'ZY0501', '钱二', '20241211', '09:00:00', 3, 31, NULL, '1'),
 (510, 60, 'ZY0510', '测试甲', '20241212', '10:00:00', 3, 31, NULL, '1'),
 (511, 61, 'ZY0511', '测试乙', '20241212', '10:00:00', 3, 31, NULL, '1'),
 (512, 62, 'ZY0512', '测试丙', '20241212', '10:00:00', 3, 31, NULL, '1'),
 (513, 63, 'ZY0513', '测试丁', '20241212', '10:00:00', 3, 31, NULL, '1'),
 (514, 64, 'ZY0514', '测试戊', '20241212', '10:00:00', 3, 31, NULL, '1'),
 (515, 65, 'ZY0515', '测试己', '20241212', '10:00:00', 3, 31, NULL, '1');
INSERT INTO VW_ZS_YZLL00_ZYDZBL (ZYID00, YZZT00, YZXX00) VALUES (500, '1', '一级护理'), (515, '1', '今日死亡');
INSERT INTO BQ_BRZDXX (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDRQ00, ZDSJ00, SFYZ00, ZLXG00, LRR000, ZDFS00, PLXH00, RYBQ00, ZDJB00, CJRQ00, CJSJ00) VALUES
 (SQ_BQ_BRZDXX_ID0000.nextval, 50, 500, '1', 'I10.x00', '高血压',    '20241210', '08:30:00', '0', '2', 7, '1', 1, '有', '1', '20241210', '08:30:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 50, 500, '8', 'J18.900', '肺炎',      '20241210', '08:30:00', '0', '2', 7, '1', 1, '有', '1', '20241210', '08:40:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 50, 500, '2', 'J18.900', '肺炎',      '20241210', '08:30:00', '0', '2', 7, '1', 1, '有', '1', '20241210', '09:00:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 50, 500, '2', 'I10.x00', '高血压',    '20241210', '08:30:00', '0', '2', 7, '1', 2, '有', '1', '20241210', '09:00:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 50, 500, '3', 'J18.900', '肺炎',      '20241220', '10:00:00', '0', '1', 7, '1', 1, '有', '1', '20241220', '10:00:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 50, 500, '4', 'I10.x00', '高血压',    '20241220', '10:00:00', '0', '2', 7, '1', 2, '有', '1', '20241220', '10:00:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 50, 500, 'd', 'BNF020',  '咳嗽',      '20241210', '08:30:00', '0', '2', 7, '0', 1, '有', '0', '20241210', '08:30:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 50, 500, 'h', 'BNF020',  '咳嗽',      '20241210', '08:30:00', '0', '2', 7, '0', 1, '有', '0', '20241210', '08:40:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 50, 500, 'i', 'ZBF020',  '风热证',    '20241210', '08:30:00', '0', '2', 7, '0', 2, '有', '0', '20241210', '08:40:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 50, 500, 'a', 'BNF020',  '咳嗽',      '20241220', '10:00:00', '0', '1', 7, '0', 1, '有', '0', '20241220', '10:00:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 50, 500, 'b', 'ZBF020',  '风热证',    '20241220', '10:00:00', '0', '1', 7, '0', 2, '有', '0', '20241220', '10:00:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 51, 501, '8', 'E11.900', '2型糖尿病', '20241211', '09:00:00', '0', '2', 7, '1', 1, '有', '1', '20241211', '09:10:00'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 51, 501, 'h', 'BNV060',  '消渴',      '20241211', '09:00:00', '0', '2', 7, '0', 1, '有', '0', '20241211', '09:10:00');
-- Front-page diagnosis modification (CtrlDiagnoses_Modify; host example and
-- tests/FrontPageModifyTests.cs, which put these rows back before each test):
-- 106 周九 (BRID00 16, ZY0006, admitted 20241208): preliminary Western and TCM diagnoses
-- and no outpatient ones, discharge diagnoses (a tumour with its morphology), pathology and
-- injury-cause codes and a discharge date on the front page, and one theatre operation not
-- yet on it (SSSFTB '0').
-- -------------------------------------------------------------------------------------
INSERT INTO ZY_BRXXB0 (ZYID00, BRID00, ZYH000, XM0000, RYRQ00, RYSJ00, DQKS00, DQBQ00, CYDJRQ, BRZT00) VALUES
 (106, 16, 'ZY0006', '周九', '20241208', '08:30:00', 4, 41, NULL, '1');
INSERT INTO BA_BRZYXX (LSH000, ZYH000, BLZDBM, BLZD00, SSZDWY, SSZDBM, ZLBM00, ZLMC00, SSSFTB, BLH000, CYRQ00, CYSJ00) VALUES
 (106, 'ZY0006', 'M8140/3', '胃腺癌', '跌倒', 'W19.x00', NULL, NULL, '0', 'B2024-0456', '20241220', '10:30');
INSERT INTO BQ_BRZDXX (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDRQ00, ZDSJ00, SFYZ00, ZLXG00, LRR000, ZDFS00, PLXH00, RYBQ00, FZBM00, FZMC00, CJRQ00, CJSJ00) VALUES
 (10601, 16, 106, '8', 'C16.900', '胃恶性肿瘤', '20241208', '08:30:00', '0', NULL, 7, '1', 1, NULL, NULL, NULL, '20241208', '09:00:00'),
 (10602, 16, 106, '8', 'I10.x00',  '高血压',     '20241208', '08:30:00', '0', NULL, 7, '1', 2, NULL, NULL, NULL, '20241208', '09:00:00'),
 (10603, 16, 106, '3', 'C16.900', '胃恶性肿瘤', '20241220', '10:00:00', '0', '2',  7, '1', 1, '有', 'M8140/3', '腺癌', '20241220', '10:00:00'),
 (10604, 16, 106, '4', 'I10.x00',  '高血压',     '20241220', '10:00:00', '0', '2',  7, '1', 2, '有', NULL, NULL, '20241220', '10:00:00'),
 (10605, 16, 106, 'h', 'BNP010',  '胃脘痛',     '20241208', '08:30:00', '0', NULL, 7, '0', 1, NULL, NULL, NULL, '20241208', '09:00:00'),
 (10606, 16, 106, 'i', 'ZYX110',  '气滞血瘀证', '20241208', '08:30:00', '0', NULL, 7, '0', 2, NULL, NULL, NULL, '20241208', '09:00:00');
INSERT INTO SS_YW0000 (SSDH00, SSZT00, CZY000) VALUES (556, '2', 7);
INSERT INTO SS_YWMX00 (SSDH00, SFZSS0) VALUES (556, '1');
INSERT INTO VW_SS_YW0000_DZBL (SSDH00, ZYGHID, SSXH00, SSBH00, SSDJMC, SSMC00, YYSSRQ, YYSSSJ, SSYS00, SSYSXM, SSZS00, SSZSXM, MZMC00, MZYS00, MZYSXM, QKDJMC, YHDJMC, CZRQ00, MZZYBZ, BASYXS) VALUES
 (556, 106, 1, '43.7001', '三级', '远端胃大部切除术', '20241210', '09:00:00', '8', '王五', '9', '赵六', '全麻', '10', '钱七', 'II', '甲', '2024121012:00:00', '1', NULL);
-- 病案室诊断修改 / 医生原始诊断 (CtrBASDiagnoses_Modify, FormReload). Inpatient 7001 has
-- records-room data (BQ_BASZDB, BA_BASSSB, BA_BASZYB, BA_BASBLB CZRLX0 '1'), the doctor-original
-- copy (BQ_ZDYSB0 incl. categories 5 and 0, BA_SSYSB0, BA_BASBLB '2') and the ward front page
-- that 同步 copies from (BA_BRZYXX, BA_BRSSXX, BA_BASBLB '0'), worded differently so each copy
-- shows. Inpatient 7002 has none yet: only a theatre operation, imported on opening.
-- The pathology code is an ICD-10 code (C00-D48 asks for the tumour morphology).
-- -------------------------------------------------------------------------------------
INSERT INTO XT_ICD100 (ICD100, JBMC00, PYSM00, WBSM00) VALUES ('C16.900', '胃恶性肿瘤', 'WEXZL', 'LGNEU');
INSERT INTO ZY_BRXXB0 (ZYID00, BRID00, ZYH000, XM0000, RYRQ00, RYSJ00, DQKS00, DQBQ00, CYDJRQ, BRZT00) VALUES
 (7001, 701, 'ZY7001', '周病案', '20240301', '09:00:00', 4, 41, '20240312', '1'),
 (7002, 702, 'ZY7002', '吴未编', '20240307', '10:00:00', 4, 41, NULL, '1');
INSERT INTO BQ_BASZDB (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDRQ00, ZDSJ00, SFYZ00, ZLXG00, LRR000, ZDFS00, PLXH00, FZBM00, FZMC00, SHPJ00) VALUES
 (70011, 701, 7001, '1', 'K29.700', '慢性胃炎', '20240301', '09:00:00', '0', NULL, 7, '1', 0, NULL, NULL, '0'),
 (70012, 701, 7001, '1', 'R50.900', '发热待查', '20240301', '09:00:00', '0', NULL, 7, '1', 1, NULL, NULL, '0'),
 (70013, 701, 7001, '3', 'C16.900', '胃窦腺癌', '20240312', '10:00:00', '0', '2', 7, '1', 1, 'M8140/3', '腺癌', '0'),
 (70014, 701, 7001, '4', 'I10.x00', '高血压病3级', '20240312', '10:00:00', '0', '2', 7, '1', 2, NULL, NULL, '0'),
 (70015, 701, 7001, 'a', 'BNP010', '胃脘痛', '20240312', '10:00:00', '0', '2', 7, '0', 1, NULL, NULL, '0'),
 (70016, 701, 7001, 'b', 'ZYX110', '气滞血瘀证', '20240312', '10:00:00', '0', '2', 7, '0', 2, NULL, NULL, '0'),
 (70017, 701, 7001, 'd', 'BNP010', '胃脘痛', '20240301', '09:00:00', '0', NULL, 7, '0', 1, NULL, NULL, '0'),
 (70018, 701, 7001, 'j', 'ZYX110', '气滞血瘀证', '20240301', '09:00:00', '0', NULL, 7, '0', 1, NULL, NULL, '0');
INSERT INTO BQ_ZDYSB0 (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDRQ00, ZDSJ00, SFYZ00, ZLXG00, LRR000, ZDFS00, PLXH00, SHPJ00) VALUES
 (70021, 701, 7001, '1', 'K29.700', '胃炎', '20240301', '09:00:00', '0', NULL, 7, '1', 0, '0'),
 (70022, 701, 7001, '3', 'C16.900', '胃癌', '20240312', '10:00:00', '0', '2', 7, '1', 1, '0'),
 (70023, 701, 7001, 'a', 'BNP010', '胃脘痛', '20240312', '10:00:00', '0', '2', 7, '0', 1, '0'),
 (70024, 701, 7001, '5', 'C16.900', '胃癌（病理）', '20240312', '10:00:00', '0', NULL, 7, '1', 1, '0'),
 (70025, 701, 7001, '0', 'M8140/3', '腺癌', '20240312', '10:00:00', '0', NULL, 7, '1', 1, '0');
INSERT INTO BA_BASSSB (LSH000, SSXH00, SSLB00, SSM000, SSMC00, SSRQ00, SSSJ00, SSZL00, SSYS00, SSYSMC, IYS000, IYSMC0, IIYS00, IIYSMC, MZFS00, QKYHDJ, MZYS00, MZYSMC, CZRQ00, CZSJ00, CZY000, SHPJ00) VALUES
 (7001, 1, '1', '43.7001', '远端胃大部切除术', '20240306', '09:00:00', '三级', '8', '王五', '9', '赵六', NULL, NULL, '全麻', 'II/甲', '10', '钱七', '20240313', '09:00:00', 7, '0'),
 (7001, 2, '0', '0', '胃镜检查', '20240303', '14:00:00', '一级', '7', '张三', NULL, NULL, NULL, NULL, '局麻', NULL, NULL, NULL, '20240313', '09:00:00', 7, '0');
INSERT INTO BA_SSYSB0 (LSH000, SSXH00, SSLB00, SSM000, SSMC00, SSRQ00, SSSJ00, SSZL00, SSYS00, SSYSMC, MZFS00, SHPJ00) VALUES
 (7001, 1, '1', '43.7001', '胃大部切除', '20240306', '09:00:00', '三级', '8', '王五', '全麻', '0');
INSERT INTO BA_BRSSXX (LSH000, SSXH00, SSLB00, SSM000, SSMC00, SSRQ00, SSSJ00, SSZL00, SSYS00, SSYSMC, MZFS00, MZYS00, MZYSMC, CZRQ00, CZSJ00, CZY000) VALUES
 (7001, 1, '1', '43.7001', '腹腔镜远端胃大部切除术', '20240306', '09:00:00', '三级', '8', '王五', '全麻', '10', '钱七', '20240306', '13:00:00', 7),
 (7001, 2, '0', '51.2301', '腹腔镜下胆囊切除术', '20240306', '11:30:00', '三级', '8', '王五', '全麻', '10', '钱七', '20240306', '13:00:00', 7);
INSERT INTO BA_BRZYXX (LSH000, ZYH000, BLZDBM, BLZD00, SSZDWY, SSZDBM, ZLBM00, ZLMC00, SSSFTB) VALUES
 (7001, 'ZY7001', 'C16.900', '胃窦低分化腺癌', NULL, NULL, 'M8140/3', '腺癌', '1'),
 (7002, 'ZY7002', NULL, NULL, NULL, NULL, NULL, NULL, '0');
INSERT INTO BA_BASZYB (LSH000, ZYH000, BLZDBM, BLZD00, SSZDWY, SSZDBM, ZLBM00, ZLMC00) VALUES
 (7001, 'ZY7001', 'C16.900', '胃窦腺癌', NULL, NULL, 'M8140/3', '腺癌');
INSERT INTO BA_BASBLB (ID0000, LSH000, ZYH000, BLZDBM, BLZD00, ZLBM00, ZLMC00, BLH000, ZDLX00, CZRLX0, SFZZD0, ZT0000, CJRQ00, CJSJ00) VALUES
 (7001, 7001, 'ZY7001', 'C16.900', '胃窦腺癌', 'M8140/3', '腺癌', 'BL24-0311', '0', '1', '1', '0', '20240313', '09:00:00'),
 (7002, 7001, 'ZY7001', 'C16.900', '胃窦低分化腺癌', 'M8140/3', '腺癌', 'BL24-0311', '0', '0', '1', '0', '20240311', '16:00:00'),
 (7003, 7001, 'ZY7001', 'C16.900', '胃癌', 'M8140/3', '腺癌', 'BL24-0311', '0', '2', '1', '0', '20240311', '16:00:00');
INSERT INTO SS_YW0000 (SSDH00, SSZT00, CZY000) VALUES (7002, '2', 7);
INSERT INTO SS_YWMX00 (SSDH00, SFZSS0) VALUES (7002, '1');
INSERT INTO VW_SS_YW0000_DZBL (SSDH00, ZYGHID, SSXH00, SSBH00, SSDJMC, SSMC00, YYSSRQ, YYSSSJ, SSYS00, SSYSXM, SSZS00, SSZSXM, MZMC00, MZYS00, MZYSXM, QKDJMC, YHDJMC, CZRQ00, MZZYBZ, BASYXS) VALUES
 (7002, 7002, 1, '47.0901', '二级', '阑尾切除术', '20240308', '08:30:00', '8', '王五', '9;11', '赵六;孙八', '腰麻', '10', '钱七', 'II', '甲', '2024030810:15:00', '1', NULL);

-- -------------------------------------------------------------------------------------
-- Patient diagnosis maintenance (FrmDiagnoses_sc, CtrlDiagnoses, CtrlDiagnoses_ZY_Browse; host
-- example and tests/MaintenanceScreensTests.cs). 800 孙一 has Western admission and discharge
-- diagnoses and TCM discharge ones in BQ_BRZDXX and a Western and a TCM row in the old-style
-- BA_BRZD01; 801-806 are admissions for the tests, which write their own rows.
-- -------------------------------------------------------------------------------------
INSERT INTO ZY_BRXXB0 (ZYID00, BRID00, ZYH000, XM0000, RYRQ00, RYSJ00, DQKS00, DQBQ00, CYDJRQ, BRZT00) VALUES
 (800, 80, 'ZY0800', '孙一', '20241215', '09:00:00', 3, 31, NULL, '1'),
 (801, 81, 'ZY0801', '测试庚', '20241216', '09:00:00', 3, 31, NULL, '1'),
 (802, 82, 'ZY0802', '测试辛', '20241216', '09:00:00', 3, 31, NULL, '1'),
 (803, 83, 'ZY0803', '测试壬', '20241216', '09:00:00', 3, 31, NULL, '1'),
 (804, 84, 'ZY0804', '测试癸', '20241216', '09:00:00', 3, 31, NULL, '1'),
 (805, 85, 'ZY0805', '测试子', '20241216', '09:00:00', 3, 31, NULL, '1'),
 (806, 86, 'ZY0806', '测试丑', '20241216', '09:00:00', 3, 31, NULL, '1');
INSERT INTO BQ_BRZDXX (ID0000, BRID00, ZYID00, ZDLB00, ZDM000, ZDMC00, ZDRQ00, ZDSJ00, SFYZ00, ZLXG00, LRR000, ZDFS00, PLXH00, RYBQ00) VALUES
 (SQ_BQ_BRZDXX_ID0000.nextval, 80, 800, '2', 'J18.900', '肺炎',   '20241215', '09:00:00', '0', '2', 7, '1', 1, '有'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 80, 800, '3', 'J18.900', '肺炎',   '20241225', '10:00:00', '0', '1', 7, '1', 1, '有'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 80, 800, '4', 'I10.x00', '高血压', '20241225', '10:00:00', '0', '2', 7, '1', 2, '有'),
 (SQ_BQ_BRZDXX_ID0000.nextval, 80, 800, 'a', 'BNF020',  '咳嗽',   '20241225', '10:00:00', '0', '1', 7, '0', 1, NULL),
 (SQ_BQ_BRZDXX_ID0000.nextval, 80, 800, 'b', 'ZBF020',  '风热证', '20241225', '10:00:00', '0', '1', 7, '0', 2, NULL);
INSERT INTO BA_BRZD01 (ZYID00, ZDXH00, ZDLX00, ZDLB00, ZYZDLX, ZDBM00, ZDMC00, FZBM00, ZDRQ00, ZDSJ00, ZLXGDM, SFYZDM, YS0000, ZWXM00, CZRQ00, CZSJ00, CZY000) VALUES
 (800, 1, '1', '3', '0', 'J18.900', '肺炎', ' ', '20241225', '10:00:00', '1', '0', 7, '张三', '20241225', '10:00:00', 7),
 (800, 2, '0', '3', '1', 'BNF020',  '咳嗽', ' ', '20241225', '10:00:00', '1', '0', 7, '张三', '20241225', '10:00:00', 7);
