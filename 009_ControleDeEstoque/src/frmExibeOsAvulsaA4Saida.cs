/*
 * Builds and displays an A4 exit report for a standalone service order from values the caller
 * prepares before showing the form. The constructor sizes the form to the main window's height. On
 * Load, the form works out the warranty text (from supplier record 1 or a built-in default) and
 * sets every report parameter from the static VariaveisPublicas fields and the uppercased
 * RotulosOS labels. It then swaps the designer's binding sources for the two public lists,
 * refreshes, and adds a company header data source before refreshing again. The caller must fill
 * both lists and the static fields before the form loads, since Load reads them only once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ferramentas;
using BLL;
using DAL;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque
{
    public class frmExibeOsAvulsaA4Saida : Form
    {
        private System.ComponentModel.IContainer components;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.BindingSource OrcamentoVendaTempBindingSource;
        private System.Windows.Forms.BindingSource OrcamentoVendaTempPBindingSource;

        /// <summary>
        /// Rows for the report's DataSet1, and the next list feeds DataSet2. Load binds these lists
        /// in place of the designer's binding sources, so they must be filled before Show. An empty
        /// list renders no rows.
        /// </summary>
        public List<OrcamentoVendaTemp> OS_Avulsa_DataFormExibe = new List<OrcamentoVendaTemp>();
        public List<OrcamentoVendaTempP> OS_Avulsa_DataFormExibe2 = new List<OrcamentoVendaTempP>();

        private DS_ControleDeEstoque DS_ControleDeEstoque;
        /// <summary>
        /// Load overwrites this through TermoGarantiaRefri when the supplier lookup succeeds. If
        /// the lookup throws, the field keeps whatever it held before, which is "" unless the
        /// caller assigned it.
        /// </summary>
        public string GarantiaRefri = "";
        private BindingSource CabecalhoRelatorioBindingSource;

        public frmExibeOsAvulsaA4Saida()
        {
            InitializeComponent();
            // Set after InitializeComponent so it overrides the designer's height of 386. For
            // example, a main form height of 700 gives 696.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        /// <summary>
        /// Reads the warranty text from the ForNome field of supplier record 1. The built-in
        /// default is used only when that value is exactly an empty string; a null ForNome passes
        /// through as null. Any exception, including a missing record, is swallowed and leaves
        /// GarantiaRefri unchanged.
        /// </summary>
        private void TermoGarantiaRefri()
        {
            try
            {
                var f = new BLLFornecedor2(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloFornecedor2(1);
                GarantiaRefri = f.ForNome;

                // An empty name means no custom text is stored, so the fixed text below is used.
                if (GarantiaRefri == "")
                {
                    GarantiaRefri = "Prezado Cliente, \r\n" +
"\r\n" +
"1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço " +
"acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da " +
"Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n" +
"\r\n" +
"2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos " +
"nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, " +
"e que são fornecidos pelos fabricantes.\r\n" +
"\r\n" +
"3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer " +
"reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, " +
"quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, " +
"decorrentes de má utilização dos equipamentos por parte do usuário.\r\n" +
"\r\n" +
"4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE " +
"DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE " +
"COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO " +
"GARANTIDO.....(Editar)..\r\n" +
"\r\n";
                }

            }
            catch {}
        }


        /// <summary>
        /// Wired to Load in InitializeComponent. The steps run in order: warranty text, parameters,
        /// list data sources, first refresh, then header and second refresh.
        /// </summary>
        private void frmTesteCupom_Load(object sender, EventArgs e)
        {
            // Drops the two binding-source data sources that InitializeComponent registered.
            reportViewer1.LocalReport.DataSources.Clear();

            // Must run before the TermoGarantia parameter is set below, which reads GarantiaRefri.
            TermoGarantiaRefri();

     

            // Each call sends one named parameter. The name must match a parameter defined in the
            // embedded SaidaOSAvulsaA4.rdlc, or LocalReport rejects it. Values come from static
            // fields set elsewhere before this form opens.
            reportViewer1.LocalReport.SetParameters(
new ReportParameter("CodigoOS_AV", Ferramentas.VariaveisPublicas.CodigoOS_AV));
            reportViewer1.LocalReport.SetParameters(
new ReportParameter("DataEntrada_AV", Ferramentas.VariaveisPublicas.DataEntrada_AV));
            reportViewer1.LocalReport.SetParameters(
new ReportParameter("NomeCliente_AV", Ferramentas.VariaveisPublicas.NomeCliente_AV));

            reportViewer1.LocalReport.SetParameters(
new ReportParameter("CelularClienteAV", Ferramentas.VariaveisPublicas.CelularClienteAV));
            reportViewer1.LocalReport.SetParameters(
new ReportParameter("CPF_CNPJ_AV", Ferramentas.VariaveisPublicas.CPF_CNPJ_AV));

            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("CEPCliente_AV", Ferramentas.VariaveisPublicas.CEPCliente_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("EnderecoCliente_AV", Ferramentas.VariaveisPublicas.EnderecoCliente_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("NumeroEndCliente_AV", Ferramentas.VariaveisPublicas.NumeroEndCliente_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("BairroCliente_AV", Ferramentas.VariaveisPublicas.BairroCliente_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("CidadeCliente_AV", Ferramentas.VariaveisPublicas.CidadeCliente_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("EstadoCliente_AV", Ferramentas.VariaveisPublicas.EstadoCliente_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Equipamento_AV", Ferramentas.VariaveisPublicas.Equipamento_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Marca_AV", Ferramentas.VariaveisPublicas.Marca_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Modelo_AV", Ferramentas.VariaveisPublicas.Modelo_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("NumeroSerie_AV", Ferramentas.VariaveisPublicas.NumeroSerie_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("NF_AV", Ferramentas.VariaveisPublicas.NF_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Voltagem_AV", Ferramentas.VariaveisPublicas.Voltagem_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Acessorio_AV", Ferramentas.VariaveisPublicas.Acessorio_AV));

            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("DefeitoRelatadoAV", Ferramentas.VariaveisPublicas.DefeitoRelatadoAV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Avarias_AV", Ferramentas.VariaveisPublicas.Avarias_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Observacoes_AV", Ferramentas.VariaveisPublicas.Observacoes_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Atendente_AV", Ferramentas.VariaveisPublicas.Atendente_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Status_AV", Ferramentas.VariaveisPublicas.Status_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Laudo_AV", Ferramentas.VariaveisPublicas.Laudo_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Garantia_AV", Ferramentas.VariaveisPublicas.Garantia_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("PrevisaoSaida_AV", Ferramentas.VariaveisPublicas.PrevisaoSaida_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("TecnicoResponsavel_AV", Ferramentas.VariaveisPublicas.TecnicoResponsavel_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("DataRecebimento_AV", Ferramentas.VariaveisPublicas.DataRecebimento_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("PessoaAutorizada_AV", Ferramentas.VariaveisPublicas.PessoaAutorizada_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("ValorServ_AV", Ferramentas.VariaveisPublicas.ValorServ_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("ValorPeca_AV", Ferramentas.VariaveisPublicas.ValorPeca_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("ValorDesconto_AV", Ferramentas.VariaveisPublicas.ValorDesconto_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("ValorTotal_AV", Ferramentas.VariaveisPublicas.ValorTotal_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("ValEntrada_AV", Ferramentas.VariaveisPublicas.ValEntrada_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("ValorRestante_AV", Ferramentas.VariaveisPublicas.ValorRestante_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("FormaPagamento_AV", Ferramentas.VariaveisPublicas.FormaPagamento_AV));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("TipoPagamento", Ferramentas.VariaveisPublicas.TipoPagamento));
            // Sends the text resolved by TermoGarantiaRefri, or the value GarantiaRefri already
            // held if that method failed.
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("TermoGarantia", GarantiaRefri));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("Rodape_AV", Ferramentas.VariaveisPublicas.Rodape_AV));



            // The labels are uppercased for headings, so a label "Marca" becomes "MARCA". ToUpper
            // throws if a label is null, which would end Load at this point.
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));

            // Sends the same technician label with its original casing, unlike rotuloTecnico
            // above.
            reportViewer1.LocalReport.SetParameters(
 new ReportParameter("rotuloTecnico2", Ferramentas.RotulosOS.Tecnico));

            // Clears again so that only the two lists added next, plus the header added later, are
            // bound.
            reportViewer1.LocalReport.DataSources.Clear();

            // The names DataSet1 and DataSet2 must match the datasets declared in the report
            // definition. They are the same names the designer used for the binding sources that
            // were removed above.
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet1", this.OS_Avulsa_DataFormExibe));
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("DataSet2", this.OS_Avulsa_DataFormExibe2));


            // Applied before each RefreshReport; CarregaCabecalho repeats the call after adding
            // its data source.
            ReportHelper.ConfigurarPadraoBrasil(reportViewer1);
            reportViewer1.RefreshReport();

            // The header is added only after the first refresh, so the report is rendered a second
            // time once CabecalhoDS exists.
            CarregaCabecalho();
        }
        /// <summary>
        /// Adds company record 1, as returned by BLLEmpresa.GetLista, as the CabecalhoDS data
        /// source and re-renders. There is no exception handling here, so a database failure
        /// propagates out of the Load handler.
        /// </summary>
        private void CarregaCabecalho()
        {

            // The header always uses company id 1.
            int VarIdCab = 1;

            BLLEmpresa cabc = new BLLEmpresa(new DAL.DALConexao(StringConexao.StringDeConexao));
            this.reportViewer1.LocalReport.DataSources.Add(new Microsoft.Reporting.WinForms.ReportDataSource("CabecalhoDS", cabc.GetLista(VarIdCab)));

            ReportHelper.ConfigurarPadraoBrasil(reportViewer1);
            reportViewer1.RefreshReport();

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer-created binding sources and dataset belong to components, so disposing
            // it releases them along with the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource2 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExibeOsAvulsaA4Saida));
            this.OrcamentoVendaTempBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OrcamentoVendaTempPBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.CabecalhoRelatorioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.OrcamentoVendaTempBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrcamentoVendaTempPBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoRelatorioBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // OrcamentoVendaTempBindingSource
            // 
            this.OrcamentoVendaTempBindingSource.DataMember = "OrcamentoVendaTemp";
            // 
            // OrcamentoVendaTempPBindingSource
            // 
            this.OrcamentoVendaTempPBindingSource.DataMember = "OrcamentoVendaTempP";
            // 
            // DS_ControleDeEstoque
            // 
            this.DS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.DS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.OrcamentoVendaTempBindingSource;
            reportDataSource2.Name = "DataSet2";
            reportDataSource2.Value = this.OrcamentoVendaTempPBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource2);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.OS_Avulsa.SaidaOSAvulsaA4.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(0, 0);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(854, 386);
            this.reportViewer1.TabIndex = 0;
            // 
            // CabecalhoRelatorioBindingSource
            // 
            this.CabecalhoRelatorioBindingSource.DataSource = typeof(DAL.CabecalhoRelatorio);
            // 
            // frmExibeOsAvulsaA4Saida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 386);
            this.Controls.Add(this.reportViewer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmExibeOsAvulsaA4Saida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ordem de Serviço Avulsa - Saída";
            this.Load += new System.EventHandler(this.frmTesteCupom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.OrcamentoVendaTempBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrcamentoVendaTempPBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CabecalhoRelatorioBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
