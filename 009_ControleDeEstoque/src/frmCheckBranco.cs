using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Check list em branco, sem OS: só a empresa e os rótulos.
    /// </summary>
    public partial class frmCheckBranco : frmModeloImpressaoOS
    {
        public frmCheckBranco()
        {
            InitializeComponent();
        }

        private void frmCheckBranco_Load(object sender, EventArgs e)
        {
            CarregarEmpresa();
            Rotulos(false);
            Mostrar();
        }
    }
}
