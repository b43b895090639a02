using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Saída da OS faturada em folha A4 com serviços e peças detalhados.
    /// </summary>
    public partial class ImprimeSaidaDetalhada : frmModeloImpressaoOS
    {
        public ImprimeSaidaDetalhada()
        {
            InitializeComponent();
        }

        private void ImprimeSaidaDetalhada_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Parametro("Garantia", TermoGarantia());
            Parametro("MostraVencimentoGarantia", Marcadores.Marcador02);
            Rotulos(true);
            Mostrar();
        }
    }
}
