/*
 * Stores checklist rows in tblCheckLists, where usu_id holds an equipment code
 * (LocalizarOsComCheck2 joins it to tblEquipamento.equi_cod) and per_nomefrm holds an order
 * number. Most methods run a command on the shared connection between conexao.Conectar and
 * conexao.DesConectar, while the DataTable queries use their own adapter built from the connection
 * string. The pair of equipment code and order number is the lookup key for ExcluirTudo, Existe,
 * VerificaExiste and LocalizarOsComCheck2, and Atualizar narrows by per_id plus usu_id.
 * CriartblCheckLists works outside the shared connection and reports failure through its return
 * value instead of an exception.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    public class DALCheckLists
    {

        private DALConexao conexao;
        public string mensagem = "";
        public bool existe = false;
        public int codigousuario = 0;
        public string nomeusuario = "";

        public DALCheckLists(DALConexao cx)
        {
            conexao = cx;
        }

        public void Incluir(Modelo.ModeloCheckLists modelo)
        {

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = this.conexao.ObjetoConexao;
            // SCOPE_IDENTITY returns the per_id generated by this insert. ExecuteScalar's result
            // is converted into PerId, so the caller's model carries the new key.
            cmd.CommandText = @"
                INSERT INTO tblCheckLists
                (usu_id, per_nomefrm, per_descricao, per_bloqueado, per_inserir, per_alterar, per_excluir)
                VALUES
                (@usu_id, @per_nomefrm, @per_descricao, @per_bloqueado, @per_inserir, @per_alterar, @per_excluir);
                SELECT SCOPE_IDENTITY();";

            cmd.Parameters.AddWithValue("@usu_id", modelo.UsuId);
            // A null PerNomefrm is stored as an empty string instead.
            cmd.Parameters.AddWithValue("@per_nomefrm", modelo.PerNomefrm ?? "");
            cmd.Parameters.AddWithValue("@per_descricao", modelo.PerDescricao);
            cmd.Parameters.AddWithValue("@per_bloqueado", modelo.PerBloqueado);
            cmd.Parameters.AddWithValue("@per_inserir", modelo.PerInserir);
            cmd.Parameters.AddWithValue("@per_alterar", modelo.PerALterar);
            cmd.Parameters.AddWithValue("@per_excluir", modelo.PerExcluir);

            conexao.Conectar();
            modelo.PerId = Convert.ToInt32(cmd.ExecuteScalar());
            conexao.DesConectar();

        }


        /// <summary>
        /// Both per_id and usu_id must match. An id paired with a different equipment code changes
        /// no row and raises no error, and usu_id itself is never rewritten.
        /// </summary>
        public void Atualizar(Modelo.ModeloCheckLists modelo)
        {
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = @"
                UPDATE tblCheckLists SET
                    per_nomefrm = @per_nomefrm,
                    per_descricao = @per_descricao,
                    per_alterar = @per_alterar,
                    per_bloqueado = @per_bloqueado,
                    per_inserir = @per_inserir,
                    per_excluir = @per_excluir
                WHERE per_id = @per_id AND usu_id = @usu_id"
            };

            cmd.Parameters.AddWithValue("@per_id", modelo.PerId);
            cmd.Parameters.AddWithValue("@usu_id", modelo.UsuId);
            cmd.Parameters.AddWithValue("@per_nomefrm", modelo.PerNomefrm ?? "");
            cmd.Parameters.AddWithValue("@per_descricao", modelo.PerDescricao);
            cmd.Parameters.AddWithValue("@per_alterar", modelo.PerALterar);
            cmd.Parameters.AddWithValue("@per_bloqueado", modelo.PerBloqueado);
            cmd.Parameters.AddWithValue("@per_inserir", modelo.PerInserir);
            cmd.Parameters.AddWithValue("@per_excluir", modelo.PerExcluir);

            conexao.Conectar();
            cmd.ExecuteNonQuery();
            conexao.DesConectar();
        }


        /// <summary>
        /// Deletes every checklist row for one equipment on one order. When no rows match, none are
        /// affected.
        /// </summary>
        public void ExcluirTudo(int codigoEqui, int numeroOS)
        {
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "DELETE FROM tblCheckLists WHERE usu_id = @codigoEqui AND per_nomefrm = @numeroOS"
            };
            cmd.Parameters.AddWithValue("@codigoEqui", codigoEqui);
            cmd.Parameters.AddWithValue("@numeroOS", numeroOS);

            conexao.Conectar();
            cmd.ExecuteNonQuery();
            conexao.DesConectar();
        }

        /// <summary>
        /// Filters on per_nomefrm, the order number column.
        /// </summary>
        public DataTable LocalizarPorOS(int numeroOS)
        {
            DataTable tabela = new DataTable();
            // Fill opens and closes the adapter's own connection, then Dispose releases the
            // adapter; the shared connection is not used.
            SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM tblCheckLists WHERE per_nomefrm = @numeroOS", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@numeroOS", numeroOS);
            da.Fill(tabela);
            da.Dispose();
            return tabela;
        }

        /// <summary>
        /// Runs the same query as LocalizarPorOS and returns every checklist row of the order,
        /// regardless of equipment.
        /// </summary>
        public DataTable LocalizarOsComCheck(int numeroOS)
        {
            DataTable tabela = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM tblCheckLists WHERE per_nomefrm = @numeroOS", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@numeroOS", numeroOS);
            da.Fill(tabela);
            da.Dispose();
            return tabela;
        }

        /// <summary>
        /// Returns true when at least one row matches the pair; SELECT 1 with HasRows answers
        /// without counting rows. Here the order number is sent as a string parameter, while
        /// VerificaExiste sends it as an integer.
        /// </summary>
        public bool Existe(int codigoEqui, int numeroOS)
        {
            bool existe = false;
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = @"
                                SELECT 1 FROM tblCheckLists 
                                WHERE usu_id = @codigoEqui 
                                AND per_nomefrm = @numeroOS"
            };
            cmd.Parameters.AddWithValue("@codigoEqui", codigoEqui);
            cmd.Parameters.AddWithValue("@numeroOS", numeroOS.ToString());

            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();
            existe = reader.HasRows;

            reader.Close();
            conexao.DesConectar();

            return existe;
        }

        /// <summary>
        /// The inner join leaves out checklist rows whose usu_id has no tblEquipamento row, and
        /// each returned row adds the equipment name. The column list is explicit, so callers get
        /// exactly these ten columns.
        /// </summary>
        public DataTable LocalizarOsComCheck2(int codigoEqui, int numeroOS )
        {
            DataTable tabela = new DataTable();

            // A consulta une as tabelas tblCheckLists e tblEquipamento
            SqlDataAdapter da = new SqlDataAdapter(@"
    SELECT p.per_id, p.per_nomefrm, p.per_descricao, 
           p.per_bloqueado, p.per_inserir, p.per_alterar, p.per_excluir,
           equi.equi_nome, equi.equi_cod, p.usu_id
    FROM tblEquipamento equi
    INNER JOIN tblCheckLists p ON equi.equi_cod = p.usu_id
    WHERE equi.equi_cod = @codigoEqui 
    AND p.per_nomefrm = @numeroOS", conexao.StringConexao);

            da.SelectCommand.Parameters.AddWithValue("@codigoEqui", codigoEqui); 
            da.SelectCommand.Parameters.AddWithValue("@numeroOS", numeroOS);
            da.Fill(tabela);
            da.Dispose();

            return tabela;
        }


        /// <summary>
        /// Answers the same question as Existe by using COUNT(*). For example, three matching rows
        /// give 3 and a result of true, while no matches give 0 and false.
        /// </summary>
        public bool VerificaExiste(int codigoEqui, int numeroOS)
        {
            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = @"
        SELECT COUNT(*) 
        FROM tblCheckLists 
        WHERE usu_id = @codigoEqui 
        AND per_nomefrm = @numeroOS"
            };
            cmd.Parameters.AddWithValue("@codigoEqui", codigoEqui);
            cmd.Parameters.AddWithValue("@numeroOS", numeroOS);

            conexao.Conectar();
            int count = (int)cmd.ExecuteScalar(); // ExecuteScalar retorna o primeiro campo da primeira linha do resultado

            conexao.DesConectar();

            return count > 0;
        }


        /// <summary>
        /// Runs stored procedure SP_tblCheckLists on a separate connection taken directly from
        /// StringConexao.StringDeConexao. Returns an empty string on success or the exception
        /// message on failure, so callers test the text rather than catch an exception.
        /// </summary>
        public string CriartblCheckLists()
        {
            string mensagem = "";
            SqlConnection conec = new SqlConnection();

            try
            {
                conec.ConnectionString = StringConexao.StringDeConexao;
                conec.Open();

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conec;
                cmd.CommandText = "SP_tblCheckLists";
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                mensagem = ex.Message;
            }
            finally
            {
                // Open may itself have failed, so the connection is closed only if it actually
                // reached the open state.
                if (conec.State == ConnectionState.Open)
                {
                    conec.Close();
                }
            }

            return mensagem;
        }


        /// <summary>
        /// Loads one row by per_id. When none exists, the model is returned as constructed, with
        /// its defaults.
        /// </summary>
        public Modelo.ModeloCheckLists Carregar(int id)
        {
            Modelo.ModeloCheckLists modelo = new Modelo.ModeloCheckLists();

            SqlCommand cmd = new SqlCommand
            {
                Connection = conexao.ObjetoConexao,
                CommandText = "SELECT * FROM tblCheckLists WHERE per_id = @id"
            };
            cmd.Parameters.AddWithValue("@id", id);
            conexao.Conectar();

            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows)
            {
                reader.Read();
                modelo.PerId = Convert.ToInt32(reader["per_id"]);
                modelo.UsuId = Convert.ToInt32(reader["usu_id"]);
                modelo.PerNomefrm = Convert.ToString(reader["per_nomefrm"]);
                modelo.PerDescricao = Convert.ToString(reader["per_descricao"]);
                // Flag columns are read as text, and Convert.ToString turns a database NULL into
                // an empty string. A NULL in per_id or usu_id would make Convert.ToInt32 throw.
                modelo.PerBloqueado = Convert.ToString(reader["per_bloqueado"]);
                modelo.PerInserir = Convert.ToString(reader["per_inserir"]);
                modelo.PerALterar = Convert.ToString(reader["per_alterar"]);
                modelo.PerExcluir = Convert.ToString(reader["per_excluir"]);
            }
            reader.Close();
            conexao.DesConectar();

            return modelo;
        }
    }
}
