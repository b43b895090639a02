/*
 * On load, fills the notebook check-list report set in the designer (CheckListNotebook.rdlc): the
 * OS data first, then the CheckEntrada parameter and the labels, and Mostrar last to display it.
 */
using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Entrada da OS com check list de notebook.
    /// </summary>
    public partial class frmCheckNotebook : frmModeloImpressaoOS
    {
        public frmCheckNotebook()
        {
            InitializeComponent();
        }

        private void frmCheckNotebook_Load(object sender, EventArgs e)
        {
            CarregarOS();
            // Same call sequence as frmCheckCelular; only the embedded report file differs between
            // the two forms.
            Parametro("CheckEntrada", VariaveisPublicas.CheckEntrada);
            Rotulos(true);
            Mostrar();
        }
    }
}
