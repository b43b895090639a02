/*
 * Shows a cash-register movement list for a chosen date period, filters it by one numeric code,
 * and keeps three panel boxes in step with the rows on screen. Every search runs a SQL query
 * against the caixa table joined to tipoES and tblUsuarios, loads the result into a fresh
 * DataTable, binds it to dgvCaixa, and then CalcularGrid sums the entry and exit columns into the
 * panel. The form trades values with other forms through static VariaveisPublicas fields: the
 * saldo goes out after each recount, and row codes go out before a detail dialog opens and are
 * reset after it closes. Menu actions open modal dialogs and then press the interval search
 * button, which clears the filter text and reloads the whole period.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Data.SqlClient;
using Ferramentas;
using Modelo;
using DAL;

namespace ControleDeEstoque
{
    public partial class frmConsultaCaixa : Form
    {
        // Totais do painel
        private decimal totEntrada = 0;
        /// <summary>
        /// Set only by CarregarTotaisPainel from the DAL totals. The panel boxes are not filled
        /// from these fields; CalcularGrid fills them from the rows that are bound at the time.
        /// </summary>
        private decimal totSaida = 0;
        /// <summary>
        /// totSaldo is also reloaded from the register totals by the withdrawal handler.
        /// </summary>
        private decimal totSaldo = 0;

        /// <summary>
        /// All control wiring lives in InitializeComponent. The first query runs in the Load
        /// handler, not here.
        /// </summary>
        public frmConsultaCaixa()
        {
            InitializeComponent();
        }

        private void btnFechar_Click(object sender, EventArgs e)
        {
            // Closing by any route also passes through frmConsultaCaixa_FormClosing, which resets
            // the same shared field.
            VariaveisPublicas.StatusPesquisa = "";
            this.Close();
        }

        /// <summary>
        /// Recomputes the panel totals from whatever rows dgvCaixa holds now, so it has to run
        /// after every rebind. It does not re-query the database. Example: entries of 100 and 50.50
        /// and one exit of 20 give an entrada of 150.50, a saída of 20 and a saldo of 130.50. An
        /// empty grid gives 0 for all three.
        /// </summary>
        private void CalcularGrid()
        {
            decimal txtTot1, txtTot2, txtTot3;
            txtTot1 = 0;
            txtTot2 = 0;
            txtTot3 = 0;
            for (int i = 0; i < dgvCaixa.Rows.Count; i++)
            {
                // Cells 3 and 4 are the ValorEntrada and ValorSaida columns, in the order the
                // designer adds them. Reordering the columns would make the sums read the wrong
                // values.
                txtTot1 = txtTot1 + Convert.ToDecimal(dgvCaixa.Rows[i].Cells[3].Value);
                txtTot2 = txtTot2 + Convert.ToDecimal(dgvCaixa.Rows[i].Cells[4].Value);
            }
            txtTot3 = txtTot1 - txtTot2;

            // n2 formats with the current culture, so under pt-BR the text reads 150,50.
            txtEntrada.Text = txtTot1.ToString("n2");
            txtEstorno.Text = txtTot2.ToString("n2");
            txtSaldo.Text = txtTot3.ToString("n2");

            // The n2 format is set on the columns here, not in the designer, so money cells show
            // two decimals once the first recount has run.
            dgvCaixa.Columns[3].DefaultCellStyle.Format = "n2";
            dgvCaixa.Columns[4].DefaultCellStyle.Format = "n2";

            // Shares the saldo of the rows on screen, not the saldo of the whole register, with
            // other forms.
            VariaveisPublicas.SaldoCaixa = txtTot3;
        }

        /// <summary>
        /// async void, because the event handler signature returns void. The await resumes on the
        /// UI thread, so the grid binding inside the query method happens on that thread.
        /// </summary>
        private async void frmConsultaCaixa_Load(object sender, EventArgs e)
        {
            // Without this, binding a DataTable would add one extra column per query field. With
            // it, only the designer columns show, each matched by its DataPropertyName.
            this.dgvCaixa.AutoGenerateColumns = false;
            try
            {
                await PBuscaPorDataIntervaloAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao inicializar formulário: {ex.Message}",
                                "Erro",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
            // Called directly because the designer starts rbOcultar as checked, so its
            // CheckedChanged does not fire at startup. Under Ocultar each total box has the same
            // fore and back colour, so the numbers are hidden until Exibir is chosen.
            rbOcultar_CheckedChanged(rbOcultar, EventArgs.Empty);

        }

        private void txtValorPesquisado_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The four filter radios share pnCampos as their container, so exactly one of them is
        /// checked after any switch. This handler and its three twins therefore clear and focus the
        /// search box on each filter change. They do this twice per switch, once for the radio that
        /// unchecks and once for the one that checks.
        /// </summary>
        private void rbStatus_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNumeroOS.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbCodigoCaixa.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbCodigoVenda.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbSangria.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }
        }

        /// <summary>
        /// Same logic as rbStatus_CheckedChanged. It is attached to rbNumeroOS.
        /// </summary>
        private void rbNumeroOS_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNumeroOS.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbCodigoCaixa.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbCodigoVenda.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbSangria.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }
        }

        private void rbSelecionaIntervalo_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void DateTimePicker2_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void DateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// rbExibir and rbOcultar sit in pnBotoes, a different container from the filter radios, so
        /// they form their own pair. White text on the coloured back shows the totals. The Ocultar
        /// colours equal each box's BackColor, which hides them.
        /// </summary>
        private void rbExibir_CheckedChanged(object sender, EventArgs e)
        {
            if (rbExibir.Checked == true)
            {
                txtSaldo.ForeColor = Color.White;
                txtEstorno.ForeColor = Color.White;
                txtEntrada.ForeColor = Color.White;
            }

            if (rbOcultar.Checked == true)
            {
                txtEntrada.ForeColor = Color.Navy;
                txtEstorno.ForeColor = Color.Firebrick;
                txtSaldo.ForeColor = Color.SeaGreen;
            }
        }

        /// <summary>
        /// Mirror of rbExibir_CheckedChanged. Both handlers check both radios, so either event
        /// leaves the boxes in the colours of whichever radio is checked at that moment.
        /// </summary>
        private void rbOcultar_CheckedChanged(object sender, EventArgs e)
        {   
            if (rbOcultar.Checked == true)
            {
                txtEntrada.ForeColor = Color.Navy;
                txtEstorno.ForeColor = Color.Firebrick;
                txtSaldo.ForeColor = Color.SeaGreen;
            }

            if(rbExibir.Checked == true)
            {
                txtSaldo.ForeColor = Color.White;
                txtEstorno.ForeColor = Color.White;
                txtEntrada.ForeColor = Color.White;
            }            
        }

        /// <summary>
        /// Same logic as rbStatus_CheckedChanged. It is attached to rbCodigoVenda.
        /// </summary>
        private void rbCodigoVenda_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNumeroOS.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbCodigoCaixa.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbCodigoVenda.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbSangria.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }
        }

        /// <summary>
        /// Native imports used only by the two MouseDown handlers below.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        [System.Runtime.InteropServices.DllImport("user32.DLL", EntryPoint = "SendMessage")]
        private extern static void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Releases the mouse capture that the panel took on the press, then sends the message to
        /// the form's own window handle. This lets pressing on the top panel act on the form window
        /// itself.
        /// </summary>
        private void pnBotoes_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        /// <summary>
        /// Same call sequence as pnBotoes_MouseDown, so the filter panel behaves the same way.
        /// </summary>
        private void pnCampos_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        /// <summary>
        /// Toggles only between Normal and Maximized. A form in any other state is set back to
        /// Normal.
        /// </summary>
        private void btnMaximizar_Click(object sender, EventArgs e)
        {
            if (this.WindowState == FormWindowState.Normal)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
        }

        private void frmConsultaCaixa_FormClosing(object sender, FormClosingEventArgs e)
        {
            VariaveisPublicas.StatusPesquisa = "";
        }

        private void btnInjetar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the single filtered query chosen by the checked radio. The date period from the
        /// pickers still applies, so a code outside that period reads as not found. An empty box
        /// returns before anything is disabled.
        /// </summary>
        private void btnBuscaEspecifica_Click(object sender, EventArgs e)
        {
            if (txtValorPesquisado.Text == "")
                return;

            try
            {
                // Both search buttons are disabled while a query runs, so a second search cannot
                // start against the same grid. The finally block always turns them back on.
                btnBuscarIntervalo.Enabled = false;
                btnBuscaEspecifica.Enabled = false;
                lblAguarde.Visible = true;
                lblAguarde.Text = "Carregando os Dados, por favor aguarde...";

                //*******************************************************
                //ÍNICIO DO CÓDIGO DA FUNÇÃO
                //*******************************************************

                //RBBUSCA 01 - BUSCAR POR ORDEM DE SERVIÇO (SQL)
                if (rbNumeroOS.Checked == true)
                {
                    // The query is synchronous and shows its own error box. CalcularGrid then
                    // recounts the rows that end up bound. If the query failed, those are the rows
                    // that were already on screen.
                    PBuscaPorOS();
                    CalcularGrid();
                    // On zero matches, the interval handler is used to restore the full period
                    // list. That handler also clears the search box, so the code the user typed is
                    // gone after the message.
                    if (dgvCaixa.Rows.Count == 0)
                    {
                        MessageBox.Show("Código de Ordem de Serviço: " + txtValorPesquisado.Text + " não localizado nessa busca!", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                        // btnBuscarIntervalo_Click is async void and returns at its first await.
                        // This method's finally therefore runs while the reload is still going,
                        // and the reload's own finally later sets the buttons and label again.
                        btnBuscarIntervalo_Click(sender, e);

                        txtValorPesquisado.Focus();
                    }
                }

                //RBBUSCA 02 - BUSCAR CÓDIGO DE CAIXA (SQL)
                if (rbCodigoCaixa.Checked == true)
                {
                    // rbCodigoCaixa starts checked in the designer, so this is the branch a fresh
                    // form uses.
                    PBuscaPorCodigoCaixa();
                    CalcularGrid();
                    if (dgvCaixa.Rows.Count == 0)
                    {
                        MessageBox.Show("Código de Caixa: " + txtValorPesquisado.Text + " não localizado nessa busca!", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        btnBuscarIntervalo_Click(sender, e);
                        txtValorPesquisado.Focus();
                    }
                }

                //RBBUSCA 03 - BUSCAR CÓDIGO DE VENDA (SQL)
                if (rbCodigoVenda.Checked == true)
                {
                    // Matches against cx.ven_cod, the same column the double-click handler reads
                    // to open a sale.
                    PBuscaPorVenda();
                    CalcularGrid();
                    if (dgvCaixa.Rows.Count == 0)
                    {
                        MessageBox.Show("Código de Venda: " + txtValorPesquisado.Text + " não localizado nessa busca!", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                        btnBuscarIntervalo_Click(sender, e);

                        txtValorPesquisado.Focus();
                    }
                }
                //RBBUSCA 04 - BUSCAR CÓDIGO DE SANGRIA (SQL)
                if (rbSangria.Checked == true)
                {
                    // Matches against cx.san_cod within the selected period.
                    PBuscaPorSangria();
                    CalcularGrid();
                    if (dgvCaixa.Rows.Count == 0)
                    {
                        MessageBox.Show("Código de Sangria: " + txtValorPesquisado.Text + " não localizado nessa busca!", "",
                            MessageBoxButtons.OK, MessageBoxIcon.Information);

                        btnBuscarIntervalo_Click(sender, e);

                        txtValorPesquisado.Focus();
                    }
                }


                //*******************************************************
                //FIM DO CÓDIGO DA FUNÇÃO
                //*******************************************************                
            }
            catch
            {
            }
            finally
            {
                // Runs on success, on a not-found result and after the empty catch above swallows
                // an exception. The form is never left with both search buttons disabled.
                btnBuscarIntervalo.Enabled = true;
                btnBuscaEspecifica.Enabled = true;
                lblAguarde.Text = "";
                lblAguarde.Visible = false;
            }
        }

        /// <summary>
        /// Reloads every movement in the date period and drops any code filter. The menu handlers
        /// trigger this with PerformClick to refresh the grid after a dialog changes the register.
        /// </summary>
        private async void btnBuscarIntervalo_Click(object sender, EventArgs e)
        {
            btnBuscarIntervalo.Enabled = false;
            btnBuscaEspecifica.Enabled = false;
            lblAguarde.Visible = true;
            lblAguarde.Text = "Carregando os Dados, por favor aguarde...";
            //*******************************************************
            //ÍNICIO DO CÓDIGO DA FUNÇÃO
            //*******************************************************
            txtValorPesquisado.Clear();
            try
            {
                // Query errors are reported inside PBuscaPorDataIntervaloAsync itself. This catch
                // only sees exceptions raised outside that method's inner try, such as one from
                // creating the connection.
                await PBuscaPorDataIntervaloAsync();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro : " + ex.Message, "Consultar Registros");
            }
            //*******************************************************
            //FIM DO CÓDIGO DA FUNÇÃO
            //*******************************************************
            finally
            {
                btnBuscarIntervalo.Enabled = true;
                btnBuscaEspecifica.Enabled = true;
                lblAguarde.Text = "";
                lblAguarde.Visible = false;
            }
        }

        /// <summary>
        /// The end bound is the day after the final date at midnight, and BETWEEN is inclusive. A
        /// final date of day D therefore covers all of D and also any row stamped exactly at 00:00
        /// on D+1. The start bound is the start date at 00:00. If the start date is later than the
        /// end date, the query returns no rows and the grid and totals fall to zero.
        /// </summary>
        public async Task PBuscaPorDataIntervaloAsync()
        {
            var dtb = new DataTable();

            var dtInicio = dtDataInicio.Value.Date;
            var dtFim = dtDataFinal.Value.Date.AddDays(1);

            var query = @"
        SELECT cx.IdCaixa, cx.Data, tes.Descricao, cx.ValorEntrada, cx.ValorSaida, 
               cx.TipoValor, cx.Situacao, u.Usuario, cx.os_codigo, cx.ven_cod, cx.san_cod
        FROM caixa cx 
        INNER JOIN tipoES tes ON cx.id_tipoES = tes.Id_tipoES 
        INNER JOIN tblUsuarios u ON cx.user_cod = u.Id 
        WHERE cx.Data BETWEEN @dtInicio AND @dtFim2 
        ORDER BY cx.Data";

            // Both the connection and the command are disposed when the block ends, so the
            // connection closes even if the query fails.
            using (var con = new SqlConnection(StringConexao.StringDeConexao))
            using (var cmd = new SqlCommand(query, con))
            {
                cmd.Parameters.AddWithValue("@dtInicio", dtInicio);
                cmd.Parameters.AddWithValue("@dtFim2", dtFim);

                try
                {
                    await con.OpenAsync();

                    using (var reader = await cmd.ExecuteReaderAsync())
                    {
                        // Each call builds a new DataTable and replaces the DataSource. Earlier
                        // rows are never merged with the new ones.
                        dtb.Load(reader);
                        dgvCaixa.DataSource = dtb;
                        // Runs only after a successful load. On error the grid and the panel keep
                        // their previous contents.
                        CalcularGrid();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao consultar registros: " + ex.Message,
                                    "Consultar Registros",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
                }
            }
        }



        /// <summary>
        /// Blocks every typed key except digits and backspace. The filter queries therefore receive
        /// a numeric string to compare with the code columns.
        /// </summary>
        private void txtValorPesquisado_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != (char)8 && !char.IsDigit(e.KeyChar))
                e.Handled = true;
        }


        /// <summary>
        /// Filters on cx.IdCaixa within the same period bounds as the interval search. The typed
        /// text is sent as a string parameter, and the database converts it for the comparison with
        /// the code column.
        /// </summary>
        public void PBuscaPorCodigoCaixa()
        {
            var sql = txtValorPesquisado.Text;
            var conexao = new SqlConnection(StringConexao.StringDeConexao);
            DateTime dtInicio, dtFim, dtFim2;
            DataTable dtb = new DataTable();
            dtInicio = dtDataInicio.Value.Date;
            dtFim = dtDataFinal.Value.Date;
            // The hidden dtSuporte picker is used as scratch space. It holds the final date plus
            // one day, and reading .Date back drops the time of day. This gives the same midnight
            // end bound that PBuscaPorDataIntervaloAsync computes directly.
            dtSuporte.Value = dtDataFinal.Value.AddDays(+1);
            dtFim2 = dtSuporte.Value.Date;
            string stSQL = "select cx.IdCaixa, cx.Data, tes.Descricao, cx.ValorEntrada, cx.ValorSaida, cx.TipoValor, " +
                "cx.Situacao, u.Usuario, cx.os_codigo, cx.ven_cod, cx.san_cod from caixa cx inner join tipoES tes " +
                "on cx.id_tipoES= tes.Id_tipoES inner join tblUsuarios u on cx.user_cod = u.Id where " +
                            "cx.IdCaixa=@valor" + " " + "AND cx.Data between @dtInicio And @dtFim2 " +
                            "ORDER BY cx.Data";

            SqlCommand comm = new SqlCommand();
            try
            {
                conexao.Open();
                comm.Connection = conexao;
                // Parameters keep the typed value out of the SQL text.
                comm.Parameters.AddWithValue("@valor", sql);
                comm.Parameters.AddWithValue("@dtInicio", dtInicio);
                comm.Parameters.AddWithValue("@dtFim", dtFim);
                comm.Parameters.AddWithValue("@dtFim2", dtFim2);
                comm.CommandText = stSQL;
                using (SqlDataReader leitor = comm.ExecuteReader())
                {
                    dtb.Load(leitor);
                    // The grid is rebound only after the reader loads. On an exception the message
                    // box shows and the old rows stay bound.
                    dgvCaixa.DataSource = dtb;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro : " + ex.Message, "Consultar Registros");
            }
            finally
            {
                // Runs whether or not the query succeeded. The command object itself is not
                // disposed here.
                conexao.Close();
            }
        }

        /// <summary>
        /// Same steps as PBuscaPorCodigoCaixa, but it matches cx.os_codigo.
        /// </summary>
        public void PBuscaPorOS()
        {
            var sql = txtValorPesquisado.Text;
            var conexao = new SqlConnection(StringConexao.StringDeConexao);
            DateTime dtInicio, dtFim, dtFim2;
            DataTable dtb = new DataTable();
            dtInicio = dtDataInicio.Value.Date;
            dtFim = dtDataFinal.Value.Date;
            dtSuporte.Value = dtDataFinal.Value.AddDays(+1);
            dtFim2 = dtSuporte.Value.Date;
            string stSQL = "select cx.IdCaixa, cx.Data, tes.Descricao, cx.ValorEntrada, cx.ValorSaida, cx.TipoValor, " +
                "cx.Situacao, u.Usuario, cx.os_codigo, cx.ven_cod, cx.san_cod from caixa cx inner join tipoES tes " +
                "on cx.id_tipoES= tes.Id_tipoES inner join tblUsuarios u on cx.user_cod = u.Id where " +
                            "cx.os_codigo=@valor" + " " + "AND cx.Data between @dtInicio And @dtFim2 " +
                            "ORDER BY cx.Data";

            SqlCommand comm = new SqlCommand();
            try
            {
                conexao.Open();
                comm.Connection = conexao;
                comm.Parameters.AddWithValue("@valor", sql);
                comm.Parameters.AddWithValue("@dtInicio", dtInicio);
                comm.Parameters.AddWithValue("@dtFim", dtFim);
                comm.Parameters.AddWithValue("@dtFim2", dtFim2);
                comm.CommandText = stSQL;
                using (SqlDataReader leitor = comm.ExecuteReader())
                {
                    dtb.Load(leitor);
                    dgvCaixa.DataSource = dtb;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro : " + ex.Message, "Consultar Registros");
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Same steps as PBuscaPorCodigoCaixa, but it matches cx.ven_cod.
        /// </summary>
        public void PBuscaPorVenda()
        {
            var sql = txtValorPesquisado.Text;
            var conexao = new SqlConnection(StringConexao.StringDeConexao);
            DateTime dtInicio, dtFim, dtFim2;
            DataTable dtb = new DataTable();
            dtInicio = dtDataInicio.Value.Date;
            dtFim = dtDataFinal.Value.Date;
            dtSuporte.Value = dtDataFinal.Value.AddDays(+1);
            dtFim2 = dtSuporte.Value.Date;
            string stSQL = "select cx.IdCaixa, cx.Data, tes.Descricao, cx.ValorEntrada, cx.ValorSaida, cx.TipoValor, " +
                "cx.Situacao, u.Usuario, cx.os_codigo, cx.ven_cod, cx.san_cod from caixa cx inner join tipoES tes " +
                "on cx.id_tipoES= tes.Id_tipoES inner join tblUsuarios u on cx.user_cod = u.Id where " +
                            "cx.ven_cod=@valor" + " " + "AND cx.Data between @dtInicio And @dtFim2 " +
                            "ORDER BY cx.Data";

            SqlCommand comm = new SqlCommand();
            try
            {
                conexao.Open();
                comm.Connection = conexao;
                comm.Parameters.AddWithValue("@valor", sql);
                comm.Parameters.AddWithValue("@dtInicio", dtInicio);
                comm.Parameters.AddWithValue("@dtFim", dtFim);
                comm.Parameters.AddWithValue("@dtFim2", dtFim2);
                comm.CommandText = stSQL;
                using (SqlDataReader leitor = comm.ExecuteReader())
                {
                    dtb.Load(leitor);
                    dgvCaixa.DataSource = dtb;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro : " + ex.Message, "Consultar Registros");
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Same steps as PBuscaPorCodigoCaixa, but it matches cx.san_cod.
        /// </summary>
        public void PBuscaPorSangria()
        {
            var sql = txtValorPesquisado.Text;
            var conexao = new SqlConnection(StringConexao.StringDeConexao);
            DateTime dtInicio, dtFim, dtFim2;
            DataTable dtb = new DataTable();
            dtInicio = dtDataInicio.Value.Date;
            dtFim = dtDataFinal.Value.Date;
            dtSuporte.Value = dtDataFinal.Value.AddDays(+1);
            dtFim2 = dtSuporte.Value.Date;
            string stSQL = "select cx.IdCaixa, cx.Data, tes.Descricao, cx.ValorEntrada, cx.ValorSaida, cx.TipoValor, " +
                "cx.Situacao, u.Usuario, cx.os_codigo, cx.ven_cod, cx.san_cod from caixa cx inner join tipoES tes " +
                "on cx.id_tipoES= tes.Id_tipoES inner join tblUsuarios u on cx.user_cod = u.Id where " +
                            "cx.san_cod=@valor" + " " + "AND cx.Data between @dtInicio And @dtFim2 " +
                            "ORDER BY cx.Data";

            SqlCommand comm = new SqlCommand();
            try
            {
                conexao.Open();
                comm.Connection = conexao;
                comm.Parameters.AddWithValue("@valor", sql);
                comm.Parameters.AddWithValue("@dtInicio", dtInicio);
                comm.Parameters.AddWithValue("@dtFim", dtFim);
                comm.Parameters.AddWithValue("@dtFim2", dtFim2);
                comm.CommandText = stSQL;
                using (SqlDataReader leitor = comm.ExecuteReader())
                {
                    dtb.Load(leitor);
                    dgvCaixa.DataSource = dtb;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro : " + ex.Message, "Consultar Registros");
            }
            finally
            {
                conexao.Close();
            }
        }



        /// <summary>
        /// Same logic as rbStatus_CheckedChanged. It is attached to rbSangria.
        /// </summary>
        private void rbSangria_CheckedChanged(object sender, EventArgs e)
        {
            if (rbNumeroOS.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbCodigoCaixa.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbCodigoVenda.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }

            if (rbSangria.Checked == true)
            {
                txtValorPesquisado.Clear();
                txtValorPesquisado.Focus();
            }
        }

        /// <summary>
        /// Chooses a detail dialog from the row's description text in column 2, so the exact
        /// strings stored in tipoES decide which branch runs. The row's code goes into
        /// VariaveisPublicas before the modal dialog opens and is reset after it closes, since the
        /// dialogs read it from there. A description that matches none of the strings does nothing.
        /// </summary>
        private void dgvCaixa_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report a row index of -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            //Logs para faturamento avulso e cancelamento
            if (dgvCaixa.CurrentRow.Cells[2].Value.ToString() == "Faturamento de Venda" ||
                dgvCaixa.CurrentRow.Cells[2].Value.ToString() == "Cancelamento de Venda")
            {
                if (e.RowIndex >= 0)
                {
                    //passa o valor para a variável pública como parâmetro
                    VariaveisPublicas.CodigoVendaTranfere = dgvCaixa.Rows[e.RowIndex].Cells["ven_cod"].Value.ToString();
                    var frmVw = new frmDetalhesVenda();
                    frmVw.ShowDialog();
                    VariaveisPublicas.CodigoVendaTranfere = "";
                    frmVw.Dispose();
                }
            }

            //Logs para Faturamento OS e Estorno
            if (dgvCaixa.CurrentRow.Cells[2].Value.ToString() == "Faturamento de OS" ||
                dgvCaixa.CurrentRow.Cells[2].Value.ToString() == "Estorno de OS")
            {
                if (e.RowIndex >= 0)
                {
                    try
                    {
                        //passa o valor para a variável pública como parâmetro
                        VariaveisPublicas.CodigoVendaTranfere = dgvCaixa.Rows[e.RowIndex].Cells[8].Value.ToString();
                        VariaveisPublicas.StatusPesquisa = "ok";
                        var frmVw = new frmOS();
                        frmVw.ShowDialog();
                        frmVw.Dispose();
                        VariaveisPublicas.CodigoVendaTranfere = "";
                        VariaveisPublicas.StatusPesquisa = "";
                    }
                    catch
                    {

                    }
                }
            }

            //Logs de Sangria
            if (dgvCaixa.CurrentRow.Cells[2].Value.ToString() == "Sangria de Caixa")
            {
                if (e.RowIndex >= 0)
                {
                    try
                    {
                        //passa o valor para a variável pública como parâmetro
                        VariaveisPublicas.CodigoVendaTranfere = dgvCaixa.Rows[e.RowIndex].Cells["san_cod"].Value.ToString();
                        VariaveisPublicas.CodigoVendaTranfereData = Convert.ToDateTime(dgvCaixa.Rows[e.RowIndex].Cells["Data"].Value);
                        var frmLg = new frmLogSangria();
                        frmLg.ShowDialog();
                        VariaveisPublicas.CodigoVendaTranfere = "";
                        VariaveisPublicas.CodigoVendaTranfereData = DateTime.Now;
                        frmLg.Dispose();
                    }
                    catch
                    {

                    }
                }
            }

            //Logs de Injeção de Valores
            if (dgvCaixa.CurrentRow.Cells[2].Value.ToString() == "Suprimento de Caixa")
            {
                if (e.RowIndex >= 0)
                {
                    try
                    {
                        //passa o valor para a variável pública como parâmetro
                        VariaveisPublicas.CodigoVendaTranfere = dgvCaixa.Rows[e.RowIndex].Cells[0].Value.ToString();
                        VariaveisPublicas.CodigoVendaTranfereData = Convert.ToDateTime(dgvCaixa.Rows[e.RowIndex].Cells[1].Value);
                        var frmLg2 = new frmLogInjetarValor();
                        frmLg2.ShowDialog();
                        VariaveisPublicas.CodigoVendaTranfere = "";
                        VariaveisPublicas.CodigoVendaTranfereData = DateTime.Now;
                        frmLg2.Dispose();
                    }
                    catch
                    {

                    }
                }
            }
        }

        #region "Carregar os Totais do Painel"
        /// <summary>
        /// Asks DALCaixa for totals over the whole register, not for the rows on screen. The fields
        /// start at 0, so if the very first call fails, totSaldo stays 0 and the withdrawal is
        /// refused.
        /// </summary>
        private void CarregarTotaisPainel()
        {
            try
            {
                var conexao = new DALConexao(StringConexao.StringDeConexao);
                var dal = new DALCaixa(conexao);
                Modelo.ModeloCaixa totais = dal.ObterTotaisGerais();

                totEntrada = totais.TotalEntradas;
                totSaida = totais.TotalSaidas;
                totSaldo = totais.SaldoTotal;
            }
            catch
            {
                // silencioso, mantém os totais anteriores
            }
        }
        #endregion

        /// <summary>
        /// Hover colours for the Funções menu item. The leave handler restores the same background
        /// colour that the designer gives it.
        /// </summary>
        private void funcoesMenuItem_MouseEnter(object sender, EventArgs e)
        {
            this.funcoesMenuItem.BackColor = Color.FromArgb(40, 40, 60);
            this.funcoesMenuItem.ForeColor = Color.White;
        }

        private void funcoesMenuItem_MouseLeave(object sender, EventArgs e)
        {
            this.funcoesMenuItem.BackColor = Color.FromArgb(214, 219, 233);
            this.funcoesMenuItem.ForeColor = Color.Black;
        }

        /// <summary>
        /// The setting strLocalBackupBancoDeDados picks the branch. "a4" prints directly. "cupom"
        /// and "cupom58" first show a notice and then build the same A4 report. Any other value
        /// prints nothing. The period and the three totals are passed as their displayed text, so
        /// the report shows exactly what the panel shows.
        /// </summary>
        private void imprimirBuscaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.strLocalBackupBancoDeDados == "a4")
            {
                var frm = new frmImprimirBuscaCaixa(this.dtDataInicio.Text,
                        this.dtDataFinal.Text,
                        this.txtEntrada.Text,
                        this.txtEstorno.Text,
                        this.txtSaldo.Text);

                for (int a = 0; a < this.dgvCaixa.Rows.Count; a++)
                {
                    var item = new ControleDeEstoque.Caixa.DadosBusca();

                    // Each grid row is copied field by field into a DadosBusca item, by cell
                    // position in designer column order. Dates and money go through ToString and
                    // are parsed back with the current culture.
                    item.CodigoCaixa = int.Parse(this.dgvCaixa.Rows[a].Cells[0].Value.ToString());
                    item.DataMove = Convert.ToDateTime(this.dgvCaixa.Rows[a].Cells[1].Value.ToString());
                    item.Descricao = this.dgvCaixa.Rows[a].Cells[2].Value.ToString();
                    item.ValorEntrada = Convert.ToDecimal(this.dgvCaixa.Rows[a].Cells[3].Value.ToString());
                    item.ValorSaida = Convert.ToDecimal(this.dgvCaixa.Rows[a].Cells[4].Value.ToString());
                    item.TipoValor = this.dgvCaixa.Rows[a].Cells[5].Value.ToString();
                    item.Situacao = this.dgvCaixa.Rows[a].Cells[6].Value.ToString();
                    item.Usuario = this.dgvCaixa.Rows[a].Cells[7].Value.ToString();
                    item.CodigoOS = this.dgvCaixa.Rows[a].Cells[8].Value.ToString();
                    item.CodigoVenda = this.dgvCaixa.Rows[a].Cells[9].Value.ToString();
                    item.CodigoSangria = this.dgvCaixa.Rows[a].Cells[10].Value.ToString();

                    frm.RecebeDadosExibidoCaixa.Add(item);
                }
                frm.ShowDialog();
                frm.Dispose();
            }
            if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom")
            {
                MessageBox.Show("Impressão disponível somente em folha A4! Você pode também salvar o arquivo em PDF.");

                var frm = new frmImprimirBuscaCaixa(this.dtDataInicio.Text,
                        this.dtDataFinal.Text,
                        this.txtEntrada.Text,
                        this.txtEstorno.Text,
                        this.txtSaldo.Text);

                // Same copy loop as the "a4" branch.
                for (int b = 0; b < this.dgvCaixa.Rows.Count; b++)
                {
                    var item = new ControleDeEstoque.Caixa.DadosBusca();

                    item.CodigoCaixa = int.Parse(this.dgvCaixa.Rows[b].Cells[0].Value.ToString());
                    item.DataMove = Convert.ToDateTime(this.dgvCaixa.Rows[b].Cells[1].Value.ToString());
                    item.Descricao = this.dgvCaixa.Rows[b].Cells[2].Value.ToString();
                    item.ValorEntrada = Convert.ToDecimal(this.dgvCaixa.Rows[b].Cells[3].Value.ToString());
                    item.ValorSaida = Convert.ToDecimal(this.dgvCaixa.Rows[b].Cells[4].Value.ToString());
                    item.TipoValor = this.dgvCaixa.Rows[b].Cells[5].Value.ToString();
                    item.Situacao = this.dgvCaixa.Rows[b].Cells[6].Value.ToString();
                    item.Usuario = this.dgvCaixa.Rows[b].Cells[7].Value.ToString();
                    item.CodigoOS = this.dgvCaixa.Rows[b].Cells[8].Value.ToString();
                    item.CodigoVenda = this.dgvCaixa.Rows[b].Cells[9].Value.ToString();
                    item.CodigoSangria = this.dgvCaixa.Rows[b].Cells[10].Value.ToString();

                    frm.RecebeDadosExibidoCaixa.Add(item);
                }
                frm.ShowDialog();
                frm.Dispose();
            }

            if (Properties.Settings.Default.strLocalBackupBancoDeDados == "cupom58")
            {
                MessageBox.Show("Impressão disponível somente em folha A4! Você pode também salvar o arquivo em PDF.");

                var frm = new frmImprimirBuscaCaixa(
                    this.dtDataInicio.Text,
                    this.dtDataFinal.Text,
                    this.txtEntrada.Text,
                    this.txtEstorno.Text,
                    this.txtSaldo.Text
                );

                // Same copy loop as the "a4" branch.
                for (int c = 0; c < this.dgvCaixa.Rows.Count; c++)
                {
                    var item = new ControleDeEstoque.Caixa.DadosBusca();

                    item.CodigoCaixa = int.Parse(this.dgvCaixa.Rows[c].Cells[0].Value.ToString());
                    item.DataMove = Convert.ToDateTime(this.dgvCaixa.Rows[c].Cells[1].Value.ToString());
                    item.Descricao = this.dgvCaixa.Rows[c].Cells[2].Value.ToString();
                    item.ValorEntrada = Convert.ToDecimal(this.dgvCaixa.Rows[c].Cells[3].Value.ToString());
                    item.ValorSaida = Convert.ToDecimal(this.dgvCaixa.Rows[c].Cells[4].Value.ToString());
                    item.TipoValor = this.dgvCaixa.Rows[c].Cells[5].Value.ToString();
                    item.Situacao = this.dgvCaixa.Rows[c].Cells[6].Value.ToString();
                    item.Usuario = this.dgvCaixa.Rows[c].Cells[7].Value.ToString();
                    item.CodigoOS = this.dgvCaixa.Rows[c].Cells[8].Value.ToString();
                    item.CodigoVenda = this.dgvCaixa.Rows[c].Cells[9].Value.ToString();
                    item.CodigoSangria = this.dgvCaixa.Rows[c].Cells[10].Value.ToString();

                    frm.RecebeDadosExibidoCaixa.Add(item);
                }

                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// After the modal supply dialog closes, the interval search reloads the period, so a new
        /// entry shows up if it falls inside the selected dates.
        /// </summary>
        private void adicionarUmValorAoCaixaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var frminjetarvalor = new ControleDeEstoque.Caixa.frmInjetarValor();
            frminjetarvalor.ShowDialog();
            frminjetarvalor.Dispose();

            //Atualiza os registros
            btnBuscarIntervalo.PerformClick();
        }

        private void retirarValorDoCaixaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            //Verifica se tem valores em caixa para sangria
            CarregarTotaisPainel();
            // The balance comes from the whole-register totals, independent of the rows on screen.
            // A zero or negative balance blocks the withdrawal before the dialog opens.
            if(totSaldo <= 0)
            {
                MessageBox.Show("OBS.. Para realizar uma sangria, precisa ter um saldo em caixa!.", "Sem Saldo",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning);

                return;
            }
            // The whole-register balance goes to the withdrawal dialog. The grid is then refreshed
            // so a new withdrawal row can appear.
            var sangriacaixa = new frmSangriaCaixa(totSaldo);            
            sangriacaixa.ShowDialog();
            sangriacaixa.Dispose();

            //Atualiza os registros
            btnBuscarIntervalo.PerformClick();
        }

        /// <summary>
        /// Passes the raw picker values, including time of day, unlike the searches here, which use
        /// only the date part.
        /// </summary>
        private void conferênciaPorFormasDePagamentoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateTime dataInicial = dtDataInicio.Value;
            DateTime dataFinal = dtDataFinal.Value;

            using (var frm = new ControleDeEstoque.Caixa.frmConfereCaixa(dataInicial, dataFinal))
            {
                frm.ShowDialog();
            }
        }

        private void parcelamentosPendentesAReceberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateTime dataInicial = dtDataInicio.Value;
            DateTime dataFinal = dtDataFinal.Value;

            // The receivables dialog is opened without the period. After it closes, the grid is
            // reloaded while the dialog is still inside its using block.
            using (var frm = new ControleDeEstoque.ParcelamentoOS.frmParcelasAReceber())
            {
                frm.ShowDialog();

                //Atualiza os registros
                btnBuscarIntervalo.PerformClick();
            }
        }

        /// <summary>
        /// Static help text that describes the search flow: set the period, load it, then filter by
        /// one code.
        /// </summary>
        private void informaçõesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("IMPORTANTE: Todos os resultados exibidos correspondem ao período selecionado (Data Inicial e Data Final).\n\n" +
                "Passo a passo:\n1º Defina o período (Data Inicial e Final).\n2º Clique no botão 'Buscar' para carregar os dados." +
                "\n3º Escolha o filtro desejado.\n4º Digite o termo de pesquisa no campo correspondente.\n5º Clique em 'Buscar' para refinar os resultados.", 
                "Como Buscar",
                MessageBoxButtons.OK,
                MessageBoxIcon.None);
        }
    }
}
