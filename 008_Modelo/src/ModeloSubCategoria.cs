namespace Modelo
{
    /// <summary>
    /// A product subgroup (table subcategoria) and the code of its group in categoria_produto.
    /// </summary>
    public class ModeloSubCategoria
    {
        private int scat_cod;
        private string scat_nome;
        private int cat_cod;

        /// <summary>
        /// Codes 0 and an empty name by default.
        /// </summary>
        public ModeloSubCategoria()
        {
            this.ScatCod = 0;
            this.ScatNome = "";
            this.CatCod = 0;
        }

        public int ScatCod
        {
            get { return scat_cod; }
            set { scat_cod = value; }
        }

        public string ScatNome
        {
            get { return scat_nome; }
            set { scat_nome = value; }
        }

        public int CatCod
        {
            get { return cat_cod; }
            set { cat_cod = value; }
        }
    }
}
