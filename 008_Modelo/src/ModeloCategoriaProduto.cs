namespace Modelo
{
    /// <summary>
    /// A product group (table categoria_produto), holding only its code and name.
    /// </summary>
    public class ModeloCategoriaProduto
    {
        private int cat_cod;
        private string cat_nome;

        /// <summary>
        /// Code 0 and an empty name by default, never null.
        /// </summary>
        public ModeloCategoriaProduto()
        {
            this.CatCod = 0;
            this.CatNome = "";
        }

        public int CatCod
        {
            get { return cat_cod; }
            set { cat_cod = value; }
        }

        public string CatNome
        {
            get { return cat_nome; }
            set { cat_nome = value; }
        }
    }
}
