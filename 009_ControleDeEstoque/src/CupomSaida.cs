/*
 * Shows a printable exit receipt for one service order in a ReportViewer. On load, the warranty
 * text is resolved first. The RelatorioOS table of the typed DataSet is then filled for
 * VariaveisPublicas.CodigoOS. Next the report parameters are set from shared static values and
 * labels, and the report is rendered. Rows reach the report through a BindingSource over that
 * table, registered as the report data source DataSet1.
 */
using System;
using System.Windows.Forms;
using Ferramentas;
using System.ComponentModel;
using BLL;
using DAL;
using Modelo;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque
{
    public class CupomSaida : Form
    {
        private IContainer components;
        private ReportViewer reportsaidaA4;
        private BindingSource RelatorioOSBindingSource;
        private global::ControleDeEstoque.DS_ControleDeEstoque DS_ControleDeEstoque;
        private global::ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;

        /// <summary>
        /// Text sent to the report's Garantia parameter; ConfGarantia rewrites it on every load.
        /// </summary>
        public string Garantia3 = "";

        public CupomSaida()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so it overrides the designer height; a shared height
            // of 700 gives a 696-pixel form.
            Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        /// <summary>
        /// Takes the warranty text from ForNome of the record loaded with the fixed argument 1. It
        /// falls back to the built-in text when that field is empty.
        /// </summary>
        private void ConfGarantia()
        {
            // Any exception here is swallowed, so Garantia3 keeps its previous value, which is
            // empty unless a caller set it.
            try
            {
                BLLFornecedor2 BLLFor = new BLLFornecedor2(new DALConexao(StringConexao.StringDeConexao));
                ModeloFornecedor2 ModeloFor = BLLFor.CarregaModeloFornecedor2(1);

                Garantia3 = ModeloFor.ForNome;
                
                // Only an exact empty string gets the default; a null ForNome stays null and
                // reaches the report as such.
                if (Garantia3 == "")
                {
                    Garantia3 = "Prezado Cliente, \r\n\r\n1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).\r\n\r\n2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.\r\n\r\n3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.\r\n\r\n4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..\r\n\r\n";
                }
           }
           catch
           {

           }
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            ConfGarantia();

            ReportHelper.BlindarAdapters(this.RelatorioOSTableAdapter);
            // ClearBeforeFill is true, so the table holds only the rows for the current CodigoOS;
            // 1 is passed unchanged as the last argument.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);

            // Each name must match a parameter declared in the embedded CupomSaida.rdlc, or
            // LocalReport raises an error.
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("Garantia", Garantia3));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloAcessorio", RotulosOS.Acessorio.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloObsGeral", RotulosOS.ObsGeral.ToUpper()));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", RotulosOS.Tecnico.ToUpper()));
            // Same label without upper-casing: for a label Técnico, rotuloTecnico gets TÉCNICO and
            // this one keeps Técnico.
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", RotulosOS.Tecnico));
            reportsaidaA4.LocalReport.SetParameters(new ReportParameter("MostraVencimentoGarantia", Marcadores.Marcador02));
            
            // Called after all parameters are set and before RefreshReport, which renders with the
            // filled table.
            ReportHelper.ConfigurarPadraoBrasil(reportsaidaA4);
            reportsaidaA4.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the ReportDataSource DataSet1 to the BindingSource over RelatorioOS, so the report
        /// shows whatever the adapter fills, and hooks the Load handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CupomSaida));
            this.RelatorioOSBindingSource = new BindingSource(this.components);
            this.DS_ControleDeEstoque = new global::ControleDeEstoque.DS_ControleDeEstoque();
            this.reportsaidaA4 = new ReportViewer();
            this.RelatorioOSTableAdapter = new global::ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter();
            ((ISupportInitialize)(this.RelatorioOSBindingSource)).BeginInit();
            ((ISupportInitialize)(this.DS_ControleDeEstoque)).BeginInit();
            this.SuspendLayout();
            // 
            // RelatorioOSBindingSource
            // 
            this.RelatorioOSBindingSource.DataMember = "RelatorioOS";
            this.RelatorioOSBindingSource.DataSource = this.DS_ControleDeEstoque;
            // 
            // DS_ControleDeEstoque
            // 
            this.DS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.DS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // reportsaidaA4
            // 
            this.reportsaidaA4.Dock = DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.RelatorioOSBindingSource;
            this.reportsaidaA4.LocalReport.DataSources.Add(reportDataSource1);
            this.reportsaidaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Cupom.CupomSaida.rdlc";
            this.reportsaidaA4.Location = new System.Drawing.Point(0, 0);
            this.reportsaidaA4.Name = "reportsaidaA4";
            this.reportsaidaA4.Size = new System.Drawing.Size(444, 458);
            this.reportsaidaA4.TabIndex = 0;
            // 
            // RelatorioOSTableAdapter
            // 
            this.RelatorioOSTableAdapter.ClearBeforeFill = true;
            // 
            // CupomSaida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 458);
            this.Controls.Add(this.reportsaidaA4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "CupomSaida";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "OS System | Ordem de Serviço /Saída";
            this.Load += new EventHandler(this.frmImprimeSaidaA4_Load);
            ((ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
