/*
 * Adapters that fill the DS_ControleDeEstoque tables from SQL Server and run a few single-column
 * writes. Each class passes its table name to TableAdapterBase and returns its SQL in
 * InitCommandCollection. The public methods call FillWith or Execute with a position in that
 * array, then pass the parameter values in the same order as that command's parameters. Queries
 * that share a SELECT keep it in a Consulta constant and append their WHERE and ORDER BY per
 * command. fornecedor2 and tblConfGeral also override CreateUpdateCommand; these are the two
 * tables TableAdapterManager.UpdateAll writes.
 */
namespace ControleDeEstoque.DS_ControleDeEstoqueTableAdapters {
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// The SELECT list matches, column for column, the columns that clienteDataTable declares in
    /// its constructor; keep the two lists in step when one changes.
    /// </summary>
    public class clienteTableAdapter : TableAdapterBase {
        public clienteTableAdapter() : base("cliente") { }

        protected override SqlCommand[] InitCommandCollection() {
            return new SqlCommand[] {
                NewCommand(@"SELECT        cli_cod, cli_nome, cli_nomefantasia, cli_cpfcnpj, cli_rgie, cli_rsocial, cli_tipo, cli_cep, cli_endereco, cli_bairro, cli_fone, cli_cel, cli_WhatsApp, cli_email,
                         cli_endnumero, cli_cidade, cli_estado, cli_dataaniv, cli_mes
FROM            cliente"),
            };
        }

        /// <summary>
        /// Position 0: loads every client, with no filter and no ORDER BY.
        /// </summary>
        public virtual int Fill(DS_ControleDeEstoque.clienteDataTable dataTable) {
            return this.FillWith(0, dataTable);
        }
    }

    /// <summary>The items of one sale with the sale and its client, for the A4 receipt.</summary>
    public class DataTableImprimeReciboTableAdapter : TableAdapterBase {
        public DataTableImprimeReciboTableAdapter() : base("DataTableImprimeRecibo") { }

        /// <summary>
        /// The INNER JOINs on produto and venda drop items whose product or sale row is missing.
        /// The LEFT OUTER JOIN on cliente keeps a sale with no client, and that sale's cli_ columns
        /// come back NULL.
        /// </summary>
        protected override SqlCommand[] InitCommandCollection() {
            return new SqlCommand[] {
                NewCommand(@"SELECT        itensvenda.itv_cod, itensvenda.pro_cod, produto.pro_nome, itensvenda.itv_qtde, itensvenda.itv_valor, itensvenda.itv_valortotali, venda.ven_cod, venda.ven_data,
                         venda.ven_nfiscal, venda.ven_total, venda.ven_nparcelas, venda.ven_status, venda.ven_valorrecebido, venda.ven_valordesconto, venda.ven_porcentualdesconto,
                         venda.ven_comdesconto, venda.ven_troco, venda.cli_cod, cliente.cli_nome, cliente.cli_cpfcnpj, cliente.cli_endereco, cliente.cli_endnumero, cliente.cli_bairro,
                         cliente.cli_cidade, cliente.cli_estado, cliente.cli_cel
FROM            itensvenda INNER JOIN
                         produto ON itensvenda.pro_cod = produto.pro_cod INNER JOIN
                         venda ON itensvenda.ven_cod = venda.ven_cod LEFT OUTER JOIN
                         cliente ON venda.cli_cod = cliente.cli_cod
WHERE        (itensvenda.ven_cod = @ven_cod)",
                    NewParameter("@ven_cod", SqlDbType.Int, "ven_cod")),
            };
        }

        /// <summary>
        /// Gives one row per item of sale ven_cod, with the sale and client columns repeated on
        /// every row; a ven_cod with no items gives an empty table.
        /// </summary>
        public virtual int imprimirCupom(DS_ControleDeEstoque.DataTableImprimeReciboDataTable dataTable, int ven_cod) {
            return this.FillWith(0, dataTable, ven_cod);
        }
    }

