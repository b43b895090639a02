using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Entrada da OS em folha A4 com o desenho do padrão de senha.
    /// </summary>
    public partial class frmEntrada2 : frmModeloImpressaoOS
    {
        public frmEntrada2()
        {
            InitializeComponent();
        }

        private void frmEntrada2_Load(object sender, EventArgs e)
        {
            CarregarOS();
            Rotulos(false);
            Mostrar();
        }
    }
}
