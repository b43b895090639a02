/*
 * Reads and writes rows of tblModeloEquipamento through ADO.NET, following the same pattern as the
 * other DAL classes. Write methods build a SqlCommand on conexao.ObjetoConexao, call Conectar just
 * before executing, release the connection in finally, and rethrow failures as a plain Exception
 * that carries only the message. Searches go through SqlDataAdapter with the connection string, so
 * they manage their own connection. Lookups by name or code read only the first matching row.
 * VerificaNomeModeloDTO uses an independent connection and publishes the found code in
 * Ferramentas.VariaveisPublicas2.RetornoIDMod.
 */
using Modelo;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class DALModeloOS
    {
        /// <summary>
        /// Given once by the constructor; all methods except VerificaNomeModeloDTO depend on it,
        /// either for ObjetoConexao with Conectar/DesConectar or for StringConexao in the adapters.
        /// </summary>
        private DALConexao conexao; // DAL comunica-se com a Conexao personalizada

        public DALModeloOS(DALConexao cx)
        {
            conexao = cx;
        }


        /// <summary>
        /// Inserts modelo.ModNome and, on return, modelo.ModCod holds the key the database
        /// generated for the new row.
        /// </summary>
        public void Incluir(ModeloModeloOS modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The trailing select @@IDENTITY makes the batch return the identity value just
                // created on this connection, and that value is what ExecuteScalar hands back.
                cmd.CommandText = "insert into tblModeloEquipamento(mod_nome) values (@mod_nome); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@mod_nome", modelo.ModNome);
                conexao.Conectar();
                // The identity comes back as a numeric object; for example 17 is converted to the
                // int 17 and becomes the caller's ModCod.
                modelo.ModCod = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (Exception erro)
            {
                // lança para a camada de interface
                throw new Exception(erro.Message);
            }
            finally
            {
                // In finally, so the connection is released on success and when the insert throws.
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Renames the row whose mod_cod equals modelo.ModCod; a code that matches nothing updates
        /// zero rows and raises no error.
        /// </summary>
        public void Alterar(ModeloModeloOS modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update tblModeloEquipamento set mod_nome = @mod_nome where mod_cod = @mod_cod;";
                cmd.Parameters.AddWithValue("@mod_cod", modelo.ModCod);
                cmd.Parameters.AddWithValue("@mod_nome", modelo.ModNome);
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
        /// Removes the row with this mod_cod; an unknown code is not an error, and database
        /// failures reach the caller as a plain Exception.
        /// </summary>
        public void Excluir(int codigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "delete from tblModeloEquipamento where mod_cod = @mod_cod;";
                cmd.Parameters.AddWithValue("@mod_cod", codigo);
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
            // The LIKE pattern is built on the server from @valor, so "xy" finds every mod_nome
            // that contains xy. Fill opens and closes its own connection from the string,
            // independent of conexao.
            SqlDataAdapter da = new SqlDataAdapter("select * from tblModeloEquipamento where mod_nome like '%' + @valor + '%'", conexao.StringConexao);
            // Null is turned into an empty string, so the pattern becomes %% and lists every row
            // with a non-null mod_nome.
            da.SelectCommand.Parameters.AddWithValue("@valor", valor ?? "");
            da.Fill(tabela);
            return tabela;
        }

        // Verifica se existe o Modelo na TBL.
        public int VerificaModelo(string valor)
        {

            // Returned unchanged as 0 when no row has exactly this name.
            int codigo = 0;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from tblModeloEquipamento where mod_nome = @nome";


            cmd.Parameters.AddWithValue("@nome", valor);

            conexao.Conectar();

            SqlDataReader registro = cmd.ExecuteReader();

            // Only the first row the reader returns is read, so with duplicate names the mod_cod
            // of that first row wins.
            if (registro.HasRows == true)
            {
                registro.Read();

                codigo = Convert.ToInt32(registro["mod_cod"]);

            }

            registro.Close();
            conexao.DesConectar();

            return codigo;

        }

        public System.Data.DataTable LocalizarPorModelo(int codigo)
        {
            System.Data.DataTable tabela = new System.Data.DataTable();
            // codigo is matched against mo.mar_cod, not mod_cod: 3 returns every
            // tblModeloEquipamento row whose mar_cod is 3, each with the mar_nome of its joined
            // tblMarcaEquipamento row. The inner join drops rows with no matching mar_cod.
            SqlDataAdapter da = new SqlDataAdapter("select mo.mod_cod, mo.mod_nome, mo.mar_cod, m.mar_nome from tblModeloEquipamento mo inner join tblMarcaEquipamento m on mo.mar_cod = m.mar_cod where mo.mar_cod =" + codigo.ToString(), conexao.StringConexao);
            da.Fill(tabela);
            return tabela;
        }


        /// <summary>
        /// Loads one row by mod_cod into a new ModeloModeloOS; when nothing matches, the object
        /// comes back as constructed.
        /// </summary>
        public ModeloModeloOS CarregaModeloModeloOS(int codigo)
        {
            ModeloModeloOS modelo = new ModeloModeloOS();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from tblModeloEquipamento where mod_cod = @mod_cod";
            cmd.Parameters.AddWithValue("@mod_cod", codigo); // passa o código para o select

            conexao.Conectar();

            SqlDataReader registro = cmd.ExecuteReader();

            if (registro.HasRows == true)
            {
                registro.Read(); // lê os dados retornado
                modelo.ModCod = Convert.ToInt32(registro["mod_cod"]);
                modelo.ModNome = Convert.ToString(registro["mod_nome"]);
            }
            registro.Close();
            conexao.DesConectar();
            return modelo;

        }

        public void IncluirImportar(ModeloModeloOS obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "insert into tblModeloEquipamento(mod_nome) values (@mod_nome); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@mod_nome", obj.ModNome);

                conexao.Conectar();
                obj.ModCod = Convert.ToInt32(cmd.ExecuteScalar());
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
        public ModeloModeloOS VerificaNomeModeloDTO(string nome)
        {
            ModeloModeloOS modelo = new ModeloModeloOS();

            // A private SqlConnection from StringConexao.StringDeConexao keeps this check off
            // conexao; disposing it in using closes it even on error.
            using (SqlConnection cn = new SqlConnection(StringConexao.StringDeConexao))
            {
                SqlCommand cmd = new SqlCommand("select * from tblModeloEquipamento where mod_nome = @mod_nome", cn);
                cmd.Parameters.AddWithValue("@mod_nome", nome);
                cn.Open();

                // definir o objeto reader
                SqlDataReader reader = cmd.ExecuteReader();

                if (reader.HasRows == true) // tem pelo menos 1 registro - nome fornecido
                {
                    // acessar o reader (ler o registro)
                    reader.Read();

                    // Vai armazenar o retorno do BD com o Código do Modelo
                    modelo.ModCod = Convert.ToInt32(reader["mod_cod"]);
                    // Assigned only on a match, so for an unknown name RetornoIDMod still holds
                    // the value from the previous successful lookup, if any.
                    Ferramentas.VariaveisPublicas2.RetornoIDMod = modelo.ModCod; // Várivável Pública para a Contagem da Importação.

                }
                cn.Close();
                return modelo;
            }

        }
    }
}
