using System.Windows.Forms;

namespace ControleDeEstoque {
    public partial class frmOSAvulsa : Form {

        /// <summary>
        /// Values start at 1, so CNPJ is 2 and DAT is 7. No member is 0.
        /// </summary>
        public enum Campos {
            CPF = 1, CNPJ, RG, CEP, TEL, CEL, DAT
        }
    }
}
