using System;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Edição do cliente de uma OS. A OS passa MarcaEdite = "editar", o código do cliente
    /// (CodCliEdite), o número da OS (EditaCli) e o nome, o celular e o WhatsApp que mostra
    /// (NomeCliE, CelCliE, WhatsCliE); ao gravar, a tela devolve neles os valores gravados.
    /// </summary>
    public class frmCadastroCliente : frmClientesCompleto
    {
        public frmCadastroCliente()
        {
            Name = "frmCadastroCliente";
            Text = ":: Editar Cliente da OS ::";
        }

        protected override void frmCadastroNome_Load(object sender, EventArgs e)
        {
            base.frmCadastroNome_Load(sender, e);
            if (VariaveisPublicas2.MarcaEdite != "editar")
                return;
            Text = ":: Editar Cliente da OS " + VariaveisPublicas2.EditaCli + " ::";
            Mostra(Bll().CarregaModeloCliente(VariaveisPublicas2.CodCliEdite));
            codigo = VariaveisPublicas2.CodCliEdite;
            txtNome.Text = VariaveisPublicas2.NomeCliE;
            txtCel.Text = VariaveisPublicas2.CelCliE;
            if (VariaveisPublicas2.WhatsCliE != "Link-WhatsApp") txtWhats.Text = VariaveisPublicas2.WhatsCliE;
            operacao = "alterar";
            Botoes(2);
        }

        protected override int Gravar(int codigo, string nome)
        {
            int gravado = base.Gravar(codigo, nome);
            VariaveisPublicas2.NomeCliE = nome;
            VariaveisPublicas2.CelCliE = txtCel.Text;
            VariaveisPublicas2.WhatsCliE = txtWhats.Text == "" ? "Link-WhatsApp" : txtWhats.Text;
            return gravado;
        }

        protected override void DepoisDeGravar() { Close(); }
    }
}
