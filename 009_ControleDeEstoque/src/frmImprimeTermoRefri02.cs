/*
 * Prints a refrigeration warranty sheet for the current order: the base class loads the order and
 * default parameters, then this form adds the warranty text, equipment, brand and model before
 * refreshing the report.
 */
using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Termo de garantia de refrigeração com as peças/materiais da OS preenchidos automaticamente.
    /// </summary>
    public partial class frmImprimeTermoRefri02 : frmModeloImpressaoOS
    {
        public frmImprimeTermoRefri02()
        {
            InitializeComponent();
        }

        private void frmImprimeTermoRefri02_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Parametro("Garantia", TermoGarantia());
            // These go under the report's own names, besides the Recebe-prefixed copies that
            // CarregarOS already set.
            Parametro("Equipamento", VariaveisPublicas.Equipamento);
            Parametro("Marca", VariaveisPublicas.Marca);
            Parametro("Modelo", VariaveisPublicas.Modelo);
            Rotulos(true);
            // Stays last so the refresh sees every parameter set above.
            Mostrar();
        }
    }
}
