/*
 * Reads and writes supplier rows of the fornecedor2 table, mapping each column to a
 * ModeloFornecedor2 property. Almost every method builds a parameterized SqlCommand on the
 * DALConexao given to the constructor, calls Conectar just before executing and DesConectar
 * afterwards, so calls on one instance run one after another on that shared connection.
 * CriarTabelaFornecedor2 is the exception: it opens its own SqlConnection from
 * StringConexao.StringDeConexao to run a stored procedure, and it reports failure as a returned
 * message rather than an exception. Incluir writes the generated key back into the model, so the
 * same object can later be passed to Alterar.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using Modelo;




namespace DAL
{
    public class DALFornecedor2
    {
        /// <summary>
        /// Shared connection wrapper; every method except CriarTabelaFornecedor2 issues its
        /// commands through its ObjetoConexao.
        /// </summary>
        DALConexao conexao;

        public DALFornecedor2(DALConexao cx)
        {
            conexao = cx;
        }



        /// <summary>
        /// Runs the stored procedure SP_TabelaFornecedor2Existe on a fresh connection and returns
        /// an empty string on success or the exception's message on failure, so callers check the
        /// string instead of catching.
        /// </summary>
        public string CriarTabelaFornecedor2()
        {
            string mensagem = "";
            SqlConnection cx = new SqlConnection();

            try
            {
                cx.ConnectionString = StringConexao.StringDeConexao;
                cx.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cx;
                cmd.CommandText = "SP_TabelaFornecedor2Existe";
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                mensagem = ex.Message;
            }
            finally
            {
                // If Open itself threw, the state is not Open and Close is skipped; otherwise the
                // connection is closed whether or not the procedure succeeded.
                if (cx.State == ConnectionState.Open) cx.Close();
            }
            return mensagem;
        }




        /// <summary>
        /// Carregamento do modelo de acordo com o código
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public ModeloFornecedor2 CarregaModeloFornecedor2(int codigo)
        {

            // This object is returned even when no row matches, so an unknown code yields a model
            // holding whatever values a new ModeloFornecedor2 has, never null.
            ModeloFornecedor2 L = new ModeloFornecedor2();

            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from fornecedor2 where for_cod = @for_cod";
            // for_cod is matched exactly, and only the first row the reader returns is copied into
            // the model.
            cmd.Parameters.AddWithValue("@for_cod", codigo);

            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();

            if (reader.HasRows)
            {
                //retornou algum dado
                reader.Read();
                //passando os dados para o objeto

                L.ForCod = Convert.ToInt32(reader["for_cod"]);
                // Convert.ToString turns a DBNull column into an empty string, so NULL columns
                // arrive in the model as "" rather than null.
                L.ForNome = Convert.ToString(reader["for_nome"]);
                L.ForCnpj = Convert.ToString(reader["for_cnpj"]);
                L.ForIe = Convert.ToString(reader["for_ie"]);
                L.ForRsocial = Convert.ToString(reader["for_rsocial"]);
                L.ForCep = Convert.ToString(reader["for_cep"]);
                L.ForEndereco = Convert.ToString(reader["for_endereco"]);
                L.ForBairro = Convert.ToString(reader["for_bairro"]);
                L.ForFone = Convert.ToString(reader["for_fone"]);
                L.ForCel = Convert.ToString(reader["for_cel"]);
                L.ForEmail = Convert.ToString(reader["for_email"]);
                L.ForEndNumero = Convert.ToString(reader["for_endnumero"]);
                L.ForCidade = Convert.ToString(reader["for_cidade"]);
                L.ForEstado = Convert.ToString(reader["for_estado"]);

            }

            //fechar a conexão
            conexao.DesConectar();

            return L;
        }


        /// <summary>
        /// Updates only the contact and address columns (CNPJ, CEP, street, district, phones,
        /// e-mail, number, city, state) of the row with ForCod; for_nome, for_ie and for_rsocial
        /// keep their stored values, whereas Alterar writes all of them.
        /// </summary>
        public void AlterarRotuloEquipamento(ModeloFornecedor2 modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // When no row has for_cod equal to ForCod nothing changes and no error is raised,
                // because the affected-row count from ExecuteNonQuery is not checked.
                cmd.CommandText = "update fornecedor2 set for_cnpj = @for_cnpj, for_cep = @for_cep, for_endereco = @for_endereco, for_bairro = @for_bairro, for_fone = @for_fone, for_cel = @for_cel, for_email = @for_email, for_endnumero = @for_endnumero, for_cidade = @for_cidade, for_estado = @for_estado where for_cod = @for_cod;";
                // passar os valores dos campos do obj para os parametros de alteração
                cmd.Parameters.AddWithValue("@for_cod", modelo.ForCod);
                cmd.Parameters.AddWithValue("@for_cnpj", modelo.ForCnpj);
                cmd.Parameters.AddWithValue("@for_cep", modelo.ForCep);
                cmd.Parameters.AddWithValue("@for_endereco", modelo.ForEndereco);
                cmd.Parameters.AddWithValue("@for_bairro", modelo.ForBairro);
                cmd.Parameters.AddWithValue("@for_fone", modelo.ForFone);
                cmd.Parameters.AddWithValue("@for_cel", modelo.ForCel);
                cmd.Parameters.AddWithValue("@for_email", modelo.ForEmail);
                cmd.Parameters.AddWithValue("@for_endnumero", modelo.ForEndNumero);
                cmd.Parameters.AddWithValue("@for_cidade", modelo.ForCidade);
                cmd.Parameters.AddWithValue("@for_estado", modelo.ForEstado);

                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {

                // Rethrows as a plain Exception carrying only the message, so callers see Message
                // but not the original exception type.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after success and after failure, leaving the shared connection disconnected
                // when the method returns.
                conexao.DesConectar();
            }
        }



        /// <summary>
        /// Procura verificação se exite o fonercedor2
        /// </summary>
        /// <param name="valor"></param>
        /// <returns></returns>
        public int VerificaExistente(string valor)
        {
            // Returns for_cod of the first row read from an unfiltered select over fornecedor2, or
            // 0 when the table has no rows, so a non-zero result means at least one supplier is
            // stored.
            int codigo = 0;
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from fornecedor2";

            conexao.Conectar();
            SqlDataReader reader = cmd.ExecuteReader();

            if (reader.HasRows)
            {
                reader.Read();
                codigo = Convert.ToInt32(reader["for_cod"]);
            }

            //fecha a conexão
            reader.Close();
            conexao.DesConectar();

            return codigo;
        }



        /// <summary>
        /// Incluir fornecedor2
        /// </summary>
        /// <param name="modelo"></param>
        public void Incluir(ModeloFornecedor2 modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // The batch ends with select @@IDENTITY, so ExecuteScalar yields the key the
                // database just generated; for_cod is left out of the column list because the
                // database assigns it.
                cmd.CommandText = "INSERT INTO fornecedor2(for_nome, for_cnpj, for_ie, for_rsocial, for_cep, for_endereco, for_bairro, for_fone, for_cel, for_email, for_endnumero, for_cidade, for_estado) VALUES(@for_nome, @for_cnpj, @for_ie, @for_rsocial, @for_cep, @for_endereco, @for_bairro, @for_fone, @for_cel, @for_email, @for_endnumero, @for_cidade, @for_estado); select @@IDENTITY;";
                // passar os valores dos campos do obj para os parametros de inclusão
                cmd.Parameters.AddWithValue("@for_nome", modelo.ForNome);
                cmd.Parameters.AddWithValue("@for_cnpj", modelo.ForCnpj);
                cmd.Parameters.AddWithValue("@for_ie", modelo.ForIe);
                cmd.Parameters.AddWithValue("@for_rsocial", modelo.ForRsocial);
                cmd.Parameters.AddWithValue("@for_cep", modelo.ForCep);
                cmd.Parameters.AddWithValue("@for_endereco", modelo.ForEndereco);
                cmd.Parameters.AddWithValue("@for_bairro", modelo.ForBairro);
                cmd.Parameters.AddWithValue("@for_fone", modelo.ForFone);
                cmd.Parameters.AddWithValue("@for_cel", modelo.ForCel);
                cmd.Parameters.AddWithValue("@for_email", modelo.ForEmail);
                cmd.Parameters.AddWithValue("@for_endnumero", modelo.ForEndNumero);
                cmd.Parameters.AddWithValue("@for_cidade", modelo.ForCidade);
                cmd.Parameters.AddWithValue("@for_estado", modelo.ForEstado);


                conexao.Conectar();
                // @@IDENTITY comes back as a SQL numeric value, which Convert.ToInt32 narrows;
                // overwriting ForCod gives the caller the new key, e.g. a model inserted as the
                // 42nd row leaves with ForCod 42.
                modelo.ForCod = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {

                // Same rethrow as in the other writers: only the message survives.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Disconnects after both success and failure.
                conexao.DesConectar();
            }
        }

        /// <summary>
        /// Alterar fornecedor2
        /// </summary>
        /// <param name="modelo"></param>
        public void Alterar(ModeloFornecedor2 modelo)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                // Writes all thirteen data columns of the row chosen by ForCod, so the model must
                // carry a real code, as one filled by CarregaModeloFornecedor2 or Incluir does.
                cmd.CommandText = "UPDATE fornecedor2 SET for_nome = @for_nome, for_cnpj = @for_cnpj, for_ie = @for_ie, for_rsocial = @for_rsocial, for_cep = @for_cep, for_endereco = @for_endereco, for_bairro = @for_bairro, for_fone = @for_fone, for_cel = @for_cel, for_email = @for_email, for_endnumero = @for_endnumero, for_cidade = @for_cidade, for_estado = @for_estado WHERE for_cod = @for_cod;";
                // passar os valores dos campos do obj para os parametros de alteração
                cmd.Parameters.AddWithValue("@for_cod", modelo.ForCod);
                cmd.Parameters.AddWithValue("@for_nome", modelo.ForNome);
                cmd.Parameters.AddWithValue("@for_cnpj", modelo.ForCnpj);
                cmd.Parameters.AddWithValue("@for_ie", modelo.ForIe);
                cmd.Parameters.AddWithValue("@for_rsocial", modelo.ForRsocial);
                cmd.Parameters.AddWithValue("@for_cep", modelo.ForCep);
                cmd.Parameters.AddWithValue("@for_endereco", modelo.ForEndereco);
                cmd.Parameters.AddWithValue("@for_bairro", modelo.ForBairro);
                cmd.Parameters.AddWithValue("@for_fone", modelo.ForFone);
                cmd.Parameters.AddWithValue("@for_cel", modelo.ForCel);
                cmd.Parameters.AddWithValue("@for_email", modelo.ForEmail);
                cmd.Parameters.AddWithValue("@for_endnumero", modelo.ForEndNumero);
                cmd.Parameters.AddWithValue("@for_cidade", modelo.ForCidade);
                cmd.Parameters.AddWithValue("@for_estado", modelo.ForEstado);
                conexao.Conectar();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Only the message of the original error is passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs in every case, so the shared connection is released after the update.
                conexao.DesConectar();
            }
        }
  
    }
    
}
