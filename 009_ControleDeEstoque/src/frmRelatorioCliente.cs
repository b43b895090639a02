/*
 * Shows a client report in a ReportViewer, either for every client or only for clients whose
 * birthday falls in a chosen month. Each path hands both table adapters to
 * ReportHelper.BlindarAdapters, sets the report parameters "label" and "mes", fills the company
 * and client tables of the shared typed dataset, and then refreshes the viewer. The binding
 * sources set up in InitializeComponent pass those tables to the report. A month change first
 * writes the Portuguese month name into lblMes, and that name is then sent as the "mes" parameter.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace ControleDeEstoque
{
    public class frmRelatorioCliente : Form
    {
        /// <summary>
        /// Holds the last two-digit month read by mostraMes, for example "03" for a March date; it
        /// starts empty.
        /// </summary>
        public string strmes = "";
        private IContainer components = null;
        private ReportViewer reportViewer1;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private BindingSource tblEmpresaBindingSource;
        private DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter tblEmpresaTableAdapter;
        private BindingSource RelatorioClienteBindingSource;
        private DS_ControleDeEstoqueTableAdapters.RelatorioClienteTableAdapter RelatorioClienteTableAdapter;
        internal Button btnTodosClientes;
        private DateTimePicker dtSuporte;
        internal Label label1;
        private Label lblMes;
        private RadioButton rbBuscaPeloMes;
        private DateTimePicker dateTimePicker1;
        private Panel panel1;

        public frmRelatorioCliente()
        {
            this.InitializeComponent();
        }

        private void btnTodosClientes_Click(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(new System.ComponentModel.Component[] { tblEmpresaTableAdapter, RelatorioClienteTableAdapter });
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter("label", " Clientes estão cadastrados no banco de dados."));
            // An empty "mes" leaves the all-clients report without a month name.
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter("mes", ""));
            this.tblEmpresaTableAdapter.Fill(this.DS_ControleDeEstoque.tblEmpresa);
            // ClearBeforeFill is true, so rows from an earlier month search are replaced rather
            // than appended.
            this.RelatorioClienteTableAdapter.FillByTodos(this.DS_ControleDeEstoque.RelatorioCliente);
            this.reportViewer1.RefreshReport();
        }

        public void mostraMes()
        {
            // The "MM" format pads with a zero, so August gives "08" and matches its comparison;
            // if nothing matched, lblMes would keep its previous text.
            strmes = dateTimePicker1.Value.ToString("MM");
            if (strmes == "01") { lblMes.Text = "Janeiro"; }
            if (strmes == "02") { lblMes.Text = "Fevereiro"; }
            if (strmes == "03") { lblMes.Text = "Março"; }
            if (strmes == "04") { lblMes.Text = "Abril"; }
            if (strmes == "05") { lblMes.Text = "Maio"; }
            if (strmes == "06") { lblMes.Text = "Junho"; }
            if (strmes == "07") { lblMes.Text = "Julho"; }
            if (strmes == "08") { lblMes.Text = "Agosto"; }
            if (strmes == "09") { lblMes.Text = "Setembro"; }
            if (strmes == "10") { lblMes.Text = "Outubro"; }
            if (strmes == "11") { lblMes.Text = "Novembro"; }
            if (strmes == "12") { lblMes.Text = "Dezembro"; }
        }

        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            // This must run first, because lblMes.Text is read below as the "mes" parameter.
            mostraMes();
            ReportHelper.BlindarAdapters(new System.ComponentModel.Component[] { tblEmpresaTableAdapter, RelatorioClienteTableAdapter });
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter("label", " Clientes fazem aniversário no mês de: "));
            this.reportViewer1.LocalReport.SetParameters(new ReportParameter("mes", lblMes.Text));
            this.tblEmpresaTableAdapter.Fill(this.DS_ControleDeEstoque.tblEmpresa);
            // The month filter is the same two-digit string that mostraMes produced, for example
            // "11" for November.
            this.RelatorioClienteTableAdapter.FillByPorMes(this.DS_ControleDeEstoque.RelatorioCliente, dateTimePicker1.Value.ToString("MM"));
            ReportHelper.ConfigurarPadraoBrasil(reportViewer1);
            this.reportViewer1.RefreshReport();
        }

        private void rbBuscaPeloMes_CheckedChanged(object sender, EventArgs e)
        {
            // Only the checked state does anything; unchecking leaves the controls as they are.
            if (rbBuscaPeloMes.Checked == true)
            {
                lblMes.Enabled = true;
                dateTimePicker1.Enabled = true;
                mostraMes();
                rbBuscaPeloMes.Checked = true;
                
            }
        }

        private void frmRelatorioCliente_Load(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The report data source names "DataSetCaixa" and "DataSet1" are bound here to the client
        /// and company binding sources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ReportDataSource ReportDataSource1, ReportDataSource2;
            ReportDataSource1 = new ReportDataSource();
            ReportDataSource2 = new ReportDataSource();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmRelatorioCliente));
            RelatorioClienteBindingSource = new BindingSource(components);
            DS_ControleDeEstoque = new DS_ControleDeEstoque();
            tblEmpresaBindingSource = new BindingSource(components);
            this.reportViewer1 = new ReportViewer();
            this.btnTodosClientes = new Button();
            this.dtSuporte = new DateTimePicker();
            this.label1 = new Label();
            this.lblMes = new Label();
            this.rbBuscaPeloMes = new RadioButton();
            this.dateTimePicker1 = new DateTimePicker();
            this.tblEmpresaTableAdapter = new DS_ControleDeEstoqueTableAdapters.tblEmpresaTableAdapter();
            this.RelatorioClienteTableAdapter = new DS_ControleDeEstoqueTableAdapters.RelatorioClienteTableAdapter();
            this.panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)RelatorioClienteBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DS_ControleDeEstoque).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tblEmpresaBindingSource).BeginInit();
            base.SuspendLayout();
            // 
            // RelatorioClienteBindingSource
            // 
            RelatorioClienteBindingSource.DataMember = "RelatorioCliente";
            RelatorioClienteBindingSource.DataSource = DS_ControleDeEstoque;
            // 
            // DS_ControleDeEstoque
            // 
            DS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            DS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // tblEmpresaBindingSource
            // 
            tblEmpresaBindingSource.DataMember = "tblEmpresa";
            tblEmpresaBindingSource.DataSource = DS_ControleDeEstoque;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            ReportDataSource1.Name = "DataSetCaixa";
            ReportDataSource1.Value = RelatorioClienteBindingSource;
            ReportDataSource2.Name = "DataSet1";
            ReportDataSource2.Value = tblEmpresaBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(ReportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(ReportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Relatorios.relClientes.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(12, 74);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(1069, 580);
            this.reportViewer1.TabIndex = 80;
            // 
            // btnTodosClientes
            // 
            this.btnTodosClientes.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.btnTodosClientes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTodosClientes.FlatAppearance.BorderSize = 0;
            this.btnTodosClientes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(0, 150, 136);
            this.btnTodosClientes.FlatStyle = FlatStyle.Flat;
            this.btnTodosClientes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnTodosClientes.ForeColor = System.Drawing.Color.White;
            this.btnTodosClientes.Image = (System.Drawing.Image)componentResourceManager.GetObject("btnTodosClientes.Image");
            this.btnTodosClientes.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTodosClientes.Location = new System.Drawing.Point(385, 34);
            this.btnTodosClientes.Name = "btnTodosClientes";
            this.btnTodosClientes.Size = new System.Drawing.Size(196, 27);
            this.btnTodosClientes.TabIndex = 81;
            this.btnTodosClientes.Text = "Buscar todos os Clientes";
            this.btnTodosClientes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTodosClientes.UseVisualStyleBackColor = false;
            this.btnTodosClientes.Click += new System.EventHandler(this.btnTodosClientes_Click);
            // 
            // dtSuporte
            // 
            this.dtSuporte.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtSuporte.Location = new System.Drawing.Point(884, 27);
            this.dtSuporte.Name = "dtSuporte";
            this.dtSuporte.Size = new System.Drawing.Size(84, 20);
            this.dtSuporte.TabIndex = 82;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(858, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 55);
            this.label1.TabIndex = 83;
            // 
            // lblMes
            // 
            this.lblMes.BackColor = System.Drawing.Color.White;
            this.lblMes.BorderStyle = BorderStyle.FixedSingle;
            this.lblMes.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblMes.Location = new System.Drawing.Point(75, 37);
            this.lblMes.Name = "lblMes";
            this.lblMes.Size = new System.Drawing.Size(206, 21);
            this.lblMes.TabIndex = 86;
            this.lblMes.Text = "Mês";
            // 
            // rbBuscaPeloMes
            // 
            this.rbBuscaPeloMes.AutoSize = true;
            this.rbBuscaPeloMes.Checked = true;
            this.rbBuscaPeloMes.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.rbBuscaPeloMes.Location = new System.Drawing.Point(16, 13);
            this.rbBuscaPeloMes.Name = "rbBuscaPeloMes";
            this.rbBuscaPeloMes.Size = new System.Drawing.Size(273, 20);
            this.rbBuscaPeloMes.TabIndex = 85;
            this.rbBuscaPeloMes.TabStop = true;
            this.rbBuscaPeloMes.Text = "Digite ou Selecione o Mês de Aniversário";
            this.rbBuscaPeloMes.UseVisualStyleBackColor = true;
            this.rbBuscaPeloMes.CheckedChanged += new EventHandler(this.rbBuscaPeloMes_CheckedChanged);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CalendarForeColor = System.Drawing.Color.Black;
            this.dateTimePicker1.CalendarTitleForeColor = System.Drawing.Color.White;
            this.dateTimePicker1.CustomFormat = "MM";
            this.dateTimePicker1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateTimePicker1.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(16, 37);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(54, 21);
            this.dateTimePicker1.TabIndex = 84;
            this.dateTimePicker1.ValueChanged += new EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // tblEmpresaTableAdapter
            // 
            this.tblEmpresaTableAdapter.ClearBeforeFill = true;
            // 
            // RelatorioClienteTableAdapter
            // 
            this.RelatorioClienteTableAdapter.ClearBeforeFill = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 660);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1093, 10);
            this.panel1.TabIndex = 88;
            // 
            // frmRelatorioCliente
            // 
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(214, 219, 233);
            base.ClientSize = new System.Drawing.Size(1093, 670);
            base.Controls.Add(this.panel1);
            base.Controls.Add(this.lblMes);
            base.Controls.Add(this.rbBuscaPeloMes);
            base.Controls.Add(this.dateTimePicker1);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.dtSuporte);
            base.Controls.Add(this.btnTodosClientes);
            base.Controls.Add(this.reportViewer1);
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            this.MaximumSize = new Size(1920, 1080);
            base.MinimizeBox = false;
            base.Name = "frmRelatorioCliente";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "OS System | Relatorio Cliente / Aniversário";
            base.WindowState = FormWindowState.Maximized;
            base.Load += new EventHandler(this.frmRelatorioCliente_Load);
            ((System.ComponentModel.ISupportInitialize)RelatorioClienteBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)DS_ControleDeEstoque).EndInit();
            ((System.ComponentModel.ISupportInitialize)tblEmpresaBindingSource).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
