namespace Modelo
{
    /// <summary>
    /// One checklist line of a service order (table tblCheckLists). The columns are those of a
    /// permission row: UsuId holds the equipment code and PerNomefrm the order number; the four
    /// flags are kept as text.
    /// </summary>
    public class ModeloCheckLists
    {
        private int per_id;
        private int usu_id;
        private string per_nomefrm;
        private string per_descricao;
        private string per_bloqueado;
        private string per_inserir;
        private string per_alterar;
        private string per_excluir;

        /// <summary>
        /// Codes start at zero and every text at "", never null.
        /// </summary>
        public ModeloCheckLists()
        {
            this.PerId = 0;
            this.UsuId = 0;
            this.PerNomefrm = "";
            this.PerDescricao = "";
            this.PerBloqueado = "";
            this.PerInserir = "";
            this.PerALterar = "";
            this.PerExcluir = "";
        }

        public int PerId
        {
            get { return per_id; }
            set { per_id = value; }
        }

        public int UsuId
        {
            get { return usu_id; }
            set { usu_id = value; }
        }

        public string PerNomefrm
        {
            get { return per_nomefrm; }
            set { per_nomefrm = value; }
        }

        public string PerDescricao
        {
            get { return per_descricao; }
            set { per_descricao = value; }
        }

        public string PerBloqueado
        {
            get { return per_bloqueado; }
            set { per_bloqueado = value; }
        }

        public string PerInserir
        {
            get { return per_inserir; }
            set { per_inserir = value; }
        }

        public string PerALterar
        {
            get { return per_alterar; }
            set { per_alterar = value; }
        }

        public string PerExcluir
        {
            get { return per_excluir; }
            set { per_excluir = value; }
        }
    }
}
