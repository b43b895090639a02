/*
 * Shows the embedded report CupomOrcamentoS.rdlc in a viewer docked to fill the form, for the
 * service order code in Ferramentas.VariaveisPublicas.CodigoOS. The Load handler wired in
 * InitializeComponent fills the dataset's RelatorioOS table through the table adapter. The
 * designer-built binding source passes that table to the report as DataSet1. Header values and
 * upper-cased field labels then go in as report parameters before the report is rendered. The form
 * reads all its input from static Ferramentas members, so the caller has to set them before
 * showing it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque
{
    public class OrcamentoCupomS : Form
    {
        /// <summary>
        /// Owns the binding source, which was created with this container, and is disposed along
        /// with the form.
        /// </summary>
        private IContainer components;

        private ReportViewer rvFolhaA4SoCli;

        /// <summary>
        /// Bridges the dataset's RelatorioOS table to the report data source named DataSet1.
        /// </summary>
        private BindingSource RelatorioOSBindingSource;

        private DS_ControleDeEstoque DS_ControleDeEstoque;

        /// <summary>
        /// Set with ClearBeforeFill true, so a fill leaves only the rows of the requested code in
        /// the table.
        /// </summary>
        private DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;
        public OrcamentoCupomS()
        {
            InitializeComponent();
            // Set after InitializeComponent, otherwise the designer ClientSize would overwrite it;
            // a main form height of 600 yields 596.
            this.Height = Ferramentas.VariaveisPublicas2.AlturaFormPrincipal - 4; 
        }

        private void OrcamentoCupom_Load(object sender, EventArgs e)
        {
            // Prepares the adapter before the query below runs.
            ReportHelper.BlindarAdapters(new Component[] { RelatorioOSTableAdapter });

            // Rows land in the table the binding source already watches, so the report picks them
            // up on refresh.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, Ferramentas.VariaveisPublicas.CodigoOS, 1);
            // Parameter names must exist in the report definition; values are taken from the
            // static fields as they are at load.
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", Ferramentas.VariaveisPublicas.strAtendente));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", Ferramentas.VariaveisPublicas.Equipamento));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeMarca", Ferramentas.VariaveisPublicas.Marca));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeModelo", Ferramentas.VariaveisPublicas.Modelo));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("RecebeTecnico", Ferramentas.VariaveisPublicas.Tecnico));
            // A null label makes ToUpper throw and aborts the load before the viewer renders
            // anything.
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", Ferramentas.RotulosOS.Equipamento.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloMarca", Ferramentas.RotulosOS.Marca.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloModelo", Ferramentas.RotulosOS.Modelo.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloNserie", Ferramentas.RotulosOS.Nserie.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloNf", Ferramentas.RotulosOS.Nf.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloVoltagem", Ferramentas.RotulosOS.Voltagem.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloAcessorio", Ferramentas.RotulosOS.Acessorio.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", Ferramentas.RotulosOS.DefeitoRelatado.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloObsGeral", Ferramentas.RotulosOS.ObsGeral.ToUpper()));
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloTecnico", Ferramentas.RotulosOS.Tecnico.ToUpper()));
            // The technician label is passed a second time without upper-casing.
            this.rvFolhaA4SoCli.LocalReport.SetParameters(new ReportParameter("rotuloTecnico2", Ferramentas.RotulosOS.Tecnico));

            // Must come before RefreshReport, which renders using the parameters already set.
            ReportHelper.ConfigurarPadraoBrasil(this.rvFolhaA4SoCli);

            //Exibe relatório formatado para o rvFolhaA4SoCli na tela
            this.rvFolhaA4SoCli.RefreshReport();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The container is released only when disposing is true.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OrcamentoCupomS));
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
            this.rvFolhaA4SoCli.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Cupom.CupomOrcamentoS.rdlc";
            this.rvFolhaA4SoCli.Location = new System.Drawing.Point(0, 0);
            this.rvFolhaA4SoCli.Name = "rvFolhaA4SoCli";
            this.rvFolhaA4SoCli.Size = new System.Drawing.Size(444, 458);
            this.rvFolhaA4SoCli.TabIndex = 0;
            // 
            // RelatorioOSTableAdapter
            // 
            this.RelatorioOSTableAdapter.ClearBeforeFill = true;
            // 
            // OrcamentoCupomS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 458);
            this.Controls.Add(this.rvFolhaA4SoCli);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "OrcamentoCupomS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "::  Orçamento  ::";
            this.Load += new System.EventHandler(this.OrcamentoCupom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
