/*
 * Displays an entry receipt for one service order from the embedded EntradaCupom.rdlc. On load,
 * the RelatorioOS table is filled for VariaveisPublicas.CodigoOS, equipment values and upper-cased
 * labels are set as report parameters, and the viewer renders. A BindingSource over RelatorioOS,
 * named DataSet1 for the report, carries the rows.
 */
using System;
using System.Windows.Forms;
using Ferramentas;
using System.ComponentModel;
using Microsoft.Reporting.WinForms;

namespace ControleDeEstoque
{
    public class EntradaCupom : Form
    {
        private IContainer components;
        private ReportViewer reportViewerFolhaA4;
        private BindingSource RelatorioOSBindingSource;
        private global::ControleDeEstoque.DS_ControleDeEstoque DS_ControleDeEstoque;
        private global::ControleDeEstoque.DS_ControleDeEstoqueTableAdapters.RelatorioOSTableAdapter RelatorioOSTableAdapter;
        
        public EntradaCupom()
        {
            InitializeComponent();
            // Overrides the designer height because it runs after InitializeComponent; a shared
            // 700 gives 696.
            Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void frmRelatorioOS_FolhaA4_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(this.RelatorioOSTableAdapter);
            // ClearBeforeFill is true, so only rows for the current CodigoOS remain; the last
            // argument is the constant 1.
            this.RelatorioOSTableAdapter.FillRelatorioPorCodigo(this.DS_ControleDeEstoque.RelatorioOS, VariaveisPublicas.CodigoOS, 1);

            // Names must match parameters declared in EntradaCupom.rdlc, or LocalReport throws.
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("RecebeAtendente", VariaveisPublicas.strAtendente));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("RecebeEquipamento", VariaveisPublicas.Equipamento));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("RecebeMarca", VariaveisPublicas.Marca));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("RecebeModelo", VariaveisPublicas.Modelo));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloEquipamento", RotulosOS.Equipamento.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloMarca", RotulosOS.Marca.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloModelo", RotulosOS.Modelo.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloNserie", RotulosOS.Nserie.ToUpper()));
            // Invoice and voltage labels are sent in upper case, like the other labels.
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloNf", RotulosOS.Nf.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloVoltagem", RotulosOS.Voltagem.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloAcessorio", RotulosOS.Acessorio.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloDefeitoRelatado", RotulosOS.DefeitoRelatado.ToUpper()));
            reportViewerFolhaA4.LocalReport.SetParameters(new ReportParameter("rotuloObsGeral", RotulosOS.ObsGeral.ToUpper()));

            // Called after all parameters are set and before RefreshReport renders.
            ReportHelper.ConfigurarPadraoBrasil(reportViewerFolhaA4);
            reportViewerFolhaA4.RefreshReport();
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
        /// Binds the BindingSource to RelatorioOS, registers it as DataSet1 and attaches the Load
        /// handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EntradaCupom));
            this.RelatorioOSBindingSource = new BindingSource(this.components);
            this.DS_ControleDeEstoque = new global::ControleDeEstoque.DS_ControleDeEstoque();
            this.reportViewerFolhaA4 = new ReportViewer();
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
            // reportViewerFolhaA4
            // 
            this.reportViewerFolhaA4.Dock = DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.RelatorioOSBindingSource;
            this.reportViewerFolhaA4.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewerFolhaA4.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Cupom.EntradaCupom.rdlc";
            this.reportViewerFolhaA4.Location = new System.Drawing.Point(0, 0);
            this.reportViewerFolhaA4.Name = "reportViewerFolhaA4";
            this.reportViewerFolhaA4.Size = new System.Drawing.Size(444, 458);
            this.reportViewerFolhaA4.TabIndex = 0;
            // 
            // RelatorioOSTableAdapter
            // 
            this.RelatorioOSTableAdapter.ClearBeforeFill = true;
            // 
            // EntradaCupom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 458);
            this.Controls.Add(this.reportViewerFolhaA4);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "EntradaCupom";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "::  Entrada  ::";
            this.Load += new EventHandler(this.frmRelatorioOS_FolhaA4_Load);
            ((ISupportInitialize)(this.RelatorioOSBindingSource)).EndInit();
            ((ISupportInitialize)(this.DS_ControleDeEstoque)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
