using System;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    /// <summary>
    /// Formulário base das telas de pesquisa (frmLocalizarSubCategoria, frmPesquisarTipoPagamento,
    /// frmPesquisarFornecedor): campo de pesquisa no topo (panel1), a grade em pnCadastros e os
    /// botões em pnBotoes. As telas filhas posicionam esses controles no próprio InitializeComponent.
    /// </summary>
    public partial class frmModeloFormularioPesquisar : Form
    {
        // "inserir" quando a tela filha cadastra o valor pesquisado.
        public string operacao;

        public frmModeloFormularioPesquisar()
        {
            InitializeComponent();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
