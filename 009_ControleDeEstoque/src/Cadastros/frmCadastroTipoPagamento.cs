/*
 * Edits payment types with no designer layout. The constructor sets the permission key, name and
 * caption, and every overridden hook passes through to a new BLLTipoPagamento. The gravou flag,
 * set only by Gravar, decides on close whether VariaveisPublicas.FechaSemCodigo is marked.
 */
using System.Data;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro dos tipos de recebimento (tipopagamento). Fechada sem gravar nada, deixa
    /// VariaveisPublicas.FechaSemCodigo = "fechou" para quem abriu.
    /// </summary>
    public class frmCadastroTipoPagamento : frmCadastroNome
    {
        private bool gravou = false;

        public frmCadastroTipoPagamento()
        {
            telaPermissao = "frmCadastroTipoPagamento";
            Name = "frmCadastroTipoPagamento";
            Text = ":: Cadastro de Tipos de Recebimento ::";
            // After any save in the session gravou stays true, so closing later, even after a
            // delete, leaves FechaSemCodigo untouched.
            FormClosing += (s, e) => { if (!gravou) VariaveisPublicas.FechaSemCodigo = "fechou"; };
        }

        private BLLTipoPagamento Bll() { return new BLLTipoPagamento(new DALConexao(StringConexao.StringDeConexao)); }

        /// <summary>
        /// Doubles any single quote in the search text before handing it to Localizar.
        /// </summary>
        protected override DataTable Listar(string nome) { return Bll().Localizar(nome.Replace("'", "''")); }
        protected override int Verifica(string nome) { return Bll().VerificaTipo(nome); }
        protected override void Apagar(int codigo) { Bll().Excluir(codigo); }

        protected override int Gravar(int codigo, string nome)
        {
            ModeloTipoPagamento modelo = new ModeloTipoPagamento();
            modelo.TpaCod = codigo;
            modelo.TpaNome = nome;
            if (codigo == 0) Bll().Incluir(modelo); else Bll().Alterar(modelo);
            gravou = true;
            return modelo.TpaCod;
        }
    }
}
