#pragma warning disable 1591
namespace ControleDeEstoque {
    using System;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// Typed DataSet of the report and settings screens. Each table is filled by the TableAdapter
    /// of the same name in DS_ControleDeEstoqueTableAdapters; the BindingSource DataMember strings
    /// and the report data sources name these tables. Tables whose adapter query is a join (the
    /// reports) take their columns from that query on the first Fill; the tables read from one
    /// database table declare its columns, since screens bind to them and the adapters write them.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlRootAttribute("DS_ControleDeEstoque")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class DS_ControleDeEstoque : DataSet {

        public DS_ControleDeEstoque() {
            this.DataSetName = "DS_ControleDeEstoque";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DS_ControleDeEstoque.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.Tables.Add(this.cliente = new clienteDataTable());
            this.Tables.Add(this.DataTableImprimeRecibo = new DataTableImprimeReciboDataTable());
            this.Tables.Add(this.DescontosVendas = new DescontosVendasDataTable());
            this.Tables.Add(this.fornecedor = new fornecedorDataTable());
            this.Tables.Add(this.fornecedor2 = new fornecedor2DataTable());
            this.Tables.Add(this.ProdutosVendidosItensVenda = new ProdutosVendidosItensVendaDataTable());
            this.Tables.Add(this.ProdutosVendidosOS = new ProdutosVendidosOSDataTable());
            this.Tables.Add(this.RelatorioCliente = new RelatorioClienteDataTable());
            this.Tables.Add(this.RelatorioOS = new RelatorioOSDataTable());
            this.Tables.Add(this.RelatorioOSGeral = new RelatorioOSGeralDataTable());
            this.Tables.Add(this.RelDefeitosSolucoes = new RelDefeitosSolucoesDataTable());
            this.Tables.Add(this.tblConfGeral = new tblConfGeralDataTable());
            this.Tables.Add(this.tblEmpresa = new tblEmpresaDataTable());
            this.Tables.Add(this.tblFundoTela = new tblFundoTelaDataTable());
            this.Tables.Add(this.tblOS = new tblOSDataTable());
        }

        public clienteDataTable cliente { get; private set; }
        public DataTableImprimeReciboDataTable DataTableImprimeRecibo { get; private set; }
        public DescontosVendasDataTable DescontosVendas { get; private set; }
        public fornecedorDataTable fornecedor { get; private set; }
        public fornecedor2DataTable fornecedor2 { get; private set; }
        public ProdutosVendidosItensVendaDataTable ProdutosVendidosItensVenda { get; private set; }
        public ProdutosVendidosOSDataTable ProdutosVendidosOS { get; private set; }
        public RelatorioClienteDataTable RelatorioCliente { get; private set; }
        public RelatorioOSDataTable RelatorioOS { get; private set; }
        public RelatorioOSGeralDataTable RelatorioOSGeral { get; private set; }
        public RelDefeitosSolucoesDataTable RelDefeitosSolucoes { get; private set; }
        public tblConfGeralDataTable tblConfGeral { get; private set; }
        public tblEmpresaDataTable tblEmpresa { get; private set; }
        public tblFundoTelaDataTable tblFundoTela { get; private set; }
        public tblOSDataTable tblOS { get; private set; }

        // Column lists of the one-table queries, in the order of the SELECTs in the adapters.
        // "name:int" and "name:byte[]" give the type (string otherwise); "*" marks the key.
        private const string ColunasFornecedor = "for_cod:int*, for_nome, for_cnpj, for_ie, for_rsocial, for_cep, for_endereco, for_bairro, for_fone, for_cel, for_email, for_endnumero, for_cidade, for_estado";

        /// <summary>Adds the listed columns to a table and sets its primary key.</summary>
        private static void DefinirColunas(DataTable tabela, string colunas) {
            List<DataColumn> chave = new List<DataColumn>();
            foreach (string item in colunas.Split(',')) {
                string nome = item.Trim();
                bool ehChave = nome.EndsWith("*");
                nome = nome.TrimEnd('*');
                Type tipo = typeof(string);
                int p = nome.IndexOf(':');
                if (p >= 0) {
                    tipo = nome.Substring(p + 1) == "int" ? typeof(int) : typeof(byte[]);
                    nome = nome.Substring(0, p);
                }
                DataColumn coluna = tabela.Columns.Add(nome, tipo);
                if (ehChave) {
                    coluna.AllowDBNull = false;
                    chave.Add(coluna);
                }
            }
            if (chave.Count > 0) {
                tabela.PrimaryKey = chave.ToArray();
            }
        }

