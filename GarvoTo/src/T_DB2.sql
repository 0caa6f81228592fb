-- Schema of the program database T_DB2 (T_DB2Entities, connection strings T_DB2Entities and
-- T_DB2ConnectionString), one table per entity set of T_DB2.ssdl. T_DB2Entities and PARAM.GetVersionOEM
-- create the file and the tables that are missing (T_DB_PARAMETERSEntities.CreateMissingTables); an
-- INSERT runs only when its table is created: the program's OEM row (Utility.GetManufacturer), neutral.
CREATE TABLE Export_VersionOEM (
  ID int NOT NULL,
  InstallDirectory nvarchar(4000) NULL,
  Firm nvarchar(4000) NULL,
  Website nvarchar(4000) NULL,
  ProgramName nvarchar(4000) NULL,
  Logo image NULL,
  StartPicture image NULL,
  NameELCOR2 nvarchar(4000) NULL,
  IconELCOR2 smallint NULL,
  NameMELCOR2 nvarchar(4000) NULL,
  IconMELCOR2 smallint NULL,
  NameMELCOR2_Var1 nvarchar(4000) NULL,
  IconMELCOR2_Var1 smallint NULL,
  NameMELCOR2_Var2 nvarchar(4000) NULL,
  IconMELCOR2_Var2 smallint NULL,
  NameMAXELCOR2 nvarchar(4000) NULL,
  IconMAXELCOR2 smallint NULL,
  NameMAXELCOR2_Var1 nvarchar(4000) NULL,
  IconMAXELCOR2_Var1 smallint NULL,
  NameMAXELCOR2_Var2 nvarchar(4000) NULL,
  IconMAXELCOR2_Var2 smallint NULL,
  NameDATCOM2 nvarchar(4000) NULL,
  IconDATCOM2 smallint NULL,
  NameDATCOM_RTU nvarchar(4000) NULL,
  IconDATCOM_RTU smallint NULL,
  NameDATCOM_AMR2 nvarchar(4000) NULL,
  IconDATCOM_AMR2 smallint NULL,
  NameDATCOM_AMR3 nvarchar(4000) NULL,
  IconDATCOM_AMR3 smallint NULL,
  NameDATCOM_K4 nvarchar(4000) NULL,
  IconDATCOM_K4 smallint NULL,
  NameDATCOM nvarchar(4000) NULL,
  IconDATCOM smallint NULL,
  NameELCOR_94 nvarchar(4000) NULL,
  IconELCOR_94 smallint NULL,
  NameMikroELCOR nvarchar(4000) NULL,
  IconMikroELCOR smallint NULL,
  NameAI_7 nvarchar(4000) NULL,
  IconAI_7 smallint NULL,
  NameAI_7A nvarchar(4000) NULL,
  IconAI_7A smallint NULL,
  NameAO_2 nvarchar(4000) NULL,
  IconAO_2 smallint NULL,
  NameDIO_8 nvarchar(4000) NULL,
  IconDIO_8 smallint NULL,
  NameUPS nvarchar(4000) NULL,
  IconUPS smallint NULL,
  NameSIO nvarchar(4000) NULL,
  IconSIO smallint NULL,
  NameEDT_23 nvarchar(4000) NULL,
  IconEDT_23 smallint NULL,
  NameEDT_34 nvarchar(4000) NULL,
  IconEDT_34 smallint NULL,
  NameEDT_47 nvarchar(4000) NULL,
  IconEDT_47 smallint NULL,
  NameSIP_01 nvarchar(4000) NULL,
  IconSIP_01 smallint NULL,
  NameDresserMC2 nvarchar(4000) NULL,
  IconDresserMC2 smallint NULL,
  NameCL_1 nvarchar(4000) NULL,
  NameProtocolPELMELIO nvarchar(4000) NULL,
  NamePristrojPelmelio2 nvarchar(4000) NULL,
  IconPristrojPelmelio2 smallint NULL,
  NameNANOELCOR nvarchar(4000) NULL,
  IconNANOELCOR smallint NULL,
  NamePICOELCOR nvarchar(4000) NULL,
  IconPICOELCOR smallint NULL,
  NameMAXELCOR2_Var3 nvarchar(4000) NULL,
  IconMAXELCOR2_Var3 int NULL,
  NameNANOELCOR_Var1 nvarchar(4000) NULL,
  IconNANOELCOR_Var1 int NULL,
  ProgramNameTelGuide nvarchar(4000) NULL,
  NamePICOELCOR_Var2 nvarchar(4000) NULL,
  IconNamePICOELCOR_Var2 smallint NULL,
  NamePICOELCOR3 nvarchar(4000) NULL,
  IconPICOELCOR3 smallint NULL,
  NameNANOELCOR3 nvarchar(4000) NULL,
  IconNANOELCOR3 smallint NULL,
  NameMELCOR3 nvarchar(4000) NULL,
  IconMELCOR3 smallint NULL,
  NameMAXELCOR3 nvarchar(4000) NULL,
  IconMAXELCOR3 smallint NULL,
  NamePICODATCOM nvarchar(4000) NULL,
  IconPICODATCOM smallint NULL,
  CONSTRAINT PK_Export_VersionOEM PRIMARY KEY (ID)
);
INSERT INTO Export_VersionOEM (ID, Website, NameProtocolPELMELIO) VALUES (1, 'http://127.0.0.1/', 'Protocol 0');
CREATE TABLE T_AHVES (
  AHVES_ID int NOT NULL,
  AHVES_NAME nvarchar(4000) NULL,
  AHVES_VALUE nvarchar(4000) NULL,
  CONSTRAINT PK_T_AHVES PRIMARY KEY (AHVES_ID)
);
CREATE TABLE T_ARCHIVING_PERIODS (
  ARCHIVING_PERIODS_ID int NOT NULL,
  ARCHIVING_PERIODS_VALUE int NULL,
  ARCHIVING_PERIODS_NAME nvarchar(4000) NULL,
  CONSTRAINT PK_T_ARCHIVING_PERIODS PRIMARY KEY (ARCHIVING_PERIODS_ID)
);
CREATE TABLE T_COMPRESS_STANDARD (
  COMPRESS_STANDARD_ID int NOT NULL,
  COMPRESS_STANDARD_VALUE int NULL,
  COMPRESS_STANDARD_NAME nvarchar(4000) NULL,
  CONSTRAINT PK_T_COMPRESS_STANDARD PRIMARY KEY (COMPRESS_STANDARD_ID)
);
CREATE TABLE T_FULL_VERSION_PASSWORDS (
  FULL_VERSION_PASSWORDS_ID int NOT NULL,
  Export_VersionOEM_ID int NULL,
  FULL_VERSION_PASSWORD nvarchar(4000) NULL,
  DEFAULT_PASSWORD nvarchar(4000) NULL,
  CONSTRAINT PK_T_FULL_VERSION_PASSWORDS PRIMARY KEY (FULL_VERSION_PASSWORDS_ID)
);
CREATE TABLE T_PERIODS (
  PERIODS_ID int NOT NULL,
  PERIODS_VALUE nvarchar(4000) NULL,
  PERIODS_NAME nvarchar(4000) NULL,
  CONSTRAINT PK_T_PERIODS PRIMARY KEY (PERIODS_ID)
);
CREATE TABLE T_PROTOCOLS (
  PROTOCOLS_ID int NOT NULL,
  PROTOCOLS_VALUE int NULL,
  PROTOCOLS_NAME nvarchar(4000) NULL,
  CONSTRAINT PK_T_PROTOCOLS PRIMARY KEY (PROTOCOLS_ID)
);