    /// <summary>
    /// Sales with a discount from @dtinicial (inclusive) to @dtfinal (exclusive; the report passes
    /// the day after the chosen final date).
    /// </summary>
    public class DescontosVendasTableAdapter : TableAdapterBase {
        public DescontosVendasTableAdapter() : base("DescontosVendas") { }

        private const string Consulta = @"SELECT        venda.ven_cod, venda.ven_data, venda.ven_status, venda.ven_total, venda.ven_valordesconto, venda.ven_porcentualdesconto, venda.ven_comdesconto, venda.cli_cod,
                         cliente.cli_nome
FROM            venda LEFT OUTER JOIN
                         cliente ON venda.cli_cod = cliente.cli_cod
WHERE        (venda.ven_data >= @dtinicial) AND (venda.ven_data < @dtfinal) AND (venda.ven_valordesconto > 0)";

        /// <summary>
        /// Each variant appends its status filter to Consulta before its own ORDER BY, so ORDER BY
        /// cannot be part of the shared text.
        /// </summary>
        protected override SqlCommand[] InitCommandCollection() {
            return new SqlCommand[] {
                NewCommand(Consulta + @"
ORDER BY venda.ven_data",
                    NewParameter("@dtinicial", SqlDbType.DateTime, "ven_data"), NewParameter("@dtfinal", SqlDbType.DateTime, "ven_data")),
                NewCommand(Consulta + @" AND (venda.ven_status = @situacao1 OR venda.ven_status = @situacao2)
ORDER BY venda.ven_data",
                    NewParameter("@dtinicial", SqlDbType.DateTime, "ven_data"), NewParameter("@dtfinal", SqlDbType.DateTime, "ven_data"),
                    NewParameter("@situacao1", SqlDbType.NVarChar, "ven_status"), NewParameter("@situacao2", SqlDbType.NVarChar, "ven_status")),
                NewCommand(Consulta + @" AND (venda.ven_status = @situacao)
ORDER BY venda.ven_data",
                    NewParameter("@dtinicial", SqlDbType.DateTime, "ven_data"), NewParameter("@dtfinal", SqlDbType.DateTime, "ven_data"),
                    NewParameter("@situacao", SqlDbType.NVarChar, "ven_status")),
            };
        }

        /// <summary>
        /// Position 0: every discounted sale in the range, whatever its status.
        /// </summary>
        public virtual int FillDescontoVenda(DS_ControleDeEstoque.DescontosVendasDataTable dataTable, DateTime? dtinicial, DateTime? dtfinal) {
            return this.FillWith(0, dataTable, dtinicial, dtfinal);
        }

        /// <summary>
        /// The parentheses around the two status tests keep the date and discount conditions
        /// applying to both statuses. Without them AND binds first, and rows with situacao2 would
        /// escape the date range.
        /// </summary>
        public virtual int FillByFaturadoAtiva(DS_ControleDeEstoque.DescontosVendasDataTable dataTable, DateTime? dtinicial, DateTime? dtfinal, string situacao1, string situacao2) {
            return this.FillWith(1, dataTable, dtinicial, dtfinal, situacao1, situacao2);
        }

        /// <summary>
        /// Position 2: the sale status must equal one value.
        /// </summary>
        public virtual int FillByDescontoVendaSituacao(DS_ControleDeEstoque.DescontosVendasDataTable dataTable, DateTime? dtinicial, DateTime? dtfinal, string situacao) {
            return this.FillWith(2, dataTable, dtinicial, dtfinal, situacao);
        }
    }

    /// <summary>Row 1 of fornecedor keeps the print choice in for_estado ("manter"/"naomanter").</summary>
    public class fornecedorTableAdapter : TableAdapterBase {
        public fornecedorTableAdapter() : base("fornecedor") { }

