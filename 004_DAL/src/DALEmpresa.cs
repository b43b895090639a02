/*
 * Reads and writes rows of tblEmpresa through ADO.NET commands and adapters, all built on the one
 * DALConexao given to the constructor. Write methods and the reader-based loaders bind
 * ModeloEmpresa properties to named parameters, call conexao.Conectar just before executing and
 * DesConectar afterwards, mostly in a finally block. The overloads taking a transacao flag attach
 * conexao.ObjetoTransacao instead, and when it is true they leave opening and closing to the
 * caller, who must already have opened the connection and begun that transaction. The searches
 * return DataTables, and GetList maps one code to report header objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Modelo;

namespace DAL
{
    public class DALEmpresa
    {
        /// <summary>
        /// Shared connection wrapper: every method reads ObjetoConexao, ObjetoTransacao or
        /// StringConexao from it, so whatever state it holds is seen by all calls made through this
        /// instance.
        /// </summary>
        private DALConexao conexao;
         
        /// <summary>
        /// Only stores the wrapper; nothing touches the database until a method runs.
        /// </summary>
        public DALEmpresa(DALConexao cx)
        {
            this.conexao = cx;
        }

        /// <summary>
        /// Inserts one company row and writes the generated key back into obj.EmpresaCod. The
        /// connection is closed in finally whether the insert succeeds or throws.
        /// </summary>
        public void Incluir(ModeloEmpresa obj)
        {
        try{
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conexao.ObjetoConexao;
                               
        cmd.CommandText = "INSERT INTO tblEmpresa " +
        "(empresa_logo, empresa_slogan, empresa_descricao, empresa_cnpj, " +
        "empresa_ie, empresa_rsocial, empresa_nfantasia, empresa_endereco, " +
        "empresa_numero, empresa_bairro, empresa_cidade, empresa_cep, " +
        "empresa_uf, empresa_telefone, empresa_celular, empresa_site, empresa_rodapeE, empresa_rodapeO, empresa_rodapeS)" +
        "VALUES (@empresa_logo, @empresa_slogan, @empresa_descricao, @empresa_cnpj, " +
        "@empresa_ie, @empresa_rsocial, @empresa_nfantasia, @empresa_endereco, " +
        "@empresa_numero, @empresa_bairro, @empresa_cidade, @empresa_cep, " +
        "@empresa_uf, @empresa_telefone, @empresa_celular, @empresa_site, @empresa_rodapeE, @empresa_rodapeO, @empresa_rodapeS); select @@IDENTITY;";
      
        // Declared with an explicit Image type so that a null EmpresaLogo can be bound as
        // DBNull.Value and stored as SQL NULL, while a byte array is sent as it is.
        cmd.Parameters.Add("@empresa_logo", SqlDbType.Image);
      
      if (obj.EmpresaLogo == null)
         cmd.Parameters["@empresa_logo"].Value = DBNull.Value;
      else
         cmd.Parameters["@empresa_logo"].Value = obj.EmpresaLogo;
      
      // AddWithValue infers each SQL type from the .NET value. The names must match the
      // placeholders in the VALUES list, though their order in the collection does not matter.
      cmd.Parameters.AddWithValue("@empresa_slogan", obj.EmpresaSlogan);
      cmd.Parameters.AddWithValue("@empresa_descricao", obj.EmpresaDescricao);
      cmd.Parameters.AddWithValue("@empresa_cnpj", obj.EmpresaCnpj);
      cmd.Parameters.AddWithValue("@empresa_ie", obj.EmpresaIe);
      cmd.Parameters.AddWithValue("@empresa_rsocial", obj.EmpresaRsocial);
      cmd.Parameters.AddWithValue("@empresa_nfantasia", obj.EmpresaNfantasia);
      cmd.Parameters.AddWithValue("@empresa_endereco", obj.EmpresaEndereco);
      cmd.Parameters.AddWithValue("@empresa_numero", obj.EmpresaNumero);
      cmd.Parameters.AddWithValue("@empresa_bairro", obj.EmpresaBairro);
      cmd.Parameters.AddWithValue("@empresa_cidade", obj.EmpresaCidade);
      cmd.Parameters.AddWithValue("@empresa_cep", obj.EmpresaCep);
      cmd.Parameters.AddWithValue("@empresa_uf", obj.EmpresaUf);
      cmd.Parameters.AddWithValue("@empresa_telefone", obj.EmpresaTelefone);
      cmd.Parameters.AddWithValue("@empresa_celular", obj.EmpresaCelular);
      cmd.Parameters.AddWithValue("@empresa_site", obj.EmpresaSite);
      cmd.Parameters.AddWithValue("@empresa_rodapeE", obj.EmpresaRodapeE);
      cmd.Parameters.AddWithValue("@empresa_rodapeO", obj.EmpresaRodapeO);
      cmd.Parameters.AddWithValue("@empresa_rodapeS", obj.EmpresaRodapeS);


        conexao.Conectar();
        // The INSERT produces no result set, so ExecuteScalar returns the row of select
        // @@IDENTITY. That value comes back as a decimal, which is why it goes through
        // Convert.ToInt32: a new identity 7 arrives as 7m and is stored as 7.
        obj.EmpresaCod = Convert.ToInt32(cmd.ExecuteScalar());

            }
        catch (Exception ex)
        {
            // Callers receive a plain Exception holding only the original message; the
            // SqlException type and its stack trace are not carried over.
            throw new Exception(ex.Message);
        }
        finally
        {
                   conexao.DesConectar();
              }
      } 
      /// <summary>
      /// Deletes by empresa_cod. A code with no matching row deletes nothing and raises no error,
      /// because the affected count from ExecuteNonQuery is not checked.
      /// </summary>
      public void Excluir(int codigo)
      {
        try
        {
          SqlCommand cmd = new SqlCommand();
        cmd.Connection = conexao.ObjetoConexao;
        cmd.CommandText = "delete from tblEmpresa where empresa_cod = @empresa_cod;";
        cmd.Parameters.AddWithValue("@empresa_cod",codigo);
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
      /// Overwrites every column of the row identified by modelo.EmpresaCod with the model's
      /// values, including the logo, which becomes NULL when EmpresaLogo is null. The command gets
      /// no Transaction, so AlterarComTransacao is the variant for work inside
      /// conexao.ObjetoTransacao.
      /// </summary>
      public void Alterar(ModeloEmpresa modelo)
      {
            try{
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conexao.ObjetoConexao;
        
        cmd.CommandText = "UPDATE tblEmpresa SET empresa_logo = @empresa_logo, " +
        "empresa_slogan = @empresa_slogan, empresa_descricao = @empresa_descricao, " +
        "empresa_cnpj = @empresa_cnpj, empresa_ie = @empresa_ie, " +
        "empresa_rsocial = @empresa_rsocial, empresa_nfantasia = @empresa_nfantasia, " +
        "empresa_endereco = @empresa_endereco, empresa_numero = @empresa_numero, " +
        "empresa_bairro = @empresa_bairro, empresa_cidade = @empresa_cidade, " +
        "empresa_cep = @empresa_cep, empresa_uf = @empresa_uf, " +
        "empresa_telefone = @empresa_telefone, empresa_celular = @empresa_celular, " +
        "empresa_site = @empresa_site, empresa_rodapeE = @empresa_rodapeE, empresa_rodapeO = @empresa_rodapeO, empresa_rodapeS = @empresa_rodapeS WHERE empresa_cod = @empresa_cod;";

        // SqlClient matches parameters by name, so adding @empresa_cod first is not tied to its
        // position in the WHERE clause.
        cmd.Parameters.AddWithValue("@empresa_cod", modelo.EmpresaCod);
        cmd.Parameters.Add("@empresa_logo", SqlDbType.Image);
      
       if (modelo.EmpresaLogo == null)
         cmd.Parameters["@empresa_logo"].Value = DBNull.Value;
       else
         cmd.Parameters["@empresa_logo"].Value = modelo.EmpresaLogo;

      cmd.Parameters.AddWithValue("@empresa_slogan", modelo.EmpresaSlogan);
      cmd.Parameters.AddWithValue("@empresa_descricao", modelo.EmpresaDescricao);
      cmd.Parameters.AddWithValue("@empresa_cnpj", modelo.EmpresaCnpj);
      cmd.Parameters.AddWithValue("@empresa_ie", modelo.EmpresaIe);
      cmd.Parameters.AddWithValue("@empresa_rsocial", modelo.EmpresaRsocial);
      cmd.Parameters.AddWithValue("@empresa_nfantasia", modelo.EmpresaNfantasia);
      cmd.Parameters.AddWithValue("@empresa_endereco", modelo.EmpresaEndereco);
      cmd.Parameters.AddWithValue("@empresa_numero", modelo.EmpresaNumero);
      cmd.Parameters.AddWithValue("@empresa_bairro", modelo.EmpresaBairro);
      cmd.Parameters.AddWithValue("@empresa_cidade", modelo.EmpresaCidade);
      cmd.Parameters.AddWithValue("@empresa_cep", modelo.EmpresaCep);
      cmd.Parameters.AddWithValue("@empresa_uf", modelo.EmpresaUf);
      cmd.Parameters.AddWithValue("@empresa_telefone", modelo.EmpresaTelefone);
      cmd.Parameters.AddWithValue("@empresa_celular", modelo.EmpresaCelular);
      cmd.Parameters.AddWithValue("@empresa_site", modelo.EmpresaSite);
      cmd.Parameters.AddWithValue("@empresa_rodapeE", modelo.EmpresaRodapeE);
      cmd.Parameters.AddWithValue("@empresa_rodapeO", modelo.EmpresaRodapeO);
      cmd.Parameters.AddWithValue("@empresa_rodapeS", modelo.EmpresaRodapeS);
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
       /// Runs the same UPDATE as Alterar, with conexao.ObjetoTransacao attached to the command.
       /// When transacao is true, the caller must already have opened the connection and begun that
       /// transaction, and it commits or rolls back afterwards. When it is false, the method opens,
       /// executes and closes around this single statement.
       /// </summary>
       public void AlterarComTransacao(ModeloEmpresa modelo, bool transacao)
      {
            try{
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conexao.ObjetoConexao;
          cmd.Transaction = conexao.ObjetoTransacao;

        cmd.CommandText = "UPDATE tblEmpresa SET empresa_logo = @empresa_logo, " +
        "empresa_slogan = @empresa_slogan, empresa_descricao = @empresa_descricao, " +
        "empresa_cnpj = @empresa_cnpj, empresa_ie = @empresa_ie, " +
        "empresa_rsocial = @empresa_rsocial, empresa_nfantasia = @empresa_nfantasia, " +
        "empresa_endereco = @empresa_endereco, empresa_numero = @empresa_numero, " +
        "empresa_bairro = @empresa_bairro, empresa_cidade = @empresa_cidade, " +
        "empresa_cep = @empresa_cep, empresa_uf = @empresa_uf, " +
        "empresa_telefone = @empresa_telefone, empresa_celular = @empresa_celular, " +
        "empresa_site = @empresa_site, empresa_rodapeE = @empresa_rodapeE, empresa_rodapeO = @empresa_rodapeO, " +
        "empresa_rodapeS = @empresa_rodapeS WHERE empresa_cod = @empresa_cod;";

        cmd.Parameters.AddWithValue("@empresa_cod", modelo.EmpresaCod);
        cmd.Parameters.Add("@empresa_logo", SqlDbType.Image);
      
       if (modelo.EmpresaLogo == null)
         cmd.Parameters["@empresa_logo"].Value = DBNull.Value;
       else
         cmd.Parameters["@empresa_logo"].Value = modelo.EmpresaLogo;

      cmd.Parameters.AddWithValue("@empresa_slogan", modelo.EmpresaSlogan);
      cmd.Parameters.AddWithValue("@empresa_descricao", modelo.EmpresaDescricao);
      cmd.Parameters.AddWithValue("@empresa_cnpj", modelo.EmpresaCnpj);
      cmd.Parameters.AddWithValue("@empresa_ie", modelo.EmpresaIe);
      cmd.Parameters.AddWithValue("@empresa_rsocial", modelo.EmpresaRsocial);
      cmd.Parameters.AddWithValue("@empresa_nfantasia", modelo.EmpresaNfantasia);
      cmd.Parameters.AddWithValue("@empresa_endereco", modelo.EmpresaEndereco);
      cmd.Parameters.AddWithValue("@empresa_numero", modelo.EmpresaNumero);
      cmd.Parameters.AddWithValue("@empresa_bairro", modelo.EmpresaBairro);
      cmd.Parameters.AddWithValue("@empresa_cidade", modelo.EmpresaCidade);
      cmd.Parameters.AddWithValue("@empresa_cep", modelo.EmpresaCep);
      cmd.Parameters.AddWithValue("@empresa_uf", modelo.EmpresaUf);
      cmd.Parameters.AddWithValue("@empresa_telefone", modelo.EmpresaTelefone);
      cmd.Parameters.AddWithValue("@empresa_celular", modelo.EmpresaCelular);
      cmd.Parameters.AddWithValue("@empresa_site", modelo.EmpresaSite);
      cmd.Parameters.AddWithValue("@empresa_rodapeE", modelo.EmpresaRodapeE);
      cmd.Parameters.AddWithValue("@empresa_rodapeO", modelo.EmpresaRodapeO);
      cmd.Parameters.AddWithValue("@empresa_rodapeS", modelo.EmpresaRodapeS);
            // When transacao is true, Conectar and DesConectar are skipped, which keeps the
            // connection open for the caller's later statements and its commit or rollback.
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
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            
      }

       
      /// <summary>
      /// Returns companies whose slogan contains valor anywhere: "Tec" becomes the pattern %Tec%,
      /// and an empty valor gives %%, which matches every non-NULL slogan. The adapter is built
      /// from the connection string, so it uses its own connection. The rodape columns are not
      /// selected.
      /// </summary>
      public DataTable Localizar(string valor)
      {
        DataTable tabela = new DataTable();
        SqlDataAdapter da = new SqlDataAdapter("SELECT empresa_cod, empresa_logo, empresa_slogan, empresa_descricao, empresa_cnpj, empresa_ie, empresa_rsocial, empresa_nfantasia, empresa_endereco, empresa_numero, empresa_bairro, empresa_cidade, empresa_cep, empresa_uf, empresa_telefone, empresa_celular, empresa_site FROM tblEmpresa where empresa_slogan like @valor", conexao.StringConexao);
        da.SelectCommand.Parameters.AddWithValue("@valor", "%" + valor + "%");
        da.Fill(tabela);
        return tabela;
      }
       /// <summary>
       /// The code arrives as text and is bound as a string parameter. SQL Server converts it for
       /// comparison with the int empresa_cod, so non-numeric text makes Fill throw, and an unknown
       /// code yields an empty table.
       /// </summary>
       public DataTable LocalizarCodigo(string codigo)
       {
        DataTable tabela = new DataTable();
        SqlDataAdapter da = new SqlDataAdapter("SELECT empresa_cod, empresa_logo, empresa_slogan, empresa_descricao, empresa_cnpj, empresa_ie, empresa_rsocial, empresa_nfantasia, empresa_endereco, empresa_numero, empresa_bairro, empresa_cidade, empresa_cep, empresa_uf, empresa_telefone, empresa_celular, empresa_site FROM tblEmpresa where empresa_cod = @codigo", conexao.StringConexao);
        da.SelectCommand.Parameters.AddWithValue("@codigo", codigo);
        da.Fill(tabela);
        return tabela;
      } 
       
      /// <summary>
      /// Loads the first matching row into a new ModeloEmpresa. When no row matches, the model is
      /// returned with whatever defaults ModeloEmpresa gives.
      /// </summary>
      public ModeloEmpresa CarregaModeloEmpresa(int codigo)
      {
        ModeloEmpresa modelo = new ModeloEmpresa();
        SqlCommand cmd = new SqlCommand();
        cmd.Connection = conexao.ObjetoConexao;
        cmd.CommandText = "select * from tblEmpresa where empresa_cod = @empresa_cod";
        cmd.Parameters.AddWithValue("@empresa_cod", codigo);
      
      conexao.Conectar();
      SqlDataReader dr = cmd.ExecuteReader();
      if (dr.HasRows)
      {
            dr.Read();
            modelo.EmpresaCod     = Convert.ToInt32(dr["empresa_cod"]);
      try
      {
      // The cast throws InvalidCastException when the column holds DBNull. The empty catch then
      // leaves EmpresaLogo at its default, so a NULL logo reads as no logo.
      modelo.EmpresaLogo    = (byte[])(dr["empresa_logo"]);
      }
      catch
      {
      }
      // Convert.ToString turns DBNull into an empty string, so NULL text columns arrive as ""
      // rather than null.
      modelo.EmpresaSlogan    = Convert.ToString(dr["empresa_slogan"]);
      modelo.EmpresaDescricao = Convert.ToString(dr["empresa_descricao"]);
      modelo.EmpresaCnpj      = Convert.ToString(dr["empresa_cnpj"]);
      modelo.EmpresaIe        = Convert.ToString(dr["empresa_ie"]);
      modelo.EmpresaRsocial   = Convert.ToString(dr["empresa_rsocial"]);
      modelo.EmpresaNfantasia = Convert.ToString(dr["empresa_nfantasia"]);
      modelo.EmpresaEndereco  = Convert.ToString(dr["empresa_endereco"]);
      modelo.EmpresaNumero    = Convert.ToString(dr["empresa_numero"]);
      modelo.EmpresaBairro    = Convert.ToString(dr["empresa_bairro"]);
      modelo.EmpresaCidade    = Convert.ToString(dr["empresa_cidade"]);
      modelo.EmpresaCep       = Convert.ToString(dr["empresa_cep"]);
      modelo.EmpresaUf        = Convert.ToString(dr["empresa_uf"]);
      modelo.EmpresaTelefone  = Convert.ToString(dr["empresa_telefone"]);
      modelo.EmpresaCelular   = Convert.ToString(dr["empresa_celular"]);
      modelo.EmpresaSite      = Convert.ToString(dr["empresa_site"]);
      modelo.EmpresaRodapeE   = Convert.ToString(dr["empresa_rodapeE"]);
      modelo.EmpresaRodapeO   = Convert.ToString(dr["empresa_rodapeO"]);
      modelo.EmpresaRodapeS   = Convert.ToString(dr["empresa_rodapeS"]);
      }
      conexao.DesConectar();
      return modelo;
     }

        /// <summary>
        /// Uses the same mapping as the one-argument overload. With transacao true, it reuses the
        /// caller's open connection and attaches ObjetoTransacao, so the read also sees changes
        /// that transaction has not yet committed.
        /// </summary>
        public ModeloEmpresa CarregaModeloEmpresa(int codigo, bool transacao)
        {
            ModeloEmpresa modelo = new ModeloEmpresa();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "select * from tblEmpresa where empresa_cod = @empresa_cod";
            cmd.Parameters.AddWithValue("@empresa_cod", codigo);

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
            modelo.EmpresaCod     = Convert.ToInt32(dr["empresa_cod"]);
      try
      {
      modelo.EmpresaLogo    = (byte[])(dr["empresa_logo"]);
      }
      catch
      {
      }
      modelo.EmpresaSlogan    = Convert.ToString(dr["empresa_slogan"]);
      modelo.EmpresaDescricao = Convert.ToString(dr["empresa_descricao"]);
      modelo.EmpresaCnpj      = Convert.ToString(dr["empresa_cnpj"]);
      modelo.EmpresaIe        = Convert.ToString(dr["empresa_ie"]);
      modelo.EmpresaRsocial   = Convert.ToString(dr["empresa_rsocial"]);
      modelo.EmpresaNfantasia = Convert.ToString(dr["empresa_nfantasia"]);
      modelo.EmpresaEndereco  = Convert.ToString(dr["empresa_endereco"]);
      modelo.EmpresaNumero    = Convert.ToString(dr["empresa_numero"]);
      modelo.EmpresaBairro    = Convert.ToString(dr["empresa_bairro"]);
      modelo.EmpresaCidade    = Convert.ToString(dr["empresa_cidade"]);
      modelo.EmpresaCep       = Convert.ToString(dr["empresa_cep"]);
      modelo.EmpresaUf        = Convert.ToString(dr["empresa_uf"]);
      modelo.EmpresaTelefone  = Convert.ToString(dr["empresa_telefone"]);
      modelo.EmpresaCelular   = Convert.ToString(dr["empresa_celular"]);
      modelo.EmpresaSite      = Convert.ToString(dr["empresa_site"]);
      modelo.EmpresaRodapeE   = Convert.ToString(dr["empresa_rodapeE"]);
      modelo.EmpresaRodapeO      = Convert.ToString(dr["empresa_rodapeO"]);
      modelo.EmpresaRodapeS    = Convert.ToString(dr["empresa_rodapeS"]);
            }
            // In the transactional case the connection stays open afterwards. A reader still open
            // on it would block further commands on that connection unless multiple active result
            // sets are enabled.
            dr.Close();
            if (!transacao)
                conexao.DesConectar();
            return modelo;
        }
       
        /// <summary>
        /// Returns CabecalhoRelatorio objects for code ID. The list is empty when no row matches.
        /// Here the code is written into the query text instead of a parameter, so ID 3 gives "...
        /// where empresa_cod =3".
        /// </summary>
        public List<CabecalhoRelatorio> GetList(int ID)
        {
            List<CabecalhoRelatorio> list = new List<CabecalhoRelatorio>();

            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "SELECT empresa_cod,empresa_logo,empresa_slogan,empresa_descricao,empresa_cnpj,empresa_ie,empresa_rsocial,empresa_nfantasia,empresa_endereco,empresa_numero,empresa_bairro,empresa_cidade,empresa_cep,empresa_uf,empresa_telefone,empresa_celular,empresa_site,empresa_rodapeE,empresa_rodapeO,empresa_rodapeS " +
                                    "FROM tblEmpresa where empresa_cod =" + ID;
                this.conexao.Conectar();
                SqlDataReader dr = cmd.ExecuteReader();

                // A NULL logo is returned as null; any other read error is passed on to the
                // caller.
                while (dr.Read())
                {
                    // Text columns go through ToString, which renders NULL as an empty string. The
                    // direct (int) cast requires empresa_cod to hold a non-null int.
                    list.Add(new CabecalhoRelatorio()
                    {
                        EmpresaCod  = (int)dr["empresa_cod"],
                        EmpresaLogo = dr["empresa_logo"] == DBNull.Value ? null : (Byte[])dr["empresa_logo"],
                        EmpresaSlogan  = dr["empresa_slogan"].ToString(),
                        EmpresaDescricao = dr["empresa_descricao"].ToString(),
                        EmpresaCnpj = dr["empresa_cnpj"].ToString(),
                        EmpresaIe = dr["empresa_ie"].ToString(),
                        EmpresaRsocial = dr["empresa_rsocial"].ToString(),
                        EmpresaNfantasia = dr["empresa_nfantasia"].ToString(),
                        EmpresaEndereco = dr["empresa_endereco"].ToString(),
                        EmpresaNumero = dr["empresa_numero"].ToString(),
                        EmpresaBairro = dr["empresa_bairro"].ToString(),
                        EmpresaCidade = dr["empresa_cidade"].ToString(),
                        EmpresaCep = dr["empresa_cep"].ToString(),
                        EmpresaUf = dr["empresa_uf"].ToString(),
                        EmpresaTelefone = dr["empresa_telefone"].ToString(),
                        EmpresaCelular = dr["empresa_celular"].ToString(),
                        EmpresaSite = dr["empresa_site"].ToString(),
                        EmpresaRodapeE = dr["empresa_rodapeE"].ToString(),
                        EmpresaRodapeO = dr["empresa_rodapeO"].ToString(),
                        EmpresaRodapeS = dr["empresa_rodapeS"].ToString()
                    });
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                this.conexao.DesConectar();
            }

            return list;
        }

        /// <summary>
        /// Reads only the trade-name column, so every other property of the returned model,
        /// EmpresaCod included, keeps its default. A missing row leaves EmpresaNfantasia at its
        /// default as well.
        /// </summary>
        public ModeloEmpresa CarregaModeloParametro(int codigo)
        {
            // Inicialize o modelo de empresa
            ModeloEmpresa modelo = new ModeloEmpresa();

            // Crie o comando SQL
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conexao.ObjetoConexao;
            cmd.CommandText = "SELECT empresa_nfantasia FROM tblEmpresa where empresa_cod = @empresa_cod";
            cmd.Parameters.AddWithValue("@empresa_cod", codigo);

            // Abra a conexão e execute a consulta
            conexao.Conectar();
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.HasRows)
            {
                dr.Read();
                // Mapeie apenas os campos necessários
                modelo.EmpresaNfantasia = Convert.ToString(dr["empresa_nfantasia"]);
            }
            conexao.DesConectar();

            // Retorne o modelo com os dados recuperados
            return modelo;
        }
        /// <summary>
        /// Returns every column of the matching row. The adapter runs on the shared connection
        /// object: Fill opens it and closes it again if it was closed, and leaves it open if it was
        /// already open. Errors are rethrown with the "Erro ao buscar empresa: " prefix ahead of
        /// the original message.
        /// </summary>
        public DataTable LocalizarEmpresaPorCod(int empCodigo)
        {
            DataTable tabela = new DataTable();
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conexao.ObjetoConexao;
                cmd.CommandText = "select * from tblEmpresa where empresa_cod = @empresa_cod";
                cmd.Parameters.AddWithValue("@empresa_cod", empCodigo);

                SqlDataAdapter da = new SqlDataAdapter(cmd);
                da.Fill(tabela);
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao buscar empresa: " + ex.Message);
            }
            return tabela;
            }


    }
}
