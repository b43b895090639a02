using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Threading;
using BLL;
using Modelo;
using Ferramentas;
namespace ControleDeEstoque
{
    public partial class frmOS
    {
        public void Pendente()
        {
            urlPronta = "";
            //Deixando o icone do whats.app dasativado
            linkLabelWhatsapp.Enabled = false;
            btnImprimir.Enabled = true;

            frmPesquisarOSemAnd frmPesqOSem = new frmPesquisarOSemAnd();
            frmPesqOSem.ShowDialog();

            if (frmPesqOSem.codigo != 0)
            {

                DAL.DALConexao objDALConexao = new DAL.DALConexao(DAL.StringConexao.StringDeConexao);
                BLL.BLLOs objBLLOs = new BLL.BLLOs(objDALConexao);

                Modelo.ModeloOS objModeloos = objBLLOs.CarregaModeloOS(frmPesqOSem.codigo);

                txtCodOS.Text = objModeloos.OsCodigo.ToString();
                Ferramentas.VariaveisPublicas.CodigoOS = frmPesqOSem.codigo;
                dtEntrada.Value = objModeloos.OsDataentrada;
                txtCelularCli.Text = objModeloos.OsCelularcli;
                urlPronta = objModeloos.OsLinkwhatsApp;
                txtAcessorio.Text = objModeloos.OsAcessorio;
                cbVoltagem.Text = objModeloos.OsVoltagem.ToString();
                txtSerie.Text = objModeloos.OsSerie;
                txtDescriDefeito.Text = objModeloos.OsDescricao;
                txtAvarias.Text = objModeloos.OsAvarias;
                txtLaudo.Text = objModeloos.OsLaudo;
                txtObs.Text = objModeloos.OsObservacao;
                txtValorPeca.Text = objModeloos.OsValorpeca.ToString();
                txtValorServ.Text = objModeloos.OsValorservico.ToString();
                txtValorDesconto.Text = objModeloos.OsDesconto.ToString();
                txtValEntrada.Text = objModeloos.OSValorEntrada.ToString();
                lblTipoPagamento.Text = objModeloos.OsTipoPagamento;

                txtAnotacoesInternas.Text = objModeloos.AnotInt;

                txtValorTotal.Text = objModeloos.OsValortotal.ToString();

                dtPrevisao.Value = objModeloos.OsDataprevisao;
                mData.Text = objModeloos.OsDatasaida;
                txtNf.Text = objModeloos.OsNf;
                txtGarantia.Text = objModeloos.OsGarantia;
                txtQuemRetirou.Text = objModeloos.OsEntregue_a;

                txtCodCli.Text = objModeloos.CliCod.ToString();
                cbAtendente.SelectedValue = objModeloos.FunCod;
                txtCodEqui.Text = objModeloos.EquiCod.ToString();
                txtCodModelo.Text = objModeloos.ModCod.ToString();
                txtCodMarca.Text = objModeloos.MarCod.ToString();
                cbTecnico.SelectedValue = objModeloos.TecCod;
                cbStatusOS.SelectedValue = objModeloos.StatusCod;


                lbl_nOS.Text = objModeloos.OsCodigo.ToString();
                lbl_nOS_PA.Text = objModeloos.OsCodigo.ToString();
                lblServico.Text = objModeloos.OsCodigo.ToString();
                lblNumeroOSAnotInt.Text = objModeloos.OsCodigo.ToString();
                lblNumeroOSFatur.Text = objModeloos.OsCodigo.ToString();


                Ferramentas.VariaveisPublicas.strAtendente = cbAtendente.Text;
                Ferramentas.VariaveisPublicas.Equipamento = txtEquipamento.Text;
                Ferramentas.VariaveisPublicas.Modelo = txtModelo.Text;
                Ferramentas.VariaveisPublicas.Marca = txtMarca.Text;
                Ferramentas.VariaveisPublicas.Tecnico = cbTecnico.Text;
                Ferramentas.VariaveisPublicas.Status = cbStatusOS.Text;

                txtCodS1.Text = objModeloos.Osserv1Cod.ToString();
                txtS1.Text = objModeloos.Osserv1;
                txtQtdS1.Text = objModeloos.Osqtserv1.ToString("0");
                txtValorSUni1.Text = objModeloos.Osvlinitserv1.ToString();
                txtSVal1.Text = objModeloos.Osvlserv1.ToString();

                txtCodS2.Text = objModeloos.Osserv2Cod.ToString();
                txtS2.Text = objModeloos.Osserv2;
                txtQtdS2.Text = objModeloos.Osqtserv2.ToString("0");
                txtValorSUni2.Text = objModeloos.Osvlinitserv2.ToString();
                txtSVal2.Text = objModeloos.Osvlserv2.ToString();

                txtCodS3.Text = objModeloos.Osserv3Cod.ToString();
                txtS3.Text = objModeloos.Osserv3;
                txtQtdS3.Text = objModeloos.Osqtserv3.ToString("0");
                txtValorSUni3.Text = objModeloos.Osvlinitserv3.ToString();
                txtSVal3.Text = objModeloos.Osvlserv3.ToString();

                txtCodS4.Text = objModeloos.Osserv4Cod.ToString();
                txtS4.Text = objModeloos.Osserv4;
                txtQtdS4.Text = objModeloos.Osqtserv4.ToString("0");
                txtValorSUni4.Text = objModeloos.Osvlinitserv4.ToString();
                txtSVal4.Text = objModeloos.Osvlserv4.ToString();

                txtCodS5.Text = objModeloos.Osserv5Cod.ToString();
                txtS5.Text = objModeloos.Osserv5;
                txtQtdS5.Text = objModeloos.Osqtserv5.ToString("0");
                txtValorSUni5.Text = objModeloos.Osvlinitserv5.ToString();
                txtSVal5.Text = objModeloos.Osvlserv5.ToString();

                txtCodS6.Text = objModeloos.Osserv6Cod.ToString();
                txtS6.Text = objModeloos.Osserv6;
                txtQtdS6.Text = objModeloos.Osqtserv6.ToString("0");
                txtValorSUni6.Text = objModeloos.Osvlinitserv6.ToString();
                txtSVal6.Text = objModeloos.Osvlserv6.ToString();

                txtCodS7.Text = objModeloos.Osserv7Cod.ToString();
                txtS7.Text = objModeloos.Osserv7;
                txtQtdS7.Text = objModeloos.Osqtserv7.ToString("0");
                txtValorSUni7.Text = objModeloos.Osvlinitserv7.ToString();
                txtSVal7.Text = objModeloos.Osvlserv7.ToString();

                txtCodS8.Text = objModeloos.Osserv8Cod.ToString();
                txtS8.Text = objModeloos.Osserv8;
                txtQtdS8.Text = objModeloos.Osqtserv8.ToString("0");
                txtValorSUni8.Text = objModeloos.Osvlinitserv8.ToString();
                txtSVal8.Text = objModeloos.Osvlserv8.ToString();

                txtCodS9.Text = objModeloos.Osserv9Cod.ToString();
                txtS9.Text = objModeloos.Osserv9;
                txtQtdS9.Text = objModeloos.Osqtserv9.ToString("0");
                txtValorSUni9.Text = objModeloos.Osvlinitserv9.ToString();
                txtSVal9.Text = objModeloos.Osvlserv9.ToString();

                txtSValTot.Text = objModeloos.Ostotserv.ToString("N2");

                txtCodPA1.Text = objModeloos.Ospa1Cod.ToString();
                txtPA1.Text = objModeloos.Ospa1;
                txtQtdPA1.Text = objModeloos.Osqtpa1.ToString("0");
                txtValorPAUni1.Text = objModeloos.Osvlinitpa1.ToString();
                txtPAVal1.Text = objModeloos.Osvlpa1.ToString();

                txtCodPA2.Text = objModeloos.Ospa2Cod.ToString();
                txtPA2.Text = objModeloos.Ospa2;
                txtQtdPA2.Text = objModeloos.Osqtpa2.ToString("0");
                txtValorPAUni2.Text = objModeloos.Osvlinitpa2.ToString();
                txtPAVal2.Text = objModeloos.Osvlpa2.ToString();

                txtCodPA3.Text = objModeloos.Ospa3Cod.ToString();
                txtPA3.Text = objModeloos.Ospa3;
                txtQtdPA3.Text = objModeloos.Osqtpa3.ToString("0");
                txtValorPAUni3.Text = objModeloos.Osvlinitpa3.ToString();
                txtPAVal3.Text = objModeloos.Osvlpa3.ToString();

                txtCodPA4.Text = objModeloos.Ospa4Cod.ToString();
                txtPA4.Text = objModeloos.Ospa4;
                txtQtdPA4.Text = objModeloos.Osqtpa4.ToString("0");
                txtValorPAUni4.Text = objModeloos.Osvlinitpa4.ToString();
                txtPAVal4.Text = objModeloos.Osvlpa4.ToString();

                txtCodPA5.Text = objModeloos.Ospa5Cod.ToString();
                txtPA5.Text = objModeloos.Ospa5;
                txtQtdPA5.Text = objModeloos.Osqtpa5.ToString("0");
                txtValorPAUni5.Text = objModeloos.Osvlinitpa5.ToString();
                txtPAVal5.Text = objModeloos.Osvlpa5.ToString();

                txtCodPA6.Text = objModeloos.Ospa6Cod.ToString();
                txtPA6.Text = objModeloos.Ospa6;
                txtQtdPA6.Text = objModeloos.Osqtpa6.ToString("0");
                txtValorPAUni6.Text = objModeloos.Osvlinitpa6.ToString();
                txtPAVal6.Text = objModeloos.Osvlpa6.ToString();

                txtCodPA7.Text = objModeloos.Ospa7Cod.ToString();
                txtPA7.Text = objModeloos.Ospa7;
                txtQtdPA7.Text = objModeloos.Osqtpa7.ToString("0");
                txtValorPAUni7.Text = objModeloos.Osvlinitpa7.ToString();
                txtPAVal7.Text = objModeloos.Osvlpa7.ToString();


                txtCodPA8.Text = objModeloos.Ospa8Cod.ToString();
                txtPA8.Text = objModeloos.Ospa8;
                txtQtdPA8.Text = objModeloos.Osqtpa8.ToString("0");
                txtValorPAUni8.Text = objModeloos.Osvlinitpa8.ToString();
                txtPAVal8.Text = objModeloos.Osvlpa8.ToString();

                txtCodPA9.Text = objModeloos.Ospa9Cod.ToString();
                txtPA9.Text = objModeloos.Ospa9;
                txtQtdPA9.Text = objModeloos.Osqtpa9.ToString("0");
                txtValorPAUni9.Text = objModeloos.Osvlinitpa9.ToString();
                txtPAVal9.Text = objModeloos.Osvlpa9.ToString();

                txtPAValTot.Text = objModeloos.Ostotpa.ToString("N2");


                //Ao abrir uma busca na consulta, hablita link wahtsApp caso exista
                linkLabelWhatsapp.Enabled = true;

                alteraBotoes(3);
            }
            else
            {
                alteraBotoes(1);
                LimpaTela();

                //Assim que abre a tela deve habilitar novamente o botão para invocar o Form de Status (que foi desabilitado na alteraBotoes)
                btnBuscaStatus.Enabled = true;
                cbStatusOS.Enabled = true;

                HabilitaDoisBotoes();
                HabilitaDoisBotoes2();
                HabilitaDoisBotoes3();
                HabilitaDoisBotoes4();
                HabilitaDoisBotoes5();
                HabilitaDoisBotoes6();
                HabilitaDoisBotoes7();
                HabilitaDoisBotoes8();
                HabilitaDoisBotoes9();

                calculaTotalPeca();
                calculaTotalServico();
            }
            ControlaBotoesAbaFinalizar();

            try
            {
                CalculaGarantia();
            }
            catch
            {
            }

            frmPesqOSem.Dispose();
        }

