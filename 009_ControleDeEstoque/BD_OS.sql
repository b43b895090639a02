-- BD_OS: the database of the program (tables, stored procedures and the rows the code expects).
-- Run it inside an empty catalog named BD_OS, e.g.
--   sqlcmd -S 127.0.0.1,1433 -U sa -P ... -Q "CREATE DATABASE BD_OS"
--   sqlcmd -S 127.0.0.1,1433 -U sa -P ... -d BD_OS -i BD_OS.sql
-- Administrator: login admin, password admin (profile Administrador).

SET NOCOUNT ON;
GO

-- Company, users, permissions and settings -------------------------------------------------------

CREATE TABLE tblEmpresa (
    empresa_cod       INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    empresa_logo      VARBINARY(MAX) NULL,
    empresa_slogan    NVARCHAR(200) NULL,
    empresa_descricao NVARCHAR(500) NULL,
    empresa_cnpj      NVARCHAR(30)  NULL,
    empresa_ie        NVARCHAR(30)  NULL,
    empresa_rsocial   NVARCHAR(150) NULL,
    empresa_nfantasia NVARCHAR(150) NULL,
    empresa_endereco  NVARCHAR(150) NULL,
    empresa_numero    NVARCHAR(20)  NULL,
    empresa_bairro    NVARCHAR(100) NULL,
    empresa_cidade    NVARCHAR(100) NULL,
    empresa_cep       NVARCHAR(20)  NULL,
    empresa_uf        NVARCHAR(2)   NULL,
    empresa_telefone  NVARCHAR(30)  NULL,
    empresa_celular   NVARCHAR(30)  NULL,
    empresa_site      NVARCHAR(150) NULL,
    empresa_rodapeE   NVARCHAR(MAX) NULL,
    empresa_rodapeO   NVARCHAR(MAX) NULL,
    empresa_rodapeS   NVARCHAR(MAX) NULL
);
GO

CREATE TABLE tblUsuarios (
    Id        INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nome      NVARCHAR(100) NULL,
    Sobrenome NVARCHAR(100) NULL,
    Email     NVARCHAR(150) NULL,
    Usuario   NVARCHAR(50)  NOT NULL,
    Senha     NVARCHAR(50)  NOT NULL,
    Perfil    NVARCHAR(50)  NULL,
    FotoUser  VARBINARY(MAX) NULL
);
GO

-- One row per user and screen/menu item; read by position: [4] bloqueado .. [8] localizar.
CREATE TABLE tblPermissoesUser (
    per_id        INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    usu_id        INT NOT NULL,
    per_nomefrm   NVARCHAR(150) NOT NULL,
    per_descricao NVARCHAR(200) NULL,
    per_bloqueado BIT NOT NULL DEFAULT 0,
    per_inserir   BIT NOT NULL DEFAULT 0,
    per_alterar   BIT NOT NULL DEFAULT 0,
    per_excluir   BIT NOT NULL DEFAULT 0,
    per_localizar BIT NOT NULL DEFAULT 0
);
GO

CREATE TABLE tblFundoTela (
    fundo_cod    INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    fundo_imagem VARBINARY(MAX) NULL,
    user_cod     INT NULL
);
GO

CREATE TABLE tblConfGeral (
    Id            INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    conf_whatsapp NVARCHAR(MAX) NULL
);
GO

-- fornecedor/fornecedor2 keep settings: fornecedor row 1 the print choice (for_estado),
-- fornecedor2 row 1 the OS field captions and row 2 the warranty certificate text.
CREATE TABLE fornecedor (
    for_cod       INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    for_nome      NVARCHAR(MAX) NULL,
    for_cnpj      NVARCHAR(100) NULL,
    for_ie        NVARCHAR(100) NULL,
    for_rsocial   NVARCHAR(150) NULL,
    for_cep       NVARCHAR(100) NULL,
    for_endereco  NVARCHAR(150) NULL,
    for_bairro    NVARCHAR(100) NULL,
    for_fone      NVARCHAR(100) NULL,
    for_cel       NVARCHAR(100) NULL,
    for_email     NVARCHAR(150) NULL,
    for_endnumero NVARCHAR(100) NULL,
    for_cidade    NVARCHAR(100) NULL,
    for_estado    NVARCHAR(100) NULL
);
GO

