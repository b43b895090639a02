/*
 * Reads and writes rows of tblMarcaEquipamento on SQL Server through ADO.NET. Insert, update and
 * delete wrap their command in try/catch/finally: they call conexao.Conectar just before executing
 * and DesConectar in finally, so the shared DALConexao is handed back whether the command succeeds
 * or throws. The searches give SqlDataAdapter the connection string instead, so Fill runs on its
 * own connection apart from conexao. The lookups read at most the first matching row.
 * VerificaNomeMarcaDTO builds its own SqlConnection and also copies the found code into
 * Ferramentas.VariaveisPublicas2.RetornoIDMar.
 */
using Modelo;
using System;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class DALMarcaOS
    {

        /// <summary>
        /// Set once by the constructor and used by every method except VerificaNomeMarcaDTO:
        /// commands run on its ObjetoConexao and adapters read its StringConexao, so callers that
        /// share one DALConexao also share its open and closed state.
        /// </summary>
        private DALConexao conexao; // DAL comunica-se com a Conexao personalizada

        public DALMarcaOS(DALConexao cx)
        {
            conexao = cx;
        }


        /// <summary>
        /// Inserts modelo.MarNome as a new row and stores the generated key in modelo.MarCod; any
        /// failure reaches the caller as a plain Exception that keeps only the original message
        /// text, not the original exception type.
        /// </summary>
        public void Incluir(ModeloMarcaOS modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The batch inserts the row and then selects @@IDENTITY, the last identity value
                // created on this connection, so ExecuteScalar returns the new mar_cod; only
                // mar_nome is supplied, and every other column is left to the database.
                cmd.CommandText = "insert into tblMarcaEquipamento(mar_nome) values (@mar_nome); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@mar_nome", modelo.MarNome);
                conexao.Conectar();
                // ExecuteScalar returns the identity as a numeric object; Convert.ToInt32 turns,
                // for example, 42 into the int that is written back, so after the call the
                // caller's object carries its new key.
                modelo.MarCod = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (Exception erro)
            {
                // lança para a camada de interface
                throw new Exception(erro.Message);
            }
            finally
            {
                // Runs on success and on failure, so the connection used by the insert is released
                // even when ExecuteScalar throws.
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Renames the row whose mar_cod equals modelo.MarCod; if no row has that code, the update
        /// affects zero rows and returns without error.
        /// </summary>
        public void Alterar(ModeloMarcaOS modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update tblMarcaEquipamento set mar_nome = @mar_nome where mar_cod = @mar_cod;";
                cmd.Parameters.AddWithValue("@mar_cod", modelo.MarCod);
                cmd.Parameters.AddWithValue("@mar_nome", modelo.MarNome);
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
        /// Deletes the row with the given mar_cod; an unknown code deletes nothing and returns
        /// normally, while a database error comes back as a plain Exception.
        /// </summary>
        public void Excluir(int codigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "delete from tblMarcaEquipamento where mar_cod = @mar_cod;";
                cmd.Parameters.AddWithValue("@mar_cod", codigo);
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
            // A contains search: the server puts @valor between two % wildcards, so "ab" matches
            // every mar_nome that has ab anywhere in it. Because the adapter gets a connection
            // string, Fill opens and closes its own connection and conexao's state does not
            // matter.
            SqlDataAdapter da = new SqlDataAdapter("select * from tblMarcaEquipamento where mar_nome like '%' + @valor + '%'", conexao.StringConexao);
            // A null valor becomes an empty string, which gives the pattern %% and matches every
            // row whose mar_nome is not null.
            da.SelectCommand.Parameters.AddWithValue("@valor", valor ?? "");
            da.Fill(tabela);
            return tabela;
        }

        // VERIFICA se existe a Marca na TBL.
        public int VerificaMarca(string valor)
        {

            // Stays 0 when no row has exactly this name, which is how callers tell that the name
            // is absent.
            int codigo = 0;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from tblMarcaEquipamento where mar_nome = @nome";


            cmd.Parameters.AddWithValue("@nome", valor);

            conexao.Conectar();

            SqlDataReader registro = cmd.ExecuteReader();

            // With duplicate names only the first row the reader returns is read, so that row's
            // mar_cod is the one reported.
            if (registro.HasRows == true)
            {
                registro.Read();

                codigo = Convert.ToInt32(registro["mar_cod"]);

            }

            registro.Close();
            conexao.DesConectar();

            return codigo;

        }



        public System.Data.DataTable LocalizarPorEquipamento(int codigo)
        {
            System.Data.DataTable tabela = new System.Data.DataTable();
            // The int codigo is appended as text, so 5 gives "...where ma.equi_cod =5". The inner
            // join keeps only rows whose equi_cod has a matching tblEquipamento row and adds that
            // row's equi_nome.
            SqlDataAdapter da = new SqlDataAdapter("select ma.mar_cod, ma.mar_nome, ma.equi_cod, e.equi_nome from tblMarcaEquipamento ma inner join tblEquipamento e on ma.equi_cod = e.equi_cod where ma.equi_cod =" + codigo.ToString(), conexao.StringConexao);
            da.Fill(tabela);
            return tabela;
        }


        /// <summary>
        /// Fills a fresh ModeloMarcaOS from the row with this mar_cod; when no row matches, the
        /// object is returned as constructed and its fields stay unset.
        /// </summary>
        public ModeloMarcaOS CarregaModeloModeloMarcaOS(int codigo)
        {
            ModeloMarcaOS modelo = new ModeloMarcaOS();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from tblMarcaEquipamento where mar_cod = @mar_cod";
            cmd.Parameters.AddWithValue("@mar_cod", codigo); // passa o código para o select

            conexao.Conectar();

            SqlDataReader registro = cmd.ExecuteReader();

            if (registro.HasRows == true)
            {
                registro.Read(); // lê os dados retornado
                modelo.MarCod = Convert.ToInt32(registro["mar_cod"]);
                modelo.MarNome = Convert.ToString(registro["mar_nome"]);
            }
            registro.Close();
            conexao.DesConectar();
            return modelo;

        }

        public void IncluirImportar(ModeloMarcaOS obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "insert into tblMarcaEquipamento(mar_nome) values (@mar_nome); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@mar_nome", obj.MarNome);
                
                conexao.Conectar();
                obj.MarCod = Convert.ToInt32(cmd.ExecuteScalar());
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

        // VERIFICA se existe o nome da Marca na tabela; caso exista, retorna o código.
        public ModeloMarcaOS VerificaNomeMarcaDTO(string nome)
        {
            ModeloMarcaOS modelo = new ModeloMarcaOS();

            // Opens a separate SqlConnection from StringConexao.StringDeConexao rather than
            // conexao, so this lookup leaves conexao untouched; the using block disposes the
            // connection even if the query throws.
            using (SqlConnection cn = new SqlConnection(StringConexao.StringDeConexao))
            {
                SqlCommand cmd = new SqlCommand("select * from tblMarcaEquipamento where mar_nome = @mar_nome", cn);
                cmd.Parameters.AddWithValue("@mar_nome", nome);
                cn.Open();

                // definir o objeto reader
                SqlDataReader reader = cmd.ExecuteReader();

                if (reader.HasRows == true) // tem pelo menos 1 registro - nome fornecido
                {
                    // acessar o reader (ler o registro)
                    reader.Read();

                    // Vai armazenar o retorno do BD com o Código da Marca
                    modelo.MarCod = Convert.ToInt32(reader["mar_cod"]);
                    // Set only when a match is found; for an absent name neither modelo.MarCod nor
                    // RetornoIDMar is assigned, and RetornoIDMar keeps whatever an earlier call
                    // left in it.
                    Ferramentas.VariaveisPublicas2.RetornoIDMar = modelo.MarCod; // Várivável Pública para a Contagem da Importação.

                }
                cn.Close();
                return modelo;
            }

        }
    }
}
