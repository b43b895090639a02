/*
 * Draws a centred footer "OS n – Página x de y" on every page but the first, numbering from the
 * second page. The total is unknown while pages are written, so every footer places one shared
 * template after its text, and OnCloseDocument fills that template once, updating all footers.
 * OnOpenDocument must run first to set the content byte, template and font.
 */
using iTextSharp.text;
using iTextSharp.text.pdf; 

namespace ControleDeEstoque.ImagensOS
{
    public class PdfRodape : PdfPageEventHelper
    {
        
            private string numeroOS; 
            private PdfContentByte cb; 
            private PdfTemplate template; 
            private BaseFont fonteRodape; 

            public PdfRodape(string numeroOS)
            {
                this.numeroOS = numeroOS; 
            }

            
            public override void OnOpenDocument(PdfWriter writer, Document document)
            {
                cb = writer.DirectContent;
                template = cb.CreateTemplate(50, 50);
                fonteRodape = BaseFont.CreateFont(BaseFont.HELVETICA , BaseFont.CP1252, false);
            }

            
            public override void OnEndPage(PdfWriter writer, Document document)
            {
                int pageNumber = writer.PageNumber; 
                if (pageNumber == 1)
                    return; 

                
                // On physical page 3 this reads "OS 42 – Página 2 de ", since the first page is
                // left out of the numbering.
                string texto = string.Format("OS {0} – Página {1} de ", numeroOS, pageNumber - 1);
                float tamanhoFonte = 9; 
                float espacoTexto = fonteRodape.GetWidthPoint(texto, tamanhoFonte); 

                
                float offsetX = document.PageSize.Width / 2;
                float offsetY = document.PageSize.GetBottom(20); 

            
                cb.BeginText();
                cb.SetFontAndSize(fonteRodape, tamanhoFonte); 
                cb.ShowTextAligned(
                    PdfContentByte.ALIGN_CENTER,
                    texto,
                    offsetX,
                    offsetY,
                    0);
                cb.EndText();

                
                // The text is centred, so its right end, where the total goes, lies half its width
                // right of the centre.
                cb.AddTemplate(template, offsetX + espacoTexto / 2, offsetY);
            }

            
            public override void OnCloseDocument(PdfWriter writer, Document document)
            {
                template.BeginText();
                template.SetFontAndSize(fonteRodape, 9);
                
                // At close the page number is one past the last page: with 5 pages it is 6, and 4
                // is written, counting pages 2 to 5.
                template.ShowText("" + (writer.PageNumber - 2));
                template.EndText();
            }
        }
    }
