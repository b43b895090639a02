/*
 * Carries one product between the screens and the data layer. It holds the codes UmedCod, CatCod
 * and ScatCod, a decimal quantity, two prices, two texts and an optional picture. All members are
 * plain get/set properties over private fields with no checks, so values pass through exactly as
 * assigned.
 */
namespace Modelo
{
    /// <summary>
    /// A product in stock (table produto). ProDescricao holds the bar code; ProFoto is null when
    /// the product has no picture.
    /// </summary>
    public class ModeloProduto
    {
        private int pro_cod;
        private string pro_nome;
        private string pro_descricao;
        /// <summary>
        /// A decimal, so fractional quantities are kept exactly. Nothing here rejects a negative
        /// value.
        /// </summary>
        private decimal pro_qtde;
        /// <summary>
        /// Holds the umed_cod key of undmedida, the same key that DALUnidadeMedida writes back into
        /// UmedCod. It stays 0 until a row is chosen.
        /// </summary>
        private int umed_cod;
        /// <summary>
        /// The property returns and stores this array reference itself, so changing the bytes of a
        /// returned array changes this product's picture.
        /// </summary>
        private byte[] pro_foto;
        /// <summary>
        /// The two prices are not checked against each other; a sale price below the paid price is
        /// stored as given.
        /// </summary>
        private decimal pro_valorpago;
        private decimal pro_valorvenda;
        private int cat_cod;
        private int scat_cod;

        /// <summary>
        /// Codes, quantity and prices start at zero, texts at "" and the picture at null.
        /// </summary>
        public ModeloProduto()
        {
            this.ProCod = 0;
            this.ProNome = "";
            this.ProDescricao = "";
            this.ProQtde = 0;
            this.UmedCod = 0;
            this.ProFoto = null;
            this.ProValorPago = 0;
            this.ProValorVenda = 0;
            this.CatCod = 0;
            this.ScatCod = 0;
        }

        public int ProCod
        {
            get { return pro_cod; }
            set { pro_cod = value; }
        }

        public string ProNome
        {
            get { return pro_nome; }
            set { pro_nome = value; }
        }

        public string ProDescricao
        {
            get { return pro_descricao; }
            set { pro_descricao = value; }
        }

        public decimal ProQtde
        {
            get { return pro_qtde; }
            set { pro_qtde = value; }
        }

        public int UmedCod
        {
            get { return umed_cod; }
            set { umed_cod = value; }
        }

        public byte[] ProFoto
        {
            get { return pro_foto; }
            set { pro_foto = value; }
        }

        public decimal ProValorPago
        {
            get { return pro_valorpago; }
            set { pro_valorpago = value; }
        }

        public decimal ProValorVenda
        {
            get { return pro_valorvenda; }
            set { pro_valorvenda = value; }
        }

        public int CatCod
        {
            get { return cat_cod; }
            set { cat_cod = value; }
        }

        public int ScatCod
        {
            get { return scat_cod; }
            set { scat_cod = value; }
        }
    }
}
