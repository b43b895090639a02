/*
 * Drives the form for a standalone service order. It clears the screen, formats currency and
 * masked fields as the user types, adds service lines to a grid and keeps the order total. Each
 * added service line goes into totalServico and is shown in txtValorServ. The total handler
 * combines services, parts and discount into decValorArmazenado, then recomputes the remainder
 * after the down payment. Printing copies every field and both grids into VariaveisPublicas and
 * typed lists, then opens one of two modal reports depending on rbOrcamento. LimpaTela clears the
 * service grid and zeroes totalServico in the same call, so the two start out matching.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using BLL;
using DAL;
using Ferramentas;

namespace ControleDeEstoque {
    /// <summary>
    /// Values start at 1, so CNPJ is 2 and DAT is 7. No member is 0.
    /// Used by frmOSAvulsa and frmOS (Formatar).
    /// </summary>
    public enum Campos {
        /// <summary>
        /// Formatar applies the date mask to DAT and to any value not handled by an earlier case.
        /// </summary>
        CPF = 1, CNPJ, RG, CEP, TEL, CEL, DAT
    }

    public partial class frmOSAvulsa : Form {
        private System.ComponentModel.IContainer components = null;

        decimal totalVenda;
        decimal totalDesconto;
        decimal totalVendaCdesconto;
        /// <summary>
        /// Sum of every service line added by btnSdel2_Click. It only grows until LimpaTela sets it
        /// back to zero together with the grid.
        /// </summary>
        decimal totalServico;
        // Total da OS (serviços + peças - desconto); dele sai o restante depois da entrada.
        decimal decValorArmazenado;

        decimal qtpro2;
        decimal ArmazenaQuantidadeProdutoNaOSTemp2;
        decimal QuantidadeProdutoNaOS2;
        decimal ficounoestoque2;

        string botaosalvar;
        string tempTipoPagto;

        public frmOSAvulsa() {
            InitializeComponent();
        }

        private void frmOSAvulsa_Load(object sender, EventArgs e) {
            // LimpaTela runs after the combo setup, so the form opens blank with zeroed totals.
            // The quote option is then preselected, so printing defaults to the quote report.
            CarregaCombo();
            cbTecnico_Click(sender, e);
            LimpaTela();
            rbOrcamento.Checked = true;
        }

        /// <summary>
        /// Deixa a tela como uma OS avulsa nova: campos em branco, grades vazias e valores zerados.
        /// </summary>
        private void LimpaTela() {
            foreach (TextBox txt in new[] { txtNomeCli, txtCelularCli, txtEquipamento, txtMarca, txtModelo, txtSerie, txtNf, txtAcessorio,
                txtCodDef, txtDescriDefeito, txtAvarias, txtObs, txtCodOSLaudo, txtLaudo, txtGarantia, mData, txtQuemRetirou,
                txtCodS2, txtS2, txtCodPA2, txtPA2 }) {
                txt.Clear();
            }
            // "<Aut.>" marks an order that has no number yet; btnImprimir copies this text
            // unchanged into CodigoOS_AV.
            txtCodOS.Text = "<Aut.>";
            lbl_nOS.Text = "";
            dgvServico.Rows.Clear();
            dgvItensProduto.Rows.Clear();
            totalVenda = 0;
            totalServico = 0;
            totalDesconto = 0;
            totalVendaCdesconto = 0;
            // The service quantity starts at 1, so a line can be added by typing only a
            // description and a price. The parts quantity starts at 0.
            txtQtdS2.Text = "1";
            txtValorSUni2.Text = "0,00";
            txtSVal2.Text = "0,00";
            txtQtdPA2.Text = "0";
            txtValorPAUni2.Text = "0,00";
            txtValorServ.Text = "0,00";
            txtValorPeca.Text = "0,00";
            txtValorDesconto.Text = "0,00";
            txtValEntrada.Text = "0,00";
            txtSimulaValorPacela.Text = "0,00";
            checkMostrar.Checked = false;
            tabControl1.SelectedIndex = 0;
        }

        /// <summary>
        /// Formata o valor em moeda enquanto o usuário digita (a mesma regra de frmOS.Moeda): só os
        /// dígitos contam, e os dois últimos são os centavos.
        /// </summary>
        private static void Moeda(ref TextBox txt) {
            try {
                // Both separators are removed, so only digits remain and the last two are cents.
                // Padding to three makes empty text "000", which becomes 0,00. Example: "12,345"
                // becomes "12345", then 123.45, shown as "123,45" under a comma-decimal culture.
                string n = txt.Text.Replace(",", "").Replace(".", "").PadLeft(3, '0');
                // A leading zero can come from the padding or a previous format. Example: "0,125"
                // becomes "0125", then "125", then 1,25. Only one zero is dropped per call, which
                // is enough because the format runs on every keystroke.
                if ((n.Length > 3) && (n.Substring(0, 1) == "0")) {
                    n = n.Substring(1, n.Length - 1);
                }
                txt.Text = string.Format("{0:N}", Convert.ToDouble(n) / 100);
                txt.SelectionStart = txt.Text.Length;
            } catch {
            }
        }

        /// <summary>
        /// Both imports bind to the Win32 functions of the same names in user32.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Põe os separadores enquanto o usuário digita, conforme o tamanho do texto (a mesma
        /// máscara de frmOS.Formatar).
        /// </summary>
        private void Formatar(Campos Valor, TextBox txtTexto) {
            int[] posicoes;
            string[] separadores;
            // Each mask is a list of text lengths, plus the separator to append when the text
            // reaches that length. MaxLength is the length of the finished mask.
            switch (Valor) {
                case Campos.CPF: txtTexto.MaxLength = 14; posicoes = new[] { 3, 7, 11 }; separadores = new[] { ".", ".", "-" }; break;
                case Campos.CNPJ: txtTexto.MaxLength = 18; posicoes = new[] { 2, 6, 10, 15 }; separadores = new[] { ".", ".", "/", "-" }; break;
                case Campos.RG: txtTexto.MaxLength = 12; posicoes = new[] { 2, 6, 10 }; separadores = new[] { ".", ".", "-" }; break;
                case Campos.CEP: txtTexto.MaxLength = 9; posicoes = new[] { 5 }; separadores = new[] { "-" }; break;
                case Campos.TEL: txtTexto.MaxLength = 14; posicoes = new[] { 0, 3, 9 }; separadores = new[] { "(", ") ", "-" }; break;
                case Campos.CEL: txtTexto.MaxLength = 15; posicoes = new[] { 0, 3, 10 }; separadores = new[] { "(", ") ", "-" }; break;
                default: txtTexto.MaxLength = 10; posicoes = new[] { 2, 5 }; separadores = new[] { "/", "/" }; break;
            }
            for (int i = 0; i < posicoes.Length; i++) {
                // Example for CPF: "123" becomes "123.", "123.456" becomes "123.456.", and
                // "123.456.789" becomes "123.456.789-". For TEL and CEL, position 0 matches an
                // empty box, so "(" appears before the first digit and ") " follows the two-digit
                // area code.
                if (txtTexto.Text.Length == posicoes[i]) {
                    txtTexto.Text = txtTexto.Text + separadores[i];
                    // Puts the caret after the inserted separator so the next digit lands beyond
                    // it.
                    txtTexto.SelectionStart = txtTexto.Text.Length + 1;
                }
            }
        }

        /// <summary>
        /// Lança na grade de serviços o serviço digitado (cadastrado ou avulso).
        /// </summary>
        private void btnSdel2_Click(object sender, EventArgs e) {
            try {
                // All three fields must be non-empty, or the click does nothing. Quantity and unit
                // price are parsed with the current culture. Example: "2" × "15,50" gives 31,00,
                // which is added to totalServico and stored in the row's last cell.
                if (txtS2.Text != "" && txtQtdS2.Text != "" && txtValorSUni2.Text != "") {
                    decimal totalLinha = Convert.ToDecimal(txtQtdS2.Text) * Convert.ToDecimal(txtValorSUni2.Text);
                    totalServico = totalServico + totalLinha;
                    // btnImprimir reads these cells back by index in this exact order. An empty
                    // code is stored as "0" so that Convert.ToInt32 succeeds there.
                    dgvServico.Rows.Add(txtCodS2.Text == "" ? "0" : txtCodS2.Text, txtS2.Text, txtQtdS2.Text, txtValorSUni2.Text, totalLinha.ToString());
                    txtCodS2.Text = "0";
                    txtS2.Text = "";
                    txtQtdS2.Text = "1";
                    txtValorSUni2.Text = "0,00";
                    txtSVal2.Text = "0,00";
                    txtValorServ.Text = totalServico.ToString();
                    PRolaGrid2();
                }
            } catch (Exception ex) {
                // A non-numeric quantity or price throws before anything changes, so neither the
                // grid nor totalServico is updated.
                MessageBox.Show("Informe apenas números nos campos quantidade e valor!Erro: " + ex);
            }
        }

        // Serviços + peças - desconto: o total da OS, a base do restante e da simulação de parcelas.
        private void Totais_TextChanged(object sender, EventArgs e) {
            decimal servico, peca, desconto;
            // Text that fails to parse counts as zero instead of throwing. Example: 150,00 + 80,00
            // − 30,00 gives 200,00 in both total boxes. A discount larger than the sum gives a
            // negative total.
            decimal.TryParse(txtValorServ.Text, out servico);
            decimal.TryParse(txtValorPeca.Text, out peca);
            decimal.TryParse(txtValorDesconto.Text, out desconto);
            decValorArmazenado = servico + peca - desconto;
            txtValorTotal.Text = decValorArmazenado.ToString("n2");
            txtSimulaTotalPagar.Text = decValorArmazenado.ToString("n2");
            // This call comes last so the down-payment handler works from the new total, not the
            // previous one.
            txtValEntrada_TextChanged(sender, e);
        }

        /// <summary>
        /// Passa os dados da tela para os valores *_AV e abre a impressão escolhida: orçamento
        /// (frmOrcamentoOS) ou entrada/saída (frmExibeOsAvulsaA4Saida), com os serviços e as peças.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e) {
            VariaveisPublicas.CodigoOS_AV = txtCodOS.Text;
            // The entry date is always today. The receipt date below is today only when rbSaida is
            // checked, and empty otherwise.
            VariaveisPublicas.DataEntrada_AV = DateTime.Now.ToString("dd/MM/yyyy");
            VariaveisPublicas.NomeCliente_AV = txtNomeCli.Text;
            VariaveisPublicas.CelularClienteAV = txtCelularCli.Text;
            VariaveisPublicas.Equipamento_AV = txtEquipamento.Text;
            VariaveisPublicas.Marca_AV = txtMarca.Text;
            VariaveisPublicas.Modelo_AV = txtModelo.Text;
            VariaveisPublicas.NumeroSerie_AV = txtSerie.Text;
            VariaveisPublicas.NF_AV = txtNf.Text;
            VariaveisPublicas.Voltagem_AV = cbVoltagem.Text;
            VariaveisPublicas.Acessorio_AV = txtAcessorio.Text;
            VariaveisPublicas.DefeitoRelatadoAV = txtDescriDefeito.Text;
            VariaveisPublicas.Avarias_AV = txtAvarias.Text;
            VariaveisPublicas.Observacoes_AV = txtObs.Text;
            VariaveisPublicas.Atendente_AV = cbAtendente.Text;
            VariaveisPublicas.Status_AV = cbStatusOS.Text;
            VariaveisPublicas.Laudo_AV = txtLaudo.Text;
            VariaveisPublicas.Garantia_AV = txtGarantia.Text;
            VariaveisPublicas.PrevisaoSaida_AV = mData.Text;
            VariaveisPublicas.TecnicoResponsavel_AV = cbTecnico.Text;
            VariaveisPublicas.DataRecebimento_AV = rbSaida.Checked ? DateTime.Now.ToString("dd/MM/yyyy") : "";
            VariaveisPublicas.PessoaAutorizada_AV = txtQuemRetirou.Text;
            VariaveisPublicas.ValorServ_AV = txtValorServ.Text;
            VariaveisPublicas.ValorPeca_AV = txtValorPeca.Text;
            VariaveisPublicas.ValorDesconto_AV = txtValorDesconto.Text;
            VariaveisPublicas.ValorTotal_AV = txtValorTotal.Text;
            VariaveisPublicas.ValEntrada_AV = txtValEntrada.Text;
            VariaveisPublicas.ValorRestante_AV = txtValorRestante.Text;
            VariaveisPublicas.FormaPagamento_AV = cbTipoPagamentos.Text;
            VariaveisPublicas.Rodape_AV = txtInfoRodape.Text;
            // TipoPagamento is filled from the combo only when it is empty, so a value set earlier
            // is kept.
            if (VariaveisPublicas.TipoPagamento == null || VariaveisPublicas.TipoPagamento == "") {
                VariaveisPublicas.TipoPagamento = cbTipoPagamentos.Text;
            }

            var servicos = new List<OrcamentoVendaTemp>();
            // Each grid row becomes one typed record. Cells are read by index in the order
            // btnSdel2_Click writes them. Numeric cells go through Convert with the current
            // culture, which reads a null code cell as 0.
            foreach (DataGridViewRow linha in dgvServico.Rows) {
                servicos.Add(new OrcamentoVendaTemp { Codigo = Convert.ToInt32(linha.Cells[0].Value), Produto = linha.Cells[1].Value.ToString(),
                    Quantidade = Convert.ToDecimal(linha.Cells[2].Value), ValorUnitario = Convert.ToDecimal(linha.Cells[3].Value), ValorTotal = Convert.ToDecimal(linha.Cells[4].Value) });
            }
            var pecas = new List<OrcamentoVendaTempP>();
            foreach (DataGridViewRow linha in dgvItensProduto.Rows) {
                pecas.Add(new OrcamentoVendaTempP { Codigo = Convert.ToInt32(linha.Cells[0].Value), Produto = linha.Cells[1].Value.ToString(),
                    Quantidade = Convert.ToDecimal(linha.Cells[2].Value), ValorUnitario = Convert.ToDecimal(linha.Cells[3].Value), ValorTotal = Convert.ToDecimal(linha.Cells[4].Value) });
            }

            // The chosen report is shown modally and disposed after it closes. A quote goes to
            // frmOrcamentoOS; otherwise the entry/exit report opens.
            if (rbOrcamento.Checked) {
                frmOrcamentoOS orcamento = new frmOrcamentoOS();
                orcamento.OrcamentoVendatemp = servicos;
                orcamento.os_avulsa_dataS = pecas;
                orcamento.ShowDialog();
                orcamento.Dispose();
            } else {
                frmExibeOsAvulsaA4Saida saida = new frmExibeOsAvulsaA4Saida();
                saida.OS_Avulsa_DataFormExibe = servicos;
                saida.OS_Avulsa_DataFormExibe2 = pecas;
                saida.ShowDialog();
                saida.Dispose();
            }
        }
    }
}