        /// <summary>
        /// Position 1 writes only for_estado of the row with the given for_cod; every other column
        /// of that row stays as it is.
        /// </summary>
        protected override SqlCommand[] InitCommandCollection() {
            return new SqlCommand[] {
                NewCommand(@"SELECT        for_cod, for_nome, for_cnpj, for_ie, for_rsocial, for_cep, for_endereco, for_bairro, for_fone, for_cel, for_email, for_endnumero, for_cidade, for_estado
FROM            fornecedor"),
                NewCommand(@"UPDATE       fornecedor
SET                for_estado = @for_estado
WHERE        (for_cod = @for_cod)",
                    NewParameter("@for_estado", SqlDbType.NVarChar, "for_estado"), NewParameter("@for_cod", SqlDbType.Int, "for_cod")),
            };
        }

        public virtual int Fill(DS_ControleDeEstoque.fornecedorDataTable dataTable) {
            return this.FillWith(0, dataTable);
        }

        /// <summary>
        /// A for_cod that matches no row changes nothing.
        /// </summary>
        public virtual int UpdateManter(string for_estado, int for_cod) {
            return this.Execute(1, for_estado, for_cod);
        }
    }

    /// <summary>Row 2 of fornecedor2 keeps the warranty certificate text in for_nome.</summary>
    public class fornecedor2TableAdapter : TableAdapterBase {
        public fornecedor2TableAdapter() : base("fornecedor2") { }

        /// <summary>
        /// Shared by the full fill and the fill by key, so both return the same columns, in the
        /// same order, as ColunasFornecedor declares for fornecedor2DataTable.
        /// </summary>
        private const string Consulta = @"SELECT        for_cod, for_nome, for_cnpj, for_ie, for_rsocial, for_cep, for_endereco, for_bairro, for_fone, for_cel, for_email, for_endnumero, for_cidade, for_estado
FROM            fornecedor2";

        protected override SqlCommand[] InitCommandCollection() {
            // Position 2 inserts a row with only for_nome; for_cod and the other columns are not
            // supplied.
            return new SqlCommand[] {
                NewCommand(Consulta),
                NewCommand(Consulta + @"
WHERE        (for_cod = @for_cod)",
                    NewParameter("@for_cod", SqlDbType.Int, "for_cod")),
                NewCommand(@"INSERT INTO fornecedor2
                         (for_nome)
VALUES        (@for_nome)",
                    NewParameter("@for_nome", SqlDbType.NVarChar, "for_nome")),
            };
        }

        /// <summary>
        /// Every column except the key is written from the row's current values. The key in WHERE
        /// is read from the row's Original version, so the statement targets the database row the
        /// data was loaded from, even if for_cod was edited in memory.
        /// </summary>
        protected override SqlCommand CreateUpdateCommand() {
            SqlCommand command = NewCommand(@"UPDATE fornecedor2 SET for_nome = @for_nome, for_cnpj = @for_cnpj, for_ie = @for_ie, for_rsocial = @for_rsocial, for_cep = @for_cep, for_endereco = @for_endereco,
                         for_bairro = @for_bairro, for_fone = @for_fone, for_cel = @for_cel, for_email = @for_email, for_endnumero = @for_endnumero, for_cidade = @for_cidade,
                         for_estado = @for_estado
WHERE        (for_cod = @Original_for_cod)");
            // SqlClient matches parameters by name, so the loop order need not follow the SET
            // list, but every @name in the text needs its parameter here. All of them go as
            // NVarChar.
            foreach (string coluna in new string[] { "for_nome", "for_cnpj", "for_ie", "for_rsocial", "for_cep", "for_endereco", "for_bairro", "for_fone", "for_cel", "for_email", "for_endnumero", "for_cidade", "for_estado" }) {
                command.Parameters.Add(NewParameter("@" + coluna, SqlDbType.NVarChar, coluna));
            }
            SqlParameter original = NewParameter("@Original_for_cod", SqlDbType.Int, "for_cod");
            // With the Current version, an edited for_cod would be looked up instead of the one
            // read from the database, and no row would match.
            original.SourceVersion = DataRowVersion.Original;
            command.Parameters.Add(original);
            return command;
        }

        public virtual int Fill(DS_ControleDeEstoque.fornecedor2DataTable dataTable) {
            return this.FillWith(0, dataTable);
        }

        /// <summary>
        /// Position 1: loads the row with that for_cod; fornecedor2DataTable declares for_cod as
        /// its primary key.
        /// </summary>
        public virtual int FillBySelectCodigoDois(DS_ControleDeEstoque.fornecedor2DataTable dataTable, int for_cod) {
            return this.FillWith(1, dataTable, for_cod);
        }

        /// <summary>
        /// Adds a row that holds only for_nome.
        /// </summary>
        public virtual int InsertFornecedor2(string for_nome) {
            return this.Execute(2, for_nome);
        }
    }

