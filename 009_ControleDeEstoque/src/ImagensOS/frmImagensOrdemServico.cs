/*
 * Manages the image folder of one service order: the number passed to the constructor is shown in
 * lblNumeroOS, and most handlers parse it back to build the subfolder OS_N_{number} under the root
 * path that LerLocalPasta reads through Local_ImagensOS. Images come into picImagem from a file
 * dialog or the webcam form. btnSalvarImagem_Click writes them as img_NNN files, and
 * btnMostrarImagens_Click lists the folder into listaImagens, which navigation and delete share
 * with indiceAtual. MostrarImagemAtual loads a listed file, disposing the previous Image first.
 * Deleting renumbers the img_ files and rebuilds the list, while the PDF handler rescans the
 * folder itself and writes one page per image with iTextSharp.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace ControleDeEstoque.ImagensOS
{
    public partial class frmImagensOrdemServico : Form
    {
        /// <summary>
        /// Zero-based position in listaImagens of the image shown, and lblQtd shows it plus one.
        /// Each listing resets it to 0, a delete clamps it, and it becomes -1 when a delete empties
        /// the list.
        /// </summary>
        private int indiceAtual = 0;
        /// <summary>
        /// Joined to Application.StartupPath with Path.Combine, so the path handed to GDI+
        /// (Image.Save, Image.FromFile) has the separator of the system.
        /// </summary>
        private string pastaImagemPadrao = "ImagensOS";
        /// <summary>
        /// Root folder holding one OS_N_{number} subfolder per order. It stays null until
        /// LerLocalPasta gets a non-empty path.
        /// </summary>
        private string caminhoPastaImagemOS;
        /// <summary>
        /// Full paths of the current order's images. Each listing or delete replaces the whole list
        /// instead of editing it, and navigation and delete index into it with indiceAtual.
        /// </summary>
        private List<string> listaImagens = new List<string>();
        
        /// <summary>
        /// numOS is only displayed here; every later handler reads it back from lblNumeroOS.Text.
        /// </summary>
        public frmImagensOrdemServico(string numOS)
        {
            InitializeComponent();
            lblNumeroOS.Text = numOS;

            // Fills caminhoPastaImagemOS before the existence test below uses it.
            LerLocalPasta(); //informação da classe de ferramentass
           
            try
            {

                // If no path was read, the field is null: Directory.Exists(null) returns false and
                // Directory.CreateDirectory(null) throws, so control reaches the catch.
                if (!Directory.Exists(caminhoPastaImagemOS))
                {
                    Directory.CreateDirectory(caminhoPastaImagemOS);
                }

            }
            catch (Exception)
            {
                 // On any failure to create the root, the default folder under the application
                 // directory is passed to Gravar. The field itself is not changed here, and Load
                 // calls LerLocalPasta again before using it.
                 Local_ImagensOS gObj=new Local_ImagensOS();
                 gObj.Gravar(Path.Combine(Application.StartupPath, pastaImagemPadrao));
            }
         
        }



        //Criar pasta automática ao abrir o formulario
        private void frmImagensOrdemServico_Load(object sender, EventArgs e)
        {
            LerLocalPasta(); //informação da classe de ferramentas

            try
            {
                // Convert.ToInt32 throws on non-numeric text, and the empty catch then skips
                // folder creation silently. A text of "007" gives 7, so the folder is OS_N_7, the
                // same folder the other handlers build.
                int numOS = Convert.ToInt32(lblNumeroOS.Text);
                string pastaOS = $"OS_N_{numOS}";
                string caminhoPastaOS = Path.Combine(caminhoPastaImagemOS, pastaOS);

                if (!Directory.Exists(caminhoPastaOS))
                {
                    Directory.CreateDirectory(caminhoPastaOS);
                }
            }
            catch (Exception)
            {

            }

            // The items are added at each Load. The combo is hidden in the designer, so index 0
            // (JPEG) is the format saves use.
            cmbFormatoImagem.Items.Add("JPEG");
            cmbFormatoImagem.Items.Add("PNG");
            cmbFormatoImagem.SelectedIndex = 0;
              

            // Called directly so the form opens on the first stored image. With no folder or no
            // images, this shows that handler's message boxes during Load.
            btnMostrarImagens_Click(sender, e);
            // Shows the root folder, not the order subfolder.
            txtCaminho.Text = caminhoPastaImagemOS;
            this.lblNumeroOS.Select();

            if (listaImagens.Count == 0) return;
            lblQtd.Text = "1 de " + listaImagens.Count.ToString();
       
                 
        }



        /// <summary>
        /// Writes the image currently in picImagem into the order folder, then reloads the list. It
        /// runs from the Save button and also right after a webcam capture.
        /// </summary>
        private void btnSalvarImagem_Click(object sender, EventArgs e)
        {
            try
            {
                // validação
                if (string.IsNullOrWhiteSpace(lblNumeroOS.Text))
                {
                    MessageBox.Show("Digite o número da OS.", "Nº O.S", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.lblNumeroOS.Focus();
                    return;
                }

                // Trimming first lets " 12 " parse, while text like "12a" stops here.
                if (!int.TryParse(lblNumeroOS.Text.Trim(), out int numOS))
                {
                    MessageBox.Show("Número da OS inválido.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    lblNumeroOS.Focus();
                    return;
                }

                // caminho da pasta da OS
                string pastaOS = $"OS_N_{numOS}";
                string caminhoPastaOS = Path.Combine(caminhoPastaImagemOS, pastaOS);

                // cria a pasta se não existir
                if (!Directory.Exists(caminhoPastaOS))
                {
                    Directory.CreateDirectory(caminhoPastaOS);
                }

                // máxima validação
                if (picImagem.Image == null)
                {
                    MessageBox.Show("Nenhuma imagem carregada no PictureBox.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                //seleção de formato ja adotado
                string formatoSelecionado = cmbFormatoImagem.SelectedItem?.ToString()?.ToUpper() ?? "JPEG";
                ImageFormat formato;
                string extensao;

                // Any text other than PNG, including a missing selection mapped to "JPEG" above,
                // is saved as JPEG with a .jpg extension.
                switch (formatoSelecionado)
                {
                    case "PNG":
                        formato = ImageFormat.Png;
                        extensao = "png";
                        break;
                    case "JPEG":
                    default:
                        formato = ImageFormat.Jpeg;
                        extensao = "jpg";
                        break;
                }

              // para que ao salvar imagens a seguir na mesma OS,sejam salvas como 01,02,03...
                int proximoNumero = Directory.GetFiles(caminhoPastaOS, $"img_*.{extensao}").Length + 1;
                // Only img_ files of the same extension are counted. With img_001.jpg and
                // img_002.jpg present, the count is 2 and the new name is img_003.jpg. D3 pads to
                // three digits, but 1000 prints as img_1000.jpg.
                string nomeImagem = $"img_{proximoNumero:D3}.{extensao}";

                string caminhoCompleto = Path.Combine(caminhoPastaOS, nomeImagem);

                // Image.Save replaces an existing file of the same name.
                picImagem.Image.Save(caminhoCompleto, formato);

                MessageBox.Show("Imagem salva em:\n" + caminhoCompleto, "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // The reload resets indiceAtual to 0, and MostrarImagemAtual disposes the Image
                // just saved, so picImagem then shows the folder's first file.
                btnMostrarImagens_Click(sender, e);

                //reset botão salvar
                btnSalvarImagem.Enabled = false;
            }
            catch (Exception ex)
            {
                // Save stays enabled on failure because the disable line above is skipped, so the
                // user can retry.
                MessageBox.Show("Erro ao salvar a imagem: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Scans the order folder and refills listaImagens. Each early exit disables Previous,
        /// Next, Delete and PDF, so they are not used without a fresh list.
        /// </summary>
        private void btnMostrarImagens_Click(object sender, EventArgs e)
    
        {
            try
            {
                if (string.IsNullOrWhiteSpace(lblNumeroOS.Text))
                {
                    MessageBox.Show("Digite o número da O.S", "Nº O.S", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnImagemAnterior.Enabled = false; btnProximaImagem.Enabled = false; btnExcluirImagem.Enabled = false ;
                    btnGerarPDF.Enabled = false;
                    return;
                }

                if (!int.TryParse(lblNumeroOS.Text.Trim(), out int numOS))
                {
                    MessageBox.Show("Número da O.S. inválido.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    btnImagemAnterior.Enabled = false; btnProximaImagem.Enabled = false; btnExcluirImagem.Enabled = false ;
                    btnGerarPDF.Enabled = false;
                    return;
                }

                string pastaOS = $"OS_N_{numOS}";
                string caminhoPastaOS = Path.Combine(caminhoPastaImagemOS, pastaOS);

                if (!Directory.Exists(caminhoPastaOS))
                {
                    MessageBox.Show($"A Pasta da O.S. de nº: {lblNumeroOS.Text} não foi encontrada.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    btnImagemAnterior.Enabled = false; btnProximaImagem.Enabled = false; btnExcluirImagem.Enabled = false;
                    btnGerarPDF.Enabled = false;
                    return;
                }

                // The extension test ignores case and also keeps the generated OS_{n}.pdf, which
                // lives in the same folder, out of the list. No sort is applied here, unlike the
                // list rebuilt after a delete.
                string[] imagens = Directory.GetFiles(caminhoPastaOS, "*.*")
                                        .Where(f => f.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase) ||
                                                    f.EndsWith(".jpeg", StringComparison.OrdinalIgnoreCase) ||
                                                    f.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ||
                                                    f.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase))
                                        .ToArray();
                if (imagens.Length == 0)
                {
                    MessageBox.Show("Nenhuma imagem encontrada na pasta.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    btnImagemAnterior.Enabled = false; btnProximaImagem.Enabled = false; btnExcluirImagem.Enabled = false;
                    btnGerarPDF.Enabled = false;
                    return;
                }

                // Atualiza as listas como globais da classe
                listaImagens = new List<string>(imagens);
                // Each listing starts again at the first image.
                indiceAtual = 0;
                MostrarImagemAtual();

                if (listaImagens.Count == 0) return;
                lblQtd.Text = "1 de " + listaImagens.Count.ToString();

            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao carregar imagens: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// Rescans the folder rather than using listaImagens, so every image file on disk is
        /// included. It writes OS_{number}.pdf into the same folder and opens it with the shell.
        /// </summary>
        private void btnGerarPDF_Click(object sender, EventArgs e)
        {
            try
            {
                // valida o número da OS
                if (string.IsNullOrWhiteSpace(lblNumeroOS.Text))
                {
                    MessageBox.Show("Digite o número da OS para gerar o PDF.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (!int.TryParse(lblNumeroOS.Text.Trim(), out int numOS))
                {
                    MessageBox.Show("Número da OS inválido.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string pastaOS = $"OS_N_{numOS}";
                string caminhoPastaOS = Path.Combine(caminhoPastaImagemOS, pastaOS);

                if (!Directory.Exists(caminhoPastaOS))
                {
                    MessageBox.Show("Nenhuma imagem encontrada para essa OS.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string[] imagens = Directory.GetFiles(caminhoPastaOS, "*.*")
                                        .Where(f => f.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase) ||
                                                    f.EndsWith(".jpeg", StringComparison.OrdinalIgnoreCase) ||
                                                    f.EndsWith(".png", StringComparison.OrdinalIgnoreCase) ||
                                                    f.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase))
                                        .ToArray();

                if (imagens.Length == 0)
                {
                    MessageBox.Show("Nenhuma imagem encontrada na pasta.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // caminho do PDF
                string pdfPath = Path.Combine(caminhoPastaOS, $"OS_{numOS}.pdf");

                // FileMode.Create overwrites an earlier PDF. If another process holds that file
                // open, the constructor throws and the catch reports it.
                using (FileStream fs = new FileStream(pdfPath, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    // A4 page with 25 pt left and right margins, 150 pt top margin and 40 pt
                    // bottom margin.
                    Document doc = new Document(PageSize.A4, 25f, 25f, 150f, 40f); // <-- margem inferior em 40

                    PdfWriter writer = PdfWriter.GetInstance(doc, fs);

                    // chama o rodapé personalizado
                    writer.PageEvent = new PdfRodape(numOS.ToString());

                    // The page event is attached before Open so that it applies from the first
                    // page.
                    doc.Open();
                    doc.NewPage();

                    int cont = 1;
                    // Each image gets its own page with the title, an "Imagem nº" counter starting
                    // at 1, a blank line, the scaled image and the generation time, then NewPage.
                    foreach (string img in imagens)
                    {
                        BaseColor cor = new BaseColor(62, 76, 137); // sua cor RGB
                        iTextSharp.text.Font fonteC = FontFactory.GetFont("Helvetica", 16, cor);
                        Paragraph titulo = new Paragraph($"\n\nImagem Referente á Ordem de Serviço Nº: {numOS}", fonteC);

                        titulo.Alignment = Element.ALIGN_CENTER;
                        doc.Add(titulo);

                        Paragraph paraText = new Paragraph($"Imagem nº {cont}",
                        new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12, iTextSharp.text.Font.NORMAL));
                        paraText.Alignment = Element.ALIGN_CENTER;
                        doc.Add(paraText);

                        doc.Add(new Paragraph("\n"));

                        // The file is read by path, so one unreadable image ends the whole PDF
                        // through the catch.
                        iTextSharp.text.Image pdfImg = iTextSharp.text.Image.GetInstance(img);
                        pdfImg.Alignment = Element.ALIGN_CENTER;

                        // ajustes de tamanho (reduzido para não colar na borda inferior)
                        float maxWidth = PageSize.A4.Width - 50;
                        // 545 is the width inside the 25 + 25 side margins; the height is what is left
                        // below the title, above the bottom margin and one 12 pt line for the date.
                        // ScaleToFit keeps the aspect ratio.
                        float maxHeight = writer.GetVerticalPosition(true) - doc.BottomMargin - paraText.TotalLeading; // espaço restante na página

                        // ScaleToFit uses the smaller of the two ratios. For example, a 4000×3000
                        // photo with enough height left becomes 545×408.75, since 545/4000 =
                        // 0.13625.
                        pdfImg.ScaleToFit(maxWidth, maxHeight);

                        doc.Add(pdfImg);

                        // datahora de geração do documento 
                        Paragraph rodape = new Paragraph(
                            $"Documento Gerado em: {DateTime.Now:dd/MM/yyyy HH:mm}",
                        new iTextSharp.text.Font(iTextSharp.text.Font.HELVETICA, 12));
                        rodape.Alignment = Element.ALIGN_CENTER;
                        doc.Add(rodape);

                        doc.NewPage();
                        cont++;
                    }
                    // Close must run inside the using so the writer flushes into fs before the
                    // stream is disposed.
                    doc.Close();
                }

                // abre o PDF 
                System.Diagnostics.Process.Start(pdfPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao gerar o PDF: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }











        /// <summary>
        /// Puts a file picked by the user into picImagem and enables Save. Nothing is written to
        /// the order folder until Save is clicked.
        /// </summary>
        private void btnCarregarImagem_Click(object sender, EventArgs e)
        {
            // Only an empty label stops here; the save handler parses and checks the number later.
            if (lblNumeroOS.Text == "" || lblNumeroOS.Text == string.Empty)
            {
                MessageBox.Show("Observação.: Antes de localizar uma imagem em seu computador, faça o seguinte:" + "\n\n"
                                + "Localize uma ordem de serviço que já esteja salva, para que as imagens sejam atribuidas a ela!",
                                "Nº O.S", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Title = "Selecione uma imagem";
                ofd.Filter = "Arquivos de Imagem|*.jpg;*.jpeg;*.png;*.bmp;*.gif";

                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Image.FromFile keeps the source file locked until that Image is disposed.
                    try
                    {
                        // Carrega e exibe no PictureBox
                        picImagem.Image = System.Drawing.Image.FromFile(ofd.FileName);

                        btnSalvarImagem.Enabled = true;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Erro ao carregar a imagem: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }






        /// <summary>
        /// Shows listaImagens[indiceAtual] and ignores an empty list or an index out of range.
        /// Previous and Next are enabled even at the ends because their handlers do the bounds
        /// checks.
        /// </summary>
        private void MostrarImagemAtual()
        {
            if (listaImagens.Count == 0 || indiceAtual < 0 || indiceAtual >= listaImagens.Count) return;

            try
            {
                // Desregistra e descarta imagem anterior
                if (picImagem.Image != null)
                {
                    // Disposing releases the file lock that FromFile took, which delete and
                    // renumber need before they can touch the files.
                    picImagem.Image.Dispose(); // libera a imagem anterior da memória
                }

                
                    picImagem.Image = System.Drawing.Image.FromFile(listaImagens[indiceAtual]);


                // Atualiza estado dos botões
                btnImagemAnterior.Enabled = true;
                btnProximaImagem.Enabled = true;
                btnGerarPDF.Enabled = true;
                btnExcluirImagem.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao exibir imagem: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }



        /// <summary>
        /// At index 0 nothing happens, and both the picture and the counter stay as they are.
        /// </summary>
        private void btnImagemAnterior_Click(object sender, EventArgs e)
        {

           if (listaImagens.Count == 0) return;
            if (indiceAtual > 0)
            {
                indiceAtual--;
                MostrarImagemAtual();


                // Example: index 2 of 5 images gives "3 de 5".
                int numero = indiceAtual + 1; // Adiciona 1 que é o incremento
                lblQtd.Text = numero.ToString() + " de " + listaImagens.Count.ToString();

            }
        }

        /// <summary>
        /// At the last index nothing happens, so the list does not wrap around.
        /// </summary>
        private void btnProximaImagem_Click(object sender, EventArgs e)
        {

            if (listaImagens.Count == 0) return;
            if (indiceAtual < listaImagens.Count - 1)
            {
                indiceAtual++;
                MostrarImagemAtual();


                int numero = indiceAtual + 1;// Adiciona 1 que é o incremento
                lblQtd.Text = numero.ToString() + " de " + listaImagens.Count.ToString();

            }
        }


        /// <summary>
        /// After confirmation, deletes the shown file from disk, closes the gap in the img_
        /// numbering and rebuilds the list from the folder.
        /// </summary>
        private void btnExcluirImagem_Click(object sender, EventArgs e)
        {
            if (listaImagens.Count == 0 || indiceAtual < 0 || indiceAtual >= listaImagens.Count)
            {
                MessageBox.Show("Nenhuma imagem para excluir.", "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            string caminhoImagem = listaImagens[indiceAtual];

            var resultado = MessageBox.Show(
                $"Tem certeza que deseja excluir a imagem:\n{Path.GetFileName(caminhoImagem)}?",
                "Confirmar Exclusão",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            );

            if (resultado == DialogResult.Yes)
            {
                try
                {
                    // Libera a imagem exibida
                    if (picImagem.Image != null)
                    {
                        picImagem.Image.Dispose();
                        picImagem.Image = null;
                    }

                    // Força liberação de qualquer lock
                    GC.Collect();
                    // Runs the finalizers of unreachable Image objects so the file handles they
                    // hold are released before File.Delete.
                    GC.WaitForPendingFinalizers();

                    // Exclui o arquivo da imagem
                    File.Delete(caminhoImagem);

                    // Remove da lista
                    listaImagens.RemoveAt(indiceAtual);

                    // Renumerar as imagens na pasta correspondente à OS atual
                    string pastaDaImagem = Path.GetDirectoryName(caminhoImagem);
                    // Renumbering renames files, so the old paths no longer match and the list is
                    // read again from disk below.
                    RenumerarImagensNaPasta(pastaDaImagem);

                    // Atualiza listaImagens com os novos caminhos
                    listaImagens = Directory.GetFiles(pastaDaImagem, "*.*")
                        .Where(f => f.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase)
                                 || f.EndsWith(".jpeg", StringComparison.OrdinalIgnoreCase)
                                 || f.EndsWith(".png", StringComparison.OrdinalIgnoreCase)
                                 || f.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase))
                        .OrderBy(f => f).ToList();

                    // Ajusta índice se necessário
                    if (indiceAtual >= listaImagens.Count)
                        indiceAtual = listaImagens.Count - 1;

                    // Example: with 3 images, deleting the last (index 2) clamps the index to 1
                    // and the label reads "2 de 2". Deleting the only image leaves index -1 and
                    // takes the else branch.
                    if (listaImagens.Count > 0)
                    {
                        MostrarImagemAtual();
                        lblQtd.Text = $"{indiceAtual + 1} de {listaImagens.Count}";
                    }
                    else
                    {
                        MessageBox.Show("Todas as imagens foram excluídas.", "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        picImagem.Image = null;
                        lblQtd.Text = "";

                        // Desabilita botões relacionados à navegação e à manipulação de imagens
                        btnImagemAnterior.Enabled = false;
                        btnProximaImagem.Enabled = false;
                        btnExcluirImagem.Enabled = false;
                        btnGerarPDF.Enabled = false;
                    }


                }
                catch (Exception ex)
                {
                    MessageBox.Show("Erro ao excluir a imagem: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }



        /// <summary>
        /// Opens Windows Explorer at the order folder, checking only that the folder exists.
        /// </summary>
        private void btnAbrirPasta_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrWhiteSpace(lblNumeroOS.Text))
                {
                    MessageBox.Show("Digite o número da OS para abrir a pasta.", "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                if (!int.TryParse(lblNumeroOS.Text.Trim(), out int numOS))
                {
                    MessageBox.Show("Número da OS inválido.", "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                string pastaOS = $"OS_N_{numOS}";
                string caminho = Path.Combine(caminhoPastaImagemOS, pastaOS);

                if (Directory.Exists(caminho))
                {
                    System.Diagnostics.Process.Start("explorer.exe", caminho);
                }
                else
                {
                    MessageBox.Show("A pasta da OS ainda não foi criada.", "Pasta não encontrada", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao abrir a pasta: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Opens the webcam form as a modal dialog, then reads the static
        /// Local_ImagensOS.ImagemTemp. When that is set, the capture is shown and saved at once
        /// through the save handler, which does its own validation.
        /// </summary>
        private void btnWebCam_Click(object sender, EventArgs e)
        {
            if (lblNumeroOS.Text == "" || lblNumeroOS.Text == string.Empty)
            {
                MessageBox.Show("Observação.: Antes de salvar uma imagem através da webcam, faça o seguinte:" + "\n\n"
                                   + "Localize uma ordem de serviço que já esteja salva, para que as imagens sejam atribuidas a ela!",
                                      "Nº O.S", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmWebCam formCam = new frmWebCam();
            formCam.ShowDialog();


            if (Local_ImagensOS.ImagemTemp != null)
            {
                picImagem.Image = Local_ImagensOS.ImagemTemp;
                btnSalvarImagem_Click(sender, e);
                formCam.Dispose();
                // Clears the static so the next click does not reuse this capture. By now the
                // reload inside the save has disposed that Image.
                Local_ImagensOS.ImagemTemp = null;
            }
        }

        /// <summary>
        /// Reads the root path with Local_ImagensOS.Ler_Arquivo. An empty result or any exception
        /// leaves caminhoPastaImagemOS and txtCaminho unchanged.
        /// </summary>
        private void LerLocalPasta()
        {
            try
            {
                Local_ImagensOS gObj = new Local_ImagensOS();
                string caminhoPastaLido = gObj.Ler_Arquivo();

                if (caminhoPastaLido == "")
                {
                    return;
                }

                txtCaminho.Text = caminhoPastaLido;
                caminhoPastaImagemOS = caminhoPastaLido;

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Renames img_ files, in path order, to img_001, img_002 and so on, keeping each
        /// extension. For example, img_001.jpg and img_003.jpg become img_001.jpg and img_002.jpg,
        /// and files not starting with img_ keep their names.
        /// </summary>
        private void RenumerarImagensNaPasta(string caminhoPasta)
        {
            try
            {
                // Libera a imagem do PictureBox, se estiver carregada
                if (picImagem.Image != null)
                {
                    // The displayed Image is released for the same locking reason as in the delete
                    // handler.
                    picImagem.Image.Dispose();
                    picImagem.Image = null;
                }

                // Garante que todas as imagens foram liberadas da memória
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // OrderBy sorts by full path, and with three-digit padding this matches numeric
                // order up to img_999.
                var arquivos = Directory.GetFiles(caminhoPasta, "img_*.*")
                                        .Where(f => f.EndsWith(".jpg", StringComparison.OrdinalIgnoreCase)
                                                 || f.EndsWith(".jpeg", StringComparison.OrdinalIgnoreCase)
                                                 || f.EndsWith(".png", StringComparison.OrdinalIgnoreCase)
                                                 || f.EndsWith(".bmp", StringComparison.OrdinalIgnoreCase))
                                        .OrderBy(f => f)
                                        .ToList();

                int numero = 1;
                foreach (var arquivoOriginal in arquivos)
                {
                    string extensao = Path.GetExtension(arquivoOriginal);
                    string novoNome = $"img_{numero:D3}{extensao}";
                    string novoCaminho = Path.Combine(caminhoPasta, novoNome);

                    // Files already at their target name are skipped. File.Move throws when the
                    // target exists, and the catch then reports it and leaves the remaining files
                    // unrenamed.
                    if (!arquivoOriginal.Equals(novoCaminho, StringComparison.OrdinalIgnoreCase))
                    {
                        File.Move(arquivoOriginal, novoCaminho);
                    }

                    numero++;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erro ao renumerar imagens: " + ex.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }





    }
}
