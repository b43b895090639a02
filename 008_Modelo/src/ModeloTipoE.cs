namespace Modelo
{
    /// <summary>
    /// A cash movement type (table tipoES).
    /// </summary>
    public class ModeloTipoE
    {
        private int id_tipoes;
        private string descricao;

        /// <summary>
        /// ID 0 and an empty description by default.
        /// </summary>
        public ModeloTipoE()
        {
            this.ID = 0;
            this.Descricao = "";
        }

        public int ID
        {
            get { return id_tipoes; }
            set { id_tipoes = value; }
        }

        public string Descricao
        {
            get { return descricao; }
            set { descricao = value; }
        }
    }
}