CREATE TABLE fornecedor2 (
    for_cod       INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    for_nome      NVARCHAR(MAX) NULL,
    for_cnpj      NVARCHAR(100) NULL,
    for_ie        NVARCHAR(MAX) NULL,
    for_rsocial   NVARCHAR(MAX) NULL,
    for_cep       NVARCHAR(100) NULL,
    for_endereco  NVARCHAR(150) NULL,
    for_bairro    NVARCHAR(100) NULL,
    for_fone      NVARCHAR(100) NULL,
    for_cel       NVARCHAR(100) NULL,
    for_email     NVARCHAR(150) NULL,
    for_endnumero NVARCHAR(100) NULL,
    for_cidade    NVARCHAR(100) NULL,
    for_estado    NVARCHAR(100) NULL
);
GO

-- Clients ------------------------------------------------------------------------------------------

CREATE TABLE cliente (
    cli_cod          INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cli_nome         NVARCHAR(150) NOT NULL,
    cli_nomefantasia NVARCHAR(150) NULL,
    cli_cpfcnpj      NVARCHAR(30)  NULL,
    cli_rgie         NVARCHAR(30)  NULL,
    cli_rsocial      NVARCHAR(150) NULL,
    cli_tipo         NVARCHAR(20)  NULL,
    cli_cep          NVARCHAR(20)  NULL,
    cli_endereco     NVARCHAR(150) NULL,
    cli_bairro       NVARCHAR(100) NULL,
    cli_fone         NVARCHAR(30)  NULL,
    cli_cel          NVARCHAR(30)  NULL,
    cli_WhatsApp     NVARCHAR(200) NULL,
    cli_email        NVARCHAR(150) NULL,
    cli_endnumero    NVARCHAR(20)  NULL,
    cli_cidade       NVARCHAR(100) NULL,
    cli_estado       NVARCHAR(2)   NULL,
    cli_dataaniv     NVARCHAR(10)  NULL,   -- birthday as typed, dd/MM/yyyy
    cli_mes          NVARCHAR(2)   NULL    -- birthday month "MM"
);
GO

-- Products and sales -------------------------------------------------------------------------------

CREATE TABLE categoria_produto (
    cat_cod  INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cat_nome NVARCHAR(100) NOT NULL
);
GO

CREATE TABLE subcategoria (
    scat_cod  INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    scat_nome NVARCHAR(100) NOT NULL,
    cat_cod   INT NULL
);
GO

CREATE TABLE undmedida (
    umed_cod  INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    umed_nome NVARCHAR(50) NOT NULL
);
GO

CREATE TABLE produto (
    pro_cod        INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    pro_nome       NVARCHAR(150) NOT NULL,
    pro_descricao  NVARCHAR(200) NULL,    -- the bar code
    pro_qtde       DECIMAL(18,2) NOT NULL DEFAULT 0,
    umed_cod       INT NULL DEFAULT 0,  -- read without a NULL check; Incluir leaves it out
    pro_foto       VARBINARY(MAX) NULL,
    pro_valorpago  DECIMAL(18,2) NOT NULL DEFAULT 0,
    pro_valorvenda DECIMAL(18,2) NOT NULL DEFAULT 0,
    cat_cod        INT NULL,
    scat_cod       INT NULL
);
GO

CREATE TABLE tipopagamento (
    tpa_cod  INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tpa_nome NVARCHAR(100) NOT NULL
);
GO

CREATE TABLE venda (
    ven_cod                INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    ven_data               DATETIME NOT NULL,
    ven_nfiscal            NVARCHAR(50) NULL,
    ven_total              DECIMAL(18,2) NOT NULL DEFAULT 0,
    ven_nparcelas          INT NOT NULL DEFAULT 0,
    ven_status             NVARCHAR(20) NULL,
    cli_cod                INT NOT NULL,
    tpa_cod                INT NOT NULL,
    ven_avista             INT NOT NULL DEFAULT 0,
    ven_valorrecebido      DECIMAL(18,2) NOT NULL DEFAULT 0,
    ven_valordesconto      DECIMAL(18,2) NOT NULL DEFAULT 0,
    ven_porcentualdesconto DECIMAL(18,2) NOT NULL DEFAULT 0,
    ven_comdesconto        DECIMAL(18,2) NOT NULL DEFAULT 0,
    ven_troco              DECIMAL(18,2) NOT NULL DEFAULT 0
);
GO