    /// <summary>
    /// Items sold from @dtinicial (inclusive) to @dtfinal (exclusive; the report passes the day
    /// after the chosen final date), with the product and the sale.
    /// </summary>
    public class ProdutosVendidosItensVendaTableAdapter : TableAdapterBase {
        public ProdutosVendidosItensVendaTableAdapter() : base("ProdutosVendidosItensVenda") { }

        private const string Consulta = @"SELECT        itensvenda.itv_cod, itensvenda.ven_cod, itensvenda.pro_cod, produto.pro_nome, itensvenda.itv_qtde, itensvenda.itv_valor, itensvenda.itv_valortotali, venda.ven_data,
                         venda.ven_status
FROM            itensvenda INNER JOIN
                         venda ON itensvenda.ven_cod = venda.ven_cod INNER JOIN
                         produto ON itensvenda.pro_cod = produto.pro_cod
WHERE        (venda.ven_data >= @dtinicial) AND (venda.ven_data < @dtfinal)";

        /// <summary>
        /// Rows are ordered by ven_data alone, so items with the same date and time come back in no
        /// fixed order.
        /// </summary>
        protected override SqlCommand[] InitCommandCollection() {
            return new SqlCommand[] {
                NewCommand(Consulta + @"
ORDER BY venda.ven_data",
                    NewParameter("@dtinicial", SqlDbType.DateTime, "ven_data"), NewParameter("@dtfinal", SqlDbType.DateTime, "ven_data")),
                NewCommand(Consulta + @" AND (venda.ven_status = @situacao1 OR venda.ven_status = @situacao2)
ORDER BY venda.ven_data",
                    NewParameter("@dtinicial", SqlDbType.DateTime, "ven_data"), NewParameter("@dtfinal", SqlDbType.DateTime, "ven_data"),
                    NewParameter("@situacao1", SqlDbType.NVarChar, "ven_status"), NewParameter("@situacao2", SqlDbType.NVarChar, "ven_status")),
                NewCommand(Consulta + @" AND (venda.ven_status = @situacao)
ORDER BY venda.ven_data",
                    NewParameter("@dtinicial", SqlDbType.DateTime, "ven_data"), NewParameter("@dtfinal", SqlDbType.DateTime, "ven_data"),
                    NewParameter("@situacao", SqlDbType.NVarChar, "ven_status")),
            };
        }

        public virtual int FillItensVenda(DS_ControleDeEstoque.ProdutosVendidosItensVendaDataTable dataTable, DateTime? dtinicial, DateTime? dtfinal) {
            return this.FillWith(0, dataTable, dtinicial, dtfinal);
        }

        /// <summary>
        /// Two statuses joined with OR, in parentheses so the date range covers both of them.
        /// </summary>
        public virtual int FillByFaturadoAtiva(DS_ControleDeEstoque.ProdutosVendidosItensVendaDataTable dataTable, DateTime? dtinicial, DateTime? dtfinal, string situacao1, string situacao2) {
            return this.FillWith(1, dataTable, dtinicial, dtfinal, situacao1, situacao2);
        }

        public virtual int FillByItensVendaDataSituacao(DS_ControleDeEstoque.ProdutosVendidosItensVendaDataTable dataTable, DateTime? dtinicial, DateTime? dtfinal, string situacao) {
            return this.FillWith(2, dataTable, dtinicial, dtfinal, situacao);
        }
    }

    /// <summary>The clients, all of them or those whose birthday falls in a month ("MM").</summary>
    public class RelatorioClienteTableAdapter : TableAdapterBase {
        public RelatorioClienteTableAdapter() : base("RelatorioCliente") { }

