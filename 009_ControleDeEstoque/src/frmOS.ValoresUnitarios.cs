namespace ControleDeEstoque
{
    public partial class frmOS : System.Windows.Forms.Form
    {
        #region TextBox total PA
        
        private void txtValorPAUni5_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorPAUni5);
            decimal qtde5 = System.Convert.ToDecimal(txtQtdPA5.Text);
            decimal x5 = System.Convert.ToDecimal(txtValorPAUni5.Text) * qtde5;
            txtPAVal5.Text = x5.ToString();
        }

        private void txtValorPAUni6_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorPAUni6);
            decimal qtde6 = System.Convert.ToDecimal(txtQtdPA6.Text);
            decimal x6 = System.Convert.ToDecimal(txtValorPAUni6.Text) * qtde6;
            txtPAVal6.Text = x6.ToString();
        }

        private void txtValorPAUni7_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorPAUni7);
            decimal qtde7 = System.Convert.ToDecimal(txtQtdPA7.Text);
            decimal x7 = System.Convert.ToDecimal(txtValorPAUni7.Text) * qtde7;
            txtPAVal7.Text = x7.ToString();
        }

        private void txtValorPAUni8_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorPAUni8);
            decimal qtde8 = System.Convert.ToDecimal(txtQtdPA8.Text);
            decimal x8 = System.Convert.ToDecimal(txtValorPAUni8.Text) * qtde8;
            txtPAVal8.Text = x8.ToString();
        }

        private void txtValorPAUni9_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorPAUni9);
            decimal qtde9 = System.Convert.ToDecimal(txtQtdPA9.Text);
            decimal x9 = System.Convert.ToDecimal(txtValorPAUni9.Text) * qtde9;
            txtPAVal9.Text = x9.ToString();
        }

        #endregion

        #region KeyPress Validação valores

        private void txtValorPAUni2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorPAUni2.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorPAUni3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorPAUni3.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorPAUni4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorPAUni4.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorPAUni5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorPAUni5.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorPAUni6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorPAUni6.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorPAUni7_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorPAUni7.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorPAUni8_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorPAUni8.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorPAUni9_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorPAUni9.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region Cursor Posição From Controls
        private void txtValorPAUni2_Click(object sender, System.EventArgs e)
        {
            txtValorPAUni2.Focus();
            txtValorPAUni2.SelectionStart = 16;
            txtValorPAUni2.SelectionLength = 0;
        }

        private void txtValorPAUni3_Click(object sender, System.EventArgs e)
        {
            txtValorPAUni3.Focus();
            txtValorPAUni3.SelectionStart = 16;
            txtValorPAUni3.SelectionLength = 0;
        }

        private void txtValorPAUni4_Click(object sender, System.EventArgs e)
        {
            txtValorPAUni4.Focus();
            txtValorPAUni4.SelectionStart = 16;
            txtValorPAUni4.SelectionLength = 0;
        }

        private void txtValorPAUni5_Click(object sender, System.EventArgs e)
        {
            txtValorPAUni5.Focus();
            txtValorPAUni5.SelectionStart = 16;
            txtValorPAUni5.SelectionLength = 0;
        }

        private void txtValorPAUni6_Click(object sender, System.EventArgs e)
        {
            txtValorPAUni6.Focus();
            txtValorPAUni6.SelectionStart = 16;
            txtValorPAUni6.SelectionLength = 0;
        }

        private void txtValorPAUni7_Click(object sender, System.EventArgs e)
        {
            txtValorPAUni7.Focus();
            txtValorPAUni7.SelectionStart = 16;
            txtValorPAUni7.SelectionLength = 0;
        }

        private void txtValorPAUni8_Click(object sender, System.EventArgs e)
        {
            txtValorPAUni8.Focus();
            txtValorPAUni8.SelectionStart = 16;
            txtValorPAUni8.SelectionLength = 0;
        }

        private void txtValorPAUni9_Click(object sender, System.EventArgs e)
        {
            txtValorPAUni9.Focus();
            txtValorPAUni9.SelectionStart = 16;
            txtValorPAUni9.SelectionLength = 0;
        }

        #endregion

        #region TextBox total S        
        private void txtValorSUni1_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorSUni1);
            decimal qtde1 = System.Convert.ToDecimal(txtQtdS1.Text);
            decimal x1 = System.Convert.ToDecimal(txtValorSUni1.Text) * qtde1;
            txtSVal1.Text = x1.ToString();
        }

        private void txtValorSUni2_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorSUni2);
            decimal qtde2 = System.Convert.ToDecimal(txtQtdS2.Text);
            decimal x2 = System.Convert.ToDecimal(txtValorSUni2.Text) * qtde2;
            txtSVal2.Text = x2.ToString();
        }

        private void txtValorSUni3_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorSUni3);
            decimal qtde3 = System.Convert.ToDecimal(txtQtdS3.Text);
            decimal x3 = System.Convert.ToDecimal(txtValorSUni3.Text) * qtde3;
            txtSVal3.Text = x3.ToString();
        }

        private void txtValorSUni4_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorSUni4);
            decimal qtde4 = System.Convert.ToDecimal(txtQtdS4.Text);
            decimal x4 = System.Convert.ToDecimal(txtValorSUni4.Text) * qtde4;
            txtSVal4.Text = x4.ToString();
        }

        private void txtValorSUni5_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorSUni5);
            decimal qtde5 = System.Convert.ToDecimal(txtQtdS5.Text);
            decimal x5 = System.Convert.ToDecimal(txtValorSUni5.Text) * qtde5;
            txtSVal5.Text = x5.ToString();
        }

        private void txtValorSUni6_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorSUni6);
            decimal qtde6 = System.Convert.ToDecimal(txtQtdS6.Text);
            decimal x6 = System.Convert.ToDecimal(txtValorSUni6.Text) * qtde6;
            txtSVal6.Text = x6.ToString();
        }

        private void txtValorSUni7_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorSUni7);
            decimal qtde7 = System.Convert.ToDecimal(txtQtdS7.Text);
            decimal x7 = System.Convert.ToDecimal(txtValorSUni7.Text) * qtde7;
            txtSVal7.Text = x7.ToString();
        }

        private void txtValorSUni8_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorSUni8);
            decimal qtde8 = System.Convert.ToDecimal(txtQtdS8.Text);
            decimal x8 = System.Convert.ToDecimal(txtValorSUni8.Text) * qtde8;
            txtSVal8.Text = x8.ToString();
        }

        private void txtValorSUni9_TextChanged(object sender, System.EventArgs e)
        {
            Moeda(ref txtValorSUni9);
            decimal qtde9 = System.Convert.ToDecimal(txtQtdS9.Text);
            decimal x9 = System.Convert.ToDecimal(txtValorSUni9.Text) * qtde9;
            txtSVal9.Text = x9.ToString();
        }

        #endregion

        #region KeyPress Validação valores

        private void txtValorSUni1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorSUni1.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorSUni2_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorSUni2.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorSUni3_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorSUni3.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorSUni4_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorSUni4.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorSUni5_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorSUni5.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorSUni6_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorSUni6.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorSUni7_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorSUni7.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorSUni8_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorSUni8.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void txtValorSUni9_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!System.Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '.' && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (!txtValorSUni9.Text.Contains(","))
                {
                    e.KeyChar = ',';
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        #endregion

        #region Cursor posição From Controls

        private void txtValorSUni1_Click(object sender, System.EventArgs e)
        {
            txtValorSUni1.Focus();
            txtValorSUni1.SelectionStart = 16;
            txtValorSUni1.SelectionLength = 0;
        }

        private void txtValorSUni2_Click(object sender, System.EventArgs e)
        {
            txtValorSUni2.Focus();
            txtValorSUni2.SelectionStart = 16;
            txtValorSUni2.SelectionLength = 0;
        }

        private void txtValorSUni3_Click(object sender, System.EventArgs e)
        {
            txtValorSUni3.Focus();
            txtValorSUni3.SelectionStart = 16;
            txtValorSUni3.SelectionLength = 0;
        }

        private void txtValorSUni4_Click(object sender, System.EventArgs e)
        {
            txtValorSUni4.Focus();
            txtValorSUni4.SelectionStart = 16;
            txtValorSUni4.SelectionLength = 0;
        }

        private void txtValorSUni5_Click(object sender, System.EventArgs e)
        {
            txtValorSUni5.Focus();
            txtValorSUni5.SelectionStart = 16;
            txtValorSUni5.SelectionLength = 0;
        }

        private void txtValorSUni6_Click(object sender, System.EventArgs e)
        {
            txtValorSUni6.Focus();
            txtValorSUni6.SelectionStart = 16;
            txtValorSUni6.SelectionLength = 0;
        }

        private void txtValorSUni7_Click(object sender, System.EventArgs e)
        {
            txtValorSUni7.Focus();
            txtValorSUni7.SelectionStart = 16;
            txtValorSUni7.SelectionLength = 0;
        }

        private void txtValorSUni8_Click(object sender, System.EventArgs e)
        {
            txtValorSUni8.Focus();
            txtValorSUni8.SelectionStart = 16;
            txtValorSUni8.SelectionLength = 0;
        }

        private void txtValorSUni9_Click(object sender, System.EventArgs e)
        {
            txtValorSUni9.Focus();
            txtValorSUni9.SelectionStart = 16;
            txtValorSUni9.SelectionLength = 0;
        }

        #endregion

        #region Adicionar serviço Avulso


        private void btnSaddAv1_Click(object sender, System.EventArgs e)
        {
            txtCodS1.Text = "0";
            txtS1.Clear();
            txtS1.ReadOnly = false;
            txtValorSUni1.ReadOnly = false;
            txtS1.BackColor = System.Drawing.Color.White;
            txtValorSUni1.BackColor = System.Drawing.Color.White;
            txtS1.Focus();
            txtSVal1.Text = "0,00";
            txtValorSUni1.Text = "0,00";
            txtQtdS1.Text = "1";
        }

        private void btnSaddAv2_Click(object sender, System.EventArgs e)
        {
            txtCodS2.Text = "0";
            txtS2.Clear();
            txtS2.ReadOnly = false;
            txtValorSUni2.ReadOnly = false;
            txtS2.BackColor = System.Drawing.Color.White;
            txtValorSUni2.BackColor = System.Drawing.Color.White;
            txtS2.Focus();
            txtSVal2.Text = "0,00";
            txtValorSUni2.Text = "0,00";
            txtQtdS2.Text = "1";
        }

        private void btnSaddAv3_Click(object sender, System.EventArgs e)
        {
            txtCodS3.Text = "0";
            txtS3.Clear();
            txtS3.ReadOnly = false;
            txtValorSUni3.ReadOnly = false;
            txtS3.BackColor = System.Drawing.Color.White;
            txtValorSUni3.BackColor = System.Drawing.Color.White;
            txtS3.Focus();
            txtSVal3.Text = "0,00";
            txtValorSUni3.Text = "0,00";
            txtQtdS3.Text = "1";
        }

        private void btnSaddAv4_Click(object sender, System.EventArgs e)
        {
            txtCodS4.Text = "0";
            txtS4.Clear();
            txtS4.ReadOnly = false;
            txtValorSUni4.ReadOnly = false;
            txtS4.BackColor = System.Drawing.Color.White;
            txtValorSUni4.BackColor = System.Drawing.Color.White;
            txtS4.Focus();
            txtSVal4.Text = "0,00";
            txtValorSUni4.Text = "0,00";
            txtQtdS4.Text = "1";
        }

        private void btnSaddAv5_Click(object sender, System.EventArgs e)
        {
            txtCodS5.Text = "0";
            txtS5.Clear();
            txtS5.ReadOnly = false;
            txtValorSUni5.ReadOnly = false;
            txtS5.BackColor = System.Drawing.Color.White;
            txtValorSUni5.BackColor = System.Drawing.Color.White;
            txtS5.Focus();
            txtSVal5.Text = "0,00";
            txtValorSUni5.Text = "0,00";
            txtQtdS5.Text = "1";
        }

        private void btnSaddAv6_Click(object sender, System.EventArgs e)
        {
            txtCodS6.Text = "0";
            txtS6.Clear();
            txtS6.ReadOnly = false;
            txtValorSUni6.ReadOnly = false;
            txtS6.BackColor = System.Drawing.Color.White;
            txtValorSUni6.BackColor = System.Drawing.Color.White;
            txtS6.Focus();
            txtSVal6.Text = "0,00";
            txtValorSUni6.Text = "0,00";
            txtQtdS6.Text = "1";
        }

        private void btnSaddAv7_Click(object sender, System.EventArgs e)
        {
            txtCodS7.Text = "0";
            txtS7.Clear();
            txtS7.ReadOnly = false;
            txtValorSUni7.ReadOnly = false;
            txtS7.BackColor = System.Drawing.Color.White;
            txtValorSUni7.BackColor = System.Drawing.Color.White;
            txtS7.Focus();
            txtSVal7.Text = "0,00";
            txtValorSUni7.Text = "0,00";
            txtQtdS7.Text = "1";
        }

        private void btnSaddAv8_Click(object sender, System.EventArgs e)
        {
            txtCodS8.Text = "0";
            txtS8.Clear();
            txtS8.ReadOnly = false;
            txtValorSUni8.ReadOnly = false;
            txtS8.BackColor = System.Drawing.Color.White;
            txtValorSUni8.BackColor = System.Drawing.Color.White;
            txtS8.Focus();
            txtSVal8.Text = "0,00";
            txtValorSUni8.Text = "0,00";
            txtQtdS8.Text = "1";
        }

        private void btnSaddAv9_Click(object sender, System.EventArgs e)
        {
            txtCodS9.Text = "0";
            txtS9.Clear();
            txtS9.ReadOnly = false;
            txtValorSUni9.ReadOnly = false;
            txtS9.BackColor = System.Drawing.Color.White;
            txtValorSUni9.BackColor = System.Drawing.Color.White;
            txtS9.Focus();
            txtSVal9.Text = "0,00";
            txtValorSUni9.Text = "0,00";
            txtQtdS9.Text = "1";
        }

        #endregion

        #region Atualizar estoque

        private void UpdadteEstoqueDelete()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA1.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }


        private void UpdadteEstoqueSalvarFinal()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA1.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoqueSalvarFinal2()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque2;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA2.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoqueSalvarFinal3()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque3;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA3.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoqueSalvarFinal4()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque4;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA4.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoqueSalvarFinal5()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque5;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA5.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoqueSalvarFinal6()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque6;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA6.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoqueSalvarFinal7()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque7;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA7.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoqueSalvarFinal8()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque8;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA8.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoqueSalvarFinal9()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque9;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA9.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoque01_()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA1.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoque02_()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque2;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA2.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoque03_()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque3;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA3.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoque04_()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque4;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA4.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoque05_()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque5;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA5.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoque06_()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque6;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA6.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoque07_()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque7;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA7.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoque08_()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque8;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA8.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        private void UpdadteEstoque09_()
        {
            try
            {
                Modelo.ModeloProduto produto = new Modelo.ModeloProduto();
                produto.ProQtde = ficounoestoque9;
                BLL.BLLProduto produtos = new BLL.BLLProduto(new DAL.DALConexao(DAL.StringConexao.StringDeConexao));
                produto.ProCod = System.Convert.ToInt32(txtCodPA9.Text);
                produtos.UpdateEstoque(produto);
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #endregion
    }
}
