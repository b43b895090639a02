/*
 * Sets the background colour of two panels, either from fixed preset pairs or from a colour
 * picker, and saves each panel's colour to its own text file under the application's startup
 * folder. Slot 1 always goes to pn1.dll and slot 2 to pn2.dll, each as a single "A;R;G;B" line.
 * The RestaurarPanel methods read those files back so a saved colour can be applied again. Every
 * setter changes the panel first and then saves, so the file holds the last colour shown.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Modelo;
using ControleDeEstoque.Properties;
namespace ControleDeEstoque
{
    public static class ConfigPanel
    {
        /// <summary>
        /// Relative folder with leading and trailing backslashes. Application.StartupPath has no
        /// trailing separator, so appending this and a file name gives
        /// "&lt;startup&gt;\conf_sis\pn1.dll".
        /// </summary>
        private static string pasta = @"\conf_sis\";

        #region Set Color Panels
        /// <summary>
        /// Each CorPredefinida/CorPadrao pair sets the Panel1 slot and the Panel2 slot to fixed
        /// ARGB values, fully opaque (alpha 255). The saving helper handles its own exceptions, so
        /// the empty catch only absorbs failures of the BackColor assignment, such as a null panel,
        /// leaving the file untouched.
        /// </summary>
        public static void CorPredefinida01Panel1(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 15, 15, 15);
                SalvarConfiguracaoPanel1(panel);
            }
            catch
            {
            }
        }

        public static void CorPredefinida01Panel2(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 224, 224, 224);
                SalvarConfiguracaoPanel2(panel);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Preset 02 uses the same two colours as preset 01 with the slots swapped: the light grey
        /// goes to Panel1 and the near-black to Panel2.
        /// </summary>
        public static void CorPredefinida02Panel1(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 224, 224, 224);
                SalvarConfiguracaoPanel1(panel);
            }
            catch
            {
            }
        }
        public static void CorPredefinida02Panel2(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 15, 15, 15);
                SalvarConfiguracaoPanel2(panel);
            }
            catch { }
        }
        public static void CorPredefinida03Panel1(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 18, 18, 18);
                SalvarConfiguracaoPanel1(panel);
            }
            catch { }
        }
        public static void CorPredefinida03Panel2(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 48, 103, 64);
                SalvarConfiguracaoPanel2(panel);
            }
            catch { }
        }
        public static void CorPredefinida04Panel1(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 51, 39, 40);
                SalvarConfiguracaoPanel1(panel);
            }
            catch { }
        }
        public static void CorPredefinida04Panel2(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 195, 73, 89);
                SalvarConfiguracaoPanel2(panel);
            }
            catch { }
        }
        /// <summary>
        /// Slot-1 colour of the CorPadrao pair. It differs from SetColorPadrao1, which writes
        /// another colour to the same pn1.dll file.
        /// </summary>
        public static void CorPadraoPanel1(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 40, 40, 60);
                SalvarConfiguracaoPanel1(panel);
            }
            catch { }
        }
        public static void CorPadraoPanel2(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 51, 51, 76);
                SalvarConfiguracaoPanel2(panel);
            }
            catch { }
        }
        public static void CorPredefinida05Panel1(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 17, 19, 32);
                SalvarConfiguracaoPanel1(panel);
            }
            catch { }
        }
        public static void CorPredefinida05Panel2(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 35, 45, 125);
                SalvarConfiguracaoPanel2(panel);
            }
            catch { }
        }
        public static void CorPredefinida06Panel1(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 35, 45, 125);
                SalvarConfiguracaoPanel1(panel);
            }
            catch { }
        }
        public static void CorPredefinida06Panel2(Panel panel, PanelColor panelColor)
        {
            try
            {
                panel.BackColor = Color.FromArgb(255, 235, 237, 250);
                SalvarConfiguracaoPanel2(panel);
            }
            catch { }
        }

        /// <summary>
        /// Writes the panel's colour as one line of decimal components in A, R, G, B order. For
        /// example, Color.FromArgb(255, 15, 15, 15) becomes "255;15;15;15" plus a line break, which
        /// is the format RestaurarPanel1 parses.
        /// </summary>
        private static void SalvarConfiguracaoPanel1(Panel panel)
        {
            try
            {
                // The StreamWriter constructor creates or overwrites the file, so only the newest
                // colour is kept. If the conf_sis folder does not exist, the constructor throws,
                // and the catch below shows the message instead of the error reaching the caller.
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + pasta + @"pn1.dll"))
                {
                    sw.WriteLine(
                       panel.BackColor.A + ";" +
                        panel.BackColor.R + ";" +
                        panel.BackColor.G + ";" +
                        panel.BackColor.B
                    );
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }
        private static void SalvarConfiguracaoPanel2(Panel panel)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + pasta + @"pn2.dll"))
                {
                    sw.WriteLine(
                       panel.BackColor.A + ";" +
                        panel.BackColor.R + ";" +
                        panel.BackColor.G + ";" +
                        panel.BackColor.B
                    );
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }
        /// <summary>
        /// Reapplies the slot-1 colour saved in pn1.dll. Nothing is returned; the panel is changed
        /// in place only when the whole file parses.
        /// </summary>
        public static void RestaurarPanel1(Panel panel)
        {
            string texto = "";
            string path = Application.StartupPath + pasta + @"pn1.dll";
            try
            {
                // With no saved file the panel keeps its current colour and no message is shown.
                if (File.Exists(path))
                {
                    using (StreamReader leitor = new StreamReader(path))
                    {
                        texto = leitor.ReadToEnd();
                    }
                    // The saved line "255;15;15;15\r\n" splits into four items, the last being
                    // "15\r\n". Convert.ToInt32 accepts trailing whitespace, so the line break
                    // does not break parsing. Fewer than four items, a non-numeric item or a value
                    // outside 0–255 throws, and the catch below reports it.
                    string[] itens = texto.Split(';');
                    panel.BackColor = Color.FromArgb(
                            Convert.ToInt32(itens[0]),
                            Convert.ToInt32(itens[1]),
                            Convert.ToInt32(itens[2]),
                            Convert.ToInt32(itens[3])
                        );
                }
            }
            catch (Exception ex)
            {
                // Any read or parse failure ends up here and leaves the panel's colour unchanged.
                MessageBox.Show("Falha" + ex.Message);
            }
        }

        /// <summary>
        /// Same as RestaurarPanel1, but reads the slot-2 file pn2.dll.
        /// </summary>
        public static void RestaurarPanel2(Panel panel)
        {
            string texto = "";
            string path = Application.StartupPath + pasta + @"pn2.dll";
            try
            {
                if (File.Exists(path))
                {
                    using (StreamReader leitor = new StreamReader(path))
                    {
                        texto = leitor.ReadToEnd();
                    }
                    string[] itens = texto.Split(';');
                    panel.BackColor = Color.FromArgb(
                            Convert.ToInt32(itens[0]),
                            Convert.ToInt32(itens[1]),
                            Convert.ToInt32(itens[2]),
                            Convert.ToInt32(itens[3])
                        );
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }
        /// <summary>
        /// Has no try block, so a failed BackColor assignment reaches the caller. Saving is still
        /// protected inside SalvarConfiguracaoPanel1.
        /// </summary>
        public static void SetColorPadrao1(Panel panel, PanelColor panelColor)
        {
            panel.BackColor = Color.FromArgb(255, 11, 7, 17);
            SalvarConfiguracaoPanel1(panel);
        }
        #endregion
        /// <summary>
        /// Lets the user choose any colour for slot 1. AllowFullOpen enables the custom-colour
        /// section of the dialog.
        /// </summary>
        public static void SetColor(Panel panel, PanelColor panelColor)
        {
            ColorDialog cor = new ColorDialog();
            cor.AllowFullOpen = true;
            cor.ShowHelp = true;
            if (cor.ShowDialog() == DialogResult.OK)
            {

                panel.BackColor = cor.Color;
            }
            // Runs even when the dialog is cancelled, so the panel's current colour is written to
            // pn1.dll again.
            SalvarConfiguracao(panel);
        }
        /// <summary>
        /// Slot-2 version of SetColor; it saves to pn2.dll through SalvarConfiguracao2.
        /// </summary>
        public static void SetColor2(Panel panel, PanelColor panelColor)
        {
            ColorDialog cor = new ColorDialog();
            cor.AllowFullOpen = true;
            cor.ShowHelp = true;
            if (cor.ShowDialog() == DialogResult.OK)
            {

                panel.BackColor = cor.Color;
            }
            SalvarConfiguracao2(panel);
        }
        /// <summary>
        /// Writes the same file, pn1.dll, in the same format as SalvarConfiguracaoPanel1, so
        /// colours chosen in the dialog and preset colours replace each other in that file.
        /// </summary>
        private static void SalvarConfiguracao(Panel panel)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + pasta + @"pn1.dll"))
                {
                    sw.WriteLine(
                       panel.BackColor.A + ";" +
                        panel.BackColor.R + ";" +
                        panel.BackColor.G + ";" +
                        panel.BackColor.B
                    );
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }
        /// <summary>
        /// Writes pn2.dll in the same format as SalvarConfiguracaoPanel2, so RestaurarPanel2 reads
        /// back whichever of the two saved last.
        /// </summary>
        private static void SalvarConfiguracao2(Panel panel)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(Application.StartupPath + pasta + @"pn2.dll"))
                {
                    sw.WriteLine(
                       panel.BackColor.A + ";" +
                        panel.BackColor.R + ";" +
                        panel.BackColor.G + ";" +
                        panel.BackColor.B
                    );
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Falha" + ex.Message);
            }
        }
    }
}
