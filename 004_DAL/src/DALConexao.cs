/*
 * Wraps one SqlConnection with its connection string and an optional transaction. DAL classes
 * share one instance, calling Conectar before a command and DesConectar in finally, so one class's
 * DesConectar closes the connection for every holder.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace DAL
{
    /// <summary>
    /// Holds the connection that each DAL class takes: built from a connection string,
    /// opened by Conectar and closed by DesConectar.
    /// </summary>
    public class DALConexao
    {
        private string _stringConexao;
        private SqlConnection _conexao;
        private SqlTransaction _transacao;

        public DALConexao(string dadosConexao)
        {
            _conexao = new SqlConnection();
            // Kept apart from _conexao.ConnectionString: adapters read StringConexao to open their
            // own connections, and setting it later does not change _conexao.
            StringConexao = dadosConexao;
            _conexao.ConnectionString = dadosConexao;
        }

        public string StringConexao
        {
            get { return _stringConexao; }
            set { _stringConexao = value; }
        }

        public SqlConnection ObjetoConexao
        {
            get { return _conexao; }
            set { _conexao = value; }
        }

        public SqlTransaction ObjetoTransacao
        {
            get { return _transacao; }
            set { _transacao = value; }
        }

        public void Conectar()
        {
            // Calling it on an already open connection does nothing, so repeated Conectar calls do
            // not throw.
            if (_conexao.State != ConnectionState.Open)
            {
                _conexao.Open();
            }
        }

        public void DesConectar()
        {
            _conexao.Close();
        }

        /// <summary>
        /// This class never begins a transaction; ObjetoTransacao is set from outside, and it is
        /// cleared after the rollback so a second call does nothing.
        /// </summary>
        public void CancelarTransacao()
        {
            if (_transacao != null)
            {
                _transacao.Rollback();
                _transacao = null;
            }
        }
    }
}
