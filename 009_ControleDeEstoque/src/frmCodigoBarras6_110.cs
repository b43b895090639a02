/*
 * Shows a barcode report in a full-window ReportViewer, using the public cbbar list as its data;
 * callers fill that list before the form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Reporting.WinForms;
using System.IO.Compression;
using System.Xml.Serialization;
using Ferramentas;
using BLL;
using Modelo;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public class frmCodigoBarras6_110 : Form
    {
        private IContainer components;
        private ReportViewer reportViewer1;
        private BindingSource cbbarBindingSource;

        public List<cbbar> cbbar = new List<cbbar>();

        public frmCodigoBarras6_110()
        {
            InitializeComponent();
            // Height follows the shared main-form height, minus 4 pixels.
            Height = VariaveisPublicas2.AlturaFormPrincipal - 4;
        }

        private void Report_Load(object sender, EventArgs e)
        {
            // Clearing drops the designer's "DataSet1" source bound to the empty BindingSource, so
            // that name doesn't appear twice.
            reportViewer1.LocalReport.DataSources.Clear();
            // The name "DataSet1" must match the dataset in the embedded report.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", cbbar));
            ReportHelper.ConfigurarPadraoBrasil(reportViewer1);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ReportDataSource reportDataSource1 = new ReportDataSource();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmCodigoBarras6_110));
            cbbarBindingSource = new BindingSource(components);
            reportViewer1 = new ReportViewer();
            ((ISupportInitialize)cbbarBindingSource).BeginInit();
            SuspendLayout();
            // 
            // cbbarBindingSource
            // 
            cbbarBindingSource.DataSource = typeof(cbbar);
            // 
            // reportViewer1
            // 
            reportViewer1.Dock = DockStyle.Fill;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = cbbarBindingSource;
            reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            reportViewer1.LocalReport.ReportEmbeddedResource = "ControleDeEstoque.Rel06CodigoBarras110mm.rdlc";
            reportViewer1.Location = new Point(0, 0);
            reportViewer1.Name = "reportViewer1";
            reportViewer1.Size = new Size(854, 458);
            reportViewer1.TabIndex = 0;
            // 
            // frmCodigoBarras6_110
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(854, 458);
            Controls.Add(reportViewer1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximumSize = new Size(1920, 1080);
            MinimizeBox = false;
            Name = "frmCodigoBarras6_110";
            StartPosition = FormStartPosition.CenterScreen;
            Text = ":: Códido de Barras de Produto ::";
            Load += new EventHandler(Report_Load);
            ((ISupportInitialize)cbbarBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