CREATE TABLE itensvenda (
    itv_cod         INT NOT NULL,
    itv_qtde        DECIMAL(18,2) NOT NULL,
    itv_valor       DECIMAL(18,2) NOT NULL,
    ven_cod         INT NOT NULL,
    pro_cod         INT NOT NULL,
    itv_valortotali DECIMAL(18,2) NOT NULL,
    PRIMARY KEY (itv_cod, ven_cod, pro_cod),
    FOREIGN KEY (ven_cod) REFERENCES venda (ven_cod),
    FOREIGN KEY (pro_cod) REFERENCES produto (pro_cod)
);
GO

CREATE TABLE parcelasvenda (
    pve_cod       INT NOT NULL,
    ven_cod       INT NOT NULL,
    pve_datavecto DATE NULL,
    pve_datapagto DATE NULL,
    pve_valor     DECIMAL(18,2) NULL,
    PRIMARY KEY (pve_cod, ven_cod),
    FOREIGN KEY (ven_cod) REFERENCES venda (ven_cod)
);
GO

-- Equipment, technicians, statuses, services ---------------------------------------------------------

CREATE TABLE tblEquipamento (
    equi_cod  INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    equi_nome NVARCHAR(100) NOT NULL
);
GO

CREATE TABLE tblMarcaEquipamento (
    mar_cod  INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    mar_nome NVARCHAR(100) NOT NULL,
    equi_cod INT NULL REFERENCES tblEquipamento (equi_cod)
);
GO

CREATE TABLE tblModeloEquipamento (
    mod_cod  INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    mod_nome NVARCHAR(100) NOT NULL,
    mar_cod  INT NULL REFERENCES tblMarcaEquipamento (mar_cod)
);
GO

-- Technician functions (tblTecnico.cat_cod).
CREATE TABLE categoria (
    cat_cod  INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    cat_nome NVARCHAR(100) NOT NULL
);
GO

CREATE TABLE tblTecnico (
    tec_cod     INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    tec_Nome    NVARCHAR(100) NOT NULL,
    tec_Cpf     NVARCHAR(30) NULL,
    tec_Celular NVARCHAR(30) NULL,
    cat_cod     INT NULL
);
GO

CREATE TABLE tblStatusOS (
    status_cod  INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    status_Nome VARCHAR(200) NOT NULL
);
GO

CREATE TABLE servico (
    serv_cod       INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    serv_servico   NVARCHAR(150) NOT NULL,
    serv_descricao NVARCHAR(MAX) NULL,
    serv_valor     DECIMAL(18,2) NOT NULL DEFAULT 0
);
GO

CREATE TABLE tblItensCheck2 (
    Id      INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Id_equi INT NOT NULL REFERENCES tblEquipamento (equi_cod),
    Nome    NVARCHAR(150) NOT NULL
);
GO

-- Checklist answers of an order: usu_id = equipment, per_nomefrm = order number.
CREATE TABLE tblCheckLists (
    per_id        INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    usu_id        INT NOT NULL,
    per_nomefrm   NVARCHAR(50) NOT NULL,
    per_descricao NVARCHAR(200) NULL,
    per_bloqueado BIT NULL,
    per_inserir   BIT NULL,
    per_alterar   BIT NULL,
    per_excluir   BIT NULL
);
GO

-- Service orders -----------------------------------------------------------------------------------

