/*
 * Shows a 58 mm portrait budget coupon for the service order whose code is in
 * VariaveisPublicas.CodigoOS. On Load, the RelatorioOS table of the typed dataset is filled. The
 * designer binds that table through RelatorioOSBindingSource to the report's DataSet1, so filling
 * it supplies the report rows. Load then sets attendant, equipment, and label parameters from
 * static fields and refreshes the viewer.
 */
using System;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Ferramentas;

namespace ControleDeEstoque
{
    public class frmOrcamentoCupom58P : Form
    {
        private System.ComponentModel.IContainer components = null;
        private ReportViewer rvFolhaA4SoCli;
        private BindingSource RelatorioOSBindingSource;
        private DS_ControleDeEstoque DS_ControleDeEstoque;
        private DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;

        public frmOrcamentoCupom58P()
        {
            InitializeComponent();

            // Applied after InitializeComponent so it replaces the designer's height of 458 with
            // the main form's height minus 4.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void OrcamentoCupom_Load(object sender, EventArgs e)
        {
            // The adapter is handed to ReportHelper.BlindarAdapters before its first query runs.
            ReportHelper.BlindarAdapters(RelatorioOSTableAdapter);
            // ClearBeforeFill is true, so earlier rows are dropped and only rows for the current
            // CodigoOS remain. The literal 1 is passed unchanged as the third query argument.
            RelatorioOSTableAdapter.FillRelatorioPorCodigo(DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);

            // Each parameter name must exist in CupomOrcamento58P.rdlc, or LocalReport rejects the
            // call.
            rvFolhaA4SoCli.LocalReport.SetParameters(
            new ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));

            rvFolhaA4SoCli.LocalReport.SetParameters(
new ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));

            rvFolhaA4SoCli.LocalReport.SetParameters(
new ReportParameter("RecebeMarca", VariaveisPublicas.Marca));

            rvFolhaA4SoCli.LocalReport.SetParameters(
new ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));

            rvFolhaA4SoCli.LocalReport.SetParameters(
new ReportParameter("RecebeTecnico", VariaveisPublicas.Tecnico));

            // Rótulos formatados em Maiúsculo - Cupom 58mm Portrait (vertical)
            rvFolhaA4SoCli.LocalReport.SetParameters(
 new ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));

            rvFolhaA4SoCli.LocalReport.SetParameters(
 new ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));

            rvFolhaA4SoCli.LocalReport.SetParameters(
 new ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));

            rvFolhaA4SoCli.LocalReport.SetParameters(
 new ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));

            rvFolhaA4SoCli.LocalReport.SetParameters(
 new ReportParameter("rotuloNf", Ferramentas.RotulosOS.Nf.ToUpper()));

            rvFolhaA4SoCli.LocalReport.SetParameters(
 new ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));

            rvFolhaA4SoCli.LocalReport.SetParameters(
 new ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));

            rvFolhaA4SoCli.LocalReport.SetParameters(
 new ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));

            rvFolhaA4SoCli.LocalReport.SetParameters(
 new ReportParameter("rotuloObsGeral", Ferramentas.RotulosOS.ObsGeral.ToUpper()));

            rvFolhaA4SoCli.LocalReport.SetParameters(
 new ReportParameter("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));

            // Same technician label as above, but sent without uppercasing.
            rvFolhaA4SoCli.LocalReport.SetParameters(
 new ReportParameter("rotuloTecnico2", Ferramentas.RotulosOS.Tecnico));

            // Formatting is configured before the single RefreshReport, so the render uses it
            // along with the filled table.
            ReportHelper.ConfigurarPadraoBrasil(rvFolhaA4SoCli);
            rvFolhaA4SoCli.RefreshReport();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrcamentoCupom58P));
            this.RelatorioOSBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DS_ControleDeEstoque = new ControleDeEstoque.DS_ControleDeEstoque();
            this.rvFolhaA4SoCli = new Microsoft.Reporting.WinForms.ReportViewer();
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
            // rvFolhaA4SoCli
            // 
            this.rvFolhaA4SoCli.Dock = System.Windows.Forms.DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.RelatorioOSBindingSource;
            this.rvFolhaA4SoCli.LocalReport.DataSources.Add(reportDataSource1);
            this.rvFolhaA4SoCli.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Cupom58mm.CupomOrcamento58P.rdlc";
            this.rvFolhaA4SoCli.Location = new System.Drawing.Point(0, 0);
            this.rvFolhaA4SoCli.Name = "rvFolhaA4SoCli";
            this.rvFolhaA4SoCli.Size = new System.Drawing.Size(375, 458);
            this.rvFolhaA4SoCli.TabIndex = 0;
            // 
            // RelatorioOSTableAdapter
            // 
            this.RelatorioOSTableAdapter.ClearBeforeFill = true;
            // 
            // frmOrcamentoCupom58P
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 458);
            this.Controls.Add(this.rvFolhaA4SoCli);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOrcamentoCupom58P";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "::  Orçamento  ::";
            this.Load += new System.EventHandler(this.OrcamentoCupom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
