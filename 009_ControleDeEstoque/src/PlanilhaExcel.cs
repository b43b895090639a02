/*
 * Reads an .xlsx directly as a zip of XML parts. Ler resolves the shared strings, picks the first
 * worksheet and returns each non-blank row as trimmed cell texts, placed by their cell references.
 * Importar checks the file, calls Ler and compares the header row with the expected names,
 * ignoring case. It then passes each data row, cut or padded to that width, to the caller's
 * incluir action and reports the count. Numero turns cell text into a decimal in either the
 * invariant or the pt-BR form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace ControleDeEstoque
{
    /// <summary>
    /// Leitura da planilha base (.xlsx) das telas frmImportar*: a primeira linha traz os nomes das
    /// colunas, cada linha seguinte um cadastro.
    /// </summary>
    public static class PlanilhaExcel
    {
        /// <summary>
        /// Every element lookup below needs this SpreadsheetML namespace, or it finds nothing.
        /// </summary>
        static readonly XNamespace ns = "http://schemas.openxmlformats.org/spreadsheetml/2006/main";

        /// <summary>
        /// Lê a primeira folha da planilha: uma lista de linhas, cada uma com o texto das células.
        /// </summary>
        public static List<string[]> Ler(string arquivo)
        {
            using (ZipArchive zip = ZipFile.OpenRead(arquivo))
            {
                var compartilhados = new List<string>();
                // Cells of type "s" hold an index into this list. A shared entry can split its
                // text into several t runs, which are joined together. A workbook without this
                // part leaves the list empty.
                ZipArchiveEntry sst = zip.GetEntry("xl/sharedStrings.xml");
                if (sst != null)
                    using (Stream s = sst.Open())
                        compartilhados = XDocument.Load(s).Root.Elements(ns + "si")
                            .Select(si => string.Concat(si.Descendants(ns + "t").Select(t => t.Value))).ToList();

                // sheet1.xml is used when present; otherwise the first worksheet part by name,
                // where "sheet10" sorts before "sheet2".
                ZipArchiveEntry folha = zip.GetEntry("xl/worksheets/sheet1.xml")
                    ?? zip.Entries.Where(e => e.FullName.StartsWith("xl/worksheets/") && e.FullName.EndsWith(".xml")).OrderBy(e => e.FullName).FirstOrDefault();
                if (folha == null) throw new InvalidDataException("A planilha não tem folhas.");

                var linhas = new List<string[]>();
                using (Stream s = folha.Open())
                {
                    foreach (XElement row in XDocument.Load(s).Descendants(ns + "row"))
                    {
                        var celulas = new List<string>();
                        foreach (XElement c in row.Elements(ns + "c"))
                        {
                            // Empty cells are left out of the XML, so the reference decides each
                            // cell's position and the gaps are filled with "": A1 then C1 puts ""
                            // at index 1.
                            int coluna = Coluna((string)c.Attribute("r"), celulas.Count);
                            while (celulas.Count < coluna) celulas.Add("");
                            string tipo = (string)c.Attribute("t");
                            string valor = (string)c.Element(ns + "v") ?? "";
                            if (tipo == "s") valor = compartilhados[int.Parse(valor)];
                            else if (tipo == "inlineStr") valor = string.Concat(c.Descendants(ns + "t").Select(t => t.Value));
                            celulas.Add(valor.Trim());
                        }
                        // Rows that are entirely blank are dropped, so a result index can differ
                        // from the sheet's row number.
                        if (celulas.Any(v => v != "")) linhas.Add(celulas.ToArray());
                    }
                }
                return linhas;
            }
        }

        /// <summary>
        /// Turns the letters of a reference into a zero-based column: "C5" gives 3, so 2; "AB3"
        /// gives 1*26+2=28, so 27. A missing reference falls back to padrao, the next free
        /// position.
        /// </summary>
        private static int Coluna(string referencia, int padrao)
        {
            if (string.IsNullOrEmpty(referencia)) return padrao;
            int n = 0;
            foreach (char ch in referencia.TakeWhile(char.IsLetter))
                n = n * 26 + (char.ToUpperInvariant(ch) - 'A' + 1);
            return n - 1;
        }

        /// <summary>
        /// Importa a planilha: recusa a que não tiver na primeira linha as colunas do modelo, e
        /// inclui cada linha seguinte com incluir. Mostra quantos cadastros entraram.
        /// </summary>
        public static int Importar(string arquivo, string[] colunas, Action<string[]> incluir)
        {
            // Returns 0 on an empty path or a missing file, with no attempt to open it.
            if (arquivo == "" || !File.Exists(arquivo))
            {
                MessageBox.Show("Escolha a planilha a importar!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }

            List<string[]> linhas;
            try
            {
                linhas = Ler(arquivo);
            }
            catch (Exception)
            {
                MessageBox.Show("O arquivo não é uma planilha do Excel (.xlsx)!", "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }

            // The first row needs at least as many cells as expected, and each expected name must
            // match in order, ignoring case; extra columns after them are allowed.
            if (linhas.Count == 0 || linhas[0].Length < colunas.Length
                || !colunas.Select((c, i) => string.Equals(c, linhas[0][i], StringComparison.OrdinalIgnoreCase)).All(ok => ok))
            {
                MessageBox.Show("A planilha não segue o modelo!\n\nA primeira linha deve ter as colunas:\n" + string.Join(" | ", colunas),
                                "", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return 0;
            }

            int importados = 0;
            try
            {
                foreach (string[] linha in linhas.Skip(1))
                {
                    // Short rows are padded with "" and cells past the expected width are ignored,
                    // so incluir always gets exactly colunas.Length values.
                    string[] valores = Enumerable.Range(0, colunas.Length).Select(i => i < linha.Length ? linha[i] : "").ToArray();
                    // A row with an empty first column is skipped and not counted.
                    if (valores[0] == "") continue;
                    incluir(valores);
                    importados++;
                }
            }
            catch (Exception erro)
            {
                MessageBox.Show("A importação parou na linha " + (importados + 2) + ":\n" + erro.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            MessageBox.Show(importados + " cadastro(s) importado(s) com sucesso!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return importados;
        }

        /// <summary>Valor de uma célula numérica (a planilha grava "12.5"; digitado, "12,50").</summary>
        public static decimal Numero(string valor)
        {
            if (valor == "") return 0;
            decimal d;
            // "12.5" has no comma and parses invariantly to 12.5. "12,50" contains a comma, so it
            // is read as pt-BR: 12.50. Empty text gives 0.
            if (decimal.TryParse(valor, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out d) && !valor.Contains(","))
                return d;
            return Convert.ToDecimal(valor, new System.Globalization.CultureInfo("pt-BR"));
        }
    }
}
