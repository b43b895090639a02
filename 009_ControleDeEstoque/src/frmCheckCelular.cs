using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Entrada da OS com check list de celular.
    /// </summary>
    public partial class frmCheckCelular : frmModeloImpressaoOS
    {
        public frmCheckCelular()
        {
            InitializeComponent();
        }

        private void frmCheckCelular_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Parametro("CheckEntrada", VariaveisPublicas.CheckEntrada);
            Rotulos(true);
            Mostrar();
        }
    }
}
