/*
 * Handles editing, cancelling and deleting an OS on this form, along with its money fields, its
 * equipment, brand and model lookups, and the invoicing flow. Money textboxes recompute totals
 * into other textboxes and into the static VariaveisPublicas values on every text change. Lookup
 * buttons open a modal search form and read its codigo. They then write the code box and run its
 * Leave handler, which queries the BLL layer for the name. btnFinalizarOS_Click validates the OS
 * and saves it, then opens the payment form; on success it hands over to
 * FinalizarProcessoFaturamento, which saves again, offers printing and clears the shared globals.
 * Dialog closing is signalled through the shared VariaveisPublicas.FechaSemCodigo flag, which each
 * handler resets after reading it.
 */
using BLL;
using ControleDeEstoque.TipoDePagamento;
using DAL;
using Ferramentas;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using Modelo;
using System;
using System.CodeDom.Compiler;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ControleDeEstoque
{
	public partial class frmOS : Form
	{
		/// <summary>
		/// Enters "alterar" mode and keeps the nine product quantities as they stand now in the
		/// ArmazenaQuantidadeProdutoNaOSTemp fields. Each txtQtdPA box must hold a decimal that
		/// parses in the current culture, or Convert.ToDecimal throws before any label or button
		/// state is set. The invoicing code also calls this handler directly to put the form back
		/// into edit mode.
		/// </summary>
		private void btnAlterar_Click(object sender, EventArgs e)
		{
			this.operacao = "alterar";
			this.alteraBotoes(2);
			this.ControlaBotoesAbaFinalizar();
			this.operacaoExcluirLinha = "";
			this.ArmazenaQuantidadeProdutoNaOSTemp = Convert.ToDecimal(this.txtQtdPA1.Text);
			this.ArmazenaQuantidadeProdutoNaOSTemp2 = Convert.ToDecimal(this.txtQtdPA2.Text);
			this.ArmazenaQuantidadeProdutoNaOSTemp3 = Convert.ToDecimal(this.txtQtdPA3.Text);
			this.ArmazenaQuantidadeProdutoNaOSTemp4 = Convert.ToDecimal(this.txtQtdPA4.Text);
			this.ArmazenaQuantidadeProdutoNaOSTemp5 = Convert.ToDecimal(this.txtQtdPA5.Text);
			this.ArmazenaQuantidadeProdutoNaOSTemp6 = Convert.ToDecimal(this.txtQtdPA6.Text);
			this.ArmazenaQuantidadeProdutoNaOSTemp7 = Convert.ToDecimal(this.txtQtdPA7.Text);
			this.ArmazenaQuantidadeProdutoNaOSTemp8 = Convert.ToDecimal(this.txtQtdPA8.Text);
			this.ArmazenaQuantidadeProdutoNaOSTemp9 = Convert.ToDecimal(this.txtQtdPA9.Text);

			// Shows exactly one of lbl_01 to lbl_05, matching tab index 0 to 4; for example, tab 2
			// shows only lbl_03. Any other index leaves the labels as they were.
			if (this.tabControl1.SelectedIndex == 0)
			{
				this.lbl_01.Visible = true;
				this.lbl_02.Visible = false;
				this.lbl_03.Visible = false;
				this.lbl_04.Visible = false;
				this.lbl_05.Visible = false;
			}
			if (this.tabControl1.SelectedIndex == 1)
			{
				this.lbl_01.Visible = false;
				this.lbl_02.Visible = true;
				this.lbl_03.Visible = false;
				this.lbl_04.Visible = false;
				this.lbl_05.Visible = false;
			}
			if (this.tabControl1.SelectedIndex == 2)
			{
				this.lbl_01.Visible = false;
				this.lbl_02.Visible = false;
				this.lbl_03.Visible = true;
				this.lbl_04.Visible = false;
				this.lbl_05.Visible = false;
			}
			if (this.tabControl1.SelectedIndex == 3)
			{
				this.lbl_01.Visible = false;
				this.lbl_02.Visible = false;
				this.lbl_03.Visible = false;
				this.lbl_04.Visible = true;
				this.lbl_05.Visible = false;
			}
			if (this.tabControl1.SelectedIndex == 4)
			{
				this.lbl_01.Visible = false;
				this.lbl_02.Visible = false;
				this.lbl_03.Visible = false;
				this.lbl_04.Visible = false;
				this.lbl_05.Visible = true;
			}
			// Each of the nine product rows follows the same rule. If its code parses to a
			// positive int and the OS already has a number, the HabilitaUmBotao variant runs;
			// otherwise the HabilitaDoisBotoes variant runs. For example, txtCodPA1 "15" with
			// txtCodOS "120" takes the first branch, while "0", "abc" or an OS still showing
			// "<Aut.>" takes the second.
			int num;
			if (int.TryParse(this.txtCodPA1.Text, out num) && num > 0 && this.txtCodOS.Text != "<Aut.>")
			{
				this.HabilitaUmBotao();
			}
			else
			{
				this.HabilitaDoisBotoes();
			}
			int num2;
			if (int.TryParse(this.txtCodPA2.Text, out num2) && num2 > 0 && this.txtCodOS.Text != "<Aut.>")
			{
				this.HabilitaUmBotao2();
			}
			else
			{
				this.HabilitaDoisBotoes2();
			}
			int num3;
			if (int.TryParse(this.txtCodPA3.Text, out num3) && num3 > 0 && this.txtCodOS.Text != "<Aut.>")
			{
				this.HabilitaUmBotao3();
			}
			else
			{
				this.HabilitaDoisBotoes3();
			}
			int num4;
			if (int.TryParse(this.txtCodPA4.Text, out num4) && num4 > 0 && this.txtCodOS.Text != "<Aut.>")
			{
				this.HabilitaUmBotao4();
			}
			else
			{
				this.HabilitaDoisBotoes4();
			}
			int num5;
			if (int.TryParse(this.txtCodPA5.Text, out num5) && num5 > 0 && this.txtCodOS.Text != "<Aut.>")
			{
				this.HabilitaUmBotao5();
			}
			else
			{
				this.HabilitaDoisBotoes5();
			}
			int num6;
			if (int.TryParse(this.txtCodPA6.Text, out num6) && num6 > 0 && this.txtCodOS.Text != "<Aut.>")
			{
				this.HabilitaUmBotao6();
			}
			else
			{
				this.HabilitaDoisBotoes6();
			}
			int num7;
			if (int.TryParse(this.txtCodPA7.Text, out num7) && num7 > 0 && this.txtCodOS.Text != "<Aut.>")
			{
				this.HabilitaUmBotao7();
			}
			else
			{
				this.HabilitaDoisBotoes7();
			}
			int num8;
			if (int.TryParse(this.txtCodPA8.Text, out num8) && num8 > 0 && this.txtCodOS.Text != "<Aut.>")
			{
				this.HabilitaUmBotao8();
			}
			else
			{
				this.HabilitaDoisBotoes8();
			}
			int num9;
			if (int.TryParse(this.txtCodPA9.Text, out num9) && num9 > 0 && this.txtCodOS.Text != "<Aut.>")
			{
				this.HabilitaUmBotao9();
			}
			else
			{
				this.HabilitaDoisBotoes9();
			}
		}

		/// <summary>
		/// Returns the form to its blank starting state. It clears the fields, zeroes the local
		/// totals and the global ValorTotalOs, goes back to the first tab, hides the faturada
		/// button and re-enables the inputs and lookup buttons that the invoicing flow locks.
		/// </summary>
		private void btnCancelar_Click(object sender, EventArgs e)
		{
			this.linkLabelWhatsapp.Enabled = false;
			this.operacaoExcluirLinha = "";
			this.ControlaBotoesAbaFinalizar();
			this.LimpaTela();
			this.TotalLocal = 0m;
			this.totalServico = 0m;
			VariaveisPublicas.ValorTotalOs = default(decimal);
			this.txtCodCli.Focus();
			this.tabControl1.SelectedIndex = 0;
			this.DesabilitaTresBotoes();
			this.btnOSFaturada.BackColor = Color.DimGray;
			this.btnOSFaturada.Enabled = false;
			this.btnOSFaturada.Visible = false;
			this.btnEstorno.Enabled = false;
			this.dtEntrada.Enabled = true;
			this.btnBuscaCliente.Enabled = true;
			this.btnBuscaEquipamento.Enabled = true;
			this.btnBuscaMarca.Enabled = true;
			this.btnBuscaModelo.Enabled = true;
			this.cbStatusOS.Enabled = true;
			this.btnBuscaStatus.Enabled = true;
			this.tabPage3.Enabled = true;
			this.tabPage5.Enabled = true;
			this.dtPrevisao.Enabled = true;
			this.btnDataSaida.Enabled = true;
			this.cbAtendente.Enabled = true;
			this.btnBuscaFuncionario.Enabled = true;
			this.cbTecnico.Enabled = true;
			this.btnBuscaTec.Enabled = true;
			this.alteraBotoes(1);
			this.lblStatus.Text = "Selecione um Status";

            // Runs only while the EditaOS flag holds "EditarOS". It repaints the listed inputs
            // white and then clears the flag, so this block runs once per edit session.
            if (EditaOS == "EditarOS")
            {
                txtSerie.BackColor = Color.White;
                txtNomeCli.BackColor = Color.White;
                txtCelularCli.BackColor = Color.White;
                txtEquipamento.BackColor = Color.White;
                txtMarca.BackColor = Color.White;
                txtModelo.BackColor = Color.White;
                txtNf.BackColor = Color.White;
                cbVoltagem.BackColor = Color.White;
                txtAcessorio.BackColor = Color.White;
                txtDescriDefeito.BackColor = Color.White;
                txtAvarias.BackColor = Color.White;
                txtObs.BackColor = Color.White;
                txtLaudo.BackColor = Color.White;
                txtGarantia.BackColor = Color.White;
                txtQuemRetirou.BackColor = Color.White;
                EditaOS = "";
                lblStatus.Text = "Selecione um Status";
            }
        }

		/// <summary>
		/// Restores only the button state, the same way cancelling does, but leaves the fields,
		/// totals and globals untouched.
		/// </summary>
		private void AcaoCancelarGlobal()
		{
			this.ControlaBotoesAbaFinalizar();
			this.btnOSFaturada.BackColor = Color.DimGray;
			this.btnOSFaturada.Enabled = false;
			this.btnOSFaturada.Visible = false;
			this.alteraBotoes(1);
		}

		/// <summary>
		/// After a Yes answer, the OS record is deleted by its number first, and only then do the
		/// nine AlteraEstoqueDelete calls run, one per product row. Any exception in this block
		/// shows the same "in use" message. That includes a non-numeric txtCodOS and a failure in a
		/// stock call that happens after the delete has already run.
		/// </summary>
		private void btnExcluir_Click(object sender, EventArgs e)
		{
			try
			{
				if (MessageBox.Show("Deseja mesmo excluir essa (OS)? ", "Aviso", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation).ToString() == "Yes")
				{
					new BLLOs(new DALConexao(StringConexao.StringDeConexao)).Excluir(Convert.ToInt32(this.txtCodOS.Text));
					this.AlteraEstoqueDelete();
					this.AlteraEstoqueDelete2();
					this.AlteraEstoqueDelete3();
					this.AlteraEstoqueDelete4();
					this.AlteraEstoqueDelete5();
					this.AlteraEstoqueDelete6();
					this.AlteraEstoqueDelete7();
					this.AlteraEstoqueDelete8();
					this.AlteraEstoqueDelete9();
					this.LimpaTela();
					this.alteraBotoes(1);
					this.ControlaBotoesAbaFinalizar();
					this.tabControl1.SelectedIndex = 0;
					this.DesabilitaTresBotoes();
				}
			}
			catch (Exception)
			{
				MessageBox.Show("Impossível excluir este registro! \n O código desse registro está sendo usado em outra tabela.");
			}
			// Recomputes the warranty whether or not the deletion was confirmed; any error from it
			// is discarded.
			try
			{
				this.CalculaGarantia();
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Setting SelectionStart to 16 puts the caret at the end of any shorter value. The click
		/// also switches to tab 2 and highlights this box while un-highlighting the service box.
		/// </summary>
		private void txtValorPeca_Click(object sender, EventArgs e)
		{
			this.txtValorPeca.Focus();
			this.txtValorPeca.SelectionStart = 16;
			this.txtValorPeca.SelectionLength = 0;
			this.tabControl1.SelectedIndex = 2;
			if (this.txtValorPeca.Enabled)
			{
				this.txtValorPeca.BackColor = Color.NavajoWhite;
				this.txtValorServ.BackColor = Color.White;
			}
		}

		/// <summary>
		/// Accepts digits, backspace, '.' and ','. The first separator typed is always stored as
		/// ',', so typing "12.5" gives "12,5". A second separator is rejected once the text already
		/// contains ','.
		/// </summary>
		private void txtValorPeca_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(char.IsDigit(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '.' || e.KeyChar == ','))
			{
				e.Handled = true;
			}
			if (e.KeyChar == '.' || e.KeyChar == ',')
			{
				if (!this.txtValorPeca.Text.Contains(","))
				{
					e.KeyChar = ',';
				}
				else
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Moeda gets the field by ref so it can reformat the text in place, and the text is then
		/// read back as decValorPeca. ValorTotalOs is read from txtTotOS before txtTotOS is
		/// rewritten below, so it holds the total from before this change. For example, peça 100,
		/// serviço 50 and entrada 30 give txtValorTotal 150, restante 120,00 and txtTotOS 150,00;
		/// no discount is applied here.
		/// </summary>
		private void txtValorPeca_TextChanged(object sender, EventArgs e)
		{
			Moeda(ref this.txtValorPeca);
			this.decValorPeca = Convert.ToDecimal(this.txtValorPeca.Text);
			this.decValorArmazenado = decimal.Add(this.decValorPeca, this.decValorServ);
			this.txtValorTotal.Text = this.decValorArmazenado.ToString();
			VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(this.txtTotOS.Text);
			VariaveisPublicas.ValorEntradaOs = Convert.ToDecimal(this.txtValEntrada.Text);
			VariaveisPublicas.FaltaPagarOs = decimal.Subtract(this.decValorArmazenado, VariaveisPublicas.ValorEntradaOs);
			this.txtValorRestante.Text = VariaveisPublicas.FaltaPagarOs.ToString("N2");
			decimal num = decimal.Add(this.decValorPeca, this.decValorServ);
			this.txtTotOS.Text = num.ToString("N2");
			this.AtualizaDescontoAdiantamento();
		}

		/// <summary>
		/// Works like the peça box click, but switches to tab 1 and uses an OldLace highlight.
		/// </summary>
		private void txtValorServ_Click(object sender, EventArgs e)
		{
			this.txtValorServ.Focus();
			this.txtValorServ.SelectionStart = 16;
			this.txtValorServ.SelectionLength = 0;
			this.tabControl1.SelectedIndex = 1;
			if (this.txtValorServ.Enabled)
			{
				this.txtValorServ.BackColor = Color.OldLace;
				this.txtValorPeca.BackColor = Color.White;
			}
		}
		/// <summary>
		/// Uses the same filter as the peça box: only one ',' is allowed, and '.' is turned into
		/// ','.
		/// </summary>
		private void txtValorServ_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (!(char.IsDigit(e.KeyChar) || e.KeyChar == '\b' || e.KeyChar == '.' || e.KeyChar == ','))
			{
				e.Handled = true;
			}
			if (e.KeyChar == '.' || e.KeyChar == ',')
			{
				if (!this.txtValorServ.Text.Contains(","))
				{
					e.KeyChar = ',';
				}
				else
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Works like the peça handler with the roles swapped: decValorServ comes from this box and
		/// decValorPeca from the field the peça handler last stored.
		/// </summary>
		private void txtValorServ_TextChanged_1(object sender, EventArgs e)
		{
			Moeda(ref this.txtValorServ);
			this.decValorServ = Convert.ToDecimal(this.txtValorServ.Text);
			this.decValorArmazenado = decimal.Add(this.decValorPeca, this.decValorServ);
			this.txtValorTotal.Text = this.decValorArmazenado.ToString();
			VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(this.txtTotOS.Text);
			VariaveisPublicas.ValorEntradaOs = Convert.ToDecimal(this.txtValEntrada.Text);
			VariaveisPublicas.FaltaPagarOs = decimal.Subtract(this.decValorArmazenado, VariaveisPublicas.ValorEntradaOs);
			this.txtValorRestante.Text = VariaveisPublicas.FaltaPagarOs.ToString("N2");
			decimal num = decimal.Add(this.decValorPeca, this.decValorServ);
			this.txtTotOS.Text = num.ToString("N2");
			this.AtualizaDescontoAdiantamento();
		}

		/// <summary>
		/// Only places the caret at the end; no tab change or highlight.
		/// </summary>
		private void txtValorDesconto_Click(object sender, EventArgs e)
		{
			this.txtValorDesconto.Focus();
			this.txtValorDesconto.SelectionStart = 16;
			this.txtValorDesconto.SelectionLength = 0;
		}

		/// <summary>
		/// Rereads the peça value from its box but keeps the stored service value. The discount is
		/// taken off txtValorTotal and the remaining amount, while txtTotOS stays at peça plus
		/// serviço. For example, 100 + 50 with discount 20 and entrada 30 gives valor total 130,
		/// restante 100,00 and txtTotOS 150,00. The entrada handler then runs so the values that
		/// depend on the advance follow the new discount.
		/// </summary>
		private void txtValorDesconto_TextChanged(object sender, EventArgs e)
		{
			Moeda(ref this.txtValorDesconto);
			this.decValorPeca = Convert.ToDecimal(this.txtValorPeca.Text);
			this.decValorArmazenado = decimal.Subtract(decimal.Add(this.decValorPeca, this.decValorServ), Convert.ToDecimal(this.txtValorDesconto.Text));
			this.txtValorTotal.Text = this.decValorArmazenado.ToString();
			VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(this.txtTotOS.Text);
			VariaveisPublicas.ValorEntradaOs = Convert.ToDecimal(this.txtValEntrada.Text);
			VariaveisPublicas.FaltaPagarOs = decimal.Subtract(this.decValorArmazenado, VariaveisPublicas.ValorEntradaOs);
			this.txtValorRestante.Text = VariaveisPublicas.FaltaPagarOs.ToString("N2");
			decimal num = decimal.Add(this.decValorPeca, this.decValorServ);
			this.txtTotOS.Text = num.ToString("N2");
			this.txtValEntrada_TextChanged(this.txtValEntrada, EventArgs.Empty);
		}

		/// <summary>
		/// Opens the employee dialog modally. "fechou" in FechaSemCodigo means it closed without a
		/// choice; the flag is reset so the next dialog starts clean. Otherwise the atendente combo
		/// is reloaded.
		/// </summary>
		private void btnBuscaFuncionário_Click(object sender, EventArgs e)
		{
			frmFuncionarioRC frmFuncionarioRC = new frmFuncionarioRC();
			frmFuncionarioRC.ShowDialog();
			if (VariaveisPublicas.FechaSemCodigo == "fechou")
			{
				frmFuncionarioRC.Dispose();
				VariaveisPublicas.FechaSemCodigo = "";
				try
				{
					this.ActiveControl = this.txtCodOS;
				}
				catch (Exception)
				{
				}
			}
			else
			{
				frmFuncionarioRC.Dispose();
				this.CarregaComboAtendente();
			}
		}

		/// <summary>
		/// Opens the client register modally; no field of this form is updated afterwards.
		/// </summary>
		private void btnCadCli_Click(object sender, EventArgs e)
		{
			frmClienteCR frmClienteCR = new frmClienteCR();
			frmClienteCR.ShowDialog();
			frmClienteCR.Dispose();
		}

		/// <summary>
		/// Builds the link from lblLinkdoBanco plus the link label's own text, or plus
		/// lblRecebeWhats while the label still shows "Link-WhatsApp". Any exception from
		/// Process.Start is discarded.
		/// </summary>
		private void linkLabelWhatsapp_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (this.linkLabelWhatsapp.Text != "Link-WhatsApp")
			{
				this.recebeurl4 = this.lblLinkdoBanco.Text + this.linkLabelWhatsapp.Text;
			}
			else
			{
				this.recebeurl4 = this.lblLinkdoBanco.Text + this.lblRecebeWhats.Text;
			}
			try
			{
				Process.Start(this.recebeurl4);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Switches to "inserir" mode and keeps the WhatsApp link disabled.
		/// </summary>
		private void picadd_Click(object sender, EventArgs e)
		{
			this.operacao = "inserir";
			this.linkLabelWhatsapp.Enabled = false;
			this.alteraBotoes(2);
			this.ControlaBotoesAbaFinalizar();
		}

		/// <summary>
		/// AbrirTelaCadastros is set to "sim" before the search opens, and it is reset to "" only
		/// on the branch that reads a code. A codigo of 0 means nothing was picked. Writing
		/// txtCodEqui raises its TextChanged, which already runs the lookup, and the explicit Leave
		/// call runs it a second time.
		/// </summary>
		private void btnBuscaEquipamento_Click(object sender, EventArgs e)
		{
			VariaveisPublicas2.AbrirTelaCadastros = "sim";
			frmPesquisarEquipamento frmPesquisarEquipamento = new frmPesquisarEquipamento();
			frmPesquisarEquipamento.ShowDialog();
			if (VariaveisPublicas.FechaSemCodigo == "fechou")
			{
				frmPesquisarEquipamento.Dispose();
				VariaveisPublicas.FechaSemCodigo = "";
				try
				{
					this.ActiveControl = this.txtCodOS;
				}
				catch (Exception)
				{
				}
			}
			else
			{
				int num = frmPesquisarEquipamento.codigo;
				if (num != 0)
				{
					this.txtCodEqui.Text = num.ToString();
					this.txtCodEqui_Leave(sender, e);
				}
				frmPesquisarEquipamento.Dispose();
				VariaveisPublicas2.AbrirTelaCadastros = "";
				try
				{
					this.ActiveControl = this.txtCodOS;
				}
				catch (Exception)
				{
				}
			}
		}

		private void txtCodEqui_Leave(object sender, EventArgs e)
		{
			this.AtualizaLeave_IDEquipamento();
		}

		/// <summary>
		/// Loads the equipment by the code in txtCodEqui. An EquiCodigo of zero or below, or any
		/// exception, clears both the code and the name; exceptions include empty or non-numeric
		/// text, since Convert.ToInt32 throws on it. Clearing raises TextChanged, which reruns this
		/// lookup on empty text and lands in the catch.
		/// </summary>
		private void AtualizaLeave_IDEquipamento()
		{
			try
			{
				ModeloEquipamentoOS modeloEquipamentoOS = new BLLEquipamentoOS(new DALConexao(StringConexao.StringDeConexao)).CarregaEquipamentoOS(Convert.ToInt32(this.txtCodEqui.Text));
				if (modeloEquipamentoOS.EquiCodigo <= 0)
				{
					this.txtCodEqui.Clear();
					this.txtEquipamento.Text = "";
				}
				else
				{
					this.txtEquipamento.Text = modeloEquipamentoOS.EquiNome;
				}
			}
			catch (Exception)
			{
				this.txtCodEqui.Clear();
				this.txtEquipamento.Text = "";
			}
		}

		/// <summary>
		/// Follows the equipment lookup pattern exactly, but for brands and txtCodMarca.
		/// </summary>
		private void btnBuscaMarca_Click(object sender, EventArgs e)
		{
			VariaveisPublicas2.AbrirTelaCadastros = "sim";
			frmPesquisarMarca frmPesquisarMarca = new frmPesquisarMarca();
			frmPesquisarMarca.ShowDialog();
			if (VariaveisPublicas.FechaSemCodigo == "fechou")
			{
				frmPesquisarMarca.Dispose();
				VariaveisPublicas.FechaSemCodigo = "";
				try
				{
					this.ActiveControl = this.txtCodOS;
				}
				catch (Exception)
				{
				}
			}
			else
			{
				int num = frmPesquisarMarca.codigo;
				if (num != 0)
				{
					this.txtCodMarca.Text = num.ToString();
					this.txtCodMarca_Leave(sender, e);
				}
				frmPesquisarMarca.Dispose();
				VariaveisPublicas2.AbrirTelaCadastros = "";
				try
				{
					this.ActiveControl = this.txtCodOS;
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Loads the brand by code. A MarCod of zero or below, or any exception, clears both code
		/// and name.
		/// </summary>
		private void txtCodMarca_Leave(object sender, EventArgs e)
		{
			try
			{
				ModeloMarcaOS modeloMarcaOS = new BLLMarcaOS(new DALConexao(StringConexao.StringDeConexao)).CarregaMarcaEquipamentoOS(Convert.ToInt32(this.txtCodMarca.Text));
				if (modeloMarcaOS.MarCod <= 0)
				{
					this.txtCodMarca.Clear();
					this.txtMarca.Text = "";
				}
				else
				{
					this.txtMarca.Text = modeloMarcaOS.MarNome;
				}
			}
			catch (Exception)
			{
				this.txtCodMarca.Clear();
				this.txtMarca.Text = "";
			}
		}

		/// <summary>
		/// Follows the same pattern for models and txtCodModelo.
		/// </summary>
		private void btnBuscaModelo_Click(object sender, EventArgs e)
		{
			VariaveisPublicas2.AbrirTelaCadastros = "sim";
			frmPesquisarModeloEqui frmPesquisarModeloEqui = new frmPesquisarModeloEqui();
			frmPesquisarModeloEqui.ShowDialog();
			if (VariaveisPublicas.FechaSemCodigo == "fechou")
			{
				frmPesquisarModeloEqui.Dispose();
				VariaveisPublicas.FechaSemCodigo = "";
				try
				{
					this.ActiveControl = this.txtCodOS;
				}
				catch (Exception)
				{
				}
			}
			else
			{
				int num = frmPesquisarModeloEqui.codigo;
				if (num != 0)
				{
					this.txtCodModelo.Text = num.ToString();
					this.txtCodModelo_Leave(sender, e);
				}
				frmPesquisarModeloEqui.Dispose();
				VariaveisPublicas2.AbrirTelaCadastros = "";
				try
				{
					this.ActiveControl = this.txtCodOS;
				}
				catch (Exception)
				{
				}
			}
		}

		/// <summary>
		/// Loads the model by code. A ModCod of zero or below, or any exception, clears both code
		/// and name.
		/// </summary>
		private void txtCodModelo_Leave(object sender, EventArgs e)
		{
			try
			{
				ModeloModeloOS modeloModeloOS = new BLLModeloOS(new DALConexao(StringConexao.StringDeConexao)).CarregaModeloOS(Convert.ToInt32(this.txtCodModelo.Text));
				if (modeloModeloOS.ModCod <= 0)
				{
					this.txtCodModelo.Clear();
					this.txtModelo.Text = "";
				}
				else
				{
					this.txtModelo.Text = modeloModeloOS.ModNome;
				}
			}
			catch (Exception)
			{
				this.txtCodModelo.Clear();
				this.txtModelo.Text = "";
			}
		}

		/// <summary>
		/// Each code box reruns its lookup on every text change, so the name follows each
		/// keystroke, with a new DALConexao per lookup.
		/// </summary>
		private void txtCodCli_TextChanged(object sender, EventArgs e)
		{
			this.txtCodCli_Leave(sender, e);
		}

		private void txtCodEqui_TextChanged(object sender, EventArgs e)
		{
			this.txtCodEqui_Leave(sender, e);
		}

		private void txtCodMarca_TextChanged(object sender, EventArgs e)
		{
			this.txtCodMarca_Leave(sender, e);
		}

		private void txtCodModelo_TextChanged(object sender, EventArgs e)
		{
			this.txtCodModelo_Leave(sender, e);
		}

		/// <summary>
		/// Moeda also reformats the values that the money handlers write into this box.
		/// </summary>
		private void txtValorTotal_TextChanged(object sender, EventArgs e)
		{
			Moeda(ref this.txtValorTotal);
		}

		/// <summary>
		/// The discount recalculation runs first so the totals and the globals read below are
		/// current. The checks then run in order: an unsaved OS ("&lt;Aut.&gt;"), a missing client
		/// code, and a technician whose SelectedValue is 1, which the message treats as none
		/// selected.
		/// </summary>
		private void btnFinalizarOS_Click(object sender, EventArgs e)
		{
			this.txtValorDesconto_TextChanged(sender, e);
			VariaveisPublicas.DescontoOSDezem = Convert.ToDecimal(this.txtValorDesconto.Text);
			VariaveisPublicas2.TipopagamentoOS = this.lblTipoPagamento.Text;
			if (this.txtCodOS.Text == "<Aut.>")
			{
				MessageBox.Show("Salve a OS no banco antes de faturar!", "...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			else if (string.IsNullOrEmpty(this.txtCodCli.Text))
			{
				MessageBox.Show("O Código de um Cliente é obrigatório!");
				this.tabControl1.SelectedIndex = 0;
				this.lblClient.ForeColor = Color.Red;
				this.txtCodCli.Focus();
			}
			else if (Convert.ToInt32(this.cbTecnico.SelectedValue) == 1)
			{
				MessageBox.Show("Selecione um Técnico Responsável!", "...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				this.tabControl1.SelectedIndex = 3;
				this.lblTec.ForeColor = Color.Red;
			}
            else
            {
                // Offers a warranty only when marcaG is not "G" and txtGarantia is empty or "0".
                // Answering No sets marcaG to "G", so the question is not repeated.
                if (VariaveisPublicas.marcaG != "G" && (this.txtGarantia.Text == "0" || this.txtGarantia.Text == ""))
				{
					if (MessageBox.Show("Deseja acrescentar uma Garantia agora?", "...", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
					{
						using (frmGarantia frmGarantia = new frmGarantia())
						{
							frmGarantia.ShowDialog();
							this.txtGarantia.Text = frmGarantia.codigo;
						}
					}
					else
					{
						VariaveisPublicas.marcaG = "G";
					}
				}
				this.CalculaGarantia();
				// Without an exit date, the entry date is passed to the date dialog through
				// DataEntradaOS and the handler returns. The user must click again to continue
				// invoicing.
				if (string.IsNullOrEmpty(this.mData.Text))
				{
					VariaveisPublicas.DataEntradaOS = this.dtEntrada.Value;
					MessageBox.Show("Selecione a data de Saída.", "...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					using (frmDataSaida frmDataSaida = new frmDataSaida())
					{
						frmDataSaida.ShowDialog();
						this.mData.Text = frmDataSaida.codigo;
					}
					return;
				}
				this.lblTec.ForeColor = Color.Black;
				// A negative remaining amount stops invoicing. A zero amount asks for confirmation
				// and sets FaturarSemValor, even when the answer is No; that flag is reset at the
				// end of the handler.
				bool flag = true;
				decimal num = Convert.ToDecimal(this.txtValorRestante.Text);
				if (num < 0m)
				{
					MessageBox.Show("O total a faturar não pode ser um valor negativo!", "Conferir desconto e adiantamento!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return;
				}
				if (num == 0m)
				{
					flag = (MessageBox.Show("O valor a ser faturado está zerado (R$ 0,00).\nTem certeza que deseja prosseguir com o faturamento mesmo sem um valor?", "Atenção: Valor Zerado", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes);
					this.FaturarSemValor = true;
				}
				// The OS is saved through btnSalvarFaturar before the payment form opens. The
				// caixa globals it needs are filled here, with the entry value taken from
				// txtValorTotal minus txtValorDesconto.
				if (flag)
				{
					this.btnAlterar_Click(sender, e);
					this.lblClient.ForeColor = Color.Black;
					VariaveisPublicas.ValorDesconto = Convert.ToDecimal(this.txtValorDesconto.Text);
					VariaveisPublicas.ValorTotalOs = Convert.ToDecimal(this.txtTotOS.Text);
					this.btnSalvarFaturar();
					VariaveisPublicas.DateDatacx = DateTime.Now;
					VariaveisPublicas.DecValorEntradacx = decimal.Subtract(Convert.ToDecimal(this.txtValorTotal.Text), Convert.ToDecimal(this.txtValorDesconto.Text));
					VariaveisPublicas.DecValorSaidacx = 0m;
					VariaveisPublicas.StrSituacaocx = "Em Caixa";
					VariaveisPublicas.IntIdTipoEScx = 1;
					int num2 = 0;
					int.TryParse(this.txtCodOS.Text, out num2);
					// Only an OK result continues. If the caixa was not saved, the form goes back
					// to edit mode and the handler returns. Otherwise a global Status of
					// "Faturado" triggers the final step, and the screen is then cleared through
					// the cancel handler.
					using (ControleDeEstoque.TipoDePagamento.frmFormaPagamentoOS frmFormaPagamentoOS = new ControleDeEstoque.TipoDePagamento.frmFormaPagamentoOS(this.FaturarSemValor))
					{
						if (frmFormaPagamentoOS.ShowDialog() == DialogResult.OK)
						{
							frmFormaPagamentoOS.Width = 1025;
							frmFormaPagamentoOS.Height = 600;
							if (!frmFormaPagamentoOS.salvouCaixa)
							{
								this.btnAlterar_Click(sender, e);
								return;
							}
							if (VariaveisPublicas.Status == "Faturado")
							{
								this.FinalizarProcessoFaturamento(sender, e);
							}
							this.btnCancelar_Click(sender, e);
						}
					}
				}
				// Reset so the next invoicing attempt starts without the zero-value flag.
				this.FaturarSemValor = false;
			}
		}

		/// <summary>
		/// Sets status index 8 and the global "Faturado", locks the status and payment controls,
		/// and then saves again. The globals are cleared only after the optional print, so printing
		/// still sees the invoiced values. After that, CodigoOSAtualiza is zeroed and the form
		/// refreshed before returning to the first tab.
		/// </summary>
		private void FinalizarProcessoFaturamento(object sender, EventArgs e)
		{
			this.btnAlterar_Click(sender, e);
			this.cbStatusOS.SelectedIndex = 8;
			VariaveisPublicas.Status = "Faturado";
			this.btnBuscaStatus.Enabled = false;
			this.btnTipoPagamento.Enabled = false;
			this.cbStatusOS.Enabled = false;
			this.btnSalvarFaturar();
			this.AtualizaFormOS();
			this.btnOSFaturada.Visible = false;
			if (MessageBox.Show("Deseja Imprimir/Salvar PDF?", "...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				this.btnImprimir_Click(sender, e);
			}
			this.LimparVariaveisGlobais();
			this.CodigoOSAtualiza = 0;
			this.AtualizaFormOS();
			this.ControlaBotoesAbaFinalizar();
			this.tabControl1.SelectedIndex = 0;
		}

		/// <summary>
		/// Resets the caixa and OS values shared through VariaveisPublicas to zero or empty.
		/// DateDatacx is set to now, and SimboloPorcent to the string "0".
		/// </summary>
		private void LimparVariaveisGlobais()
		{
			VariaveisPublicas.DecValorEntradacx = 0m;
			VariaveisPublicas.CodigoOS = 0;
			VariaveisPublicas.Status = "";
			VariaveisPublicas.DateDatacx = DateTime.Now;
			VariaveisPublicas.DecValorSaidacx = 0m;
			VariaveisPublicas.StrStatuscx = "";
			VariaveisPublicas.StrTipoValorcx = "";
			VariaveisPublicas.StrSituacaocx = "";
			VariaveisPublicas.IntIdTipoEScx = 0;
			VariaveisPublicas.IntSanCodcx = 0;
			VariaveisPublicas.IntVenCodcx = 0;
			VariaveisPublicas.IntOsCodigocx = 0;
			VariaveisPublicas.ValorDesconto = 0m;
			VariaveisPublicas.SimboloPorcent = "0";
			VariaveisPublicas.ValorTotalOs = 0m;
			VariaveisPublicas.StrTipoPagto = "";
		}
	}
}
