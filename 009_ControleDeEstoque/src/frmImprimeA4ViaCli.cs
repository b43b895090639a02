using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Orçamento da OS (serviços e peças) em folha A4.
    /// </summary>
    public partial class frmImprimeA4ViaCli : frmModeloImpressaoOS
    {
        public frmImprimeA4ViaCli()
        {
            InitializeComponent();
        }

        private void frmImprimeA4ViaCli_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Parametro("CheckOrcamento", VariaveisPublicas.CheckOrcamento);
            Rotulos(true);
            Mostrar();
        }
    }
}
