using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Orçamento da OS (serviços e peças) em cupom 80 mm.
    /// </summary>
    public partial class OrcamentoCupom : frmModeloImpressaoOS
    {
        public OrcamentoCupom()
        {
            InitializeComponent();
        }

        private void OrcamentoCupom_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Rotulos(true);
            Mostrar();
        }
    }
}
