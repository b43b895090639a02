/*
 * Shows the embedded report CupomSaidaDetalhada58_2.rdlc for the service order in
 * Ferramentas.VariaveisPublicas.CodigoOS, together with a warranty text. On load,
 * TermoGarantiaRefri first reads that text from supplier record 1 through the BLL and DAL layers
 * and falls back to a built-in default when it is empty. The table adapter then fills the
 * dataset's RelatorioOS table, which the binding source hands to the report as DataSet1. The
 * header values, the warranty text, the labels and a marker flag are set as parameters before the
 * viewer refreshes. The order matters: the warranty text has to be loaded before the Garantia
 * parameter is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque
{
    public class frmCupomSaidaDetalhada58_2 : Form
    {
        /// <summary>
        /// Owns the binding source created in InitializeComponent, and is released in Dispose.
        /// </summary>
        private IContainer components;

        private ReportViewer reportsaidaA4;

        private BindingSource RelatorioOSBindingSource;

        private DS_ControleDeEstoque DS_ControleDeEstoque;

        /// <summary>
        /// ClearBeforeFill is true, so each fill replaces the rows in RelatorioOS.
        /// </summary>
        private DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;

        /// <summary>
        /// Holds the warranty text sent as the Garantia parameter; TermoGarantiaRefri fills it and
        /// it starts empty.
        /// </summary>
        public string GarantiaRefri = "";
        public frmCupomSaidaDetalhada58_2()
        {
            InitializeComponent();
            // Placed after InitializeComponent so it overrides the designer client height of 458;
            // for example, 700 gives 696.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }
        /// <summary>
        /// Fills GarantiaRefri from the ForNome field of the supplier record loaded with code 1,
        /// using a new connection built from the shared connection string.
        /// </summary>
        private void TermoGarantiaRefri()
        {
            try
            {
                BLL.BLLFornecedor2 objBLLFornecedor = new BLL.BLLFornecedor2(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                Modelo.ModeloFornecedor2 objModeloFornecedor = new Modelo.ModeloFornecedor2();
                // The record returned here replaces the instance created on the line above.
                objModeloFornecedor = objBLLFornecedor.CarregaModeloFornecedor2(1);
                GarantiaRefri = objModeloFornecedor.ForNome;
                // Only an exact empty string triggers the default text below; a null ForNome would
                // be passed on unchanged.
                if (GarantiaRefri == "")
                {
                    // Verbatim string, so its line breaks reach the report as written.
                    GarantiaRefri = @"Prezado Cliente, 

1 - EMPRESA EXEMPLO(informa), assegura ao CLIENTE acima identificado uma garantia de (90) dias sobre o objeto ou serviço acima descrito, contada a partir da data de emissão desse certificado.Lei 8.666 / 93 c / c art. 50 e parágrafo único da Lei 8078 / 90(Código de Defesa ao Consumidor).

2 - Essa garantia cobre somente os defeitos de funcionamento das peças e serviços dos equipamentos descritos nas condições normais de uso - de acordo com as instruções dos manuais de operação que acompanham os mesmos, e que são fornecidos pelos fabricantes.

3 - Essa garantia ficará automaticamente cancelada se os equipamentos vierem a sofrer reparos por pessoas não autorizadas, receber maus tratos ou sofrer danos decorrentes de acidentes, quedas, variações de tensão elétrica e sobrecarga acima do especificado, ou qualquer ocorrência imprevisível, decorrentes de má utilização dos equipamentos por parte do usuário.

4 - ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.....(Editar)..

";
                }
            }
            catch { }
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            // Must run before the Garantia parameter is set below, or the report would get the
            // initial empty text.
            TermoGarantiaRefri();

            // Applied to the adapter before the query on the next line.
            ReportHelper.BlindarAdapters(new Component[] { RelatorioOSTableAdapter });

            // Fills the table already bound to DataSet1, so the report sees the rows when it
            // refreshes.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);

            // Every name must be a parameter defined in the report, and each value is read from
            // static fields at load time.
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", Ferramentas.VariaveisPublicas.Tecnico));
            // Passes the text loaded by TermoGarantiaRefri, or the built-in default when the
            // stored text was empty.
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("Garantia", GarantiaRefri));
            // Labels are upper-cased, and ToUpper on a null label throws and stops the load before
            // the report renders.
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloObsGeral", Ferramentas.RotulosOS.ObsGeral.ToUpper()));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));
            // The technician label is also sent in its original case.
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", Ferramentas.RotulosOS.Tecnico));
            // The value comes from a static marker in Ferramentas.Marcadores and is passed to the
            // report as is.
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("MostraVencimentoGarantia", Ferramentas.Marcadores.Marcador02));

            // Called after all parameters are set and before RefreshReport, which renders the
            // report.
            ReportHelper.ConfigurarPadraoBrasil(this.reportsaidaA4);

            //Exibe relatório formatado para o reportsaidaA4 na tela
            this.reportsaidaA4.RefreshReport();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are disposed only when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCupomSaidaDetalhada58_2));
            this.RelatorioOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.reportsaidaA4 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.RelatorioOSTableAdapter = new ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).BeginInit();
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
            this.reportsaidaA4.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.RelatorioOSBindingSource;
            this.reportsaidaA4.LocalReport.DataSources.Add(reportDataSource1);
            this.reportsaidaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Cupom58mm.CupomSaidaDetalhada58_2.rdlc";
            this.reportsaidaA4.Location = new System.Drawing.Point(0, 0);
            this.reportsaidaA4.Name = "reportsaidaA4";
            this.reportsaidaA4.Size = new System.Drawing.Size(375, 458);
            this.reportsaidaA4.TabIndex = 0;
            // 
            // RelatorioOSTableAdapter
            // 
            this.RelatorioOSTableAdapter.ClearBeforeFill = true;
            // 
            // frmCupomSaidaDetalhada58_2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 458);
            this.Controls.Add(this.reportsaidaA4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmCupomSaidaDetalhada58_2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "::  Saída  ::";
            this.Load += new System.EventHandler(this.frmImprimeSaidaA4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
