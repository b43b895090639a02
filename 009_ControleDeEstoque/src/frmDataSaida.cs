using System;
using System.Windows.Forms;
using Ferramentas;

namespace ControleDeEstoque
{
    /// <summary>
    /// Escolha da data de saída (ou de cancelamento) da OS. Devolve a data em codigo
    /// ("dd/MM/yyyy"; vazio se a tela fechar sem confirmar). Uma data anterior à entrada
    /// (VariaveisPublicas.DataEntradaOS) é recusada. "Confirmar e Receber" marca
    /// VariaveisPublicas.MarcaData2 = "ar" para a OS ser finalizada em seguida.
    /// </summary>
    public partial class frmDataSaida : Form
    {
        public string codigo = "";

        public frmDataSaida()
        {
            InitializeComponent();
            VariaveisPublicas.MarcaData2 = "";
            dtSaida.Value = DateTime.Now;
        }

        private bool Confirmar()
        {
            if (dtSaida.Value.Date < VariaveisPublicas.DataEntradaOS.Date)
            {
                MessageBox.Show("A data de saída não pode ser anterior à data de entrada (" + VariaveisPublicas.DataEntradaOS.ToString("dd/MM/yyyy") + ")!", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            codigo = dtSaida.Value.ToString("dd/MM/yyyy");
            return true;
        }

        private void btnConfirmar_Click(object sender, EventArgs e)
        {
            if (Confirmar())
                this.Close();
        }

        private void btnReceber_Click(object sender, EventArgs e)
        {
            if (Confirmar())
            {
                VariaveisPublicas.MarcaData2 = "ar";
                this.Close();
            }
        }
    }
}