        /// <summary>
        /// cli_mes is compared as text: in the MM form, March is "03", and "3" would not equal it.
        /// </summary>
        private const string Consulta = @"SELECT        cli_cod, cli_nome, cli_cpfcnpj, cli_fone, cli_cel, cli_WhatsApp, cli_email, cli_endereco, cli_endnumero, cli_bairro, cli_cidade, cli_estado, cli_dataaniv, cli_mes
FROM            cliente";

        /// <summary>
        /// Position 0 sorts by name. Position 1 sorts by cli_dataaniv and then by name, within the
        /// chosen month.
        /// </summary>
        protected override SqlCommand[] InitCommandCollection() {
            return new SqlCommand[] {
                NewCommand(Consulta + @"
ORDER BY cli_nome"),
                NewCommand(Consulta + @"
WHERE        (cli_mes = @cli_mes)
ORDER BY cli_dataaniv, cli_nome",
                    NewParameter("@cli_mes", SqlDbType.NVarChar, "cli_mes")),
            };
        }

        public virtual int FillByTodos(DS_ControleDeEstoque.RelatorioClienteDataTable dataTable) {
            return this.FillWith(0, dataTable);
        }

        public virtual int FillByPorMes(DS_ControleDeEstoque.RelatorioClienteDataTable dataTable, string cli_mes) {
            return this.FillWith(1, dataTable, cli_mes);
        }
    }

    /// <summary>Placed on the warranty-text screen beside its table; no query of it is run.</summary>
    public class RelatorioOSGeralTableAdapter : TableAdapterBase {
        public RelatorioOSGeralTableAdapter() : base("RelatorioOSGeral") { }
    }

    /// <summary>
    /// Past orders whose defect (os_descricao) or technical report (os_laudo) contains a word, with
    /// their equipment, brand and model.
    /// </summary>
    public class RelDefeitosSolucoesTableAdapter : TableAdapterBase {
        public RelDefeitosSolucoesTableAdapter() : base("RelDefeitosSolucoes") { }

        /// <summary>
        /// All three joins are INNER, so orders without a matching equipment, brand or model row
        /// are left out.
        /// </summary>
        private const string Consulta = @"SELECT        tblOS.os_codigo, tblOS.os_dataentrada, tblEquipamento.equi_nome, tblMarcaEquipamento.mar_nome, tblModeloEquipamento.mod_nome, tblOS.os_descricao, tblOS.os_laudo
FROM            tblOS INNER JOIN
                         tblEquipamento ON tblOS.equi_cod = tblEquipamento.equi_cod INNER JOIN
                         tblMarcaEquipamento ON tblOS.mar_cod = tblMarcaEquipamento.mar_cod INNER JOIN
                         tblModeloEquipamento ON tblOS.mod_cod = tblModeloEquipamento.mod_cod";

        protected override SqlCommand[] InitCommandCollection() {
            // The word goes in as a parameter and is wrapped in % on the server, so it matches
            // anywhere in the text. A % or _ inside the word acts as a wildcard, and an empty word
            // matches every order whose column is not NULL.
            return new SqlCommand[] {
                NewCommand(Consulta + @"
WHERE        (tblOS.os_descricao LIKE '%' + @os_descricao + '%')
ORDER BY tblOS.os_codigo",
                    NewParameter("@os_descricao", SqlDbType.NVarChar, "os_descricao")),
                NewCommand(Consulta + @"
WHERE        (tblOS.os_laudo LIKE '%' + @os_laudo + '%')
ORDER BY tblOS.os_codigo",
                    NewParameter("@os_laudo", SqlDbType.NVarChar, "os_laudo")),
            };
        }

        public virtual int FillRelDefeitosSolucoes(DS_ControleDeEstoque.RelDefeitosSolucoesDataTable dataTable, string os_descricao) {
            return this.FillWith(0, dataTable, os_descricao);
        }

        /// <summary>
        /// Position 1: the same contains-search on os_laudo instead of os_descricao.
        /// </summary>
        public virtual int FillByRelLaudo(DS_ControleDeEstoque.RelDefeitosSolucoesDataTable dataTable, string os_laudo) {
            return this.FillWith(1, dataTable, os_laudo);
        }
    }

