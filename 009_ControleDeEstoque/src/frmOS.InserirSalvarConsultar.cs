using System;
using System.Drawing;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    public partial class frmOS
    {
        /// <summary>
        /// Nova OS: limpa a tela, numera como &lt;Aut.&gt; e abre os campos para edição; a
        /// gravação insere (operacao "inserir").
        /// </summary>
        private void btnInserir_Click(object sender, EventArgs e)
        {
            LimpaTela();
            operacao = "inserir";
            jasalvou = "";
            alteraBotoes(2);
            ControlaBotoesAbaFinalizar();
            tabControl1.SelectedIndex = 0;
            try
            {
                this.ActiveControl = txtNomeCli;
            }
            catch { }
        }

        /// <summary>
        /// Grava a OS: cliente, equipamento, marca e modelo digitados são cadastrados, o estoque
        /// das peças é acertado (inteiro numa OS nova, só a diferença numa alteração) e a OS é
        /// incluída ou alterada por btnSalvarAcrecentaNoEstoque.
        /// </summary>
        private void btnSalvar_Click(object sender, EventArgs e)
        {
            if (txtNomeCli.Text.Trim() == "")
            {
                MessageBox.Show("Para continuar, por favor, me informe o nome do cliente", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
                tabControl1.SelectedIndex = 0;
                lblClient.ForeColor = Color.Red;
                txtNomeCli.Select();
                return;
            }
            lblClient.ForeColor = Color.Black;

            // Informa o valor 1 automatico quando não informado
            if (txtEquipamento.Text == "") txtCodEqui.Text = "1";
            if (txtMarca.Text == "") txtCodMarca.Text = "1";
            if (txtModelo.Text == "") txtCodModelo.Text = "1";

            SalvarCliente();
            SalvarEquipamento();
            SalvarMarca();
            SalvarModelo();

            try
            {
                if (operacao == "inserir")
                {
                    AlteraEstoqueInserir();
                    AlteraEstoqueInserir2();
                    AlteraEstoqueInserir3();
                    AlteraEstoqueInserir4();
                    AlteraEstoqueInserir5();
                    AlteraEstoqueInserir6();
                    AlteraEstoqueInserir7();
                    AlteraEstoqueInserir8();
                    AlteraEstoqueInserir9();
                }
                else
                {
                    AlteraEstoqueAlterar();
                    AlteraEstoqueAlterar2();
                    AlteraEstoqueAlterar3();
                    AlteraEstoqueAlterar4();
                    AlteraEstoqueAlterar5();
                    AlteraEstoqueAlterar6();
                    AlteraEstoqueAlterar7();
                    AlteraEstoqueAlterar8();
                    AlteraEstoqueAlterar9();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }

            btnSalvarAcrecentaNoEstoque();
            operacao = "";
            jasalvou = "";
        }

        /// <summary>
        /// Abre uma OS escolhida em outra tela: no modo "ok" (tela do caixa) o número vem em
        /// VariaveisPublicas.CodigoVendaTranfere; fora dele abre a busca rápida.
        /// </summary>
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            if (VariaveisPublicas.StatusPesquisa != "ok")
            {
                BuscaRapidaOS(sender, e);
                return;
            }
            int codigo;
            if (!int.TryParse(VariaveisPublicas.CodigoVendaTranfere, out codigo) || codigo <= 0)
            {
                return;
            }
            txtCodOS.Text = codigo.ToString();
            VariaveisPublicas.CodigoOS = codigo;
            AtualizaFormOS();
            alteraBotoes(3);
            VerificarStatusDaOS();
        }

        /// <summary>
        /// OS em "Aguardando Retirada": escolhe uma e a carrega na tela.
        /// </summary>
        public void Finalizada()
        {
            urlPronta = "";
            linkLabelWhatsapp.Enabled = false;
            btnImprimir.Enabled = true;

            frmPesquisarOSemAnd f = new frmPesquisarOSemAnd();
            f.status = "Aguardando Retirada";
            f.Text = ":: O.S. Aguardando Retirada ::";
            f.ShowDialog();
            if (f.codigo != 0)
            {
                txtCodOS.Text = f.codigo.ToString();
                VariaveisPublicas.CodigoOS = f.codigo;
                AtualizaFormOS();
                alteraBotoes(3);
                VerificarStatusDaOS();
            }
            f.Dispose();
        }

        /// <summary>
        /// Recarrega a OS gravada depois que uma linha foi removida e a tela foi limpa pela
        /// gravação, e volta ao modo de alteração.
        /// </summary>
        private void AtualizaFormulario()
        {
            if (VariaveisPublicas.CodigoOS <= 0)
            {
                return;
            }
            txtCodOS.Text = VariaveisPublicas.CodigoOS.ToString();
            AtualizaFormOS();
            btnAlterar_Click(this, EventArgs.Empty);
        }

        private void btnBuscaCliente_Click(object sender, EventArgs e)
        {
            VariaveisPublicas2.AbrirTelaCadastros = "sim";
            frmPesquisarCliente f = new frmPesquisarCliente();
            f.ShowDialog();
            if (VariaveisPublicas.FechaSemCodigo == "fechou")
            {
                VariaveisPublicas.FechaSemCodigo = "";
            }
            else if (f.codigo != 0)
            {
                txtCodCli.Text = f.codigo.ToString();
                txtCodCli_Leave(sender, e);
            }
            f.Dispose();
            VariaveisPublicas2.AbrirTelaCadastros = "";
            try
            {
                this.ActiveControl = txtCodOS;
            }
            catch { }
        }

        /// <summary>
        /// Preenche nome, celular e WhatsApp do cliente cujo código está em txtCodCli; um código
        /// sem cliente limpa os campos.
        /// </summary>
        private void txtCodCli_Leave(object sender, EventArgs e)
        {
            try
            {
                ModeloCliente cliente = new BLLCliente(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloCliente(Convert.ToInt32(txtCodCli.Text));
                if (cliente.CliCod <= 0)
                {
                    txtCodCli.Clear();
                    txtNomeCli.Text = "";
                    txtCelularCli.Text = "";
                    lblRecebeWhats.Text = "";
                    linkLabelWhatsapp.Text = "Link-WhatsApp";
                }
                else
                {
                    txtNomeCli.Text = cliente.CliNome;
                    txtCelularCli.Text = cliente.CliCel;
                    lblRecebeWhats.Text = cliente.CliWhats;
                    linkLabelWhatsapp.Text = cliente.CliWhats;
                    picEditarCli.Visible = true;
                }
            }
            catch
            {
                txtCodCli.Clear();
                txtNomeCli.Text = "";
                txtCelularCli.Text = "";
                lblRecebeWhats.Text = "";
                linkLabelWhatsapp.Text = "Link-WhatsApp";
            }
        }

        /// <summary>
        /// Cadastro de status da OS; na volta a lista de status é recarregada mantendo a escolha.
        /// </summary>
        private void btnBuscaStatus_Click(object sender, EventArgs e)
        {
            object atual = cbStatusOS.SelectedValue;
            frmStatusOS f = new frmStatusOS();
            f.ShowDialog();
            f.Dispose();
            CarregaComboStatus();
            if (atual != null)
            {
                cbStatusOS.SelectedValue = atual;
            }
        }

        private void cbStatusOS_SelectedIndexChanged(object sender, EventArgs e)
        {
            VariaveisPublicas.Status = cbStatusOS.Text;
            MostrarCor();
        }

        /// <summary>
        /// Ícone do status quando não há cor configurada para ele.
        /// </summary>
        private void imagemStatus()
        {
            switch (cbStatusOS.Text)
            {
                case "Faturado":
                    picStatus.Image = Properties.Resources.os_faturada24;
                    break;
                case "Cancelado":
                case "Estorno":
                    picStatus.Image = Properties.Resources.cancell_n_48;
                    break;
                case "Orçamento Pendente":
                case "Aguardando Aprovação":
                case "Aguardando Peça":
                case "Aguardando Retirada":
                    picStatus.Image = Properties.Resources.pendente_24;
                    break;
                default:
                    picStatus.Image = Properties.Resources.entok;
                    break;
            }
        }

        /// <summary>
        /// Atalhos da barra: F2 Nova O.S., F3 Localizar, F4 Salvar, F5 Alterar, F6 Excluir,
        /// F7 Cancelar e F8 Imprimir; cada um só age com o seu botão habilitado.
        /// </summary>
        private void frmOS_KeyUp(object sender, KeyEventArgs e)
        {
            Button botao = null;
            switch (e.KeyCode)
            {
                case Keys.F1: botao = btnBuscaCliente; break;
                case Keys.F2: botao = btnInserir; break;
                case Keys.F3: botao = btnConsultar; break;
                case Keys.F4: botao = btnSalvar; break;
                case Keys.F5: botao = btnAlterar; break;
                case Keys.F6: botao = btnExcluir; break;
                case Keys.F7: botao = btnCancelar; break;
                case Keys.F8: botao = btnImprimir; break;
            }
            if (botao != null && botao.Enabled && botao.Visible)
            {
                botao.PerformClick();
            }
        }
    }
}
