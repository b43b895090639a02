using System;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro rápido de cliente aberto pela OS: já abre incluindo e fecha ao gravar.
    /// </summary>
    public class frmClienteCR : frmClientesCompleto
    {
        public frmClienteCR()
        {
            Name = "frmClienteCR";
            Text = ":: Cadastro Rápido de Cliente ::";
        }

        protected override void frmCadastroNome_Load(object sender, EventArgs e)
        {
            base.frmCadastroNome_Load(sender, e);
            btnInserir_Click(sender, e);
        }

        protected override int Gravar(int codigo, string nome)
        {
            int gravado = base.Gravar(codigo, nome);
            return gravado;
        }

        protected override void DepoisDeGravar() { Close(); }
    }
}
