/*
 * Maintains technicians in tblTecnico: name, CPF text, mobile number and a category code stored in
 * cat_cod. Writes follow the shared pattern of opening conexao just before executing, releasing it
 * in finally and rethrowing failures as a plain Exception that carries only the message. The
 * category code travels in the model's FunCod property in both directions. The two searches join
 * the categoria table so that results show cat_nome rather than the code.
 */
using Modelo;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class DALTecnicoOS
    {
        /// <summary>
        /// Set by the constructor; every method either runs commands on its ObjetoConexao with
        /// Conectar/DesConectar or builds an adapter from its StringConexao.
        /// </summary>
        private DALConexao conexao; // DAL comunica-se com a Conexao personalizada

        public DALTecnicoOS(DALConexao cx)
        {
            conexao = cx;
        }


        public void Incluir(ModeloTecnicoOS modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "insert into tblTecnico(tec_Nome, tec_Cpf, tec_Celular, cat_cod) values (@tec_Nome, @tec_Cpf, @tec_Celular, @cat_cod); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@tec_Nome", modelo.TecNome);
                cmd.Parameters.AddWithValue("@tec_Cpf", modelo.TecCpf);
                cmd.Parameters.AddWithValue("@tec_Celular", modelo.TecCelular);
                // The cat_cod column is filled from FunCod; CarregaModeloTecnicoOS reads it back
                // into the same property, so the two stay symmetric.
                cmd.Parameters.AddWithValue("@cat_cod", modelo.FunCod);
                conexao.Conectar();

                modelo.TecCod = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception erro)
            {
                // lança para a camada de interface
                throw new Exception(erro.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Overwrites all four data columns of the row whose tec_cod equals modelo.TecCod; a code
        /// with no row updates nothing without error.
        /// </summary>
        public void Alterar(ModeloTecnicoOS modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update tblTecnico set tec_Nome = @tec_Nome, tec_Cpf = @tec_Cpf, tec_Celular = @tec_Celular, cat_cod = @cat_cod where tec_cod = @tec_cod;";
                cmd.Parameters.AddWithValue("@tec_cod", modelo.TecCod);
                cmd.Parameters.AddWithValue("@tec_Nome", modelo.TecNome);
                cmd.Parameters.AddWithValue("@tec_Cpf", modelo.TecCpf);
                cmd.Parameters.AddWithValue("@tec_Celular", modelo.TecCelular);
                cmd.Parameters.AddWithValue("@cat_cod", modelo.FunCod);
                conexao.Conectar();

                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                // lança para a camada de interface
                throw new Exception(erro.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Deletes by tec_cod; an unknown code deletes nothing, and database errors surface as a
        /// plain Exception.
        /// </summary>
        public void Excluir(int codigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "delete from tblTecnico where tec_cod = @tec_cod;";
                cmd.Parameters.AddWithValue("@tec_cod", codigo);
                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                // lança para a camada de interface
                throw new Exception(erro.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        public System.Data.DataTable Localizar(string valor)
        {
            System.Data.DataTable tabela = new System.Data.DataTable();
            // Contains search on tec_Nome with wildcards added on the server. The inner join with
            // categoria keeps only technicians whose cat_cod exists there and returns cat_nome in
            // place of the code; a null search becomes an empty string and matches every named
            // technician.
            SqlDataAdapter da = new SqlDataAdapter("select te.tec_cod, te.tec_Nome, c.cat_nome, te.tec_Cpf, te.tec_Celular from tblTecnico te inner join categoria c on te.cat_cod = c.cat_cod where te.tec_Nome like '%' + @valor + '%'", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@valor", valor ?? "");
            da.Fill(tabela);
            return tabela;
        }

        public System.Data.DataTable LocalizarTecCombo(string valor)
        {
            System.Data.DataTable tabela = new System.Data.DataTable();
            // Issues exactly the same query and parameter handling as Localizar, so both return
            // identical tables for the same input.
            SqlDataAdapter da = new SqlDataAdapter("select te.tec_cod, te.tec_Nome, c.cat_nome, te.tec_Cpf, te.tec_Celular from tblTecnico te inner join categoria c on te.cat_cod = c.cat_cod where te.tec_Nome like '%' + @valor + '%'", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@valor", valor ?? "");
            da.Fill(tabela);
            return tabela;
        }

        /// <summary>
        /// Loads one technician by tec_cod into a new ModeloTecnicoOS; when nothing matches, the
        /// object is returned as constructed.
        /// </summary>
        public ModeloTecnicoOS CarregaModeloTecnicoOS(int codigo)
        {
            ModeloTecnicoOS modelo = new ModeloTecnicoOS();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from tblTecnico where tec_cod = @tec_cod";
            cmd.Parameters.AddWithValue("@tec_cod", codigo); // passa o código para o select

            conexao.Conectar();

            SqlDataReader registro = cmd.ExecuteReader();

            if (registro.HasRows == true)
            {
                registro.Read(); // lê os dados retornado
                modelo.TecCod = Convert.ToInt32(registro["tec_cod"]);
                modelo.TecNome = Convert.ToString(registro["tec_Nome"]);
                // Convert.ToString turns a database null into an empty string, so a missing CPF or
                // mobile number comes back as "".
                modelo.TecCpf = Convert.ToString(registro["tec_Cpf"]);
                modelo.TecCelular = Convert.ToString(registro["tec_Celular"]);
                // Unlike the string columns, a null cat_cod would make Convert.ToInt32 throw, so
                // the row needs a category code.
                modelo.FunCod = Convert.ToInt32(registro["cat_cod"]);
            }
            registro.Close();
            conexao.DesConectar();
            return modelo;

        }
    }
}
