-- Stand-in for the pharmacy program's (WEGA) SQL Server database: only the tables and columns
-- that MelveTro and RalteNex use, in SQLite (the SQL Server stand-in tds_server.py keeps each
-- database as a SQLite file). Types are SQL Server's names; text columns compare without case
-- (COLLATE NOCASE) like SQL Server's CI collation; identity columns are autoincrement keys.
-- make_sample_db.sh runs this script into data/FARM0001.sqlite and then fills, from ../sample.env
-- and ../certs/out/, MVO_ClientLoginID, MVO_UserID, MVO_Password, Certificado_Password (both
-- encrypted with CSSL) and Certificado_Ficheiro (the client PKCS#12 file).

Create Table ParamGeral (
  NomeEmpresa varchar(100) null COLLATE NOCASE,
  Ano int null,
  AplicaControloMVO smallint null
);

Create Table MVO_Config (
  MVO_EnderecoSingle varchar(255) null COLLATE NOCASE,
  MVO_EnderecoBulk varchar(255) null COLLATE NOCASE,
  MVO_EnderecoSupport varchar(255) null COLLATE NOCASE,
  MVO_EnderecoMasterData varchar(255) null COLLATE NOCASE,
  MVO_ClientLoginID varchar(50) null COLLATE NOCASE,
  MVO_UserID varchar(50) null COLLATE NOCASE,
  MVO_Password varchar(255) null,                 -- CSSL-encrypted (base64)
  Versao int null,                                -- hub interface version: 3, 4 or 5
  AgrupaNoEnvio smallint null,                    -- 1: send groups as bulk actions
  AlterouConfig smallint null,
  Certificado_Localizacao varchar(255) null COLLATE NOCASE,
  Certificado_NumSerie text null COLLATE NOCASE,  -- filled by LoadParams
  Certificado_DataValidade varchar(10) null,      -- yyyy-MM-dd, filled by LoadParams
  Certificado_Password varchar(255) null,         -- CSSL-encrypted (base64)
  Certificado_TAN varchar(50) null COLLATE NOCASE,
  Certificado_Ficheiro image null                 -- the client certificate, PKCS#12 bytes
);

Create Table MVO_TipoMov (
  Codigo varchar(5) not null primary key COLLATE NOCASE,
  OrdemProcGrupo int null
);

Create Table MVO_Movimentos (
  NumRegisto integer primary key autoincrement,
  Identifica varchar(40) null COLLATE NOCASE,
  IdentificaGrupo varchar(40) null COLLATE NOCASE,
  IdentificaRelacionado varchar(40) null COLLATE NOCASE,
  Acao varchar(5) null COLLATE NOCASE,
  Produto varchar(15) null COLLATE NOCASE,
  TipoCodigo varchar(5) null COLLATE NOCASE,
  Lote varchar(20) null COLLATE NOCASE,
  DataValidade varchar(10) null COLLATE NOCASE,
  NumeroSerie varchar(20) null COLLATE NOCASE,
  NumeroNacional varchar(20) null COLLATE NOCASE,
  Utilizador varchar(2) null COLLATE NOCASE,
  Web_Estado smallint null,                       -- 1 to send, 2 sending, 3 sent (bulk), 4 done
  Envio_DataSys datetime null,
  Envio_Acao varchar(5) null COLLATE NOCASE,
  Ret_DataSys datetime null,
  Ret_Estado varchar(20) null COLLATE NOCASE,
  Ret_EstadoRazao text null COLLATE NOCASE,
  Ret_Identifica varchar(40) null COLLATE NOCASE,
  Ret_BodyEstado text null COLLATE NOCASE,
  Ret_BodyRazao text null COLLATE NOCASE
);
Create Index IX_MVO_Movimentos_Utilizador On MVO_Movimentos (Utilizador, Web_Estado);
Create Index IX_MVO_Movimentos_Grupo On MVO_Movimentos (IdentificaGrupo);

Create Table MVO_Notificacoes (
  NumRegisto integer primary key autoincrement,
  Identifica varchar(40) null COLLATE NOCASE,
  Codigo varchar(40) null COLLATE NOCASE,
  Descricao varchar(500) null COLLATE NOCASE
);

-- LoadParams also tries to create this table (Create Table ... identity, then Alter Table ... Add
-- Constraint PK_MVO_RequestLog) and ignores the error when it is there already.
Create Table MVO_RequestLog (
  NumRegisto integer primary key autoincrement,
  DataSys datetime null,
  ID varchar(40) null COLLATE NOCASE,
  RequestResponse smallint null,                  -- 0 request, 1 reply
  Message text null
);

Create Table Actualiza (
  Versao varchar(12) null                         -- WEGA version, 4+4+4 digits: 0004.0005.0510
);

-- The sample company.
Insert Into ParamGeral (NomeEmpresa, Ano, AplicaControloMVO) values ('Farmácia Exemplo', 2026, 1);

Insert Into MVO_Config (MVO_EnderecoSingle, MVO_EnderecoBulk, MVO_EnderecoSupport, MVO_EnderecoMasterData,
  MVO_ClientLoginID, MVO_UserID, MVO_Password, Versao, AgrupaNoEnvio, AlterouConfig,
  Certificado_Localizacao, Certificado_NumSerie, Certificado_DataValidade, Certificado_Password,
  Certificado_TAN, Certificado_Ficheiro)
values ('https://localhost:8443/SinglePackServices', 'https://localhost:8443/BulkServices',
  'https://localhost:8443/SupportServices', 'https://localhost:8443/MasterDataServices',
  '', '', '', 4, 0, 0,
  '', '', '', '',
  '', null);

-- The actions the service routes (single pack, then their bulk equivalents), in processing order.
Insert Into MVO_TipoMov (Codigo, OrdemProcGrupo) values
  ('G110', 10), ('G120', 20), ('G121', 21), ('G122', 22), ('G123', 23), ('G130', 30), ('G140', 40),
  ('G141', 41), ('G150', 50), ('G151', 51), ('G160', 60), ('G161', 61), ('G170', 70), ('G171', 71),
  ('G180', 80), ('G182', 82),
  ('G115', 15), ('G125', 25), ('G127', 27), ('G135', 35), ('G145', 45), ('G147', 47), ('G155', 55),
  ('G157', 57), ('G165', 65), ('G167', 67), ('G175', 75), ('G177', 77), ('G185', 85);

Insert Into Actualiza (Versao) values ('000400050510');

-- A pack movement as WEGA writes it (not inserted; tests add their own), e.g.:
-- Insert Into MVO_Movimentos (Identifica, IdentificaGrupo, IdentificaRelacionado, Acao, Produto,
--   TipoCodigo, Lote, DataValidade, NumeroSerie, NumeroNacional, Utilizador, Web_Estado)
-- values ('6F9619FF-8B86-D011-B42D-00C04FC964FF', '6F9619FF-8B86-D011-B42D-00C04FC964FF', '',
--   'G110', '05601234567897', 'GTIN', 'LOT001', '2027-12-31', 'SN0001', '1234567', '01', 1);