CREATE TABLE tblOS (
    os_codigo       INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    os_dataentrada  DATETIME NOT NULL,
    os_celularcli   NVARCHAR(30)  NULL,
    os_linkwhatsApp NVARCHAR(300) NULL,
    os_acessorio    NVARCHAR(MAX) NULL,
    os_voltagem     NVARCHAR(30)  NULL,
    os_serie        NVARCHAR(100) NULL,
    os_descricao    NVARCHAR(MAX) NULL,
    os_avarias      NVARCHAR(MAX) NULL,
    os_observacao   NVARCHAR(MAX) NULL,
    os_laudo        NVARCHAR(MAX) NULL,
    os_valorpeca    DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_valorservico DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_desconto     DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_valortotal   DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_dataprevisao DATETIME NOT NULL,
    os_datasaida    NVARCHAR(20)  NULL,    -- dd/MM/yyyy as typed, or ''
    os_nf           NVARCHAR(50)  NULL,
    os_garantia     NVARCHAR(100) NULL,
    os_entregue_a   NVARCHAR(100) NULL,
    fun_cod         INT NOT NULL,
    cli_cod         INT NOT NULL,
    equi_cod        INT NOT NULL,
    mod_cod         INT NOT NULL,
    mar_cod         INT NOT NULL,
    tec_cod         INT NOT NULL,
    status_cod      INT NOT NULL REFERENCES tblStatusOS (status_cod),
    empresa_cod     INT NOT NULL,
    os_serv1Cod INT NOT NULL DEFAULT 0, os_serv1 NVARCHAR(150) NULL, os_qtserv1 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitserv1 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlserv1 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_serv2Cod INT NOT NULL DEFAULT 0, os_serv2 NVARCHAR(150) NULL, os_qtserv2 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitserv2 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlserv2 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_serv3Cod INT NOT NULL DEFAULT 0, os_serv3 NVARCHAR(150) NULL, os_qtserv3 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitserv3 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlserv3 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_serv4Cod INT NOT NULL DEFAULT 0, os_serv4 NVARCHAR(150) NULL, os_qtserv4 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitserv4 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlserv4 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_serv5Cod INT NOT NULL DEFAULT 0, os_serv5 NVARCHAR(150) NULL, os_qtserv5 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitserv5 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlserv5 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_serv6Cod INT NOT NULL DEFAULT 0, os_serv6 NVARCHAR(150) NULL, os_qtserv6 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitserv6 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlserv6 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_serv7Cod INT NOT NULL DEFAULT 0, os_serv7 NVARCHAR(150) NULL, os_qtserv7 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitserv7 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlserv7 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_serv8Cod INT NOT NULL DEFAULT 0, os_serv8 NVARCHAR(150) NULL, os_qtserv8 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitserv8 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlserv8 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_serv9Cod INT NOT NULL DEFAULT 0, os_serv9 NVARCHAR(150) NULL, os_qtserv9 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitserv9 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlserv9 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_totserv  DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_pa1Cod INT NOT NULL DEFAULT 0, os_pa1 NVARCHAR(150) NULL, os_qtpa1 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitpa1 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlpa1 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_pa2Cod INT NOT NULL DEFAULT 0, os_pa2 NVARCHAR(150) NULL, os_qtpa2 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitpa2 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlpa2 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_pa3Cod INT NOT NULL DEFAULT 0, os_pa3 NVARCHAR(150) NULL, os_qtpa3 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitpa3 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlpa3 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_pa4Cod INT NOT NULL DEFAULT 0, os_pa4 NVARCHAR(150) NULL, os_qtpa4 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitpa4 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlpa4 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_pa5Cod INT NOT NULL DEFAULT 0, os_pa5 NVARCHAR(150) NULL, os_qtpa5 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitpa5 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlpa5 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_pa6Cod INT NOT NULL DEFAULT 0, os_pa6 NVARCHAR(150) NULL, os_qtpa6 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitpa6 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlpa6 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_pa7Cod INT NOT NULL DEFAULT 0, os_pa7 NVARCHAR(150) NULL, os_qtpa7 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitpa7 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlpa7 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_pa8Cod INT NOT NULL DEFAULT 0, os_pa8 NVARCHAR(150) NULL, os_qtpa8 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitpa8 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlpa8 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_pa9Cod INT NOT NULL DEFAULT 0, os_pa9 NVARCHAR(150) NULL, os_qtpa9 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlinitpa9 DECIMAL(18,2) NOT NULL DEFAULT 0, os_vlpa9 DECIMAL(18,2) NOT NULL DEFAULT 0,
    os_totpa    DECIMAL(18,2) NOT NULL DEFAULT 0,
    ValorSinalEntrada DECIMAL(18,2) NULL,
    TipoPagamento     NVARCHAR(100) NULL,
    AnotInt           NVARCHAR(MAX) NULL
);
GO

