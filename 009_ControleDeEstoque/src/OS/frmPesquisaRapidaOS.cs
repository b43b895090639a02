using System;
using System.Data;
using System.Windows.Forms;
using DAL;
using Ferramentas;

namespace ControleDeEstoque.OS
{
    /// <summary>
    /// Busca rápida de OS pelo número ou pelo nome do cliente; a OS escolhida volta em codigo e
    /// marca VariaveisPublicas.FechaSemCodigo2, que fica vazio quando nada foi escolhido.
    /// </summary>
    public class frmPesquisaRapidaOS : frmPesquisaPadrao
    {
        public frmPesquisaRapidaOS()
        {
            Name = "frmPesquisaRapidaOS";
            Text = ":: Busca Rápida de O.S. ::";
            label1.Text = "Digite o número da O.S. ou o nome do Cliente";
            marcaFechou = false;
            VariaveisPublicas.FechaSemCodigo2 = "";
        }

        protected override DataTable Listar(string valor)
        {
            DALOs dal = new DALOs(new DALConexao(StringConexao.StringDeConexao));
            // Um número busca a OS com esse código; outro texto busca pelo nome do cliente.
            if (int.TryParse(valor.Trim(), out int numero))
                return dal.LocalizarBuscaRapida2(numero.ToString());
            return dal.Localizar(valor);
        }

        protected override bool Escolher(DataGridViewRow linha)
        {
            codigo = Convert.ToInt32(linha.Cells["os_codigo"].Value);
            VariaveisPublicas.FechaSemCodigo2 = "escolheu";
            return true;
        }

        protected override string[] Colunas()
        {
            return new[] { "os_codigo", "OS", "cli_nome", "Cliente", "equi_nome", "Equipamento", "status_Nome", "Status", "os_dataentrada", "Entrada" };
        }
    }
}
