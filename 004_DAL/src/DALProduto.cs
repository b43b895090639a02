/*
 * Reads and writes rows of the produto table in SQL Server for ModeloProduto objects, all through
 * the one DALConexao passed to the constructor. Inserts, updates, deletes and single-record loads
 * build a SqlCommand on the shared conexao.ObjetoConexao, call Conectar before executing and
 * DesConectar afterwards. Methods with a transacao flag can instead join conexao.ObjetoTransacao
 * and leave opening, committing and closing to the caller. The Localizar searches give
 * conexao.StringConexao to a SqlDataAdapter, which opens a connection of its own, while the Listar
 * searches and BuscarIMG fill through the shared connection. Inserts write the new identity back
 * into ProCod.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Modelo;

namespace DAL
{
    /// <summary>
    /// Calls on one instance all share the connection object of the single DALConexao in conexao.
    /// Each call opens and closes that connection in turn, unless a transacao overload is told to
    /// reuse the caller's open connection and transaction.
    /// </summary>
    public class DALProduto
    {
        /// <summary>
        /// Set once by the constructor and never replaced. The methods read ObjetoConexao,
        /// ObjetoTransacao and StringConexao from it and call its Conectar and DesConectar.
        /// </summary>
        DALConexao conexao;

        /// <summary>
        /// The caller keeps ownership of cx. This class only opens and closes its connection around
        /// each call and never disposes it.
        /// </summary>
        public DALProduto(DALConexao cx)
        {
            conexao = cx;
        }

        public void Incluir(ModeloProduto obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "insert into produto(pro_nome, pro_descricao, pro_qtde, pro_foto, pro_valorpago, pro_valorvenda, cat_cod, scat_cod ) values (@pronome, @prodescricao, @proqtde, @profoto, @provalorpago, @provalorvenda, @catcod, @scatcod); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@pronome", obj.ProNome);
                cmd.Parameters.AddWithValue("@prodescricao", obj.ProDescricao);
                // The parameter is declared with the Image type before a value is set, so it keeps
                // a binary type whether it carries a byte array or DBNull.Value. A null ProFoto is
                // sent as DBNull because a parameter whose value is a null reference counts as not
                // supplied, and the command would then fail.
                cmd.Parameters.Add("@profoto", SqlDbType.Image);
                if (obj.ProFoto == null)
                {
                    cmd.Parameters["@profoto"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@profoto"].Value = obj.ProFoto;
                }
                cmd.Parameters.AddWithValue("@provalorpago", obj.ProValorPago);
                cmd.Parameters.AddWithValue("@provalorvenda", obj.ProValorVenda);
                cmd.Parameters.AddWithValue("@proqtde", obj.ProQtde);
                cmd.Parameters.AddWithValue("@catcod", obj.CatCod);
                cmd.Parameters.AddWithValue("@scatcod", obj.ScatCod);
                // The connection is opened only after the command is fully built. Whether the
                // insert succeeds or throws, the finally block calls DesConectar.
                conexao.Conectar();
                // @@IDENTITY comes back as a numeric (decimal) value rather than an int, which is
                // why Convert.ToInt32 is used instead of a cast.
                obj.ProCod = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Callers receive a new plain Exception that carries only ex.Message. The original
                // type, such as SqlException, and its stack trace are not passed on, so callers
                // cannot catch by a more specific type.
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Same insert as Incluir but also writes umed_cod from obj.UmedCod. ProCod is filled with
        /// the new identity in the same way.
        /// </summary>
        public void Incluir2(ModeloProduto obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "insert into produto(pro_nome, pro_descricao, pro_qtde, umed_cod, pro_foto, pro_valorpago, pro_valorvenda, cat_cod, scat_cod ) values (@pronome, @prodescricao, @proqtde, @umedcod, @profoto, @provalorpago, @provalorvenda, @catcod, @scatcod); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@pronome", obj.ProNome);
                cmd.Parameters.AddWithValue("@prodescricao", obj.ProDescricao);
                cmd.Parameters.Add("@profoto", SqlDbType.Image);
                if (obj.ProFoto == null)
                {
                    cmd.Parameters["@profoto"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@profoto"].Value = obj.ProFoto;
                }
                cmd.Parameters.AddWithValue("@provalorpago", obj.ProValorPago);
                cmd.Parameters.AddWithValue("@provalorvenda", obj.ProValorVenda);
                cmd.Parameters.AddWithValue("@proqtde", obj.ProQtde);
                cmd.Parameters.AddWithValue("@umedcod", obj.UmedCod);
                cmd.Parameters.AddWithValue("@catcod", obj.CatCod);
                cmd.Parameters.AddWithValue("@scatcod", obj.ScatCod);
                conexao.Conectar();
                obj.ProCod = Convert.ToInt32(cmd.ExecuteScalar());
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
        /// Deletes the row whose pro_cod equals codigo. A code with no matching row deletes nothing
        /// and raises no error, and the affected-row count from ExecuteNonQuery is discarded, so
        /// the caller cannot tell these two cases apart.
        /// </summary>
        public void Excluir(int codigo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand() { Connection = conexao.ObjetoConexao, CommandText = "delete from produto where pro_cod = @codigo;" };
                cmd.Parameters.AddWithValue("@codigo", codigo);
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
        /// Rewrites every column except umed_cod for the row matched by modelo.ProCod, so the
        /// caller must pass a fully loaded model. Fields left at their defaults overwrite the
        /// stored values, and a null ProFoto clears the stored photo to NULL.
        /// </summary>
        public void Alterar(ModeloProduto modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update produto set pro_nome = @pronome, pro_descricao = @prodescricao, pro_qtde = @proqtde, pro_foto = @profoto, pro_valorpago = @provalorpago, pro_valorvenda = @provalorvenda, cat_cod = @catcod, scat_cod = @scatcod  where pro_cod = @codigo;";
                cmd.Parameters.AddWithValue("@codigo", modelo.ProCod);
                cmd.Parameters.AddWithValue("@pronome", modelo.ProNome);
                cmd.Parameters.AddWithValue("@prodescricao", modelo.ProDescricao);
                cmd.Parameters.Add("@profoto", SqlDbType.Image);
                if (modelo.ProFoto == null)
                {
                    cmd.Parameters["@profoto"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@profoto"].Value = modelo.ProFoto;
                }
                cmd.Parameters.AddWithValue("@provalorpago", modelo.ProValorPago);
                cmd.Parameters.AddWithValue("@provalorvenda", modelo.ProValorVenda);
                cmd.Parameters.AddWithValue("@proqtde", modelo.ProQtde);
                cmd.Parameters.AddWithValue("@catcod", modelo.CatCod);
                cmd.Parameters.AddWithValue("@scatcod", modelo.ScatCod);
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
        /// Same update as Alterar but also writes umed_cod from modelo.UmedCod. Only the row
        /// matched by modelo.ProCod changes.
        /// </summary>
        public void Alterar2(ModeloProduto modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update produto set pro_nome = @pronome, pro_descricao = @prodescricao, pro_qtde = @proqtde, umed_cod = @umedcod, pro_foto = @profoto, pro_valorpago = @provalorpago, pro_valorvenda = @provalorvenda, cat_cod = @catcod, scat_cod = @scatcod  where pro_cod = @codigo;";
                cmd.Parameters.AddWithValue("@codigo", modelo.ProCod);
                cmd.Parameters.AddWithValue("@pronome", modelo.ProNome);
                cmd.Parameters.AddWithValue("@prodescricao", modelo.ProDescricao);
                cmd.Parameters.Add("@profoto", SqlDbType.Image);
                if (modelo.ProFoto == null)
                {
                    cmd.Parameters["@profoto"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@profoto"].Value = modelo.ProFoto;
                }
                cmd.Parameters.AddWithValue("@provalorpago", modelo.ProValorPago);
                cmd.Parameters.AddWithValue("@provalorvenda", modelo.ProValorVenda);
                cmd.Parameters.AddWithValue("@proqtde", modelo.ProQtde);
                cmd.Parameters.AddWithValue("@umedcod", modelo.UmedCod);
                cmd.Parameters.AddWithValue("@catcod", modelo.CatCod);
                cmd.Parameters.AddWithValue("@scatcod", modelo.ScatCod);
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
        /// The statement has no WHERE clause, so every row in produto receives modelo.UmedCod. No
        /// other property of modelo is read.
        /// </summary>
        public void AlterarUmedCod(ModeloProduto modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand() { Connection = conexao.ObjetoConexao, CommandText = "update produto set umed_cod = @umedcod" };
                cmd.Parameters.AddWithValue("@umedcod", modelo.UmedCod);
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
        /// Sets cat_cod and scat_cod from modelo on every product whose cat_cod is NULL. Rows that
        /// already have a cat_cod keep both columns as they are, even if their scat_cod is NULL.
        /// </summary>
        public void AlterarNull(ModeloProduto modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand() { Connection = conexao.ObjetoConexao, CommandText = "update produto set cat_cod = @catcod, scat_cod = @scatcod  where cat_cod Is Null" };
                cmd.Parameters.AddWithValue("@codigo", modelo.ProCod);
                cmd.Parameters.AddWithValue("@catcod", modelo.CatCod);
                cmd.Parameters.AddWithValue("@scatcod", modelo.ScatCod);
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
        /// Stores modelo.ProQtde as the new stock of product modelo.ProCod. It sets the value
        /// rather than adding to it, so going from 10 units to 7 means passing 7, not -3.
        /// </summary>
        public void UpdateEstoque01(ModeloProduto modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand() { Connection = conexao.ObjetoConexao, CommandText = "update produto set pro_qtde = @proqtde where pro_cod = @codigo;" };
                cmd.Parameters.AddWithValue("@codigo", modelo.ProCod);
                cmd.Parameters.AddWithValue("@proqtde", modelo.ProQtde);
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
        /// Sends exactly the same statement as UpdateEstoque01: the stock of modelo.ProCod becomes
        /// modelo.ProQtde.
        /// </summary>
        public void UpdateEstoque03(ModeloProduto modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand() { Connection = conexao.ObjetoConexao, CommandText = "update produto set pro_qtde = @proqtde where pro_cod = @codigo;" };
                cmd.Parameters.AddWithValue("@codigo", modelo.ProCod);
                cmd.Parameters.AddWithValue("@proqtde", modelo.ProQtde);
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

        public void IncluirImportacao(ModeloProduto obj)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "insert into produto(pro_nome, pro_descricao, pro_qtde, umed_cod, pro_valorpago, pro_valorvenda, cat_cod, scat_cod ) values (@pronome, @prodescricao, @proqtde, @umedcod, @provalorpago, @provalorvenda, @catcod, @scatcod); select @@IDENTITY;";
                cmd.Parameters.AddWithValue("@pronome", obj.ProNome);
                cmd.Parameters.AddWithValue("@prodescricao", obj.ProDescricao);
                cmd.Parameters.AddWithValue("@provalorpago", obj.ProValorPago);
                cmd.Parameters.AddWithValue("@provalorvenda", obj.ProValorVenda);
                cmd.Parameters.AddWithValue("@proqtde", obj.ProQtde);
                cmd.Parameters.AddWithValue("@umedcod", obj.UmedCod);
                cmd.Parameters.AddWithValue("@catcod", obj.CatCod);
                cmd.Parameters.AddWithValue("@scatcod", obj.ScatCod);
                conexao.Conectar();
                obj.ProCod = Convert.ToInt32(cmd.ExecuteScalar());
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
        /// With transacao true, the command joins conexao.ObjetoTransacao and neither opens nor
        /// closes the connection. The caller must already have opened it and begun the transaction,
        /// and must commit or roll back afterwards. With transacao false, the method opens and
        /// closes the connection itself. umed_cod is never written.
        /// </summary>
        public void AlterarComTransacao(ModeloProduto modelo, bool transacao)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update produto set pro_nome = @pronome, pro_descricao = @prodescricao, pro_qtde = @proqtde, pro_foto = @profoto, pro_valorpago = @provalorpago, pro_valorvenda = @provalorvenda, cat_cod = @catcod, scat_cod = @scatcod  where pro_cod = @codigo;";
                cmd.Parameters.AddWithValue("@codigo", modelo.ProCod);
                cmd.Parameters.AddWithValue("@pronome", modelo.ProNome);
                cmd.Parameters.AddWithValue("@prodescricao", modelo.ProDescricao);
                cmd.Parameters.Add("@profoto", SqlDbType.Image);
                if (modelo.ProFoto == null)
                {
                    cmd.Parameters["@profoto"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@profoto"].Value = modelo.ProFoto;
                }
                cmd.Parameters.AddWithValue("@provalorpago", modelo.ProValorPago);
                cmd.Parameters.AddWithValue("@provalorvenda", modelo.ProValorVenda);
                cmd.Parameters.AddWithValue("@proqtde", modelo.ProQtde);
                cmd.Parameters.AddWithValue("@catcod", modelo.CatCod);
                cmd.Parameters.AddWithValue("@scatcod", modelo.ScatCod);
                // SqlClient rejects a command run on a connection with a pending local transaction
                // unless cmd.Transaction is set, so this assignment has to come before
                // ExecuteNonQuery.
                if (transacao)
                {
                    cmd.Transaction = conexao.ObjetoTransacao;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    conexao.Conectar();
                    cmd.ExecuteNonQuery();
                    conexao.DesConectar();
                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Transaction-aware update that writes only the name, description, quantity, photo and
        /// both prices. umed_cod, cat_cod and scat_cod keep their stored values. The transacao flag
        /// works as in AlterarComTransacao.
        /// </summary>
        public void AlterarComTransacaoxx(ModeloProduto modelo, bool transacao)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "update produto set pro_nome = @pronome, pro_descricao = @prodescricao, pro_qtde = @proqtde, pro_foto = @profoto, pro_valorpago = @provalorpago, pro_valorvenda = @provalorvenda where pro_cod = @codigo;";
                cmd.Parameters.AddWithValue("@codigo", modelo.ProCod);
                cmd.Parameters.AddWithValue("@pronome", modelo.ProNome);
                cmd.Parameters.AddWithValue("@prodescricao", modelo.ProDescricao);
                cmd.Parameters.Add("@profoto", SqlDbType.Image);
                if (modelo.ProFoto == null)
                {
                    cmd.Parameters["@profoto"].Value = DBNull.Value;
                }
                else
                {
                    cmd.Parameters["@profoto"].Value = modelo.ProFoto;
                }
                cmd.Parameters.AddWithValue("@provalorpago", modelo.ProValorPago);
                cmd.Parameters.AddWithValue("@provalorvenda", modelo.ProValorVenda);
                cmd.Parameters.AddWithValue("@proqtde", modelo.ProQtde);
                if (transacao)
                {
                    cmd.Transaction = conexao.ObjetoTransacao;
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    conexao.Conectar();
                    cmd.ExecuteNonQuery();
                    conexao.DesConectar();
                }
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Filters on the category code. The adapter gets conexao.StringConexao rather than the
        /// shared connection, so Fill opens and closes a connection of its own and never runs
        /// inside the transaction held in conexao.ObjetoTransacao.
        /// </summary>
        public DataTable Localizar(string valor)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select p.pro_cod, p.pro_nome, p.pro_descricao, p.pro_qtde, p.umed_cod, p.pro_valorpago, p.pro_valorvenda, p.cat_cod, p.scat_cod from produto p where p.cat_cod=@valor", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@valor", valor);
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// CONVERT(VARCHAR, ...) without a length yields at most 30 characters, so text past the
        /// 30th character of a description is never searched. A null valor becomes "%%" through
        /// string concatenation and matches every row whose converted description is not NULL.
        /// </summary>
        public DataTable LocalizarCB22(string valor)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select p.pro_cod, p.pro_nome, p.pro_descricao, p.pro_qtde, p.umed_cod, p.pro_valorpago, p.pro_valorvenda, p.cat_cod, p.scat_cod from produto p where CONVERT(VARCHAR, pro_descricao) like @valor", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(dt);
            return dt;
        }

        public DataTable LocalizarCodigoBarra(string valor)
        {
            DataTable dt = new DataTable();
            // Compares only the first 30 characters of the converted description. For example, a
            // 40-character description equals a valor made of just its first 30 characters.
            SqlDataAdapter da = new SqlDataAdapter("select p.pro_cod, p.pro_nome, p.pro_descricao, p.pro_qtde, p.umed_cod, p.pro_valorpago, p.pro_valorvenda, p.cat_cod, p.scat_cod from produto p where CONVERT(VARCHAR, p.pro_descricao)=@valor", conexao.StringConexao);
            // The null coalescing keeps the parameter supplied, because a null reference would
            // count as a missing parameter. An empty string instead matches descriptions that
            // convert to an empty string.
            da.SelectCommand.Parameters.AddWithValue("@valor", (object)valor ?? string.Empty);
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Substring search on the product name. It returns no cat_cod or scat_cod columns, and a
        /// null or empty valor turns into "%%" and lists every product with a non-NULL name.
        /// </summary>
        public DataTable Localizar2(string valor)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select p.pro_cod, p.pro_nome, p.pro_descricao, p.pro_qtde, p.umed_cod, p.pro_valorpago, p.pro_valorvenda from produto p where p.pro_nome like @valor", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Unlike LocalizarCodigoBarra, this compares pro_descricao as stored, without CONVERT, and
        /// binds valor as given. It returns the same reduced column set as Localizar2.
        /// </summary>
        public DataTable LocalizarCB(string valor)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select p.pro_cod, p.pro_nome, p.pro_descricao, p.pro_qtde, p.umed_cod, p.pro_valorpago, p.pro_valorvenda from produto p where p.pro_descricao =@valor", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@valor", valor);
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Returns all columns for products whose stock is at or below valor. SQL Server converts
        /// the string when comparing it with pro_qtde, so "5" returns rows holding 5 or fewer
        /// units.
        /// </summary>
        public DataTable LocalizarQtd(string valor)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select * from produto where pro_qtde <= @pro_qtde", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@pro_qtde", valor);
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Looks a product up by code, with the code bound as a string. It returns an empty table
        /// when no product has that code.
        /// </summary>
        public DataTable LocalizarCodigo(string codigo)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select p.pro_cod, p.pro_nome, p.pro_descricao, p.pro_qtde, p.umed_cod, p.pro_valorpago, p.pro_valorvenda from produto p where  p.pro_cod=@codigo", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@codigo", codigo);
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// Loads the first row found for codigo into a new ModeloProduto and never returns null.
        /// When no row exists, the object comes back as its constructor left it, so callers must
        /// check a field such as ProCod to detect "not found".
        /// </summary>
        public ModeloProduto CarregaModeloProduto(int codigo)
        {
            ModeloProduto modelo = new ModeloProduto();
            SqlCommand cmd = new SqlCommand() { Connection = conexao.ObjetoConexao, CommandText = "select * from produto where pro_cod = @codigo" };
            cmd.Parameters.AddWithValue("@codigo", codigo);
            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();
            try
            {
            // HasRows followed by a single Read takes only the first row the reader yields. Any
            // further rows are ignored.
            if (reader.HasRows == true)
            {
                reader.Read();
                modelo.ProCod = Convert.ToInt32(reader["pro_cod"]);
                modelo.ProNome = Convert.ToString(reader["pro_nome"]);
                modelo.ProDescricao = Convert.ToString(reader["pro_descricao"]);
                modelo.ProQtde = Convert.ToDecimal(reader["pro_qtde"]);
                // A NULL umed_cod, cat_cod or scat_cod makes Convert.ToInt32 throw an
                // InvalidCastException. That exception escapes this method after the connection is
                // closed.
                modelo.UmedCod = Convert.ToInt32(reader["umed_cod"]);
                try
                {
                    // A NULL pro_foto comes back as DBNull, and casting that to byte[] throws. The
                    // empty catch swallows this and leaves ProFoto as the constructor set it.
                    modelo.ProFoto = (byte[])(reader["pro_foto"]);
                }
                catch { }
                modelo.ProValorPago = Convert.ToDecimal(reader["pro_valorpago"]);
                modelo.ProValorVenda = Convert.ToDecimal(reader["pro_valorvenda"]);
                modelo.CatCod = Convert.ToInt32(reader["cat_cod"]);
                modelo.ScatCod = Convert.ToInt32(reader["scat_cod"]);
            }
            }
            finally
            {
                conexao.DesConectar();
            }
            return modelo;
        }

        /// <summary>
        /// Same load as CarregaModeloProduto but does not read cat_cod or scat_cod, so NULLs there
        /// cannot make it throw. Those two properties keep their initial values, while a NULL
        /// umed_cod still throws.
        /// </summary>
        public ModeloProduto CarregaModeloProduto2(int codigo)
        {
            ModeloProduto modelo = new ModeloProduto();
            SqlCommand cmd = new SqlCommand() { Connection = conexao.ObjetoConexao, CommandText = "select * from produto where pro_cod = @codigo" };
            cmd.Parameters.AddWithValue("@codigo", codigo);
            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();
            try
            {
            if (reader.HasRows == true)
            {
                reader.Read();
                modelo.ProCod = Convert.ToInt32(reader["pro_cod"]);
                modelo.ProNome = Convert.ToString(reader["pro_nome"]);
                modelo.ProDescricao = Convert.ToString(reader["pro_descricao"]);
                modelo.ProQtde = Convert.ToDecimal(reader["pro_qtde"]);
                modelo.UmedCod = Convert.ToInt32(reader["umed_cod"]);
                try
                {
                    modelo.ProFoto = (byte[])(reader["pro_foto"]);
                }
                catch { }
                modelo.ProValorPago = Convert.ToDecimal(reader["pro_valorpago"]);
                modelo.ProValorVenda = Convert.ToDecimal(reader["pro_valorvenda"]);
            }
            }
            finally
            {
                conexao.DesConectar();
            }
            return modelo;
        }

        /// <summary>
        /// Finds the product whose first 30 converted description characters equal codigo. A null
        /// codigo becomes an empty string, as in LocalizarCodigoBarra. It fills the same fields as
        /// CarregaModeloProduto2, and a missing row leaves the object unfilled.
        /// </summary>
        public ModeloProduto CarregaModeloCordigoBarras(string codigo)
        {
            ModeloProduto modelo = new ModeloProduto();
            SqlCommand cmd = new SqlCommand() { Connection = conexao.ObjetoConexao, CommandText = "select * from produto where CONVERT(VARCHAR, pro_descricao)=@codigo" };
            cmd.Parameters.AddWithValue("@codigo", (object)codigo ?? string.Empty);
            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();
            try
            {
            if (reader.HasRows == true)
            {
                reader.Read();
                modelo.ProCod = Convert.ToInt32(reader["pro_cod"]);
                modelo.ProNome = Convert.ToString(reader["pro_nome"]);
                modelo.ProDescricao = Convert.ToString(reader["pro_descricao"]);
                modelo.ProQtde = Convert.ToDecimal(reader["pro_qtde"]);
                modelo.UmedCod = Convert.ToInt32(reader["umed_cod"]);
                try
                {
                    modelo.ProFoto = (byte[])(reader["pro_foto"]);
                }
                catch { }
                modelo.ProValorPago = Convert.ToDecimal(reader["pro_valorpago"]);
                modelo.ProValorVenda = Convert.ToDecimal(reader["pro_valorvenda"]);
            }
            }
            finally
            {
                conexao.DesConectar();
            }
            return modelo;
        }

        /// <summary>
        /// Transaction-aware load. With transacao false, it opens and closes the connection itself.
        /// With true, it runs on the caller's open connection inside conexao.ObjetoTransacao and
        /// leaves that connection open for the caller's next command.
        /// </summary>
        public ModeloProduto CarregaModeloProduto(int codigo, bool transacao)
        {
            ModeloProduto modelo = new ModeloProduto();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from produto where pro_cod = @codigo";
            cmd.Parameters.AddWithValue("@codigo", codigo);
            if (transacao == false)
            {
                conexao.Conectar();
            }
            else
            {
                cmd.Transaction = conexao.ObjetoTransacao;
            }
            // When transacao is true, this relies on the caller having opened the connection
            // already, because the method does not open it.
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows == true)
            {
                reader.Read();
                modelo.ProCod = Convert.ToInt32(reader["pro_cod"]);
                modelo.ProNome = Convert.ToString(reader["pro_nome"]);
                modelo.ProDescricao = Convert.ToString(reader["pro_descricao"]);
                modelo.ProQtde = Convert.ToDecimal(reader["pro_qtde"]);
                try
                {
                    modelo.UmedCod = Convert.ToInt32(reader["umed_cod"]);
                }
                catch
                {
                    // Any failure converting umed_cod, including a NULL read as DBNull, falls back
                    // to code 1. cat_cod and scat_cod below do the same, so a row with all three
                    // NULL loads as 1, 1 and 1.
                    modelo.UmedCod = 1;
                }
                try
                {
                    modelo.ProFoto = (byte[])(reader["pro_foto"]);
                }
                catch { }
                modelo.ProValorPago = Convert.ToDecimal(reader["pro_valorpago"]);
                modelo.ProValorVenda = Convert.ToDecimal(reader["pro_valorvenda"]);
                try
                {
                    modelo.CatCod = Convert.ToInt32(reader["cat_cod"]);
                }
                catch
                {
                    modelo.CatCod = 1;
                }
                try
                {
                    modelo.ScatCod = Convert.ToInt32(reader["scat_cod"]);
                }
                catch
                {
                    modelo.ScatCod = 1;
                }
            }
            // The reader has to be closed before another command can run on the same connection.
            // This matters when transacao is true and the caller goes on using the connection
            // inside the transaction.
            reader.Close();
            if (transacao == false)
            {
                conexao.DesConectar();
            }
            return modelo;
        }

        /// <summary>
        /// Transaction-aware load without the fallbacks of the overload above. A NULL umed_cod
        /// throws, and cat_cod and scat_cod are not read at all.
        /// </summary>
        public ModeloProduto CarregaModeloProdutoxx(int codigo, bool transacao)
        {
            ModeloProduto modelo = new ModeloProduto();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from produto where pro_cod = @codigo";
            cmd.Parameters.AddWithValue("@codigo", codigo);
            if (transacao == false)
            {
                conexao.Conectar();
            }
            else
            {
                cmd.Transaction = conexao.ObjetoTransacao;
            }
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows == true)
            {
                reader.Read();
                modelo.ProCod = Convert.ToInt32(reader["pro_cod"]);
                modelo.ProNome = Convert.ToString(reader["pro_nome"]);
                modelo.ProDescricao = Convert.ToString(reader["pro_descricao"]);
                modelo.ProQtde = Convert.ToDecimal(reader["pro_qtde"]);
                modelo.UmedCod = Convert.ToInt32(reader["umed_cod"]);
                try
                {
                    modelo.ProFoto = (byte[])(reader["pro_foto"]);
                }
                catch { }
                modelo.ProValorPago = Convert.ToDecimal(reader["pro_valorpago"]);
                modelo.ProValorVenda = Convert.ToDecimal(reader["pro_valorvenda"]);
            }
            reader.Close();
            if (transacao == false)
            {
                conexao.DesConectar();
            }
            return modelo;
        }

        /// <summary>
        /// Returns the pro_cod of the first product whose name equals valor, or 0 when none does.
        /// With duplicate names, SQL Server chooses which row comes first, since there is no ORDER
        /// BY. 0 can mean "not found" only while no product has code 0.
        /// </summary>
        public int VerificaProduto(string valor)
        {
            int verifica = 0;
            SqlCommand cmd = new SqlCommand() { Connection = conexao.ObjetoConexao, CommandText = "select * from produto  where pro_nome = @nome" };
            cmd.Parameters.AddWithValue("@nome", valor);
            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows == true)
            {
                reader.Read();
                verifica = Convert.ToInt32(reader["pro_cod"]);
            }
            reader.Close();
            conexao.DesConectar();
            return verifica;
        }

        /// <summary>
        /// Same lookup as VerificaProduto, but keyed on the first 30 characters of the converted
        /// description instead of the name.
        /// </summary>
        public int VerificaCBProduto(string valor)
        {
            int verifica = 0;
            SqlCommand cmd = new SqlCommand() { Connection = conexao.ObjetoConexao, CommandText = "select * from produto  where CONVERT(VARCHAR, pro_descricao) = @descricao" };
            cmd.Parameters.AddWithValue("@descricao", valor);
            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows == true)
            {
                reader.Read();
                verifica = Convert.ToInt32(reader["pro_cod"]);
            }
            reader.Close();
            conexao.DesConectar();
            return verifica;
        }

        /// <summary>
        /// Same lookup as VerificaCBProduto, but it compares pro_descricao as stored, without
        /// CONVERT, so no 30-character cut applies.
        /// </summary>
        public int VerificaCodigoBarras(string valor)
        {
            int verifica = 0;
            SqlCommand cmd = new SqlCommand() { Connection = conexao.ObjetoConexao, CommandText = "select * from produto  where pro_descricao = @descricao" };
            cmd.Parameters.AddWithValue("@descricao", valor);
            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();
            if (reader.HasRows == true)
            {
                reader.Read();
                verifica = Convert.ToInt32(reader["pro_cod"]);
            }
            reader.Close();
            conexao.DesConectar();
            return verifica;
        }

        /// <summary>
        /// The inner joins drop any product whose cat_cod, umed_cod or scat_cod is NULL or has no
        /// match in its lookup table. Such a product exists in produto yet is missing from this
        /// result.
        /// </summary>
        public DataTable LocalizarInner(string valor)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da = new SqlDataAdapter("select p.pro_cod, p.pro_nome, c.cat_nome, sc.scat_nome, p.pro_descricao, p.pro_qtde, u.umed_nome, p.pro_valorpago, p.pro_valorvenda from produto p inner join categoria_produto c on p.cat_cod = c.cat_cod inner join undmedida u on p.umed_cod = u.umed_cod inner join subcategoria sc on p.scat_cod = sc.scat_cod where p.pro_nome like @valor", conexao.StringConexao);
            da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
            da.Fill(dt);
            return dt;
        }

        /// <summary>
        /// A blank or whitespace term returns the 100 products with the highest pro_cod. Any other
        /// term has no row limit and matches the name, the converted description or the code as
        /// text. For example, "12" matches codes 12, 112 and 1200 and any name containing "12".
        /// </summary>
        public DataTable ListarComTop100(string termoBusca)
        {
            // The shared conexao.ObjetoConexao is closed, not disposed, when the block ends, so
            // later calls on the same DALConexao can open it again.
            SqlConnection connection = conexao.ObjetoConexao;
            try
            {
                // The connection is opened before Fill, so the adapter finds it open and leaves it
                // open. The DesConectar call in the finally block is what closes it.
                conexao.Conectar();
                string query;
                if (string.IsNullOrWhiteSpace(termoBusca))
                {
                    query = @"SELECT TOP 100 p.pro_cod, p.pro_nome, c.cat_nome, sc.scat_nome, p.pro_descricao, p.pro_qtde, u.umed_nome, p.pro_valorpago, p.pro_valorvenda 
            FROM produto p 
            INNER JOIN categoria_produto c ON p.cat_cod = c.cat_cod 
            INNER JOIN undmedida u ON p.umed_cod = u.umed_cod 
            INNER JOIN subcategoria sc ON p.scat_cod = sc.scat_cod 
            ORDER BY p.pro_cod DESC";
                }
                else
                {
                    query = @"SELECT p.pro_cod, p.pro_nome, c.cat_nome, sc.scat_nome, p.pro_descricao, p.pro_qtde, u.umed_nome, p.pro_valorpago, p.pro_valorvenda 
            FROM produto p 
            INNER JOIN categoria_produto c ON p.cat_cod = c.cat_cod 
            INNER JOIN undmedida u ON p.umed_cod = u.umed_cod 
            INNER JOIN subcategoria sc ON p.scat_cod = sc.scat_cod 
            WHERE p.pro_nome LIKE @busca
            OR CONVERT(VARCHAR, p.pro_descricao) LIKE @busca
            OR CAST(p.pro_cod AS VARCHAR) LIKE @busca";
                }

                SqlCommand command = new SqlCommand(query, connection);

                // Repeats the whitespace test used to choose the query, so @busca is bound only
                // for the query text that contains it.
                if (!string.IsNullOrWhiteSpace(termoBusca))
                {
                    command.Parameters.AddWithValue("@busca", "%" + termoBusca + "%");
                }

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);

                return dt;
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Returns every product whose unit-of-measure name contains termoBusca, with no row limit.
        /// A null or empty term becomes "%%" and lists every product that survives the inner joins.
        /// </summary>
        public DataTable ListarComTop100Localizacao(string termoBusca)
        {
            SqlConnection connection = conexao.ObjetoConexao;
            try
            {
                conexao.Conectar();
                SqlCommand command = new SqlCommand(@"SELECT p.pro_cod, p.pro_nome, c.cat_nome, sc.scat_nome, p.pro_descricao, p.pro_qtde, u.umed_nome, p.pro_valorpago, p.pro_valorvenda
                    FROM produto p 
                    INNER JOIN categoria_produto c ON p.cat_cod = c.cat_cod 
                    INNER JOIN undmedida u ON p.umed_cod = u.umed_cod 
                    INNER JOIN subcategoria sc ON p.scat_cod = sc.scat_cod 
                    WHERE u.umed_nome LIKE @busca", connection);
                command.Parameters.AddWithValue("@busca", "%" + termoBusca + "%");

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Returns a one-column table holding pro_foto for the code in termoBusca. It has zero rows
        /// when no product matches, and a stored NULL photo arrives as DBNull in the single row.
        /// </summary>
        public DataTable BuscarIMG(string termoBusca)
        {
            SqlConnection connection = conexao.ObjetoConexao;
            try
            {
                conexao.Conectar();
                SqlCommand command = new SqlCommand(@"SELECT pro_foto 
                    FROM produto
                    WHERE pro_cod = @busca", connection);
                command.Parameters.AddWithValue("@busca", termoBusca);

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// A non-blank term is bound as a string and matched exactly against pro_cod by SQL Server.
        /// A blank term returns the same 100 highest codes as ListarComTop100.
        /// </summary>
        public DataTable ListarPorCodigo(string termoBusca)
        {
            SqlConnection connection = conexao.ObjetoConexao;
            try
            {
                conexao.Conectar();
                string query;
                if (string.IsNullOrWhiteSpace(termoBusca))
                {
                    query = @"SELECT TOP 100 p.pro_cod, p.pro_nome, c.cat_nome, sc.scat_nome, p.pro_descricao, p.pro_qtde, u.umed_nome, p.pro_valorpago, p.pro_valorvenda
            FROM produto p 
            INNER JOIN categoria_produto c ON p.cat_cod = c.cat_cod 
            INNER JOIN undmedida u ON p.umed_cod = u.umed_cod 
            INNER JOIN subcategoria sc ON p.scat_cod = sc.scat_cod 
            ORDER BY p.pro_cod DESC";
                }
                else
                {
                    query = @"SELECT p.pro_cod, p.pro_nome, c.cat_nome, sc.scat_nome, p.pro_descricao, p.pro_qtde, u.umed_nome, p.pro_valorpago, p.pro_valorvenda
                        FROM produto p 
                        INNER JOIN categoria_produto c ON p.cat_cod = c.cat_cod 
                        INNER JOIN undmedida u ON p.umed_cod = u.umed_cod 
                        INNER JOIN subcategoria sc ON p.scat_cod = sc.scat_cod 
                        WHERE p.pro_cod = @busca";
                }

                SqlCommand command = new SqlCommand(query, connection);

                if (!string.IsNullOrWhiteSpace(termoBusca))
                {
                    command.Parameters.AddWithValue("@busca", termoBusca);
                }

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            finally
            {
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// A blank term returns the 100 highest codes. Any other term runs an unlimited substring
        /// search over the first 30 characters of the converted description, for example "789"
        /// matching any description containing "789" within that span.
        /// </summary>
        public DataTable ListarPorCodigoBarras(string termoBusca)
        {
            SqlConnection connection = conexao.ObjetoConexao;
            try
            {
                conexao.Conectar();
                string query;
                if (string.IsNullOrWhiteSpace(termoBusca))
                {
                    query = @"SELECT TOP 100 p.pro_cod, p.pro_nome, c.cat_nome, sc.scat_nome, p.pro_descricao, p.pro_qtde, u.umed_nome, p.pro_valorpago, p.pro_valorvenda
            FROM produto p 
            INNER JOIN categoria_produto c ON p.cat_cod = c.cat_cod 
            INNER JOIN undmedida u ON p.umed_cod = u.umed_cod 
            INNER JOIN subcategoria sc ON p.scat_cod = sc.scat_cod 
            ORDER BY p.pro_cod DESC";
                }
                else
                {
                    query = @"SELECT p.pro_cod, p.pro_nome, c.cat_nome, sc.scat_nome, p.pro_descricao, p.pro_qtde, u.umed_nome, p.pro_valorpago, p.pro_valorvenda 
                        FROM produto p 
                        INNER JOIN categoria_produto c ON p.cat_cod = c.cat_cod 
                        INNER JOIN undmedida u ON p.umed_cod = u.umed_cod 
                        INNER JOIN subcategoria sc ON p.scat_cod = sc.scat_cod 
                        WHERE CONVERT(VARCHAR, p.pro_descricao) LIKE @busca";
                }

                SqlCommand command = new SqlCommand(query, connection);

                if (!string.IsNullOrWhiteSpace(termoBusca))
                {
                    command.Parameters.AddWithValue("@busca", "%" + termoBusca + "%");
                }

                SqlDataAdapter da = new SqlDataAdapter(command);
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
            finally
            {
                conexao.DesConectar();
            }
        }
    }
}
