/*
 * Prints a billed service order on A4 using only the base report helpers, adding the warranty term
 * and the warranty-expiry marker as parameters.
 */
using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Saída da OS faturada em folha A4, somente serviços.
    /// </summary>
    public partial class frmImprimeSaidaA4_Servico : frmModeloImpressaoOS
    {
        public frmImprimeSaidaA4_Servico()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Mostrar runs last, after the order is loaded and the parameters and labels are set.
        /// </summary>
        private void frmImprimeSaidaA4_Servico_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Parametro("Garantia", TermoGarantia());
            Parametro("MostraVencimentoGarantia", Marcadores.Marcador02);
            Rotulos(true);
            Mostrar();
        }
    }
}