CREATE TABLE parcelasOS (
    os_codigo     INT             NOT NULL,
    pve_cod       INT             NOT NULL,
    pve_valor     DECIMAL (18, 2) NULL,
    pve_datapagto DATE            NULL,
    pve_datavecto DATE            NULL,
    PRIMARY KEY CLUSTERED (os_codigo ASC, pve_cod ASC),
    FOREIGN KEY (os_codigo) REFERENCES tblOS (os_codigo)
);
GO

-- Cash -----------------------------------------------------------------------------------------------

CREATE TABLE tipoES (
    Id_tipoES INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Descricao NVARCHAR(100) NOT NULL
);
GO

CREATE TABLE Contas (
    Id_conta        INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Nome_conta      NVARCHAR(100) NOT NULL,
    Descrição_conta NVARCHAR(200) NULL
);
GO

CREATE TABLE Sangria (
    san_cod  INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Data     DATETIME NOT NULL,
    Valor    DECIMAL(18,2) NOT NULL,
    Id_user  INT NOT NULL,
    Id_conta INT NOT NULL REFERENCES Contas (Id_conta),
    Anot     NVARCHAR(MAX) NULL
);
GO

-- san_cod, ven_cod and os_codigo hold 0 when a movement has no such link, so they carry no key.
CREATE TABLE caixa (
    IdCaixa      INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
    Data         DATETIME NOT NULL,
    ValorEntrada DECIMAL(18,2) NOT NULL DEFAULT 0,
    ValorSaida   DECIMAL(18,2) NOT NULL DEFAULT 0,
    TipoValor    NVARCHAR(100) NULL,
    Situacao     NVARCHAR(50)  NULL,
    user_cod     INT NOT NULL,
    id_tipoES    INT NOT NULL,
    san_cod      INT NULL,
    ven_cod      INT NULL,
    os_codigo    INT NULL
);
GO

-- Stored procedures: each adds its column or table when an older database lacks it -----------------

CREATE PROCEDURE SP_Campo_os_valor_entrada_Existe_tblOS
AS
BEGIN
    IF COL_LENGTH('dbo.tblOS', 'ValorSinalEntrada') IS NULL
        ALTER TABLE tblOS ADD ValorSinalEntrada DECIMAL(18,2) NULL;
END
GO

CREATE PROCEDURE SP_Campo_os_forma_pagamento_Existe_tblOS
AS
BEGIN
    IF COL_LENGTH('dbo.tblOS', 'TipoPagamento') IS NULL
        ALTER TABLE tblOS ADD TipoPagamento NVARCHAR(100) NULL;
END
GO

CREATE PROCEDURE SP_Campo_os_anotacoes_interna_Existe_tblOS
AS
BEGIN
    IF COL_LENGTH('dbo.tblOS', 'AnotInt') IS NULL
        ALTER TABLE tblOS ADD AnotInt NVARCHAR(MAX) NULL;
END
GO

CREATE PROCEDURE SP_TabelaFornecedor2Existe
AS
BEGIN
    IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[fornecedor2]') AND type in (N'U'))
    BEGIN
        CREATE TABLE fornecedor2 (
            for_cod INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
            for_nome NVARCHAR(MAX) NULL, for_cnpj NVARCHAR(100) NULL, for_ie NVARCHAR(MAX) NULL,
            for_rsocial NVARCHAR(MAX) NULL, for_cep NVARCHAR(100) NULL, for_endereco NVARCHAR(150) NULL,
            for_bairro NVARCHAR(100) NULL, for_fone NVARCHAR(100) NULL, for_cel NVARCHAR(100) NULL,
            for_email NVARCHAR(150) NULL, for_endnumero NVARCHAR(100) NULL, for_cidade NVARCHAR(100) NULL,
            for_estado NVARCHAR(100) NULL
        );
    END
END
GO

CREATE PROCEDURE SP_tblItensCheck2
AS
BEGIN
    IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblItensCheck2]') AND type in (N'U'))
    BEGIN
        CREATE TABLE tblItensCheck2 (
            Id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
            Id_equi INT NOT NULL REFERENCES tblEquipamento (equi_cod),
            Nome NVARCHAR(150) NOT NULL
        );
    END
END
GO

