/*
 * Shows a warranty term in a full-form ReportViewer, rendered from the embedded
 * CupomTermoGarantia58 report definition. On Load, ConfGarantia joins two general-configuration
 * texts into Garantia3. The RelatorioOS table is then filled for the service-order code in shared
 * static state, and six parameters are set from that state and Garantia3. Rendering happens only
 * after they are all set.
 */
using Microsoft.Reporting.WinForms;
using Modelo;
using System;
using System.Data;
using System.Windows.Forms;
using BLL;

namespace ControleDeEstoque
{
    public class frmTermoGarantia58 : Form
    {
        private System.ComponentModel.IContainer components;
        private ReportViewer reportsaidaA4;
        private BindingSource RelatorioOSBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;
        /// <summary>
        /// Garantia3 alone is sent to the report. All three fields start empty.
        /// </summary>
        public string Garantia1 = "";
        public string Garantia2 = "";
        public string Garantia3 = "";

        public frmTermoGarantia58()
        {
            this.InitializeComponent();
            // This is placed after InitializeComponent so the designer's 458-pixel client height
            // does not replace it.
            base.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void ConfGarantia()
        {
            try
            {
                DAL.DALConexao dALConexao = new DAL.DALConexao(DAL.StringConexao.StringDeConexao);
                ModeloConfGeral modeloConfGeral = new BLL.BLLConfGeral(dALConexao).CarregaModeloConfGeral(2);
                this.Garantia1 = modeloConfGeral.ConfWhatsApp;
                ModeloConfGeral modeloConfGeral2 = new BLL.BLLConfGeral(dALConexao).CarregaModeloConfGeral(3);
                this.Garantia2 = modeloConfGeral2.ConfWhatsApp;
                // "A" plus "B" gives "AB" with no separator. Any exception is swallowed, leaving
                // Garantia3 as "".
                this.Garantia3 = this.Garantia1 + this.Garantia2;
            }
            catch
            {
            }
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            this.ConfGarantia();

            ReportHelper.BlindarAdapters(this.RelatorioOSTableAdapter);
            // The bound BindingSource feeds this table to report data source "DataSet1".
            // ClearBeforeFill removes earlier rows first.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", Ferramentas.VariaveisPublicas.Tecnico));
            // Parameter names must match those declared in the report definition.
            this.reportsaidaA4.LocalReport.SetParameters(new ReportParameter("Garantia", this.Garantia3));
            ReportHelper.ConfigurarPadraoBrasil(this.reportsaidaA4);
            // Renders after the fill and every parameter.
            this.reportsaidaA4.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                // Releases RelatorioOSBindingSource, created with this container.
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource = new ReportDataSource();
            System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmTermoGarantia58));
            this.RelatorioOSBindingSource = new BindingSource(this.components);
            this.DS_ControleDeEstoque = new DS_ControleDeEstoque();
            this.reportsaidaA4 = new ReportViewer();
            this.RelatorioOSTableAdapter = new DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).BeginInit();
            base.SuspendLayout();
            this.RelatorioOSBindingSource.DataMember = "RelatorioOS";
            this.RelatorioOSBindingSource.DataSource = this.DS_ControleDeEstoque;
            this.DS_ControleDeEstoque.DataSetName = "DS_ControleDeEstoque";
            this.DS_ControleDeEstoque.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.reportsaidaA4.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource.Name = "DataSet1";
            reportDataSource.Value = this.RelatorioOSBindingSource;
            this.reportsaidaA4.LocalReport.DataSources.Add(reportDataSource);
            this.reportsaidaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Cupom58mm.CupomTermoGarantia58.rdlc";
            this.reportsaidaA4.Location = new System.Drawing.Point(0, 0);
            this.reportsaidaA4.Name = "reportsaidaA4";
            this.reportsaidaA4.Size = new System.Drawing.Size(375, 458);
            this.reportsaidaA4.TabIndex = 0;
            this.RelatorioOSTableAdapter.ClearBeforeFill = true;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(375, 458);
            base.Controls.Add(this.reportsaidaA4);
            base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
            base.MinimizeBox = false;
            base.Name = "frmTermoGarantia58";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "::  Termo de Garantia  ::";
            base.Load += new System.EventHandler(this.frmImprimeSaidaA4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
