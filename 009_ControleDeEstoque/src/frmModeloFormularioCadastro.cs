using System.Windows.Forms;

namespace ControleDeEstoque
{
    /// <summary>
    /// Formulário base das telas de cadastro (frmPDVNew): os dados em pnCadastros e os botões
    /// Inserir, Localizar, Excluir, Salvar e Cancelar em pnBotoes. Os eventos dos botões ficam na
    /// tela filha.
    /// </summary>
    public partial class frmModeloFormularioCadastro : Form
    {
        // "inserir" enquanto um registro novo está sendo digitado.
        public string operacao;

        public frmModeloFormularioCadastro()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Habilita os botões conforme o modo da tela e as permissões do usuário:
        /// 1 = parado (Inserir, Localizar), 2 = digitando (Salvar, Cancelar),
        /// 3 = registro localizado (Excluir, Cancelar).
        /// </summary>
        public void alteraBotoes(int op, bool perInserir, bool perAlterar, bool perExcluir, bool perLocalizar)
        {
            btnInserir.Enabled = false;
            btnLocalizar.Enabled = false;
            btnExcluir.Enabled = false;
            btnSalvar.Enabled = false;
            btnCancelar.Enabled = false;

            if (op == 1)
            {
                btnInserir.Enabled = perInserir;
                btnLocalizar.Enabled = perLocalizar;
            }
            if (op == 2)
            {
                btnSalvar.Enabled = true;
                btnCancelar.Enabled = true;
            }
            if (op == 3)
            {
                btnExcluir.Enabled = perExcluir;
                btnCancelar.Enabled = true;
            }
        }
    }
}
