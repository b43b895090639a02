/*
 * Reads and writes sale item rows in the itensvenda table on SQL Server, through a shared
 * DALConexao. Incluir and CarregaModeloItensVenda open and close the connection themselves.
 * Alterar, Excluir and ExcluirTodosItens never open it and attach the connection's current
 * transaction, so the caller must connect and begin that transaction first, then commit or roll
 * back. Localizar works apart from the shared connection, filling a table from the connection
 * string alone.
 */
using System;
using System.Linq;
using Modelo;
using System.Data;
using System.Data.SqlClient;
namespace DAL
{
    public class DALItensVenda
    {

        //Atributos
        DALConexao conexao;

        //Construtor
        public DALItensVenda(DALConexao cx)
        {
            conexao = cx;
        }

        //Métodos Públicos
        public void Incluir (ModeloItensVenda modelo)
        {
            // Any failure comes back as a new plain Exception holding only the original message,
            // and the finally block still disconnects.
            try{
                string sSql = "insert into itensvenda" 
                + "(itv_cod,itv_qtde,itv_valor,ven_cod,pro_cod,itv_valortotali) "
                + "values (@itv_cod,@itv_qtde,@itv_valor,@ven_cod,@pro_cod,@itv_valortotali);";
                SqlCommand cmd = new SqlCommand();
                // No transaction is attached here, so the insert runs on its own even while a
                // transaction is open on the same connection.
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = sSql;
                
                cmd.Parameters.AddWithValue("@itv_cod", modelo.ItvCod);
                cmd.Parameters.AddWithValue("@itv_qtde", modelo.ItvQtd);
                cmd.Parameters.AddWithValue("@itv_valor", modelo.ItvValor);
                cmd.Parameters.AddWithValue("@ven_cod", modelo.VenCod);
                cmd.Parameters.AddWithValue("@pro_cod", modelo.ProCod);
                cmd.Parameters.AddWithValue("@itv_valortotali", modelo.itv_ValorTotalI);
                // Opened just before execution, so a failure while building the command still
                // reaches the finally block that disconnects.
                conexao.Conectar();
                cmd.ExecuteNonQuery();
                
                
            }catch (Exception e)
            {
                throw new Exception(e.Message);
            }finally
            {
                conexao.DesConectar();
            }
            
            
        }
        public void Alterar (ModeloItensVenda modelo)
        {
            // Does not open or close the connection; it must already be open with the transaction
            // started by the caller.
            try{
            // Only quantity and unit value change; item, sale and product codes together pick the
            // row, so none of them can be altered here.
            string sSql = "update itensvenda set "
                + "itv_qtde = @itv_qtde, " 
                + "itv_valor = @itv_valor "
                + "where itv_cod = @itv_cod " 
                + "and ven_cod = @ven_cod "
                + "and pro_cod = @pro_cod ;";
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.Transaction = conexao.ObjetoTransacao;
            cmd.CommandText = sSql;
            cmd.Parameters.AddWithValue("@itv_cod", modelo.ItvCod);
            cmd.Parameters.AddWithValue("@itv_qtde", modelo.ItvQtd);
            cmd.Parameters.AddWithValue("@itv_valor", modelo.ItvValor);
            cmd.Parameters.AddWithValue("@ven_cod", modelo.VenCod);
            cmd.Parameters.AddWithValue("@pro_cod", modelo.ProCod);

            cmd.ExecuteNonQuery();
            }catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            
        }
        public void Excluir (ModeloItensVenda modelo)
        {
            try{
                // Removes the single row matching all three codes; if none matches, nothing is
                // deleted and no error is raised.
                string sSql = "delete from itensvenda where "
                + "itv_cod = @itv_cod "
                + "and ven_cod = @ven_cod "
                + "and pro_cod = @pro_cod ;";
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.Transaction = conexao.ObjetoTransacao;
                cmd.CommandText = sSql;
                cmd.Parameters.AddWithValue("@itv_cod", modelo.ItvCod);
                cmd.Parameters.AddWithValue("@ven_cod", modelo.VenCod);
                cmd.Parameters.AddWithValue("@pro_cod", modelo.ProCod);
                cmd.ExecuteNonQuery();
            }catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            
        }
        public void ExcluirTodosItens (int vencod)
        {
            try{
                // Clears every item of one sale, for example all items of sale 5 when vencod is 5;
                // it runs inside the caller's transaction like Alterar.
                string sSql = "delete  from itensvenda where "
                + "ven_cod = @ven_cod ;";
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.Transaction = conexao.ObjetoTransacao;
                cmd.CommandText = sSql;                
                cmd.Parameters.AddWithValue("@ven_cod", vencod);
                cmd.ExecuteNonQuery();
            }catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            
        }

        public DataTable Localizar (int vencod)
        {
            DataTable data = new DataTable();
            // Inner joins drop items whose product or sale row is missing; ven_total repeats the
            // sale total on every item row.
            string sSql = "select i.itv_cod,i.pro_cod,p.pro_nome,i.itv_qtde,i.itv_valor,i.itv_valortotali,v.ven_total, "
            +"i.ven_cod,p.pro_cod,v.ven_cod "
            +"from itensvenda i "
            +"inner join produto p on p.pro_cod=i.pro_cod "
            +"inner join venda v on v.ven_cod=i.ven_cod "
            + "where i.ven_cod=@ven_cod";
            // Built from the connection string rather than the shared connection object, so Fill
            // opens and closes its own connection.
            SqlDataAdapter adapter = new SqlDataAdapter(sSql, conexao.StringConexao);
            adapter.SelectCommand.Parameters.AddWithValue("@ven_cod", vencod);
            adapter.Fill(data);
            return data;
        }
        /// <summary>
        /// Returns a new model with default values when no row matches; callers cannot tell that
        /// case from a real row except by those defaults.
        /// </summary>
        public ModeloItensVenda CarregaModeloItensVenda (int ItvCod,int VenCod, int ProCod)
        {
            ModeloItensVenda modelo = new ModeloItensVenda();
            //Monta sql de busca
            string sSql = "select * from itensvenda where "
            + "itv_cod = @itv_cod "
            + " and ven_cod = @ven_cod "
            + " and pro_cod = @pro_cod ;";
            
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = sSql;
            //Parametros
            cmd.Parameters.AddWithValue("@itv_cod", ItvCod);
            cmd.Parameters.AddWithValue("@ven_cod", VenCod);
            cmd.Parameters.AddWithValue("@pro_cod", ProCod);
            //Execução do comando
            conexao.Conectar();
            SqlDataReader dr =  cmd.ExecuteReader();
            //Leitura do resultado
            if (dr.HasRows)
            {
                // Only the first row is read; the key fields are copied from the arguments, not
                // from the reader.
                dr.Read();
                modelo.ItvCod = ItvCod;
                modelo.ItvQtd = Convert.ToInt32(dr["itv_qtde"]);
                modelo.ItvValor = Convert.ToDecimal(dr["itv_valor"]);
                modelo.VenCod = VenCod;
                modelo.ProCod = ProCod;
            }
            dr.Close();
            conexao.DesConectar();
            return modelo;
        }
    }
}