    /// <summary>Row 1 keeps the WhatsApp message, row 3 the second warranty block.</summary>
    public class tblConfGeralTableAdapter : TableAdapterBase {
        public tblConfGeralTableAdapter() : base("tblConfGeral") { }

        /// <summary>
        /// Position 1 reads one row by Id; position 2 inserts a row with only conf_whatsapp.
        /// </summary>
        protected override SqlCommand[] InitCommandCollection() {
            return new SqlCommand[] {
                NewCommand(@"SELECT        Id, conf_whatsapp
FROM            tblConfGeral"),
                NewCommand(@"SELECT        Id, conf_whatsapp
FROM            tblConfGeral
WHERE        (Id = @Id)",
                    NewParameter("@Id", SqlDbType.Int, "Id")),
                NewCommand(@"INSERT INTO tblConfGeral
                         (conf_whatsapp)
VALUES        (@conf_whatsapp)",
                    NewParameter("@conf_whatsapp", SqlDbType.NVarChar, "conf_whatsapp")),
            };
        }

        /// <summary>
        /// Original_Id is built first so that its SourceVersion is Original before NewCommand takes
        /// it; conf_whatsapp takes the current value. Only conf_whatsapp is written.
        /// </summary>
        protected override SqlCommand CreateUpdateCommand() {
            SqlParameter original = NewParameter("@Original_Id", SqlDbType.Int, "Id");
            original.SourceVersion = DataRowVersion.Original;
            return NewCommand(@"UPDATE       tblConfGeral
SET                conf_whatsapp = @conf_whatsapp
WHERE        (Id = @Original_Id)",
                NewParameter("@conf_whatsapp", SqlDbType.NVarChar, "conf_whatsapp"), original);
        }

        public virtual int Fill(DS_ControleDeEstoque.tblConfGeralDataTable dataTable) {
            return this.FillWith(0, dataTable);
        }

        /// <summary>
        /// Loads the row with that Id; tblConfGeralDataTable declares Id as its primary key.
        /// </summary>
        public virtual int FillByBuscaDescriCheck(DS_ControleDeEstoque.tblConfGeralDataTable dataTable, int Id) {
            return this.FillWith(1, dataTable, Id);
        }

        /// <summary>
        /// Adds a row that holds only conf_whatsapp.
        /// </summary>
        public virtual int InsertGarantia2(string conf_whatsapp) {
            return this.Execute(2, conf_whatsapp);
        }
    }

    public class tblEmpresaTableAdapter : TableAdapterBase {
        public tblEmpresaTableAdapter() : base("tblEmpresa") { }

        protected override SqlCommand[] InitCommandCollection() {
            // empresa_logo is the byte[] column that tblEmpresaDataTable declares; every other
            // column there is a string.
            return new SqlCommand[] {
                NewCommand(@"SELECT        empresa_cod, empresa_logo, empresa_slogan, empresa_descricao, empresa_cnpj, empresa_ie, empresa_rsocial, empresa_nfantasia, empresa_endereco, empresa_numero,
                         empresa_bairro, empresa_cidade, empresa_cep, empresa_uf, empresa_telefone, empresa_celular, empresa_site, empresa_rodapeE, empresa_rodapeO, empresa_rodapeS
FROM            tblEmpresa"),
                NewCommand(@"UPDATE       tblEmpresa
SET                empresa_nfantasia = @empresa_nfantasia
WHERE        (empresa_cod = @empresa_cod)",
                    NewParameter("@empresa_nfantasia", SqlDbType.NVarChar, "empresa_nfantasia"), NewParameter("@empresa_cod", SqlDbType.Int, "empresa_cod")),
            };
        }

        public virtual int Fill(DS_ControleDeEstoque.tblEmpresaDataTable dataTable) {
            return this.FillWith(0, dataTable);
        }

        /// <summary>Writes the company's trade name (nome fantasia).</summary>
        public virtual int UpdateNF(string empresa_nfantasia, int empresa_cod) {
            // Only empresa_nfantasia changes; an empresa_cod with no row updates nothing.
            return this.Execute(1, empresa_nfantasia, empresa_cod);
        }
    }