CREATE PROCEDURE SP_tblCheckLists
AS
BEGIN
    IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[tblCheckLists]') AND type in (N'U'))
    BEGIN
        CREATE TABLE tblCheckLists (
            per_id INT IDENTITY(1,1) NOT NULL PRIMARY KEY,
            usu_id INT NOT NULL, per_nomefrm NVARCHAR(50) NOT NULL, per_descricao NVARCHAR(200) NULL,
            per_bloqueado BIT NULL, per_inserir BIT NULL, per_alterar BIT NULL, per_excluir BIT NULL
        );
    END
END
GO

CREATE PROCEDURE SP_OSParcelada
AS
BEGIN
    IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[parcelasOS]') AND type in (N'U'))
    BEGIN
        CREATE TABLE parcelasOS (
            os_codigo INT NOT NULL, pve_cod INT NOT NULL, pve_valor DECIMAL (18, 2) NULL,
            pve_datapagto DATE NULL, pve_datavecto DATE NULL,
            PRIMARY KEY CLUSTERED (os_codigo ASC, pve_cod ASC),
            FOREIGN KEY (os_codigo) REFERENCES tblOS (os_codigo)
        );
    END
END
GO

-- Rows the code expects ------------------------------------------------------------------------------

-- Company 1: every OS report reads it.
INSERT INTO tblEmpresa (empresa_logo, empresa_slogan, empresa_descricao, empresa_cnpj, empresa_ie,
    empresa_rsocial, empresa_nfantasia, empresa_endereco, empresa_numero, empresa_bairro, empresa_cidade,
    empresa_cep, empresa_uf, empresa_telefone, empresa_celular, empresa_site, empresa_rodapeE,
    empresa_rodapeO, empresa_rodapeS)
VALUES (NULL, N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'');
GO

-- Cash movement types: 1 OS income, 2 OS reversal, 3 sale income, 4 sale reversal, 5 withdrawal,
-- 6 supply; the cash screen opens a movement's detail by these names.
INSERT INTO tipoES (Descricao) VALUES
    (N'Faturamento de OS'), (N'Estorno de OS'), (N'Faturamento de Venda'), (N'Cancelamento de Venda'), (N'Sangria de Caixa'), (N'Suprimento de Caixa');
GO

-- The account a withdrawal goes to (Sangria.Id_conta); no screen registers accounts.
INSERT INTO Contas (Nome_conta, Descrição_conta) VALUES (N'Caixa', N'');
GO

-- A payment type: the OS avulsa and sale screens select the first one on opening; "Dinheiro" is the
-- kind the cash screens start with.
INSERT INTO tipopagamento (tpa_nome) VALUES (N'Dinheiro');
GO

-- OS statuses, in the order of the status list (index = code - 1): 9 Faturado, 10 Reaberto,
-- 11 Cancelado, 12 Estorno.
INSERT INTO tblStatusOS (status_Nome) VALUES
    ('Selecione'), ('Em Orçamento'), ('Orçamento Pendente'), ('Orçamento Aprovado'),
    ('Aguardando Aprovação'), ('Aguardando Peça'), ('Serviço Iniciado'), ('Aguardando Retirada'),
    ('Faturado'), ('Reaberto'), ('Cancelado'), ('Estorno');
GO

-- fornecedor row 1 (print choice not made yet), fornecedor2 rows 1 (captions not renamed) and 2
-- (certificate text).
INSERT INTO fornecedor (for_nome, for_cnpj, for_ie, for_rsocial, for_cep, for_endereco, for_bairro,
    for_fone, for_cel, for_email, for_endnumero, for_cidade, for_estado)
VALUES (N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'');
GO

INSERT INTO fornecedor2 (for_nome, for_cnpj, for_ie, for_rsocial, for_cep, for_endereco, for_bairro,
    for_fone, for_cel, for_email, for_endnumero, for_cidade, for_estado)
VALUES (N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N''),
       (N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'');
GO

-- General settings: 1 WhatsApp text, 2 and 3 the two warranty text blocks.
INSERT INTO tblConfGeral (conf_whatsapp) VALUES (N''), (N''), (N'');
GO

INSERT INTO tblUsuarios (Nome, Sobrenome, Email, Usuario, Senha, Perfil, FotoUser)
VALUES (N'Administrador', N'', N'', N'admin', N'admin', N'Administrador', NULL);
GO

