using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Entrada da OS em cupom 80 mm com o desenho do padrão de senha.
    /// </summary>
    public partial class EntradaCupomPadraoSenha : frmModeloImpressaoOS
    {
        public EntradaCupomPadraoSenha()
        {
            InitializeComponent();
        }

        private void EntradaCupomPadraoSenha_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Rotulos(false);
            Mostrar();
        }
    }
}