    /// <summary>The main-screen background image of a user.</summary>
    public class tblFundoTelaTableAdapter : TableAdapterBase {
        public tblFundoTelaTableAdapter() : base("tblFundoTela") { }

        protected override SqlCommand[] InitCommandCollection() {
            // Reads only the rows of the given user; if that user has several rows, all of them
            // load.
            return new SqlCommand[] {
                NewCommand(@"SELECT        fundo_cod, fundo_imagem, user_cod
FROM            tblFundoTela
WHERE        (user_cod = @user_cod)",
                    NewParameter("@user_cod", SqlDbType.Int, "user_cod")),
            };
        }

        public virtual int FillByBuscaBackGround(DS_ControleDeEstoque.tblFundoTelaDataTable dataTable, int user_cod) {
            return this.FillWith(0, dataTable, user_cod);
        }
    }

    public class tblOSTableAdapter : TableAdapterBase {
        public tblOSTableAdapter() : base("tblOS") { }

        protected override SqlCommand[] InitCommandCollection() {
            // tblOSDataTable declares no columns, so its schema is whatever this list returns. The
            // nine numbered os_serv and os_pa slots have five columns each and are followed by
            // os_totserv and os_totpa; adding a slot means changing this text.
            return new SqlCommand[] {
                NewCommand(@"SELECT        os_codigo, os_dataentrada, os_celularcli, os_linkwhatsApp, os_acessorio, os_voltagem, os_serie, os_descricao, os_avarias, os_observacao, os_valorpeca, os_valorservico,
                         os_desconto, os_valortotal, os_dataprevisao, os_datasaida, os_nf, os_garantia, os_entregue_a, fun_cod, cli_cod, equi_cod, mod_cod, mar_cod, tec_cod, status_cod,
                         empresa_cod, os_laudo, os_serv1Cod, os_serv1, os_qtserv1, os_vlinitserv1, os_vlserv1, os_serv2Cod, os_serv2, os_qtserv2, os_vlinitserv2, os_vlserv2, os_serv3Cod,
                         os_serv3, os_qtserv3, os_vlinitserv3, os_vlserv3, os_serv4Cod, os_serv4, os_qtserv4, os_vlinitserv4, os_vlserv4, os_serv5Cod, os_serv5, os_qtserv5, os_vlinitserv5,
                         os_vlserv5, os_serv6Cod, os_serv6, os_qtserv6, os_vlinitserv6, os_vlserv6, os_serv7Cod, os_serv7, os_qtserv7, os_vlinitserv7, os_vlserv7, os_serv8Cod, os_serv8,
                         os_qtserv8, os_vlinitserv8, os_vlserv8, os_serv9Cod, os_serv9, os_qtserv9, os_vlinitserv9, os_vlserv9, os_totserv, os_pa1Cod, os_pa1, os_qtpa1, os_vlinitpa1,
                         os_vlpa1, os_pa2Cod, os_pa2, os_qtpa2, os_vlinitpa2, os_vlpa2, os_pa3Cod, os_pa3, os_qtpa3, os_vlinitpa3, os_vlpa3, os_pa4Cod, os_pa4, os_qtpa4, os_vlinitpa4,
                         os_vlpa4, os_pa5Cod, os_pa5, os_qtpa5, os_vlinitpa5, os_vlpa5, os_pa6Cod, os_pa6, os_qtpa6, os_vlinitpa6, os_vlpa6, os_pa7Cod, os_pa7, os_qtpa7, os_vlinitpa7,
                         os_vlpa7, os_pa8Cod, os_pa8, os_qtpa8, os_vlinitpa8, os_vlpa8, os_pa9Cod, os_pa9, os_qtpa9, os_vlinitpa9, os_vlpa9, os_totpa, ValorSinalEntrada, TipoPagamento
FROM            tblOS"),
            };
        }

        /// <summary>
        /// There is no WHERE and no ORDER BY: every order is loaded, in whatever order the server
        /// returns.
        /// </summary>
        public virtual int Fill(DS_ControleDeEstoque.tblOSDataTable dataTable) {
            return this.FillWith(0, dataTable);
        }
    }

