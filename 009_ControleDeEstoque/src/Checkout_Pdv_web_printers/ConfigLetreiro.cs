/*
 * Holds a text, a colour given as a hex string and an integer speed.
 */
using System.Windows.Forms;

namespace Checkout_Pdv_web_printers
{
    public class ConfigLetreiro
    {
        public string Texto { get; set; }
        public string CorHex { get; set; }
        public int Velocidade { get; set; }
    }
}
