/*
 * Lets the user look up payment (receipt) types in a grid filtered by the typed text, pick one, or
 * add the typed text as a new type. Every search builds a fresh BLLTipoPagamento over a new
 * DALConexao, binds the result of Localizar to dgvPadrao and then calls MudaCabecarioCrid, which
 * must run after each rebinding. A pick by double-click or Enter stores the row's code in codigo
 * and its name in VariaveisPublicas2.TipopagamentoOS, then closes the form. Closing with button1
 * instead sets VariaveisPublicas.FechaSemCodigo. Saving first checks the user's permission row,
 * then inserts through cadastraEqui.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ferramentas;
using Modelo;
using BLL;
using DAL;
using ControleDeEstoque.Properties;
using Ferramentas.SessaoUsuario;

namespace ControleDeEstoque {
    public class frmPesquisarTipoPagamento : frmModeloFormularioPesquisar {
        /// <summary>
        /// Code of the chosen row, taken from column 0; it stays 0 if the form closes without a
        /// pick.
        /// </summary>
        public int codigo;
        public int verificaFormAberto;
        /// <summary>
        /// Index of the grid's current row, refreshed on each grid key event and when a selection
        /// is applied.
        /// </summary>
        public int ultimaLinha;

        private IContainer components;
        private DataGridView dgvPadrao;
        public Button button1;
        private Button btnSalvar;
        private PictureBox Ajuda01;
        private Label label1;
        private Label label2;

        public frmPesquisarTipoPagamento() {
            InitializeComponent();
        }

        /// <summary>
        /// Assumes the bound table has at least two columns, the code first and the name second;
        /// with fewer, Columns[1] throws. It is called after every DataSource change because
        /// rebinding can rebuild the columns and lose these settings.
        /// </summary>
        private void MudaCabecarioCrid() {
            dgvPadrao.Columns[0].HeaderText = "Código";
            dgvPadrao.Columns[0].Width = 72;
            dgvPadrao.Columns[0].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvPadrao.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgvPadrao.Columns[1].HeaderText = "Tipo de Recebimento";
            dgvPadrao.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        private void frmPesquisarTipoPagamento_Load(object sender, EventArgs e)
        {
            // Carrega o dataGridView
            BLLTipoPagamento sq = new BLLTipoPagamento(new DALConexao(StringConexao.StringDeConexao));
            // Single quotes in the search text are doubled before the text is passed to Localizar.
            dgvPadrao.DataSource = sq.Localizar(txtValorPesquisado.Text.Replace("'", "''"));

            // Muda o cabeçario do dataGridView
            MudaCabecarioCrid();

            // Verifica se existe o registro, se já existir desabilita o botão SALVAR...
            if (dgvPadrao.RowCount == 0) {
                // Save starts enabled only when the search found no rows. Once the user types,
                // txtValorPesquisado_TextChanged enables it for any non-empty text.
                btnSalvar.Enabled = true;
            }
            else {
                btnSalvar.Enabled = false;
            }
        }

        // Busca o registro selecionado e joga para a tela principal
        private void dgvPadrao_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Verifica se está na linha correta e busca o registro correspondente
            if (e.RowIndex >= 0) {
                // Row index -1 is the header row, which the check above excludes. Column 0 must
                // hold a value that converts to int.
                codigo = Convert.ToInt32(dgvPadrao.Rows[e.RowIndex].Cells[0].Value);
                VariaveisPublicas2.TipopagamentoOS = Convert.ToString(dgvPadrao.Rows[e.RowIndex].Cells[1].Value);
                Close();
            }
        }

        private void btnPesquisar_Click(object sender, EventArgs e)
        {
            // Carrega o dataGridView
            BLLTipoPagamento sq = new BLLTipoPagamento(new DALConexao(StringConexao.StringDeConexao));
            dgvPadrao.DataSource = sq.Localizar(txtValorPesquisado.Text.Replace("'", "''"));

            // Muda o cabeçario do dataGridView
            MudaCabecarioCrid();
        }

        /// <summary>
        /// Runs a new query on every change of the text, so the grid follows what is typed.
        /// </summary>
        private void txtValorPesquisado_TextChanged(object sender, EventArgs e)
        {
            // Carrega o dataGridView
            BLLTipoPagamento sq = new BLLTipoPagamento(new DALConexao(StringConexao.StringDeConexao));
            dgvPadrao.DataSource = sq.Localizar(txtValorPesquisado.Text.Replace("'", "''"));

            // Muda o cabeçario do dataGridView
            MudaCabecarioCrid();

            // Habilita o botão SALVAR somente quando há texto digitado
            if (txtValorPesquisado.Text == "") {
                // Empty text disables Save. Any other text enables it, even text that matches an
                // existing type, which cadastraEqui then skips.
                btnSalvar.Enabled = false;
            }
            else {
                btnSalvar.Enabled = true;
            }
        }

        private void button1_Click(object sender, EventArgs e) {
            // Fecha o frmPesquisarTipoPagamento
            VariaveisPublicas.FechaSemCodigo = "fechou";
            // Marks that the form closed without a selection and leaves codigo unchanged.
            this.Close();
        }

        private void btnSalvar_Click(object sender, EventArgs e) {
            // Instancia a permissão do Usuário
            BLLPermissaoUsuario obPermissaoUsuario = new BLLPermissaoUsuario(new DALConexao(StringConexao.StringDeConexao));
            DataTable vTbPermissao = new DataTable();
            // Looks up the session user's permission row for the frmCadastroTipoPagamento screen.
            vTbPermissao = obPermissaoUsuario.LocalizarPermissao(Session.Instance.UsuID, "frmCadastroTipoPagamento");

            // Verifica se encontrou alguma coisa
            if (vTbPermissao.Rows.Count > 0) {
                // Verifica se o Usuário possui a permissão de Inserir
                if (Convert.ToBoolean(vTbPermissao.Rows[0][4])) {
                    // If column 4 of the first permission row converts to true, the user sees this
                    // message and nothing is inserted. When it is false, operacao is set to
                    // "inserir" and cadastraEqui runs.
                    MessageBox.Show("Atenção.:" + '\n' + "====" + '\n' + '\n' +
                    "Você não possui permissão para acessar a Tela de Cadastro de Tipos de Recebimentos !..." + '\n' + '\n' +
                    "Contrate o Administrador e Solicite a Permissão !...");
                    vTbPermissao.Dispose();
                    return;
                }
                else {
                    // Realiza a operação de inclusão
                    operacao = "inserir";

                    // Chama o método de cadastror
                    cadastraEqui();
                }
            }
            else {
                // A user with no permission row at all is blocked with the same message.
                MessageBox.Show("Atenção.:" + '\n' + "====" + '\n' + '\n' +
                    "Você não possui permissão para acessar a Tela de Cadastro de Tipos de Recebimentos !..." + '\n' + '\n' +
                    "Contrate o Administrador e Solicite a Permissão !...");
                vTbPermissao.Dispose();
                return;
            }
        }

        private void cadastraEqui() {
            try
            {
                //cria um objeto Tipo para a classe visual e atribui os valores de cada coluna
                ModeloTipoPagamento obTipoPagamento = new ModeloTipoPagamento();
                // The raw text is stored as the name, without the quote doubling used for
                // searches.
                obTipoPagamento.TpaNome = txtValorPesquisado.Text;

                //verifica a operação para realizar
                BLLTipoPagamento op = new BLLTipoPagamento(new DALConexao(StringConexao.StringDeConexao));

                // Verifica se já existe esse tipo cadastrado
                if (operacao == "inserir") {
                    // A count above zero from VerificaTipo means the name is already registered,
                    // so the method returns without inserting or refreshing the grid.
                    if (op.VerificaTipo(txtValorPesquisado.Text) > 0) {
                        return;
                    }

                    //inseri o objeto com os dados no banco
                    op.Incluir(obTipoPagamento);

                    //Cria passa o código para a tabela Pública...
                    VariaveisPublicas.TipoCod = obTipoPagamento.TpaCod;

                    // Carrega o dataGridView
                    BLLTipoPagamento sq = new BLLTipoPagamento(new DALConexao(StringConexao.StringDeConexao));
                    // After the insert, TpaCod is read from the model into
                    // VariaveisPublicas.TipoCod. The grid is then reloaded with the same filter so
                    // the new row shows.
                    dgvPadrao.DataSource = sq.Localizar(txtValorPesquisado.Text.Replace("'", "''"));

                    // Muda o cabeçario do dataGridView
                    MudaCabecarioCrid();

                    // Clears the operation, so a later call does nothing until btnSalvar_Click
                    // sets it again.
                    operacao = "";
                }
            }
            catch (Exception ex)
            {
                // Any exception from the lookup or the insert is shown in a message box and goes
                // no further.
                MessageBox.Show(ex.Message);
            }
        }

        private void Ajuda01_Click(object sender, EventArgs e) {
            MessageBox.Show("Você pode cadastrar por aqui também, caso o tipo de recebimento não esteja na lista!", "AJUDA", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// KeyPreview is on, so releasing Enter anywhere on the form applies the grid's current
        /// row.
        /// </summary>
        private void frmPesquisarTipoPagamento_KeyUp(object sender, KeyEventArgs e) {
            switch (e.KeyCode) {
                // Enter
                case Keys.Return:
                    // Aciona a rotina de Seleção
                    btnAplicar_Click(sender, e);
                    break;
            }
        }

        private void dgvPadrao_KeyDown(object sender, KeyEventArgs e) {
            if (dgvPadrao.RowCount > 0) {
                ClickSelecionaLinha(sender, e);
                switch (e.KeyCode) {
                    case Keys.Return:
                        // Stops the grid's default Enter handling, which would move the current
                        // row down before the form's KeyUp applies the selection.
                        e.SuppressKeyPress = true;
                        break;
                }
            }
        }

        private void dgvPadrao_KeyUp(object sender, KeyEventArgs e) {
            if (dgvPadrao.RowCount > 0) {
                ClickSelecionaLinha(sender, e);
            }
        }

        /// <summary>
        /// Reads CurrentRow at this moment rather than trusting ultimaLinha from earlier events. It
        /// then stores the same code and name as the double-click path and closes.
        /// </summary>
        private void btnAplicar_Click(object sender, EventArgs e) {
            if (dgvPadrao.RowCount > 0) {
                // Verifica se está na linha correta e busca o registro correspondente
                DataGridViewRow Rowatual = dgvPadrao.CurrentRow;
                ultimaLinha = Rowatual.Index;
                if (ultimaLinha >= 0) {
                    codigo = Convert.ToInt32(dgvPadrao.Rows[ultimaLinha].Cells[0].Value);
                    VariaveisPublicas2.TipopagamentoOS = Convert.ToString(dgvPadrao.Rows[ultimaLinha].Cells[1].Value);
                    Close();
                }
            }
        }

        /// <summary>
        /// Only records the current row index; it neither changes the selection nor closes the
        /// form.
        /// </summary>
        private void ClickSelecionaLinha(object sender, EventArgs e) {
            if (dgvPadrao.RowCount > 0) {
                DataGridViewRow Rowatual = dgvPadrao.CurrentRow;
                ultimaLinha = Rowatual.Index;
            }
        }

        protected override void Dispose(bool disposing) {
            // Releases the designer components only on explicit disposal, then lets the base form
            // dispose the rest.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout, with the grid filling pnCadastros, the save, close and help controls
        /// in panel1, and a hint label below. It wires all event handlers. pnCadastros, panel1,
        /// pnBotoes, txtValorPesquisado and btnCancelar are inherited from the base form and only
        /// reconfigured here. btnSalvar starts disabled until Load decides.
        /// </summary>
        private void InitializeComponent() {
            DataGridViewCellStyle estiloAlternado = new DataGridViewCellStyle();
            DataGridViewCellStyle estiloLinhas = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPesquisarTipoPagamento));
            dgvPadrao = new DataGridView();
            button1 = new Button();
            btnSalvar = new Button();
            Ajuda01 = new PictureBox();
            label1 = new Label();
            label2 = new Label();
            pnCadastros.SuspendLayout();
            panel1.SuspendLayout();
            pnBotoes.SuspendLayout();
            ((ISupportInitialize)dgvPadrao).BeginInit();
            ((ISupportInitialize)Ajuda01).BeginInit();
            this.SuspendLayout();
            // 
            // pnCadastros
            // 
            pnCadastros.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            pnCadastros.Controls.Add(dgvPadrao);
            pnCadastros.Location = new Point(6, 85);
            pnCadastros.Size = new Size(498, 382);
            // 
            // panel1
            // 
            panel1.BackColor = Color.Transparent;
            panel1.Controls.Add(label1);
            panel1.Controls.Add(Ajuda01);
            panel1.Controls.Add(button1);
            panel1.Controls.Add(btnSalvar);
            panel1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            panel1.Size = new Size(510, 64);
            panel1.Controls.SetChildIndex(txtValorPesquisado, 0);
            panel1.Controls.SetChildIndex(btnSalvar, 0);
            panel1.Controls.SetChildIndex(button1, 0);
            panel1.Controls.SetChildIndex(Ajuda01, 0);
            panel1.Controls.SetChildIndex(label1, 0);
            // 
            // txtValorPesquisado
            // 
            txtValorPesquisado.Location = new Point(7, 33);
            txtValorPesquisado.Size = new Size(358, 22);
            txtValorPesquisado.TextChanged += new EventHandler(txtValorPesquisado_TextChanged);
            // 
            // pnBotoes
            // 
            pnBotoes.BackColor = Color.FromArgb(40, 40, 60);
            pnBotoes.Dock = DockStyle.Bottom;
            pnBotoes.Location = new Point(0, 477);
            pnBotoes.Size = new Size(510, 10);
            // 
            // btnCancelar
            // 
            btnCancelar.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            btnCancelar.BackColor = Color.Transparent;
            btnCancelar.Dock = DockStyle.Right;
            btnCancelar.FlatAppearance.BorderSize = 0;
            btnCancelar.FlatStyle = FlatStyle.Flat;
            btnCancelar.Image = null;
            btnCancelar.Location = new Point(458, 0);
            btnCancelar.Size = new Size(52, 10);
            btnCancelar.UseVisualStyleBackColor = false;
            btnCancelar.Visible = false;
            // 
            // dgvPadrao
            // 
            dgvPadrao.AllowUserToAddRows = false;
            dgvPadrao.AllowUserToDeleteRows = false;
            estiloAlternado.BackColor = Color.FromArgb(224, 224, 224);
            estiloAlternado.ForeColor = Color.Black;
            dgvPadrao.AlternatingRowsDefaultCellStyle = estiloAlternado;
            dgvPadrao.BackgroundColor = Color.Gray;
            dgvPadrao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPadrao.Dock = DockStyle.Fill;
            dgvPadrao.Location = new Point(0, 0);
            dgvPadrao.Name = "dgvPadrao";
            dgvPadrao.ReadOnly = true;
            estiloLinhas.BackColor = Color.White;
            estiloLinhas.ForeColor = Color.Black;
            dgvPadrao.RowsDefaultCellStyle = estiloLinhas;
            dgvPadrao.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvPadrao.Size = new Size(498, 382);
            dgvPadrao.TabIndex = 3;
            dgvPadrao.CellDoubleClick += new DataGridViewCellEventHandler(dgvPadrao_CellDoubleClick);
            dgvPadrao.KeyDown += new KeyEventHandler(dgvPadrao_KeyDown);
            dgvPadrao.KeyUp += new KeyEventHandler(dgvPadrao_KeyUp);
            // 
            // button1
            // 
            button1.BackColor = Color.FromArgb(40, 40, 60);
            button1.Cursor = Cursors.Hand;
            button1.Dock = DockStyle.Right;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 150, 136);
            button1.FlatStyle = FlatStyle.Flat;
            button1.ForeColor = Color.White;
            button1.Image = Resources.cross_out;
            button1.Location = new Point(446, 0);
            button1.Name = "button1";
            button1.Size = new Size(64, 64);
            button1.TabIndex = 85;
            button1.UseVisualStyleBackColor = false;
            button1.Click += new EventHandler(button1_Click);
            // 
            // btnSalvar
            // 
            btnSalvar.BackColor = Color.FromArgb(40, 40, 60);
            btnSalvar.BackgroundImageLayout = ImageLayout.Stretch;
            btnSalvar.Cursor = Cursors.Hand;
            btnSalvar.Enabled = false;
            btnSalvar.FlatAppearance.BorderSize = 0;
            btnSalvar.FlatAppearance.MouseOverBackColor = Color.FromArgb(0, 150, 136);
            btnSalvar.FlatStyle = FlatStyle.Flat;
            btnSalvar.ForeColor = Color.White;
            btnSalvar.Image = Resources.save48;
            btnSalvar.Location = new Point(380, 0);
            btnSalvar.Name = "btnSalvar";
            btnSalvar.Size = new Size(64, 64);
            btnSalvar.TabIndex = 84;
            btnSalvar.UseVisualStyleBackColor = false;
            btnSalvar.Click += new EventHandler(btnSalvar_Click);
            // 
            // Ajuda01
            // 
            Ajuda01.BackColor = Color.Transparent;
            Ajuda01.Cursor = Cursors.Hand;
            Ajuda01.Image = Resources.help2;
            Ajuda01.Location = new Point(310, 12);
            Ajuda01.Name = "Ajuda01";
            Ajuda01.Size = new Size(17, 17);
            Ajuda01.SizeMode = PictureBoxSizeMode.StretchImage;
            Ajuda01.TabIndex = 86;
            Ajuda01.TabStop = false;
            Ajuda01.Click += new EventHandler(Ajuda01_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label1.Location = new Point(4, 14);
            label1.Name = "label1";
            label1.Size = new Size(296, 16);
            label1.TabIndex = 87;
            label1.Text = "Pesquise ou Cadastre um Tipo de Recebimento";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Gray;
            label2.Location = new Point(108, 67);
            label2.Name = "label2";
            label2.Size = new Size(295, 15);
            label2.TabIndex = 8;
            label2.Text = "Selecione uma linha e Clique duas vezes sobre ela...";
            // 
            // frmPesquisarTipoPagamento
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.BackColor = Color.FromArgb(214, 219, 233);
            this.ClientSize = new Size(510, 487);
            this.ControlBox = false;
            this.Controls.Add(label2);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPesquisarTipoPagamento";
            this.Text = ":: Tipo de Pagamento (Recebimento) ::";
            this.Load += new EventHandler(frmPesquisarTipoPagamento_Load);
            this.KeyUp += new KeyEventHandler(frmPesquisarTipoPagamento_KeyUp);
            this.Controls.SetChildIndex(pnCadastros, 0);
            this.Controls.SetChildIndex(panel1, 0);
            this.Controls.SetChildIndex(pnBotoes, 0);
            this.Controls.SetChildIndex(label2, 0);
            pnCadastros.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            pnBotoes.ResumeLayout(false);
            ((ISupportInitialize)dgvPadrao).EndInit();
            ((ISupportInitialize)Ajuda01).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
