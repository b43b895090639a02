using System;
using DAL;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Recibo do adiantamento (sinal) da OS em folha A4; garantia dos registros 2 e 3 de tblConfGeral.
    /// </summary>
    public partial class frmImprimeReciboOS2 : frmModeloImpressaoOS
    {
        public frmImprimeReciboOS2()
        {
            InitializeComponent();
        }

        private void frmImprimeReciboOS2_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Parametro("Garantia", GarantiaRecibo());
            Rotulos(true);
            Mostrar();
        }

        /// <summary>Texto de garantia dos registros 2 e 3 de tblConfGeral, como no recibo 80 mm.</summary>
        private static string GarantiaRecibo()
        {
            string garantia = "";
            try
            {
                DALConfGeral conf = new DALConfGeral(new DALConexao(StringConexao.StringDeConexao));
                garantia = conf.CarregaModeloConfGeral(2).ConfWhatsApp + conf.CarregaModeloConfGeral(3).ConfWhatsApp;
            }
            catch
            {
            }
            if (garantia == "")
            {
                garantia = @"ESSE TERMO DE GARANTIA ATENDE AOS REQUISITOS CONSTANTES NO CÓDIGO DE DEFESA DO CONSUMIDOR
(LEI 8.078 DE 11 / 09 / 1990), ESTANDO TUDO EM CONFORMIDADE COMO DETERMINA O ARTIGO 6 E SEUS INCISOS.
NOS CASOS DE FALHA DO EQUIPAMENTO GARANTIDO.";
            }
            return garantia;
        }
    }
}