        public partial class clienteDataTable : TypedTableBase<clienteRow> {
            public clienteDataTable() {
                this.TableName = "cliente";
                DefinirColunas(this, "cli_cod:int*, cli_nome, cli_nomefantasia, cli_cpfcnpj, cli_rgie, cli_rsocial, cli_tipo, cli_cep, cli_endereco, cli_bairro, cli_fone, cli_cel, cli_WhatsApp, cli_email, cli_endnumero, cli_cidade, cli_estado, cli_dataaniv, cli_mes");
            }
            public clienteRow this[int index] { get { return (clienteRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new clienteDataTable(); }
            protected override Type GetRowType() { return typeof(clienteRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new clienteRow(builder); }
        }

        public partial class clienteRow : DataRow {
            internal clienteRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class DataTableImprimeReciboDataTable : TypedTableBase<DataTableImprimeReciboRow> {
            public DataTableImprimeReciboDataTable() { this.TableName = "DataTableImprimeRecibo"; }
            public DataTableImprimeReciboRow this[int index] { get { return (DataTableImprimeReciboRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new DataTableImprimeReciboDataTable(); }
            protected override Type GetRowType() { return typeof(DataTableImprimeReciboRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DataTableImprimeReciboRow(builder); }
        }

        public partial class DataTableImprimeReciboRow : DataRow {
            internal DataTableImprimeReciboRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class DescontosVendasDataTable : TypedTableBase<DescontosVendasRow> {
            public DescontosVendasDataTable() { this.TableName = "DescontosVendas"; }
            public DescontosVendasRow this[int index] { get { return (DescontosVendasRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new DescontosVendasDataTable(); }
            protected override Type GetRowType() { return typeof(DescontosVendasRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new DescontosVendasRow(builder); }
        }

        public partial class DescontosVendasRow : DataRow {
            internal DescontosVendasRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class fornecedorDataTable : TypedTableBase<fornecedorRow> {
            public fornecedorDataTable() {
                this.TableName = "fornecedor";
                DefinirColunas(this, ColunasFornecedor);
            }
            public fornecedorRow this[int index] { get { return (fornecedorRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new fornecedorDataTable(); }
            protected override Type GetRowType() { return typeof(fornecedorRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new fornecedorRow(builder); }
        }

        public partial class fornecedorRow : DataRow {
            internal fornecedorRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class fornecedor2DataTable : TypedTableBase<fornecedor2Row> {
            public fornecedor2DataTable() {
                this.TableName = "fornecedor2";
                DefinirColunas(this, ColunasFornecedor);
            }
            public fornecedor2Row this[int index] { get { return (fornecedor2Row)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new fornecedor2DataTable(); }
            protected override Type GetRowType() { return typeof(fornecedor2Row); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new fornecedor2Row(builder); }
        }

        public partial class fornecedor2Row : DataRow {
            internal fornecedor2Row(DataRowBuilder rb) : base(rb) { }
        }

        public partial class ProdutosVendidosItensVendaDataTable : TypedTableBase<ProdutosVendidosItensVendaRow> {
            public ProdutosVendidosItensVendaDataTable() { this.TableName = "ProdutosVendidosItensVenda"; }
            public ProdutosVendidosItensVendaRow this[int index] { get { return (ProdutosVendidosItensVendaRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new ProdutosVendidosItensVendaDataTable(); }
            protected override Type GetRowType() { return typeof(ProdutosVendidosItensVendaRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProdutosVendidosItensVendaRow(builder); }
        }

        public partial class ProdutosVendidosItensVendaRow : DataRow {
            internal ProdutosVendidosItensVendaRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class ProdutosVendidosOSDataTable : TypedTableBase<ProdutosVendidosOSRow> {
            public ProdutosVendidosOSDataTable() { this.TableName = "ProdutosVendidosOS"; }
            public ProdutosVendidosOSRow this[int index] { get { return (ProdutosVendidosOSRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new ProdutosVendidosOSDataTable(); }
            protected override Type GetRowType() { return typeof(ProdutosVendidosOSRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new ProdutosVendidosOSRow(builder); }
        }

        public partial class ProdutosVendidosOSRow : DataRow {
            internal ProdutosVendidosOSRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class RelatorioClienteDataTable : TypedTableBase<RelatorioClienteRow> {
            public RelatorioClienteDataTable() { this.TableName = "RelatorioCliente"; }
            public RelatorioClienteRow this[int index] { get { return (RelatorioClienteRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new RelatorioClienteDataTable(); }
            protected override Type GetRowType() { return typeof(RelatorioClienteRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RelatorioClienteRow(builder); }
        }

        public partial class RelatorioClienteRow : DataRow {
            internal RelatorioClienteRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class RelatorioOSDataTable : TypedTableBase<RelatorioOSRow> {
            public RelatorioOSDataTable() { this.TableName = "RelatorioOS"; }
            public RelatorioOSRow this[int index] { get { return (RelatorioOSRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new RelatorioOSDataTable(); }
            protected override Type GetRowType() { return typeof(RelatorioOSRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RelatorioOSRow(builder); }
        }

        public partial class RelatorioOSRow : DataRow {
            internal RelatorioOSRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class RelatorioOSGeralDataTable : TypedTableBase<RelatorioOSGeralRow> {
            public RelatorioOSGeralDataTable() { this.TableName = "RelatorioOSGeral"; }
            public RelatorioOSGeralRow this[int index] { get { return (RelatorioOSGeralRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new RelatorioOSGeralDataTable(); }
            protected override Type GetRowType() { return typeof(RelatorioOSGeralRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RelatorioOSGeralRow(builder); }
        }

        public partial class RelatorioOSGeralRow : DataRow {
            internal RelatorioOSGeralRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class RelDefeitosSolucoesDataTable : TypedTableBase<RelDefeitosSolucoesRow> {
            public RelDefeitosSolucoesDataTable() { this.TableName = "RelDefeitosSolucoes"; }
            public RelDefeitosSolucoesRow this[int index] { get { return (RelDefeitosSolucoesRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new RelDefeitosSolucoesDataTable(); }
            protected override Type GetRowType() { return typeof(RelDefeitosSolucoesRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new RelDefeitosSolucoesRow(builder); }
        }

        public partial class RelDefeitosSolucoesRow : DataRow {
            internal RelDefeitosSolucoesRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class tblConfGeralDataTable : TypedTableBase<tblConfGeralRow> {
            public tblConfGeralDataTable() {
                this.TableName = "tblConfGeral";
                DefinirColunas(this, "Id:int*, conf_whatsapp");
            }
            public tblConfGeralRow this[int index] { get { return (tblConfGeralRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new tblConfGeralDataTable(); }
            protected override Type GetRowType() { return typeof(tblConfGeralRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new tblConfGeralRow(builder); }
        }

        public partial class tblConfGeralRow : DataRow {
            internal tblConfGeralRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class tblEmpresaDataTable : TypedTableBase<tblEmpresaRow> {
            public tblEmpresaDataTable() {
                this.TableName = "tblEmpresa";
                DefinirColunas(this, "empresa_cod:int*, empresa_logo:byte[], empresa_slogan, empresa_descricao, empresa_cnpj, empresa_ie, empresa_rsocial, empresa_nfantasia, empresa_endereco, empresa_numero, empresa_bairro, empresa_cidade, empresa_cep, empresa_uf, empresa_telefone, empresa_celular, empresa_site, empresa_rodapeE, empresa_rodapeO, empresa_rodapeS");
            }
            public tblEmpresaRow this[int index] { get { return (tblEmpresaRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new tblEmpresaDataTable(); }
            protected override Type GetRowType() { return typeof(tblEmpresaRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new tblEmpresaRow(builder); }
        }

        public partial class tblEmpresaRow : DataRow {
            internal tblEmpresaRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class tblFundoTelaDataTable : TypedTableBase<tblFundoTelaRow> {
            public tblFundoTelaDataTable() {
                this.TableName = "tblFundoTela";
                DefinirColunas(this, "fundo_cod:int*, fundo_imagem:byte[], user_cod:int");
            }
            public tblFundoTelaRow this[int index] { get { return (tblFundoTelaRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new tblFundoTelaDataTable(); }
            protected override Type GetRowType() { return typeof(tblFundoTelaRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new tblFundoTelaRow(builder); }
        }

        public partial class tblFundoTelaRow : DataRow {
            internal tblFundoTelaRow(DataRowBuilder rb) : base(rb) { }
        }

        public partial class tblOSDataTable : TypedTableBase<tblOSRow> {
            public tblOSDataTable() { this.TableName = "tblOS"; }
            public tblOSRow this[int index] { get { return (tblOSRow)this.Rows[index]; } }
            protected override DataTable CreateInstance() { return new tblOSDataTable(); }
            protected override Type GetRowType() { return typeof(tblOSRow); }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new tblOSRow(builder); }
        }

        public partial class tblOSRow : DataRow {
            internal tblOSRow(DataRowBuilder rb) : base(rb) { }
        }
    }
}
#pragma warning restore 1591
