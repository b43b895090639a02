using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Saída da OS faturada em folha A4, sem itens detalhados.
    /// </summary>
    public partial class frmImprimeSaidaA4 : frmModeloImpressaoOS
    {
        public frmImprimeSaidaA4()
        {
            InitializeComponent();
        }

        private void frmImprimeSaidaA4_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Parametro("Garantia", TermoGarantia());
            Parametro("MostraVencimentoGarantia", Marcadores.Marcador02);
            Rotulos(true);
            Mostrar();
        }
    }
}