        public void AtualizaAposSalvar()
        {
            DAL.DALConexao objDALConexao = new DAL.DALConexao(DAL.StringConexao.StringDeConexao);
            BLL.BLLOs objBLLOs = new BLL.BLLOs(objDALConexao);

            Modelo.ModeloOS objModeloos = objBLLOs.CarregaModeloOS(Ferramentas.VariaveisPublicas.GuardaNumeroOs);

            txtCodOS.Text = objModeloos.OsCodigo.ToString();
            dtEntrada.Value = objModeloos.OsDataentrada;
            txtCelularCli.Text = objModeloos.OsCelularcli;
            urlPronta = objModeloos.OsLinkwhatsApp;
            txtAcessorio.Text = objModeloos.OsAcessorio;

            cbVoltagem.Text = objModeloos.OsVoltagem.ToString();

            txtSerie.Text = objModeloos.OsSerie;
            txtDescriDefeito.Text = objModeloos.OsDescricao;
            txtAvarias.Text = objModeloos.OsAvarias;
            txtLaudo.Text = objModeloos.OsLaudo;
            txtObs.Text = objModeloos.OsObservacao;
            txtValorPeca.Text = objModeloos.OsValorpeca.ToString();
            txtValorServ.Text = objModeloos.OsValorservico.ToString();
            txtValorDesconto.Text = objModeloos.OsDesconto.ToString();
            txtValEntrada.Text = objModeloos.OSValorEntrada.ToString();
            lblTipoPagamento.Text = objModeloos.OsTipoPagamento;

            txtAnotacoesInternas.Text = objModeloos.AnotInt;

            txtValorTotal.Text = objModeloos.OsValortotal.ToString();

            dtPrevisao.Value = objModeloos.OsDataprevisao;
            mData.Text = objModeloos.OsDatasaida;
            txtNf.Text = objModeloos.OsNf;
            txtGarantia.Text = objModeloos.OsGarantia;
            txtQuemRetirou.Text = objModeloos.OsEntregue_a;

            txtCodCli.Text = objModeloos.CliCod.ToString();
            cbAtendente.SelectedValue = objModeloos.FunCod;
            txtCodEqui.Text = objModeloos.EquiCod.ToString();
            txtCodModelo.Text = objModeloos.ModCod.ToString();
            txtCodMarca.Text = objModeloos.MarCod.ToString();
            cbTecnico.SelectedValue = objModeloos.TecCod;
            cbStatusOS.SelectedValue = objModeloos.StatusCod;

            lbl_nOS.Text = objModeloos.OsCodigo.ToString();
            lbl_nOS_PA.Text = objModeloos.OsCodigo.ToString();
            lblServico.Text = objModeloos.OsCodigo.ToString();
            lblNumeroOSAnotInt.Text = objModeloos.OsCodigo.ToString();
            lblNumeroOSFatur.Text = objModeloos.OsCodigo.ToString();

            Ferramentas.VariaveisPublicas.strAtendente = cbAtendente.Text;
            Ferramentas.VariaveisPublicas.Equipamento = txtEquipamento.Text;
            Ferramentas.VariaveisPublicas.Modelo = txtModelo.Text;
            Ferramentas.VariaveisPublicas.Marca = txtMarca.Text;
            Ferramentas.VariaveisPublicas.Tecnico = cbTecnico.Text;
            Ferramentas.VariaveisPublicas.Status = cbStatusOS.Text;

            txtCodS1.Text = objModeloos.Osserv1Cod.ToString();
            txtS1.Text = objModeloos.Osserv1;
            txtQtdS1.Text = objModeloos.Osqtserv1.ToString("0");
            txtValorSUni1.Text = objModeloos.Osvlinitserv1.ToString();
            txtSVal1.Text = objModeloos.Osvlserv1.ToString();

            txtCodS2.Text = objModeloos.Osserv2Cod.ToString();
            txtS2.Text = objModeloos.Osserv2;
            txtQtdS2.Text = objModeloos.Osqtserv2.ToString("0");
            txtValorSUni2.Text = objModeloos.Osvlinitserv2.ToString();
            txtSVal2.Text = objModeloos.Osvlserv2.ToString();

            txtCodS3.Text = objModeloos.Osserv3Cod.ToString();
            txtS3.Text = objModeloos.Osserv3;
            txtQtdS3.Text = objModeloos.Osqtserv3.ToString("0");
            txtValorSUni3.Text = objModeloos.Osvlinitserv3.ToString();
            txtSVal3.Text = objModeloos.Osvlserv3.ToString();

            txtCodS4.Text = objModeloos.Osserv4Cod.ToString();
            txtS4.Text = objModeloos.Osserv4;
            txtQtdS4.Text = objModeloos.Osqtserv4.ToString("0");
            txtValorSUni4.Text = objModeloos.Osvlinitserv4.ToString();
            txtSVal4.Text = objModeloos.Osvlserv4.ToString();

            txtCodS5.Text = objModeloos.Osserv5Cod.ToString();
            txtS5.Text = objModeloos.Osserv5;
            txtQtdS5.Text = objModeloos.Osqtserv5.ToString("0");
            txtValorSUni5.Text = objModeloos.Osvlinitserv5.ToString();
            txtSVal5.Text = objModeloos.Osvlserv5.ToString();

            txtCodS6.Text = objModeloos.Osserv6Cod.ToString();
            txtS6.Text = objModeloos.Osserv6;
            txtQtdS6.Text = objModeloos.Osqtserv6.ToString("0");
            txtValorSUni6.Text = objModeloos.Osvlinitserv6.ToString();
            txtSVal6.Text = objModeloos.Osvlserv6.ToString();

            txtCodS7.Text = objModeloos.Osserv7Cod.ToString();
            txtS7.Text = objModeloos.Osserv7;
            txtQtdS7.Text = objModeloos.Osqtserv7.ToString("0");
            txtValorSUni7.Text = objModeloos.Osvlinitserv7.ToString();
            txtSVal7.Text = objModeloos.Osvlserv7.ToString();

            txtCodS8.Text = objModeloos.Osserv8Cod.ToString();
            txtS8.Text = objModeloos.Osserv8;
            txtQtdS8.Text = objModeloos.Osqtserv8.ToString("0");
            txtValorSUni8.Text = objModeloos.Osvlinitserv8.ToString();
            txtSVal8.Text = objModeloos.Osvlserv8.ToString();

            txtCodS9.Text = objModeloos.Osserv9Cod.ToString();
            txtS9.Text = objModeloos.Osserv9;
            txtQtdS9.Text = objModeloos.Osqtserv9.ToString("0");
            txtValorSUni9.Text = objModeloos.Osvlinitserv9.ToString();
            txtSVal9.Text = objModeloos.Osvlserv9.ToString();

            txtSValTot.Text = objModeloos.Ostotserv.ToString("N2");

            txtCodPA1.Text = objModeloos.Ospa1Cod.ToString();
            txtPA1.Text = objModeloos.Ospa1;
            txtQtdPA1.Text = objModeloos.Osqtpa1.ToString("0");
            txtValorPAUni1.Text = objModeloos.Osvlinitpa1.ToString();
            txtPAVal1.Text = objModeloos.Osvlpa1.ToString();

            txtCodPA2.Text = objModeloos.Ospa2Cod.ToString();
            txtPA2.Text = objModeloos.Ospa2;
            txtQtdPA2.Text = objModeloos.Osqtpa2.ToString("0");
            txtValorPAUni2.Text = objModeloos.Osvlinitpa2.ToString();
            txtPAVal2.Text = objModeloos.Osvlpa2.ToString();

            txtCodPA3.Text = objModeloos.Ospa3Cod.ToString();
            txtPA3.Text = objModeloos.Ospa3;
            txtQtdPA3.Text = objModeloos.Osqtpa3.ToString("0");
            txtValorPAUni3.Text = objModeloos.Osvlinitpa3.ToString();
            txtPAVal3.Text = objModeloos.Osvlpa3.ToString();

            txtCodPA4.Text = objModeloos.Ospa4Cod.ToString();
            txtPA4.Text = objModeloos.Ospa4;
            txtQtdPA4.Text = objModeloos.Osqtpa4.ToString("0");
            txtValorPAUni4.Text = objModeloos.Osvlinitpa4.ToString();
            txtPAVal4.Text = objModeloos.Osvlpa4.ToString();

            txtCodPA5.Text = objModeloos.Ospa5Cod.ToString();
            txtPA5.Text = objModeloos.Ospa5;
            txtQtdPA5.Text = objModeloos.Osqtpa5.ToString("0");
            txtValorPAUni5.Text = objModeloos.Osvlinitpa5.ToString();
            txtPAVal5.Text = objModeloos.Osvlpa5.ToString();

            txtCodPA6.Text = objModeloos.Ospa6Cod.ToString();
            txtPA6.Text = objModeloos.Ospa6;
            txtQtdPA6.Text = objModeloos.Osqtpa6.ToString("0");
            txtValorPAUni6.Text = objModeloos.Osvlinitpa6.ToString();
            txtPAVal6.Text = objModeloos.Osvlpa6.ToString();

            txtCodPA7.Text = objModeloos.Ospa7Cod.ToString();
            txtPA7.Text = objModeloos.Ospa7;
            txtQtdPA7.Text = objModeloos.Osqtpa7.ToString("0");
            txtValorPAUni7.Text = objModeloos.Osvlinitpa7.ToString();
            txtPAVal7.Text = objModeloos.Osvlpa7.ToString();


            txtCodPA8.Text = objModeloos.Ospa8Cod.ToString();
            txtPA8.Text = objModeloos.Ospa8;
            txtQtdPA8.Text = objModeloos.Osqtpa8.ToString("0");
            txtValorPAUni8.Text = objModeloos.Osvlinitpa8.ToString();
            txtPAVal8.Text = objModeloos.Osvlpa8.ToString();

            txtCodPA9.Text = objModeloos.Ospa9Cod.ToString();
            txtPA9.Text = objModeloos.Ospa9;
            txtQtdPA9.Text = objModeloos.Osqtpa9.ToString("0");
            txtValorPAUni9.Text = objModeloos.Osvlinitpa9.ToString();
            txtPAVal9.Text = objModeloos.Osvlpa9.ToString();

            txtPAValTot.Text = objModeloos.Ostotpa.ToString("N2");

            //Ao antes de salvar/editar NÂO existe o botão, na hora do comando mudar para exibir
            linkLabelWhatsapp.Enabled = true;

            //Busca nome do cliente, celular apenas para conferencia neste caso. (Complemento do botao whatsapp)
            try
            {
                DAL.DALConexao objDALConexaoCliente = new DAL.DALConexao(DAL.StringConexao.StringDeConexao);
                BLL.BLLCliente objBLLCliente = new BLL.BLLCliente(objDALConexaoCliente);

                Modelo.ModeloCliente objModelocliente = objBLLCliente.CarregaModeloCliente(Convert.ToInt32(txtCodCli.Text));

                //Atribuir
                if (objModeloos.CliCod <= 0)
                {
                    txtCodCli.Clear();
                    txtNomeCli.Text = "Informe o código!";
                    txtCelularCli.Text = "";
                    lblRecebeWhats.Text = "";
                    linkLabelWhatsapp.Text = "Não Link-WhatsApp";

                }
                else
                {

                    txtNomeCli.Text = objModelocliente.CliNome;
                    lblRecebeWhats.Text = objModelocliente.CliWhats;
                    txtCelularCli.Text = objModelocliente.CliCel;
                    linkLabelWhatsapp.Text = objModelocliente.CliWhats;
                }
            }
            catch
            {
                txtCodCli.Clear();
                txtNomeCli.Text = "Informe o código!";
                txtCelularCli.Text = "";
                lblRecebeWhats.Text = "";
                linkLabelWhatsapp.Text = "Link-WhatsApp";
            }

             operacao = "alterar";

            alteraBotoes(2);
            ControlaBotoesAbaFinalizar();

            operacaoExcluirLinha = "";

            //Trecho adicionado na versão 2.0.0.5 versão, recebe valores da quantidade de produtos na OS, para controle do estoque ao atualizar OS
            ArmazenaQuantidadeProdutoNaOSTemp = Convert.ToDecimal(txtQtdPA1.Text);
            ArmazenaQuantidadeProdutoNaOSTemp2 = Convert.ToDecimal(txtQtdPA2.Text);
            ArmazenaQuantidadeProdutoNaOSTemp3 = Convert.ToDecimal(txtQtdPA3.Text);
            ArmazenaQuantidadeProdutoNaOSTemp4 = Convert.ToDecimal(txtQtdPA4.Text);
            ArmazenaQuantidadeProdutoNaOSTemp5 = Convert.ToDecimal(txtQtdPA5.Text);
            ArmazenaQuantidadeProdutoNaOSTemp6 = Convert.ToDecimal(txtQtdPA6.Text);
            ArmazenaQuantidadeProdutoNaOSTemp7 = Convert.ToDecimal(txtQtdPA7.Text);
            ArmazenaQuantidadeProdutoNaOSTemp8 = Convert.ToDecimal(txtQtdPA8.Text);
            ArmazenaQuantidadeProdutoNaOSTemp9 = Convert.ToDecimal(txtQtdPA9.Text);

            if (tabControl1.SelectedIndex == 0)
            {
                lbl_01.Visible = true;
                lbl_02.Visible = false;
                lbl_03.Visible = false;
                lbl_04.Visible = false;
                lbl_05.Visible = false;
            }
            if (tabControl1.SelectedIndex == 1)
            {
                lbl_01.Visible = false;
                lbl_02.Visible = true;
                lbl_03.Visible = false;
                lbl_04.Visible = false;
                lbl_05.Visible = false;
            }
            if (tabControl1.SelectedIndex == 2)
            {
                lbl_01.Visible = false;
                lbl_02.Visible = false;
                lbl_03.Visible = true;
                lbl_04.Visible = false;
                lbl_05.Visible = false;
            }
            if (tabControl1.SelectedIndex == 3)
            {
                lbl_01.Visible = false;
                lbl_02.Visible = false;
                lbl_03.Visible = false;
                lbl_04.Visible = true;
                lbl_05.Visible = false;
            }
            if (tabControl1.SelectedIndex == 4)
            {
                lbl_01.Visible = false;
                lbl_02.Visible = false;
                lbl_03.Visible = false;
                lbl_04.Visible = false;
                lbl_05.Visible = true;
            }



            //Se tiver código na linha um e não for auto Altera botão, do contrário habilita novamente
            if (int.TryParse(txtCodPA1.Text, out int codPA1) && codPA1 > 0 && txtCodOS.Text != "<Aut.>")
            {
                HabilitaUmBotao();

            }
            else
            {
                HabilitaDoisBotoes();
            }

            if (int.TryParse(txtCodPA2.Text, out int codPA2) && codPA2 > 0 && txtCodOS.Text != "<Aut.>")
            {
                HabilitaUmBotao2();
            }
            else
            {
                HabilitaDoisBotoes2();

            }

            if (int.TryParse(txtCodPA3.Text, out int codPA3) && codPA3 > 0 && txtCodOS.Text != "<Aut.>")
            {
                HabilitaUmBotao3();
            }
            else
            {
                HabilitaDoisBotoes3();
            }

            if (int.TryParse(txtCodPA4.Text, out int codPA4) && codPA4 > 0 && txtCodOS.Text != "<Aut.>")
            {
                HabilitaUmBotao4();
            }
            else
            {
                HabilitaDoisBotoes4();
            }

            if (int.TryParse(txtCodPA5.Text, out int codPA5) && codPA5 > 0 && txtCodOS.Text != "<Aut.>")
            {
                HabilitaUmBotao5();
            }
            else
            {
                HabilitaDoisBotoes5();
            }

            if (int.TryParse(txtCodPA6.Text, out int codPA6) && codPA6 > 0 && txtCodOS.Text != "<Aut.>")
            {
                HabilitaUmBotao6();
            }
            else
            {
                HabilitaDoisBotoes6();
            }

            if (int.TryParse(txtCodPA7.Text, out int codPA7) && codPA7 > 0 && txtCodOS.Text != "<Aut.>")
            {
                HabilitaUmBotao7();
            }
            else
            {
                HabilitaDoisBotoes7();
            }

            if (int.TryParse(txtCodPA8.Text, out int codPA8) && codPA8 > 0 && txtCodOS.Text != "<Aut.>")
            {
                HabilitaUmBotao8();
            }
            else
            {
                HabilitaDoisBotoes8();
            }

            if (int.TryParse(txtCodPA9.Text, out int codPA9) && codPA9 > 0 && txtCodOS.Text != "<Aut.>")
            {
                HabilitaUmBotao9();
            }
            else
            {
                HabilitaDoisBotoes9();
            }

            //Lock na tela Asim que atualiza a Ordem de serviço se o status for de faturamanto não deve permitir edição
            if (cbStatusOS.Text == "Faturado")
            {
                btnBuscaStatus.Enabled = false;
                cbStatusOS.Enabled = false;
                btnTipoPagamento.Enabled = false;
                btnCancelarOS2.Enabled = false;
                DesabilitaTresBotoes();
                btnConsultar.Enabled = true;
                btnConsultar.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);
                btnOSFaturada.Enabled = true;
                btnOSFaturada.Visible = true;
                btnOSFaturada.BackColor = System.Drawing.Color.FromArgb(40, 40, 60);

                //Verifica debitos das parcelas
                if (int.TryParse(txtCodOS.Text, out int codOS) && codOS > 0)
                {
                    VerificarDebitosDaOS(codOS);
                }
                else
                {
                    lblAlertaParcelas.Visible = false;
                }
            }

            //Caso status atual for diferente de Faturado mantem ocultado o botão para impressão de documento FATURADO
            if (cbStatusOS.Text != "Faturado")
            {
                btnOSFaturada.BackColor = System.Drawing.Color.DimGray;
                btnOSFaturada.Enabled = false;
                btnOSFaturada.Visible = false;
                lblAlertaParcelas.Text = "";
            }

            //Bloqueio edição caso status atual for Cancelado
            if (cbStatusOS.Text == "Cancelado")
            {
                DesabilitaTresBotoes();
            }

            //Total por produto/servico
            calculaTotalPeca();
            calculaTotalServico();

            try
            {
                CalculaGarantia();
            }
            catch
            {
            }

            Ferramentas.VariaveisPublicas.GuardaNumeroOs = 0;

            lblStatus.Text = "Último Status";
        }

    }
}
