/*
 * Holds the four free-text lines that ConfigCarneManager reads from JSON and writes back.
 */
namespace ControleDeEstoque.ParcelamentoOS
{
    public class ConfiguracaoCarneOS
    {
        public string TextoLivre0 { get; set; }
        public string TextoLivre1 { get; set; }
        public string TextoLivre2 { get; set; }
        public string TextoLivre3 { get; set; }


    }
}
