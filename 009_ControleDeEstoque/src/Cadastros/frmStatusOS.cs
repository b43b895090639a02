using System.Data;
using DAL;
using Modelo;

namespace ControleDeEstoque
{
    /// <summary>
    /// Cadastro das situações de OS (tblStatusOS). A OS escolhe as situações pela posição na lista
    /// (0 "Selecione", 8 Faturado, 9 Reaberto, 10 Cancelado, 11 Estorno), por isso as doze
    /// situações de fábrica não podem ser excluídas e as fixas não podem mudar de nome.
    /// </summary>
    public class frmStatusOS : frmCadastroNome
    {
        private const int UltimaDeFabrica = 12;

        public frmStatusOS()
        {
            telaPermissao = "frmStatusOS";
            Name = "frmStatusOS";
            Text = ":: Cadastro de Situações de Ordem de Serviço ::";
        }

        private DALStatusOS Dal() { return new DALStatusOS(new DALConexao(StringConexao.StringDeConexao)); }

        protected override DataTable Listar(string nome) { return Dal().Localizar(nome); }
        protected override int Verifica(string nome) { return Dal().VerificaStatus(nome); }
        protected override void Apagar(int codigo) { Dal().Excluir(codigo); }

        protected override string Bloqueio(int codigo, bool excluir)
        {
            bool fixa = codigo == 1 || (codigo >= 9 && codigo <= UltimaDeFabrica);
            if ((excluir && codigo <= UltimaDeFabrica) || fixa)
                return "Essa situação é usada pelo sistema e não pode ser " + (excluir ? "excluída" : "alterada") + "!...";
            return "";
        }

        protected override int Gravar(int codigo, string nome)
        {
            ModeloStatusOS modelo = new ModeloStatusOS();
            modelo.StatusCod = codigo;
            modelo.StatusNome = nome;
            if (codigo == 0) Dal().Incluir(modelo); else Dal().Alterar(modelo);
            return modelo.StatusCod;
        }
    }
}