    // Adapters that the designers only assign to (null) TableAdapterManager properties.
    public class caixaTableAdapter : TableAdapterBase { public caixaTableAdapter() : base("caixa") { } }
    public class categoriaTableAdapter : TableAdapterBase { public categoriaTableAdapter() : base("categoria") { } }
    public class categoria_produtoTableAdapter : TableAdapterBase { public categoria_produtoTableAdapter() : base("categoria_produto") { } }
    public class compraTableAdapter : TableAdapterBase { public compraTableAdapter() : base("compra") { } }
    public class ContasTableAdapter : TableAdapterBase { public ContasTableAdapter() : base("Contas") { } }
    public class itenscompraTableAdapter : TableAdapterBase { public itenscompraTableAdapter() : base("itenscompra") { } }
    public class itensPecaAcessorioTableAdapter : TableAdapterBase { public itensPecaAcessorioTableAdapter() : base("itensPecaAcessorio") { } }
    public class itensservicoTableAdapter : TableAdapterBase { public itensservicoTableAdapter() : base("itensservico") { } }
    public class itensvendaTableAdapter : TableAdapterBase { public itensvendaTableAdapter() : base("itensvenda") { } }
    public class parcelascompraTableAdapter : TableAdapterBase { public parcelascompraTableAdapter() : base("parcelascompra") { } }
    public class parcelasvendaTableAdapter : TableAdapterBase { public parcelasvendaTableAdapter() : base("parcelasvenda") { } }
    public class PrimeiraParcelaTableAdapter : TableAdapterBase { public PrimeiraParcelaTableAdapter() : base("PrimeiraParcela") { } }
    public class produtoTableAdapter : TableAdapterBase { public produtoTableAdapter() : base("produto") { } }
    public class SangriaTableAdapter : TableAdapterBase { public SangriaTableAdapter() : base("Sangria") { } }
    public class servicoTableAdapter : TableAdapterBase { public servicoTableAdapter() : base("servico") { } }
    public class subcategoriaTableAdapter : TableAdapterBase { public subcategoriaTableAdapter() : base("subcategoria") { } }
    public class tblCheckListsTableAdapter : TableAdapterBase { public tblCheckListsTableAdapter() : base("tblCheckLists") { } }
    public class tblEquipamentoTableAdapter : TableAdapterBase { public tblEquipamentoTableAdapter() : base("tblEquipamento") { } }
    public class tblItensCheck2TableAdapter : TableAdapterBase { public tblItensCheck2TableAdapter() : base("tblItensCheck2") { } }
    public class tblMarcaEquipamentoTableAdapter : TableAdapterBase { public tblMarcaEquipamentoTableAdapter() : base("tblMarcaEquipamento") { } }
    public class tblModeloEquipamentoTableAdapter : TableAdapterBase { public tblModeloEquipamentoTableAdapter() : base("tblModeloEquipamento") { } }
    public class tblOS1TableAdapter : TableAdapterBase { public tblOS1TableAdapter() : base("tblOS1") { } }
    public class tblPermissoesUserTableAdapter : TableAdapterBase { public tblPermissoesUserTableAdapter() : base("tblPermissoesUser") { } }
    public class tblStatusOSTableAdapter : TableAdapterBase { public tblStatusOSTableAdapter() : base("tblStatusOS") { } }
    public class tblTecnicoTableAdapter : TableAdapterBase { public tblTecnicoTableAdapter() : base("tblTecnico") { } }
    public class tblUsuariosTableAdapter : TableAdapterBase { public tblUsuariosTableAdapter() : base("tblUsuarios") { } }
    public class tipoESTableAdapter : TableAdapterBase { public tipoESTableAdapter() : base("tipoES") { } }
    public class tipopagamentoTableAdapter : TableAdapterBase { public tipopagamentoTableAdapter() : base("tipopagamento") { } }
    public class undmedidaTableAdapter : TableAdapterBase { public undmedidaTableAdapter() : base("undmedida") { } }
    public class vendaTableAdapter : TableAdapterBase { public vendaTableAdapter() : base("venda") { } }
}
