using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Contrato de prestação de serviços da OS; o texto é o ForRsocial do registro 1 de fornecedor2.
    /// </summary>
    public partial class frmContrato : frmModeloImpressaoOS
    {
        public frmContrato()
        {
            InitializeComponent();
        }

        private void frmContrato_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Parametro("Contrato", TextoFornecedor2(f => f.ForRsocial));
            Rotulos(true);
            Mostrar();
        }
    }
}
