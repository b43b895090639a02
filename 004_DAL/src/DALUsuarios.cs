/*
 * Reads and writes rows of the tblUsuarios table through a DALConexao that the caller supplies,
 * returning them as ModeloUsuarios objects or DataTables. Methods built on SqlCommand open the
 * shared connection with Conectar before they execute and close it with DesConectar afterwards.
 * The SqlDataAdapter lookups are handed either the connection object or only the connection
 * string. The login checks leave their outcome in public fields that the caller reads after the
 * call, and the transaction variants attach conexao.ObjetoTransacao and leave opening and closing
 * to whoever began that transaction.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Modelo;
using Ferramentas;

namespace DAL
{
    public class DALUsuarios
    {
        /// <summary>
        /// Set to a fixed text only when a SqlException is caught in VerificaSeExiste or
        /// VerificaUsuarioSenha, and never cleared here, so it keeps the last error across later
        /// calls.
        /// </summary>
        public string mensagem = "";
        /// <summary>
        /// Result of the last verification; VerificaUsuarioSenha sets it back to false before
        /// querying, so a failed login that follows a successful one returns false.
        /// </summary>
        public bool existe;
        /// <summary>
        /// This field, nomeusuario and perfilusuario are written only when VerificaUsuarioSenha
        /// finds a match; on a failed login they keep whatever values they held before.
        /// </summary>
        public int codigousuario;
        public string nomeusuario = "";
        public string perfilusuario = "";

        /// <summary>
        /// Every method of this instance goes through this one DALConexao, so its open or closed
        /// state is shared by all of them.
        /// </summary>
        private DALConexao conexao;

        public DALUsuarios(DALConexao cx)
        {
            conexao = cx;
        }
        /// <summary>
        /// Reports whether the table holds at least one row, using HasRows without reading any row.
        /// On a SqlException it sets mensagem and still returns existe. DesConectar sits after the
        /// try/catch, so it runs on both the normal and the SqlException path.
        /// </summary>
        public bool VerificaSeExiste()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from tblUsuarios";
            try
            {
                //Abre a Conexão
                conexao.Conectar();
                //Executa
                SqlDataReader dr = cmd.ExecuteReader();
                //Verifica se existe
                if (dr.HasRows)
                {
                    existe = true;
                }
            }
            catch (SqlException SqlErro)
            {
                mensagem = "Erro com o banco de dados!";
            }
            //Fecha
            conexao.DesConectar();
            return existe;
        }
   

        /// <summary>
        /// Checks username and password together in a single parameterized query and reads only the
        /// first matching row; the model object is local and serves only to carry the values into
        /// the public fields.
        /// </summary>
        public bool VerificaUsuarioSenha(string usuario, string senha)
        {
            ModeloUsuarios usuarios = new ModeloUsuarios();
            SqlCommand cmd = new SqlCommand();
            //Referência de Conexão
            cmd.Connection = conexao.ObjetoConexao;
            //Instrução SQL
            cmd.CommandText = "select * from tblUsuarios where Usuario = @Usuario and Senha = @Senha";
            cmd.Parameters.AddWithValue("@Usuario", usuario);
            cmd.Parameters.AddWithValue("@Senha", senha);
            // Reset before the query so the return value reflects only this attempt; it stays
            // false on no match and on a caught SqlException.
            existe = false;
            try
            {
                //Abre a Conexão
                conexao.Conectar();
                //Executa
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.HasRows)
                {
                    // HasRows does not position the reader, so Read is needed to move onto the
                    // first row before the indexers below can return column values.
                    dr.Read();
                    usuarios.UsuID = Convert.ToInt32(dr["Id"]);
                    usuarios.UsuNome = Convert.ToString(dr["Nome"]);
                    usuarios.UsuPerfil = Convert.ToString(dr["Perfil"]);

                    // Copied into the public fields because the method itself returns only a bool;
                    // for example, a match on Id 7 leaves codigousuario at 7 for the caller to
                    // read.
                    codigousuario = usuarios.UsuID;
                    nomeusuario = usuarios.UsuNome;
                    perfilusuario = usuarios.UsuPerfil;

                    //Acesso ao Sistema
                    existe = true;

                }

            }
            catch (SqlException SqlErro)
            {
                mensagem = "Erro com o banco de dados!";
            }
            //Fecha
            conexao.DesConectar();
            return existe;
        }



        /// <summary>
        /// Returns the rows whose Id equals codigo, or an empty table with the columns when none
        /// match. SqlDataAdapter.Fill opens the connection itself if it is closed and closes it
        /// again afterwards, so no Conectar call is needed here.
        /// </summary>
        public DataTable Localizar(int codigo)
        {
            DataTable dt = new DataTable();
            //Comando do SQL
            SqlDataAdapter da = new SqlDataAdapter("select * from tblUsuarios where Id =" + codigo, conexao.ObjetoConexao);
            da.Fill(dt);
            da.Dispose();

            return dt;
        }

        /// <summary>
        /// Only the Usuario comparison is forced case- and accent-sensitive by the COLLATE clause,
        /// so "Admin" does not match a stored "admin". Senha uses the column's own collation. The
        /// adapter is given the connection string, so it works on its own connection, apart from
        /// conexao's state.
        /// </summary>
        public DataTable LocalizarUsuarioLogin(string login,string senha)
        {
            DataTable dt = new DataTable();
            //Comando do SQL
            //consulta case-sensitive no usuário
            SqlDataAdapter da = new SqlDataAdapter("select * from tblUsuarios where Usuario = @Usuario COLLATE SQL_Latin1_General_CP1_CS_AS" + 
                " AND Senha = @Senha", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@Usuario", login);
            da.SelectCommand.Parameters.AddWithValue("@Senha", senha);

            da.Fill(dt);
            da.Dispose();

            return dt;
        }

        /// <summary>
        /// Returns every row and column of the table; Fill opens and closes its own connection
        /// built from the connection string.
        /// </summary>
        public DataTable LocalizarTodos()
        {
            SqlDataAdapter da = new SqlDataAdapter("SELECT * FROM tblUsuarios", conexao.StringConexao);
            DataTable tabela = new DataTable();
            da.Fill(tabela);

            return tabela;
        }

        public void Incluir(ModeloUsuarios obj)
        {
            try
            {
                //Referencia a Conexao
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                //Comando SQL
                cmd.CommandText = ("insert into tblUsuarios(Nome, Sobrenome, Email, Usuario, Senha, Perfil, FotoUser) values " +
                    "(@Nome, @Sobrenome, @Email, @Usuario, @Senha, @Perfil, @FotoUser); select @@IDENTITY;");

                //Parâmetros do Usuario
                cmd.Parameters.AddWithValue("@Nome", obj.UsuNome);
                cmd.Parameters.AddWithValue("@Sobrenome", obj.UsuSobreNome);
                cmd.Parameters.AddWithValue("@Email", obj.UsuEmail);
                cmd.Parameters.AddWithValue("@Usuario", obj.UsuUsuario);
                cmd.Parameters.AddWithValue("@Senha", obj.UsuSenha);
                cmd.Parameters.AddWithValue("@Perfil", obj.UsuPerfil);

                // The photo parameter is added with an explicit Image type because a DBNull value
                // gives AddWithValue no binary type to infer. A parameter left with a null value
                // would count as not supplied, so a missing photo is sent as DBNull.Value instead.
                cmd.Parameters.Add("@FotoUser", SqlDbType.Image);

                if (obj.UsuFotoUser == null)
                {
                    cmd.Parameters["@FotoUser"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@FotoUser"].Value = obj.UsuFotoUser;
                }
                //Abre a Conexão
                conexao.Conectar();

                obj.UsuID = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception carrying only the message text, so they cannot
                // catch SqlException from this method. The finally block still closes the
                // connection.
                throw new Exception(ex.Message);
            }
            finally
            {
                //Fecha Conexão
                conexao.DesConectar();
            }

        }

        /// <summary>
        /// Deletes by primary key; when no row has that Id the statement affects nothing and no
        /// error is raised.
        /// </summary>
        public void Excluir(int id)
        {
            try
            {
                //Referencia a Conexao
                SqlCommand cmd = new SqlCommand();
                //Defini a conexao no comando
                cmd.Connection = conexao.ObjetoConexao;

                //Comando SQL
                cmd.CommandText = "delete from tblUsuarios where Id = @Id;";
                //Comando paramentro da instrucao SQL
                cmd.Parameters.AddWithValue("@Id", id);

                //Abre a Conexão
                conexao.Conectar();
                //Executa o comando no banco
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                //Fecha Conexão
                conexao.DesConectar();
            }

        }

        /// <summary>
        /// Overwrites every column of the row, password and photo included, so a model with a null
        /// UsuFotoUser clears the stored photo. When no row has modelo.UsuID, nothing changes and
        /// no error is raised.
        /// </summary>
        public void Alterar(ModeloUsuarios modelo)
        {
            try
            {
                //Referencia a Conexao
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                //Comando SQL
                cmd.CommandText = ("update tblUsuarios set Nome = @Nome, Sobrenome = @Sobrenome, Email = @Email, Usuario = @Usuario, Senha = @Senha, Perfil = @Perfil, FotoUser = @FotoUser where Id = @Id;");

                //Parâmetros do Usuario
                cmd.Parameters.AddWithValue("@Id", modelo.UsuID);
                cmd.Parameters.AddWithValue("@Nome", modelo.UsuNome);
                cmd.Parameters.AddWithValue("@Sobrenome", modelo.UsuSobreNome);
                cmd.Parameters.AddWithValue("@Email", modelo.UsuEmail);
                cmd.Parameters.AddWithValue("@Usuario", modelo.UsuUsuario);
                cmd.Parameters.AddWithValue("@Senha", modelo.UsuSenha);
                cmd.Parameters.AddWithValue("@Perfil", modelo.UsuPerfil);

                cmd.Parameters.Add("@FotoUser", SqlDbType.Image);

                if (modelo.UsuFotoUser == null)
                {
                    cmd.Parameters["@FotoUser"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@FotoUser"].Value = modelo.UsuFotoUser;
                }

                //Abre a Conexão
                conexao.Conectar();
                //Executa o comando no banco
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                //Fecha Conexão
                conexao.DesConectar();
            }

        }

        /// <summary>
        /// Loads one user into a new model. When no row matches, the freshly constructed model is
        /// returned unfilled, so the caller cannot tell a missing user apart except by its
        /// contents.
        /// </summary>
        public ModeloUsuarios CarregaModeloUsuarios(int codigo)
        {
            ModeloUsuarios usuario = new ModeloUsuarios();

            //Referência a Manipulação
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from tblUsuarios where Id = @codigo";
            //Adiciona Parâmetro
            cmd.Parameters.AddWithValue("@codigo", codigo);

            //Abre a Conexão
            conexao.Conectar();

            //Executa e coloca na memória
            SqlDataReader dr;
            dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                //Pega o registro da tabela para modelo
                usuario.UsuID = Convert.ToInt32(dr["Id"]);
                usuario.UsuNome = Convert.ToString(dr["Nome"]);
                usuario.UsuSobreNome = Convert.ToString(dr["Sobrenome"]);
                usuario.UsuEmail = Convert.ToString(dr["Email"]);
                usuario.UsuUsuario = Convert.ToString(dr["Usuario"]);
                usuario.UsuSenha = Convert.ToString(dr["Senha"]);
                usuario.UsuPerfil = Convert.ToString(dr["Perfil"]);

                try
                {
                    // A NULL FotoUser arrives as DBNull, and the cast to byte[] then throws; the
                    // empty catch swallows that and leaves UsuFotoUser as the constructor set it.
                    usuario.UsuFotoUser = (byte[])dr["FotoUser"];
                }
                catch
                {

                }

            }

            //Fecha a Conexão
            conexao.DesConectar();
            //Retorna o modelo
            return usuario;
        }

        /// <summary>
        /// Takes the Id as a string, so the parameter is sent as text and the server converts it
        /// for the comparison with Id; text the server cannot convert makes Fill throw.
        /// </summary>
        public DataTable LocalizarCodigo(string codigo)
        {
            DataTable dt = new DataTable();
            //Comando do SQL
            SqlDataAdapter da = new SqlDataAdapter("select * from tblUsuarios where Id = @Id", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@Id", codigo);
            da.Fill(dt);

            return dt;

        }
        public DataTable LocalizarNome(string nome)
        {
            DataTable dt = new DataTable();
            //Comando do SQL
            SqlDataAdapter da = new SqlDataAdapter("select * from tblUsuarios where Nome like '%' + @Nome + '%'", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@Nome", nome);
            da.Fill(dt);

            return dt;

        }

        /// <summary>
        /// Same substring search as LocalizarNome, applied to the Usuario column instead of Nome.
        /// </summary>
        public DataTable LocalizarUser(string user)
        {
            DataTable dt = new DataTable();
            //Comando do SQL
            SqlDataAdapter da = new SqlDataAdapter("select * from tblUsuarios where Usuario like '%' + @Usuario + '%'", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@Usuario", user);
            da.Fill(dt);

            return dt;

        }



        //Transações

        public void AlterarComTransacao(ModeloUsuarios modelo, bool transacao)
        {
            // Same update as Alterar, built for use inside a transaction held by conexao. With
            // transacao true, the caller must already have opened the connection and begun
            // ObjetoTransacao, and must commit or roll it back afterwards.
            try
            {
                //Referencia a Conexao
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.Transaction = conexao.ObjetoTransacao;
                //Comando SQL
                cmd.CommandText = ("update tblUsuarios set Nome = @Nome, Sobrenome = @Sobrenome, Email = @Email, Usuario = @Usuario, Senha = @Senha, Perfil = @Perfil, FotoUser = @FotoUser where Id = @codigo;");

                //Parâmetros do Usuario
                cmd.Parameters.AddWithValue("@codigo", modelo.UsuID);
                cmd.Parameters.AddWithValue("@Nome", modelo.UsuNome);
                cmd.Parameters.AddWithValue("@Sobrenome", modelo.UsuSobreNome);
                cmd.Parameters.AddWithValue("@Email", modelo.UsuEmail);
                cmd.Parameters.AddWithValue("@Usuario", modelo.UsuUsuario);
                cmd.Parameters.AddWithValue("@Senha", modelo.UsuSenha);
                cmd.Parameters.AddWithValue("@Perfil", modelo.UsuPerfil);

                cmd.Parameters.Add("@FotoUser", SqlDbType.Image);

                if (modelo.UsuFotoUser == null)
                {
                    cmd.Parameters["@FotoUser"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@FotoUser"].Value = modelo.UsuFotoUser;
                }

                // In transaction mode the connection is neither opened nor closed here, so it
                // stays open for the next commands of the same transaction.
                if (transacao)
                {
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    //Abre a Conexão
                    conexao.Conectar();
                    cmd.ExecuteNonQuery();
                    //Fecha Conexão
                    conexao.DesConectar();

                }

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        /// <summary>
        /// Transaction-aware copy of CarregaModeloUsuarios: with transacao true it runs the query
        /// inside conexao.ObjetoTransacao on the already open connection and leaves the connection
        /// open; with false it opens and closes the connection itself.
        /// </summary>
        public ModeloUsuarios CarregaModeloUsuarios(int codigo, bool transacao)
        {

            ModeloUsuarios usuario = new ModeloUsuarios();

            //Referência a Manipulação
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = "select * from tblUsuarios where Id = @codigo";
            //Adiciona Parâmetro
            cmd.Parameters.AddWithValue("@codigo", codigo);

            //Testa se transação é verdadeiro
            if (transacao == false)
            {
                //Abre a Conexão
                conexao.Conectar();
            }
            else
            {
                //Diz que esse comando pertence a transação
                cmd.Transaction = conexao.ObjetoTransacao;
            }

            // Executa e coloca na memória
            SqlDataReader dr;
            // A connection allows one open DataReader at a time unless multiple active result sets
            // are enabled. The reader is therefore closed before returning, so later commands in
            // the same transaction can run on this connection.
            dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                //Pega o registro da tabela para modelo
                usuario.UsuID = Convert.ToInt32(dr["Id"]);
                usuario.UsuNome = Convert.ToString(dr["Nome"]);
                usuario.UsuSobreNome = Convert.ToString(dr["Sobrenome"]);
                usuario.UsuEmail = Convert.ToString(dr["Email"]);
                usuario.UsuUsuario = Convert.ToString(dr["Usuario"]);
                usuario.UsuSenha = Convert.ToString(dr["Senha"]);
                usuario.UsuPerfil = Convert.ToString(dr["Perfil"]);

                try
                {
                    usuario.UsuFotoUser = (byte[])dr["FotoUser"];
                }
                catch
                {

                }
            }
            //Fecha o DataReader
            dr.Close();

            //Verifica se esta em transação
            if (transacao == false)
            {
                //Fecha a Conexão
                conexao.DesConectar();
            }
            //Retorna o modelo
            return usuario;

        }

        /// <summary>
        /// Returns the Id of the first row whose Usuario matches valor exactly, or 0 when no row
        /// matches; the match uses the column's default collation, unlike the case-sensitive check
        /// in LocalizarUsuarioLogin.
        /// </summary>
        public int VerificaUser(string valor)
        {
            var FUNCid = 0;
            SqlCommand cmd = new SqlCommand();
            //Referência de Conexão
            cmd.Connection = conexao.ObjetoConexao;
            //Instrução SQL
            cmd.CommandText = "select * from tblUsuarios where Usuario = @Usuario";
            cmd.Parameters.AddWithValue("@Usuario", valor);

            //Abre a Conexão
            conexao.Conectar();
            
            //Executa
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                FUNCid = Convert.ToInt32(dr["Id"]);

            }
            //Fecha
            dr.Close();
            // Reached only after the reader is closed; an exception from ExecuteReader propagates
            // to the caller uncaught.
            conexao.DesConectar();
            return FUNCid;
        }
    }
}
