/*
 * Shows a report of sold items and sale discounts for a date range chosen by the user, optionally
 * filtered by sale status. The status combo box sets the status filter and the button caption. The
 * search button first loads the company table, then fills the items and discounts tables with the
 * query that matches the selected status, and then redraws the embedded report. All three tables
 * live in one typed dataset, which the report reads through binding sources. A help link passes a
 * title and an address to a separate help dialog through shared static fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque
{
    public class RelatorioItensVendas : Form
    {
        public string selecionado;

        // Container
        private IContainer components;

        // Controles do WinForms
        private ReportViewer reportsaidaA4;
        private Button btnBuscar;
        internal Label Label7;
        internal Label Label9;
        internal DateTimePicker dtFinal;
        internal DateTimePicker dtInicial;
        private LinkLabel linkLabel1;
        private ToolTip toolTip1;
        private Label label4;
        private Label label3;
        private Panel pnCaixa;
        /// <summary>
        /// Hidden picker, kept in a 3-pixel-high panel, that holds the day after dtFinal for use as
        /// the upper bound of the queries.
        /// </summary>
        private DateTimePicker dtSuporte;
        internal RadioButton RadioButton4;
        private Label label1;
        /// <summary>
        /// Item order sets the indices the handlers test: 0 Todas, 1 Faturadas, 2 Parceladas, 3
        /// Canceladas, 4 Faturadas e Parceladas.
        /// </summary>
        private ComboBox cbBuscarTipo;
        private BindingSource ProdutosVendidosItensVendaBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private BindingSource tblEmpresaBindingSource;
        private DS_ControleDeEstoqueTableAdapters.ProdutosVendidosItensVendaTableAdapter ProdutosVendidosItensVendaTableAdapter;
        private DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter tblEmpresaTableAdapter;
        private BindingSource DescontosVendasBindingSource;
        private DS_ControleDeEstoqueTableAdapters.DescontosVendasTableAdapter DescontosVendasTableAdapter;

        public RelatorioItensVendas()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The inputs stay disabled until the search ends. If the company load fails, the method
        /// re-enables them and returns before any sales query runs.
        /// </summary>
        private void btnBuscar_Click(object sender, EventArgs e)
        {
            // desabilita controles durante a busca
            btnBuscar.Enabled = false;
            cbBuscarTipo.Enabled = false;
            dtInicial.Enabled = false;
            dtFinal.Enabled = false;

            ReportHelper.BlindarAdapters(tblEmpresaTableAdapter, ProdutosVendidosItensVendaTableAdapter, DescontosVendasTableAdapter);

            try
            {
                tblEmpresaTableAdapter.Fill(this.DS_ControleDeEstoque.tblEmpresa);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao buscar dados do relatório: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                btnBuscar.Enabled = true;
                cbBuscarTipo.Enabled = true;
                dtInicial.Enabled = true;
                dtFinal.Enabled = true;
                return;
            }

            // Each branch catches its own errors, so the re-enable step at the end runs whether a
            // query succeeds or fails.
            if (cbBuscarTipo.SelectedIndex == 0)
            {
                // Buscar Todos !!!
                try
                {
                    // The pickers use the short format, so converting the text drops the time. For
                    // example, a final date of 10/03 makes the adapters receive 11/03 at 00:00,
                    // which keeps sales made late on 10/03 inside the range. The report parameters
                    // still show the dates the user picked.
                    dtSuporte.Value = dtFinal.Value.AddDays(1);

                    reportsaidaA4.LocalReport.SetParameters(new ReportParameter("datainicial", dtInicial.Text));
                    reportsaidaA4.LocalReport.SetParameters(new ReportParameter("datafinal", dtFinal.Text));

                    ProdutosVendidosItensVendaTableAdapter.FillItensVenda(
                        this.DS_ControleDeEstoque.ProdutosVendidosItensVenda,
                        Convert.ToDateTime(dtInicial.Text),
                        Convert.ToDateTime(dtSuporte.Text));

                    DescontosVendasTableAdapter.FillDescontoVenda(
                        this.DS_ControleDeEstoque.DescontosVendas,
                        Convert.ToDateTime(dtInicial.Text),
                        Convert.ToDateTime(dtSuporte.Text));

                    ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
                    reportsaidaA4.RefreshReport();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao buscar dados do relatório: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else if (cbBuscarTipo.SelectedIndex == 4)
            {
                // Buscar Faturadas e Parceladas !!!
                try
                {
                    dtSuporte.Value = dtFinal.Value.AddDays(1);

                    reportsaidaA4.LocalReport.SetParameters(new ReportParameter("datainicial", dtInicial.Text));
                    reportsaidaA4.LocalReport.SetParameters(new ReportParameter("datafinal", dtFinal.Text));

                    ProdutosVendidosItensVendaTableAdapter.FillByFaturadoAtiva(
                        this.DS_ControleDeEstoque.ProdutosVendidosItensVenda,
                        Convert.ToDateTime(dtInicial.Text),
                        Convert.ToDateTime(dtSuporte.Text),
                        "Faturado",
                        "Parcelado");

                    DescontosVendasTableAdapter.FillByFaturadoAtiva(
                        this.DS_ControleDeEstoque.DescontosVendas,
                        Convert.ToDateTime(dtInicial.Text),
                        Convert.ToDateTime(dtSuporte.Text),
                        "Faturado",
                        "Parcelado");

                    ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
                    reportsaidaA4.RefreshReport();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao buscar dados do relatório: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // Handles indices 1 to 3, where the status comes from selecionado.
                try
                {
                    dtSuporte.Value = dtFinal.Value.AddDays(1);

                    reportsaidaA4.LocalReport.SetParameters(new ReportParameter("datainicial", dtInicial.Text));
                    reportsaidaA4.LocalReport.SetParameters(new ReportParameter("datafinal", dtFinal.Text));

                    ProdutosVendidosItensVendaTableAdapter
                        .FillByItensVendaDataSituacao(this.DS_ControleDeEstoque.ProdutosVendidosItensVenda, Convert.ToDateTime(dtInicial.Text),
                        Convert.ToDateTime(dtSuporte.Text),
                            selecionado);

                    DescontosVendasTableAdapter.FillByDescontoVendaSituacao(
                        this.DS_ControleDeEstoque.DescontosVendas,
                        Convert.ToDateTime(dtInicial.Text),
                        Convert.ToDateTime(dtSuporte.Text),
                        selecionado);

                    ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
                    reportsaidaA4.RefreshReport();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao buscar dados do relatório: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // reabilita controles
            btnBuscar.Enabled = true;
            cbBuscarTipo.Enabled = true;
            dtInicial.Enabled = true;
            dtFinal.Enabled = true;
        }

        /// <summary>
        /// The title and address are kept in the shared fields only while the modal dialog is open.
        /// They are cleared once it closes.
        /// </summary>
        private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Ferramentas.VariaveisPublicas.LinkLlter = "";
            Ferramentas.VariaveisPublicas.LinkTitulo = "";

            Ferramentas.VariaveisPublicas.LinkTitulo = "Vídeo curto / Como salvar esse relatório?";
            Ferramentas.VariaveisPublicas.LinkLlter = "https://videos.example/como-salvar-relatorio";

            var f = new frmLinkAjuda();
            f.ShowDialog();
            f.Dispose();

            Ferramentas.VariaveisPublicas.LinkLlter = "";
            Ferramentas.VariaveisPublicas.LinkTitulo = "";
        }

        private void RelatorioServicoPecaOSDetalhado_Load(object sender, EventArgs e)
        {
            // seleciona 'Todas' por padrão
            cbBuscarTipo.SelectedIndex = 0;
        }

        /// <summary>
        /// Only indices 0 to 3 are handled. At index 4, the button keeps its previous text and
        /// selecionado keeps its previous value.
        /// </summary>
        private void cbBuscarTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbBuscarTipo.SelectedIndex == 0)
            {
                btnBuscar.Text = "Buscar todas ...";
                selecionado = "Todos";
            }
            else if (cbBuscarTipo.SelectedIndex == 1)
            {
                btnBuscar.Text = "Buscar selecionado ...";
                selecionado = "Faturado";
            }
            else if (cbBuscarTipo.SelectedIndex == 2)
            {
                btnBuscar.Text = "Buscar selecionado ...";
                selecionado = "Parcelado";
            }
            else if (cbBuscarTipo.SelectedIndex == 3)
            {
                btnBuscar.Text = "Buscar selecionado ...";
                selecionado = "Cancelado";
            }
        }

        /// <summary>
        /// components owns the binding sources and the tooltip, so disposing it releases them
        /// together with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The report reads its data by name: DataSet1 is the items, DataSet2 the company and
        /// DataSet3 the discounts, all taken from the same typed dataset. Because every adapter has
        /// ClearBeforeFill set, each search replaces the rows in its table instead of adding to
        /// them. The button is the form's AcceptButton, so pressing Enter starts a search.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            ReportDataSource reportDataSource2 = new ReportDataSource();
            ReportDataSource reportDataSource3 = new ReportDataSource();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RelatorioItensVendas));
            this.ProdutosVendidosItensVendaBindingSource = new BindingSource(this.components);
            this.DS_ControleDeEstoque = new DS_ControleDeEstoque();
            this.tblEmpresaBindingSource = new BindingSource(this.components);
            this.DescontosVendasBindingSource = new BindingSource(this.components);
            this.reportsaidaA4 = new ReportViewer();
            this.btnBuscar = new Button();
            this.Label7 = new Label();
            this.Label9 = new Label();
            this.dtFinal = new DateTimePicker();
            this.dtInicial = new DateTimePicker();
            this.linkLabel1 = new LinkLabel();
            this.toolTip1 = new ToolTip(this.components);
            this.label4 = new Label();
            this.label3 = new Label();
            this.pnCaixa = new Panel();
            this.dtSuporte = new DateTimePicker();
            this.RadioButton4 = new RadioButton();
            this.label1 = new Label();
            this.cbBuscarTipo = new ComboBox();
            this.ProdutosVendidosItensVendaTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.ProdutosVendidosItensVendaTableAdapter();
            this.tblEmpresaTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter();
            this.DescontosVendasTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.DescontosVendasTableAdapter();
            ((ISupportInitialize)this.ProdutosVendidosItensVendaBindingSource).BeginInit();
            ((ISupportInitialize)this.DS_ControleDeEstoque).BeginInit();
            ((ISupportInitialize)this.tblEmpresaBindingSource).BeginInit();
            ((ISupportInitialize)this.DescontosVendasBindingSource).BeginInit();
            this.pnCaixa.SuspendLayout();
            this.SuspendLayout();
            // 
            // ProdutosVendidosItensVendaBindingSource
            // 
            this.ProdutosVendidosItensVendaBindingSource.DataMember = "ProdutosVendidosItensVenda";
            this.ProdutosVendidosItensVendaBindingSource.DataSource = this.DS_ControleDeEstoque;
            // 
            // DS_ControleDeEstoque
            // 
            this.DS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.DS_ControleDeEstoque.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // tblEmpresaBindingSource
            // 
            this.tblEmpresaBindingSource.DataMember = "tblEmpresa";
            this.tblEmpresaBindingSource.DataSource = this.DS_ControleDeEstoque;
            // 
            // DescontosVendasBindingSource
            // 
            this.DescontosVendasBindingSource.DataMember = "DescontosVendas";
            this.DescontosVendasBindingSource.DataSource = this.DS_ControleDeEstoque;
            // 
            // reportsaidaA4
            // 
            this.reportsaidaA4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.ProdutosVendidosItensVendaBindingSource;
            reportDataSource2.Name = "DataSet2";
            reportDataSource2.Value = this.tblEmpresaBindingSource;
            reportDataSource3.Name = "DataSet3";
            reportDataSource3.Value = this.DescontosVendasBindingSource;
            this.reportsaidaA4.LocalReport.DataSources.Add(reportDataSource1);
            this.reportsaidaA4.LocalReport.DataSources.Add(reportDataSource2);
            this.reportsaidaA4.LocalReport.DataSources.Add(reportDataSource3);
            this.reportsaidaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.LucrosRelatorios.RelatorioItensVendas.rdlc";
            this.reportsaidaA4.Location = new System.Drawing.Point(0, 96);
            this.reportsaidaA4.Name = "reportsaidaA4";
            this.reportsaidaA4.ShowBackButton = false;
            this.reportsaidaA4.ShowFindControls = false;
            this.reportsaidaA4.ShowRefreshButton = false;
            this.reportsaidaA4.ShowStopButton = false;
            this.reportsaidaA4.ShowZoomControl = false;
            this.reportsaidaA4.Size = new System.Drawing.Size(1202, 665);
            this.reportsaidaA4.TabIndex = 0;
            // 
            // btnBuscar
            // 
            this.btnBuscar.BackColor = System.Drawing.Color.Green;
            this.btnBuscar.Cursor = Cursors.Hand;
            this.btnBuscar.FlatAppearance.BorderSize = 0;
            this.btnBuscar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnBuscar.FlatStyle = FlatStyle.Flat;
            this.btnBuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnBuscar.ForeColor = System.Drawing.Color.White;
            this.btnBuscar.Location = new System.Drawing.Point(501, 66);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(162, 26);
            this.btnBuscar.TabIndex = 101;
            this.btnBuscar.Text = "Buscar todas ...";
            this.toolTip1.SetToolTip(this.btnBuscar, "Obs.: As buscas estão sempre relacionadas entre a data inicial e data final definida ...");
            this.btnBuscar.UseVisualStyleBackColor = false;
            this.btnBuscar.Click += new EventHandler(this.btnBuscar_Click);
            // 
            // Label7
            // 
            this.Label7.AutoSize = true;
            this.Label7.BackColor = System.Drawing.Color.Transparent;
            this.Label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label7.ForeColor = System.Drawing.Color.Black;
            this.Label7.Location = new System.Drawing.Point(142, 49);
            this.Label7.Name = "Label7";
            this.Label7.Size = new System.Drawing.Size(69, 16);
            this.Label7.TabIndex = 97;
            this.Label7.Text = "Data Final";
            // 
            // Label9
            // 
            this.Label9.AutoSize = true;
            this.Label9.BackColor = System.Drawing.Color.Transparent;
            this.Label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.Color.Black;
            this.Label9.Location = new System.Drawing.Point(10, 49);
            this.Label9.Name = "Label9";
            this.Label9.Size = new System.Drawing.Size(74, 16);
            this.Label9.TabIndex = 96;
            this.Label9.Text = "Data Inicial";
            // 
            // dtFinal
            // 
            this.dtFinal.CalendarForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.dtFinal.CalendarMonthBackground = System.Drawing.Color.Navy;
            this.dtFinal.CalendarTitleBackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.dtFinal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtFinal.Format = DateTimePickerFormat.Short;
            this.dtFinal.Location = new System.Drawing.Point(145, 68);
            this.dtFinal.Name = "dtFinal";
            this.dtFinal.Size = new System.Drawing.Size(126, 22);
            this.dtFinal.TabIndex = 93;
            // 
            // dtInicial
            // 
            this.dtInicial.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtInicial.CalendarForeColor = System.Drawing.Color.White;
            this.dtInicial.CalendarMonthBackground = System.Drawing.Color.Navy;
            this.dtInicial.CalendarTitleBackColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.dtInicial.CalendarTitleForeColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.dtInicial.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtInicial.Format = DateTimePickerFormat.Short;
            this.dtInicial.Location = new System.Drawing.Point(13, 68);
            this.dtInicial.Name = "dtInicial";
            this.dtInicial.Size = new System.Drawing.Size(126, 22);
            this.dtInicial.TabIndex = 92;
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.FromArgb(0, 0, 64);
            this.linkLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.LinkColor = System.Drawing.Color.Navy;
            this.linkLabel1.Location = new System.Drawing.Point(1052, 76);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(141, 16);
            this.linkLabel1.TabIndex = 103;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Dúvidas, clique aqui ...";
            this.toolTip1.SetToolTip(this.linkLabel1, "Se tiver dúvidas sobre esse relatório, clique aqui para assistir o vídeo.");
            this.linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // label4
            // 
            this.label4.Anchor = AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Century Gothic", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = System.Drawing.Color.Green;
            this.label4.Location = new System.Drawing.Point(418, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(367, 25);
            this.label4.TabIndex = 105;
            this.label4.Text = "ITENS VENDIDOS / TELA DE VENDAS";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(255, 128, 128);
            this.label3.Location = new System.Drawing.Point(10, 6);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(278, 36);
            this.label3.TabIndex = 123;
            this.label3.Text = "Obs.: As buscas estão sempre relacionadas entre a data inicial e data final definida ...";
            // 
            // pnCaixa
            // 
            this.pnCaixa.Controls.Add(this.dtSuporte);
            this.pnCaixa.Controls.Add(this.RadioButton4);
            this.pnCaixa.Dock = DockStyle.Top;
            this.pnCaixa.Location = new System.Drawing.Point(0, 0);
            this.pnCaixa.Name = "pnCaixa";
            this.pnCaixa.Size = new System.Drawing.Size(1202, 3);
            this.pnCaixa.TabIndex = 122;
            // 
            // dtSuporte
            // 
            this.dtSuporte.Format = DateTimePickerFormat.Short;
            this.dtSuporte.Location = new System.Drawing.Point(542, 11);
            this.dtSuporte.Name = "dtSuporte";
            this.dtSuporte.Size = new System.Drawing.Size(84, 20);
            this.dtSuporte.TabIndex = 110;
            // 
            // RadioButton4
            // 
            this.RadioButton4.AutoSize = true;
            this.RadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.RadioButton4.Checked = true;
            this.RadioButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.RadioButton4.ForeColor = System.Drawing.Color.Black;
            this.RadioButton4.Location = new System.Drawing.Point(641, 11);
            this.RadioButton4.Name = "RadioButton4";
            this.RadioButton4.Size = new System.Drawing.Size(135, 20);
            this.RadioButton4.TabIndex = 107;
            this.RadioButton4.TabStop = true;
            this.RadioButton4.Text = "Intervalo de Datas";
            this.RadioButton4.UseVisualStyleBackColor = false;
            this.RadioButton4.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(286, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 16);
            this.label1.TabIndex = 125;
            this.label1.Text = "Situação vendas";
            // 
            // cbBuscarTipo  (Situação vendas)
            // 
            this.cbBuscarTipo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbBuscarTipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cbBuscarTipo.FormattingEnabled = true;
            this.cbBuscarTipo.Items.AddRange(new object[] {
            "Todas",
            "Faturadas",
            "Parceladas",
            "Canceladas",
            "Faturadas e Parceladas"});
            this.cbBuscarTipo.Location = new System.Drawing.Point(286, 66);
            this.cbBuscarTipo.Name = "cbBuscarTipo";
            this.cbBuscarTipo.Size = new System.Drawing.Size(209, 26);
            this.cbBuscarTipo.TabIndex = 124;
            this.cbBuscarTipo.SelectedIndexChanged += new EventHandler(this.cbBuscarTipo_SelectedIndexChanged);
            // 
            // ProdutosVendidosItensVendaTableAdapter
            // 
            this.ProdutosVendidosItensVendaTableAdapter.ClearBeforeFill = true;
            // 
            // tblEmpresaTableAdapter
            // 
            this.tblEmpresaTableAdapter.ClearBeforeFill = true;
            // 
            // DescontosVendasTableAdapter
            // 
            this.DescontosVendasTableAdapter.ClearBeforeFill = true;
            // 
            // RelatorioItensVendas
            // 
            this.AcceptButton = this.btnBuscar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1202, 665);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbBuscarTipo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.pnCaixa);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.btnBuscar);
            this.Controls.Add(this.Label7);
            this.Controls.Add(this.Label9);
            this.Controls.Add(this.dtFinal);
            this.Controls.Add(this.dtInicial);
            this.Controls.Add(this.reportsaidaA4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(1980, 1080);
            this.MinimizeBox = false;
            this.Name = "RelatorioItensVendas";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "::  Relatório de ITENS VENDIDOS - TELA DE VENDAS  ::";
            this.Load += new EventHandler(this.RelatorioServicoPecaOSDetalhado_Load);
            ((ISupportInitialize)this.ProdutosVendidosItensVendaBindingSource).EndInit();
            ((ISupportInitialize)this.DS_ControleDeEstoque).EndInit();
            ((ISupportInitialize)this.tblEmpresaBindingSource).EndInit();
            ((ISupportInitialize)this.DescontosVendasBindingSource).EndInit();
            this.pnCaixa.ResumeLayout(false);
            this.pnCaixa.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
