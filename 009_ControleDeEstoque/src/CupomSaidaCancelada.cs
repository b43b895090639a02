using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Saída da OS cancelada em cupom 80 mm.
    /// </summary>
    public partial class CupomSaidaCancelada : frmModeloImpressaoOS
    {
        public CupomSaidaCancelada()
        {
            InitializeComponent();
        }

        private void CupomSaidaCancelada_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Rotulos(true);
            Mostrar();
        }
    }
}
