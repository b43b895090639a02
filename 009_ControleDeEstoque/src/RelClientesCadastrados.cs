/*
 * Loads every company row and every client row into the dataset, with each adapter clearing its
 * table first, and then shows the clients report bound to those two tables.
 */
using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    public partial class RelClientesCadastrados : Form
    {
        public RelClientesCadastrados()
        {
            InitializeComponent();
        }

        private void frmTesteCupom_Load(object sender, EventArgs e)
        {
            ReportHelper.BlindarAdapters(tblEmpresaTableAdapter, clienteTableAdapter);

            this.tblEmpresaTableAdapter.Fill(this.DS_ControleDeEstoque.tblEmpresa);
            this.clienteTableAdapter.Fill(this.DS_ControleDeEstoque.cliente);

            ReportHelper.ConfigurarPadraoBrasil(this.reportViewer1);

            this.reportViewer1.RefreshReport();
        }
    }
}
