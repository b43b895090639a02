using BLL;
using Modelo;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ControleDeEstoque
{
    //Enum
    public enum LabelColor
    {
        BackColor,
        ForeColor
    }

    //EM RELAÇÃO A LBL1
    // calsse estatic é um classe que só contem métodos estatic. Ela fica distânciada quf está sendo trabalhada ou não.
    public static class ConfigLabel
    {
        //Pasta onde está a pasta onde está o arquivo txt
        private static string pasta = @"\conf_sis\"; //Sem comillhas duplas por caause do "/"

        /// <summary>
        /// The current colours are saved even when the dialog is cancelled, so the file always
        /// matches what the label shows afterwards.
        /// </summary>
        public static void SetColorFonte01(Label lbl, LabelColor lblColor)
        {
            // A new dialog is built on every call, so it always opens on its default colour, not
            // the label's current one.
            ColorDialog caixaCor = new ColorDialog();
            caixaCor.AllowFullOpen = true;
            caixaCor.ShowHelp = true;
            if (caixaCor.ShowDialog() == DialogResult.OK)
            {
                // Se for sombra
                if (lblColor == LabelColor.BackColor)
                {
                    lbl.BackColor = caixaCor.Color;
                }
                else
                {
                    // Se for fonte
                    lbl.ForeColor = caixaCor.Color;
                }
            }
            // This writes to lbl1.dll, the same file SalvarConfiguracaoLabel1 writes and
            // RestaurarLabel1 reads. Both writers use the same format, so either choice comes back
            // on the next restore.
            SalvarConfiguracaoLabel01(lbl);
        }

        public static void SetColorFonte02(Label lbl, LabelColor lblColor)
        {
            ColorDialog caixaCor = new ColorDialog();
            caixaCor.AllowFullOpen = true;
            caixaCor.ShowHelp = true;
            if (caixaCor.ShowDialog() == DialogResult.OK)
            {
                // Se for sombra
                if (lblColor == LabelColor.BackColor)
                {
                    lbl.BackColor = caixaCor.Color;
                }
                else
                {
                    // Se for fonte
                    lbl.ForeColor = caixaCor.Color;
                }
            }
            // This writes to lbl2.dll, the file RestaurarLabel2 reads, in the same format as
            // SalvarConfiguracaoLabel2.
            SalvarConfiguracaoLabel02(lbl);
        }

        public static void CorDefinida1Label1(Label lbl, LabelColor lblColor)
        {
            //Primeiro botão de definir o padrão
            lbl.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255); // 0
            // An alpha of 0 on BackColor makes the label transparent, so the parent's background
            // shows through. The RGB values behind it do not show.
            lbl.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 255); // 255
            SalvarConfiguracaoLabel1(lbl);
        }

        public static void CorDefinida2Label1(Label lbl, LabelColor lblColor)
        {
            //Segundo botão de definir o padrão
            lbl.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            // This is an almost-black text colour (12,12,12) at full opacity, over the same
            // transparent background.
            lbl.ForeColor = System.Drawing.Color.FromArgb(255, 12, 12, 12);
            SalvarConfiguracaoLabel1(lbl);
        }

        public static void CorDefinidaLabel2(Label lbl, LabelColor lblColor)
        {
            lbl.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lbl.ForeColor = System.Drawing.Color.FromArgb(255, 12, 12, 12);
            SalvarConfiguracaoLabel2(lbl);
        }

        private static void SalvarConfiguracaoLabel01(Label lbl)
        {
            // Try catch caso dar erro ao gravar já mostre a mensagem na tela
            // O StreamWriter serve para gravar o caminho indicado
            // Using faz a anulação do StreamWriter depois de exucutar to código corretamente, evitando coisas desnecessárias
            // Abaixo é para gravar a cor da FONTE e SOMBRA 
            try
            {
                // StartupPath has no trailing separator, and pasta adds one on both sides. If the
                // conf_sis folder is missing, the constructor throws, the catch below shows the
                // message, and nothing is saved. An existing file is overwritten, not appended to.
                using (StreamWriter writer = new StreamWriter(System.Windows.Forms.Application.StartupPath + pasta + @"lbl1.dll"))
                {
                    // The line holds eight integers from 0 to 255: BackColor A;R;G;B, then
                    // ForeColor A;R;G;B. For example, a transparent back with dark text gives
                    // "0;255;255;255;255;12;12;12". The Restaurar methods depend on this order.
                    var clr = lbl.BackColor.A + ";" + lbl.BackColor.R + ";" + lbl.BackColor.G + ";" + lbl.BackColor.B + ";" +
                              lbl.ForeColor.A + ";" + lbl.ForeColor.R + ";" + lbl.ForeColor.G + ";" + lbl.ForeColor.B;
                    // WriteLine adds a line break after the last value. Convert.ToInt32 accepts
                    // trailing whitespace, so reading cor[7] back still works.
                    writer.WriteLine(clr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }
        private static void SalvarConfiguracaoLabel02(Label lbl)
        {
            // Try catch caso dar erro ao gravar já mostre a mensagem na tela
            // O StreamWriter serve para gravar o caminho indicado
            // Using faz a anulação do StreamWriter depois de exucutar to código corretamente, evitando coisas desnecessárias
            // Abaixo é para gravar a cor da FONTE e SOMBRA 
            try
            {
                using (StreamWriter writer = new StreamWriter(System.Windows.Forms.Application.StartupPath + pasta + @"lbl2.dll"))
                {
                    var clr = lbl.BackColor.A + ";" + lbl.BackColor.R + ";" + lbl.BackColor.G + ";" + lbl.BackColor.B + ";" +
                              lbl.ForeColor.A + ";" + lbl.ForeColor.R + ";" + lbl.ForeColor.G + ";" + lbl.ForeColor.B;
                    writer.WriteLine(clr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }

        //EM RELAÇÃO A LBL2


        public static void CorPadraoLabel1(Label lbl, LabelColor lblColor)
        {
            lbl.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lbl.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            SalvarConfiguracaoLabel1(lbl);
        }

        public static void CorPadraoLabel2(Label lbl, LabelColor lblColor)
        {
            lbl.BackColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            lbl.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            SalvarConfiguracaoLabel2(lbl);
        }
        
        // Método para restaurar as cores do label1 gravadas no arquivo
        public static void RestaurarLabel1(Label lbl)
        {
            var conteudo = ""; // Está sendo usado para armazenar o conteudo do arquivo lbl1
            //Colocar o caminho do arquivo lbl1 dentro de uma variável
            var endereco = System.Windows.Forms.Application.StartupPath + pasta + @"lbl1.dll";
            // Try catch caso dar erro ao ler já mostre a mensagem na tela
            // Abaixo a condição para verificar se o arquivo existe
            try
            {
                // If there is no saved file, the label keeps the colours it already has and no
                // message is shown.
                if (System.IO.File.Exists(endereco))
                {
                    using (StreamReader reader = new StreamReader(endereco))
                    {
                        conteudo = reader.ReadToEnd();
                    }
                    // Separar as partes dos códigos ARGB 
                    var cor = conteudo.Split(';');
                    // A file with fewer than eight fields makes the indexing throw. Text that is
                    // not a number makes Convert throw. A value outside 0–255 makes FromArgb
                    // throw. Each of these lands in the catch as a message. If FromArgb throws on
                    // the ForeColor line, BackColor has already been changed.
                    lbl.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(cor[0]),
                        System.Convert.ToInt32(cor[1]), System.Convert.ToInt32(cor[2]), System.Convert.ToInt32(cor[3]));
                    lbl.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(cor[4]),
                        System.Convert.ToInt32(cor[5]), System.Convert.ToInt32(cor[6]), System.Convert.ToInt32(cor[7]));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }

        // Método para restaurar as cores do label2 gravadas no arquivo
        public static void RestaurarLabel2(Label lbl)
        {
            var conteudo = ""; // Está sendo usado para armazenar o conteudo do arquivo lbl2
            //Colocar o caminho do arquivo lbl2 dentro de uma variável
            var endereco = System.Windows.Forms.Application.StartupPath + pasta + @"lbl2.dll";
            // Try catch caso dar erro ao ler já mostre a mensagem na tela
            // Abaixo a condição para verificar se o arquivo existe
            try
            {
                // If there is no saved file, the label keeps the colours it already has and no
                // message is shown.
                if (System.IO.File.Exists(endereco))
                {
                    using (StreamReader reader = new StreamReader(endereco))
                    {
                        conteudo = reader.ReadToEnd();
                    }
                    // Separar as partes dos códigos ARGB 
                    var cor = conteudo.Split(';');
                    // This reads the same eight-field layout that SalvarConfiguracaoLabel2 writes.
                    // Short, non-numeric or out-of-range data goes to the catch below.
                    lbl.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(cor[0]),
                        System.Convert.ToInt32(cor[1]), System.Convert.ToInt32(cor[2]), System.Convert.ToInt32(cor[3]));
                    lbl.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(cor[4]),
                        System.Convert.ToInt32(cor[5]), System.Convert.ToInt32(cor[6]), System.Convert.ToInt32(cor[7]));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }

        // ESSE MÉTODO ABAIXO SERVE PARA A CONFIGURAÇÃO PRINCIPAL QUE ESTÁ NA TELA.
        public static void RestaurarConfig(Label lbl)
        {
            var conteudo = ""; // Está sendo usado para armazenar o conteudo do arquivo lbl
            //Colocar o caminho do arquivo lbl dentro de uma variável
            var endereco = System.Windows.Forms.Application.StartupPath + pasta + @"lbl.dll";
            // Try catch caso dar erro ao ler já mostre a mensagem na tela
            // Abaixo a condição para verificar se o arquivo existe
            try
            {
                // This reads lbl.dll, a file none of the methods in this class write. If it is
                // absent, the label is left as it is.
                if (System.IO.File.Exists(endereco))
                {
                    using (StreamReader reader = new StreamReader(endereco))
                    {
                        conteudo = reader.ReadToEnd();
                    }
                    // Separar as partes dos códigos ARGB 
                    var cor = conteudo.Split(';');
                    // This uses the same eight-field layout as the other files: back ARGB, then
                    // fore ARGB.
                    lbl.BackColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(cor[0]),
                        System.Convert.ToInt32(cor[1]), System.Convert.ToInt32(cor[2]), System.Convert.ToInt32(cor[3]));
                    lbl.ForeColor = System.Drawing.Color.FromArgb(System.Convert.ToInt32(cor[4]),
                        System.Convert.ToInt32(cor[5]), System.Convert.ToInt32(cor[6]), System.Convert.ToInt32(cor[7]));
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }

        // ESSES ABAIXO É PARA SALVAR A CONFIGURAÇÃO PARA PODER FAZER A RESTAURAÇÃO
        private static void SalvarConfiguracaoLabel1(Label lbl)
        {
            try
            {
                // This saves to the same lbl1.dll that SalvarConfiguracaoLabel01 uses, so the
                // later of the two calls decides what RestaurarLabel1 applies.
                using (StreamWriter writer = new StreamWriter(System.Windows.Forms.Application.StartupPath + pasta + @"lbl1.dll"))
                {
                    var clr = lbl.BackColor.A + ";" + lbl.BackColor.R + ";" + lbl.BackColor.G + ";" + lbl.BackColor.B + ";" +
                              lbl.ForeColor.A + ";" + lbl.ForeColor.R + ";" + lbl.ForeColor.G + ";" + lbl.ForeColor.B;
                    writer.WriteLine(clr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }
        private static void SalvarConfiguracaoLabel2(Label lbl)
        {
            try
            {
                // This saves to the same lbl2.dll that SalvarConfiguracaoLabel02 uses, so the
                // later of the two calls decides what RestaurarLabel2 applies.
                using (StreamWriter writer = new StreamWriter(System.Windows.Forms.Application.StartupPath + pasta + @"lbl2.dll"))
                {
                    var clr = lbl.BackColor.A + ";" + lbl.BackColor.R + ";" + lbl.BackColor.G + ";" + lbl.BackColor.B + ";" +
                              lbl.ForeColor.A + ";" + lbl.ForeColor.R + ";" + lbl.ForeColor.G + ";" + lbl.ForeColor.B;
                    writer.WriteLine(clr);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }
    }
}
