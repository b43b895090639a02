using System;
using System.Data;
using System.Windows.Forms;
using DAL;

namespace ControleDeEstoque
{
    /// <summary>
    /// Pesquisa de serviços para as linhas de serviço da OS: devolve codigo, servico e valor.
    /// Quando a OS permite (AbrirTelaCadastros "sim"), abre o cadastro de serviços.
    /// </summary>
    public class frmPesquisaServico : frmPesquisaPadrao
    {
        public string servico = "";
        public decimal valor;

        public frmPesquisaServico()
        {
            Name = "frmPesquisaServico";
            Text = ":: Pesquisar Serviço ::";
            label1.Text = "Pesquise ou Cadastre um Serviço";
            telaCadastro = () => new frmServico();
        }

        protected override DataTable Listar(string valor)
        {
            return new DALServico(new DALConexao(StringConexao.StringDeConexao)).Localizar(valor);
        }

        protected override string[] Colunas()
        {
            return new[] { "serv_cod", "Código", "serv_servico", "Serviço", "serv_valor", "Valor" };
        }

        protected override bool Escolher(DataGridViewRow linha)
        {
            codigo = Convert.ToInt32(linha.Cells["serv_cod"].Value);
            servico = Convert.ToString(linha.Cells["serv_servico"].Value);
            valor = Convert.ToDecimal(linha.Cells["serv_valor"].Value);
            return true;
        }
    }
}
