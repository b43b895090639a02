using System.Windows.Forms;

namespace ControleDeEstoque {
    /// <summary>
    /// Values start at 1, so CNPJ is 2 and DAT is 7. No member is 0.
    /// Used by frmOSAvulsa and frmOS (Formatar).
    /// </summary>
    public enum Campos {
        CPF = 1, CNPJ, RG, CEP, TEL, CEL, DAT
    }

    public partial class frmOSAvulsa : Form {
    }
}
