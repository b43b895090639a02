/*
 * Stores and reads Sangria records (date, value, user id, account id and note), each keyed by
 * san_cod. Incluir, Excluir and the one-argument load open and close the shared DALConexao
 * connection around their command. The update methods and the two-argument load can run instead on
 * a connection that is already open, inside conexao.ObjetoTransacao. The search methods build
 * their own connection from StringConexao through SqlDataAdapter. They join Sangria with
 * tblUsuarios and Contas, so rows without a matching user or account are left out.
 */
using Modelo;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DAL
{
    public class DALSangria
    {
        private DALConexao conexao;

        public DALSangria(DALConexao cx)
        {
            conexao = cx;
        }

        public void Incluir(ModeloSangria obj)
        {
            try
            {
               
                    SqlCommand cmd = new SqlCommand();

                    cmd.Connection = conexao.ObjetoConexao;

                    cmd.CommandText = @"INSERT INTO Sangria (Data, Valor, Id_user, Id_conta, Anot)VALUES (@Data, @Valor, @Id_user, @Id_conta, @Anot); select @@IDENTITY;";


                    // @Data is given the DateTime type explicitly, while the other parameters use
                    // AddWithValue, which infers the SQL type from the .NET value.
                    cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                    cmd.Parameters["@Data"].Value = obj.Data;

                    cmd.Parameters.AddWithValue("@Valor", obj.ValorSangria);

                    cmd.Parameters.AddWithValue("@Id_user", obj.UserCod);

                    cmd.Parameters.AddWithValue("@Id_conta", obj.IdConta);

                    cmd.Parameters.AddWithValue("@Anot", obj.Anot);

                conexao.Conectar();

                obj.SanCod = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {


                throw new Exception(ex.Message);

            }
            finally
            {
                conexao.DesConectar();
            }
        }
        /// <summary>
        /// Deletes by code; a code that matches no row completes without error.
        /// </summary>
        public void Excluir(int codigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();

                cmd.Connection = conexao.ObjetoConexao;

                cmd.CommandText = "delete from Sangria where san_cod = @san_cod;";
                cmd.Parameters.AddWithValue("@san_cod", codigo);


                conexao.Conectar();

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {


                throw new Exception(ex.Message);

            }
            finally
            {
                conexao.DesConectar();
            }





        }
        /// <summary>
        /// Updates every column of the row identified by obj.SanCod. It calls neither Conectar nor
        /// DesConectar and attaches conexao.ObjetoTransacao, so it runs only on a connection the
        /// caller has already opened.
        /// </summary>
        public void Alterar(ModeloSangria obj)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();

                cmd.Connection = conexao.ObjetoConexao;

                cmd.Transaction = conexao.ObjetoTransacao;

                cmd.CommandText = $"UPDATE Sangria SET Data = @Data, Valor = @Valor, Id_user = @Id_user, Id_conta = @Id_conta, Anot = @Anot WHERE san_cod = @san_cod;";


                cmd.Parameters.AddWithValue("@san_cod", obj.SanCod);
                    
                    cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                    cmd.Parameters["@Data"].Value = obj.Data;

                    cmd.Parameters.AddWithValue("@Valor", obj.ValorSangria);

                    cmd.Parameters.AddWithValue("@Id_user", obj.UserCod);

                    cmd.Parameters.AddWithValue("@Id_conta", obj.IdConta);

                    cmd.Parameters.AddWithValue("@Anot", obj.Anot);




                  cmd.ExecuteNonQuery();


            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// With transacao set to true, it behaves like Alterar and relies on the caller's open
        /// connection and transaction. With false, it opens the shared connection, runs the update
        /// and closes the connection itself.
        /// </summary>
        public void AlterarComTransacao(ModeloSangria obj, bool transacao)
        {
            try
            {

                SqlCommand cmd = new SqlCommand();

                cmd.Connection = conexao.ObjetoConexao;

                cmd.Transaction = conexao.ObjetoTransacao;

                cmd.CommandText = $"UPDATE Sangria SET Data = @Data, Valor = @Valor, Id_user = @Id_user, Id_conta = @Id_conta, Anot = @Anot WHERE san_cod = @san_cod;";


                cmd.Parameters.AddWithValue("@san_cod", obj.SanCod);

                cmd.Parameters.Add("@Data", SqlDbType.DateTime);
                cmd.Parameters["@Data"].Value = obj.Data;

                cmd.Parameters.AddWithValue("@Valor", obj.ValorSangria);

                cmd.Parameters.AddWithValue("@Id_user", obj.UserCod);

                cmd.Parameters.AddWithValue("@Id_conta", obj.IdConta);

                cmd.Parameters.AddWithValue("@Anot", obj.Anot);


                if (transacao)
                {
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    conexao.Conectar();
                    cmd.ExecuteNonQuery();
                    conexao.DesConectar();

                }


            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }
        public DataTable Localizar(string valor)
        {
            DataTable tab = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter("select s.san_cod, s.Data, s.Valor, c.Nome_conta, s.Anot from Sangria s inner join tblUsuarios u on s.Id_user = u.Id inner join Contas c on s.Id_conta = c.Id_conta where s.san_cod like '%' + @valor + '%'", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@valor", (object)valor ?? "");

            da.Fill(tab);

            return tab;
        }
        /// <summary>
        /// Same containment search as Localizar, but it returns the user and account ids next to
        /// the account name and leaves out the note.
        /// </summary>
        public DataTable Localizarcodigo(string colunacodigo)
        {
            DataTable tab = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter("select s.san_cod, s.Data, s.Valor, u.Id, c.Id_conta, c.Nome_conta from Sangria s inner join tblUsuarios u on s.Id_user = u.Id inner join Contas c on s.Id_conta = c.Id_conta where s.san_cod like '%' + @colunacodigo + '%'", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@colunacodigo", (object)colunacodigo ?? "");

            da.Fill(tab);

            return tab;
        }
        /// <summary>
        /// The pattern has no trailing wildcard, so it matches codes that end with the given text:
        /// '5' finds 5, 15 and 105 but not 50.
        /// </summary>
        public DataTable LocalizarPorCodigo(string codigo)
        { 
            DataTable tab = new DataTable();

            SqlDataAdapter da = new SqlDataAdapter("select s.san_cod, s.Data, s.Valor, u.Id, c.Id_conta, c.Nome_conta from Sangria s inner join tblUsuarios u on s.Id_user = u.Id inner join Contas c on s.Id_conta = c.Id_conta where s.san_cod like '%' + @codigo", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@codigo", (object)codigo ?? "");

            da.Fill(tab);

            return tab;
        }
        /// <summary>
        /// Returns a new model even when no row matches, leaving it with the defaults of a new
        /// ModeloSangria. Convert.ToString turns a NULL Anot into an empty string, while the other
        /// conversions throw on NULL.
        /// </summary>
        public ModeloSangria CarregaModeloSangria(int codigo)
        {
            ModeloSangria modelo = new ModeloSangria();

            SqlCommand cmd = new SqlCommand();

            cmd.Connection = conexao.ObjetoConexao;

            cmd.CommandText = @"select * 
                                from Sangria 
                                where san_cod = @san_cod";



            cmd.Parameters.AddWithValue("@san_cod", codigo);

            conexao.Conectar();

            SqlDataReader dr = cmd.ExecuteReader();

            if (dr.HasRows)
            {
                dr.Read();

                modelo.SanCod = Convert.ToInt32(dr["san_cod"]);
                modelo.Data = Convert.ToDateTime(dr["Data"]);
                modelo.ValorSangria = Convert.ToDecimal(dr["Valor"]);
                modelo.UserCod = Convert.ToInt32(dr["Id_user"]);
                modelo.IdConta = Convert.ToInt32(dr["Id_conta"]);
                modelo.Anot = Convert.ToString(dr["Anot"]);
                
            }

            conexao.DesConectar();

            return modelo;
        
        }
        /// <summary>
        /// The flag selects the connection mode. With false, it opens and closes the shared
        /// connection around the read. With true, it attaches conexao.ObjetoTransacao and expects
        /// the connection to be open already, so the row is read inside the caller's transaction.
        /// </summary>
        public ModeloSangria CarregaModeloSangria(int codigo, bool transacao)
        {
            ModeloSangria modelo = new ModeloSangria();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from Sangria where san_cod = @san_cod";

            cmd.Parameters.AddWithValue("@san_cod", codigo);

            if (!transacao)
            {
                conexao.Conectar();
            }
            else
            {
                cmd.Transaction = conexao.ObjetoTransacao;
            }


            SqlDataReader dr = cmd.ExecuteReader();

            if (dr.HasRows)
            {
                dr.Read();


                modelo.SanCod = Convert.ToInt32(dr["san_cod"]);
                    modelo.Data = Convert.ToDateTime(dr["Data"]);
                    modelo.ValorSangria = Convert.ToDecimal(dr["Valor"]);
                    modelo.UserCod = Convert.ToInt32(dr["Id_user"]);
                    modelo.IdConta = Convert.ToInt32(dr["Id_conta"]);
                    modelo.Anot = Convert.ToString(dr["Anot"]);
            }

            // The reader is closed explicitly because, in the transaction case, the connection
            // stays open, and an open reader would block the next command on that connection.
            dr.Close();

            if (!transacao)
            {
                conexao.DesConectar();
            }



            return modelo;
        }
    }
}
