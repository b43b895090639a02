/*
 * Form derived from frmModeloImpressaoOS whose load handler calls the inherited steps CarregarOS,
 * two Parametro calls, Rotulos(true) and Mostrar, in that order.
 */
using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Saída da OS faturada em cupom 80 mm, somente serviços.
    /// </summary>
    public partial class CupomSaidaDetalhada80_2 : frmModeloImpressaoOS
    {
        public CupomSaidaDetalhada80_2()
        {
            InitializeComponent();
        }

        private void CupomSaidaDetalhada80_2_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Parametro("Garantia", TermoGarantia());
            Parametro("MostraVencimentoGarantia", Marcadores.Marcador02);
            Rotulos(true);
            // Mostrar comes last, after both parameters are set.
            Mostrar();
        }
    }
}
