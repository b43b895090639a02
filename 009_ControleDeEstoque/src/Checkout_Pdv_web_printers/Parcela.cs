/*
 * Data holder pairing an integer number with a decimal amount.
 */
namespace Checkout_Pdv_web_printers
{
    public class Parcela
    {
        public int Numero { get; set; }
        public decimal Valor { get; set; }
    }
}
