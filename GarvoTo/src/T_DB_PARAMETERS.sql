-- Tables of T_DB_PARAMETERSEntities in the parameter database PARAMETERS.sdf, one per entity set of
-- T_DB_PARAMETERS.ssdl. StatParam holds the station parameter snapshots that
-- Communication.ConfigurationStore writes (SerialNumberOfStation is the entity's SerialNumber).
-- Functions.CreatSDFDatabasePARAMETERS creates the file with other tables only;
-- T_DB_PARAMETERSEntities creates these when they are missing (T_DB_PARAMETERSEntities.Schema.cs).
CREATE TABLE StatParam (
  ID int IDENTITY(1,1) NOT NULL,
  SerialNumberOfStation nvarchar(4000) NULL,
  IdentifStation nvarchar(4000) NULL,
  CRC int NULL,
  DeviceType int NULL,
  Time datetime NULL,
  Parameters image NULL,
  CONSTRAINT PK_StatParam PRIMARY KEY (ID)
);
CREATE TABLE PARAMETERS_REPAIR (
  ID int IDENTITY(1,1) NOT NULL,
  SerialNumber nvarchar(4000) NULL,
  StationIdentification nvarchar(4000) NULL,
  Time datetime NULL,
  StartState nvarchar(4000) NULL,
  EndState nvarchar(4000) NULL,
  NewIP nvarchar(4000) NULL,
  CONSTRAINT PK_PARAMETERS_REPAIR PRIMARY KEY (ID)
);