-- The administrator may use every screen and menu item the code checks.
INSERT INTO tblPermissoesUser (usu_id, per_nomefrm, per_descricao, per_bloqueado, per_inserir, per_alterar, per_excluir, per_localizar) VALUES
    (1, N'alterarApiDoWhatsAppToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'atualizarSistemaSenhaDeAcessoN9T17UToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'backupBancoDeDadosSQLServerToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'canalYouTubeToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'configurarCaminhoDeBackupSQLServerToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'configurarConexãoSQLServerToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'configurarVisualizaçãoDeImpressãoPadrãoToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'configuraçõesEmpresaToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'defeitosESoluçoesToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'editarContratoDePrestaçãoDeServiçoToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'editarTermoDeResponsabilidadeToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'exibirNovamenteToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'exibirToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'frmCadastroItensCheckList', N'', 0, 1, 1, 1, 1),
    (1, N'frmCadastroSubCategoria', N'', 0, 1, 1, 1, 1),
    (1, N'frmCadastroTipoPagamento', N'', 0, 1, 1, 1, 1),
    (1, N'frmCategoria', N'', 0, 1, 1, 1, 1),
    (1, N'frmLocalizacao', N'', 0, 1, 1, 1, 1),
    (1, N'frmMarcaEqui', N'', 0, 1, 1, 1, 1),
    (1, N'frmModeloEqui', N'', 0, 1, 1, 1, 1),
    (1, N'frmMovimentacaoVenda', N'', 0, 1, 1, 1, 1),
    (1, N'frmServico', N'', 0, 1, 1, 1, 1),
    (1, N'frmStatusOS', N'', 0, 1, 1, 1, 1),
    (1, N'fundoDaTelaPrincipalToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'garantiaToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'históricoDeMelhoriasToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'mudarCorDoSloganToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'ocultarToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'ocultarToolStripMenuItem1', N'', 0, 1, 1, 1, 1),
    (1, N'ordemDeServiçoAvulsaSomenteImpressãoToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'orçamentoTemporárioDeVendaToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'perguntarSeQuerFazerBackupAoFecharSistemaToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'pesquisarPreçoDeProdutosToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'protegerInformaçõesDeConexãoToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'reToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'realizarBackupToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'realtórioDeModelosDeEquipamentosCadastradosToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'recebimentoToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'registrarSistemaToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'relatórioCaixaToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'relatórioClienteAniversárioToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'relatórioDeClientesCadastradosToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'relatórioDeEquipamentoCadastradoToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'relatórioDeMarcaCadastradaToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'relatórioDeProdutosToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'relatórioDeProdutosVendidosTelaDeOrdemDeServiçoToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'relatórioDeVendasDeProdutosTelaDeVendasToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'relatórioOrdemDeServiçoToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'relatórioVendaToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'tutorialRedeSenhaDeAcessoToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'buscarOrdensDeServiçoExcelToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'clonarOrdemDeServiçoToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'etiquetasDeCódigoDeBarrasToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'importarCadastrosToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'novaOrdemDeServiçoToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'ordensDeServiçoAguardandoRetiradaToolStripMenuItem', N'', 0, 1, 1, 1, 1),
    (1, N'ordensDeServiçoPendentesToolStripMenuItem', N'', 0, 1, 1, 1, 1);
GO

-- Row 1 of equipment, brand and model: frmOS saves an OS whose equipment, brand or model is blank
-- with code 1, and the OS searches (quick search, clone) inner-join these tables.
INSERT INTO tblEquipamento (equi_nome) VALUES (N'');
INSERT INTO tblMarcaEquipamento (mar_nome) VALUES (N'');
INSERT INTO tblModeloEquipamento (mod_nome) VALUES (N'');
GO

-- Technician 1 means "none chosen": frmOS falls back to it and refuses to bill an OS with it. The
-- technician and attendant lists show technicians that have a function (categoria).
INSERT INTO categoria (cat_nome) VALUES (N'Técnico');
INSERT INTO tblTecnico (tec_Nome, cat_cod) VALUES (N'Selecione', 1);
GO
