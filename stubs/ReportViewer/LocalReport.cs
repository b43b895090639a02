// Stand-in for the report viewer library (Microsoft.Reporting.WinForms), not the real one: a
// renderer is not rebuilt. The report is listed as plain text (its name, its parameters, then the
// rows of each data source); Render("PDF") writes that listing as a PDF through iTextSharp.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Microsoft.Reporting.WinForms
{
    public sealed class LocalReport
    {
        private readonly List<ReportParameter> parametros = new List<ReportParameter>();

        internal event EventHandler Atualizado;

        public string ReportEmbeddedResource { get; set; }
        public bool EnableExternalImages { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        /// <summary>Sets a parameter; a later value of the same name replaces the earlier one.</summary>
        public void SetParameters(ReportParameter parameter)
        {
            if (parameter == null) throw new ArgumentNullException(nameof(parameter));
            // Any name is accepted here, whereas the library rejects a parameter that the report
            // definition does not declare.
            int i = parametros.FindIndex(p => p.Name == parameter.Name);
            if (i >= 0) parametros[i] = parameter; else parametros.Add(parameter);
        }

        /// <summary>
        /// Only parameters set through SetParameters are listed here, while the library lists every
        /// parameter declared in the report definition.
        /// </summary>
        public ReportParameterInfoCollection GetParameters() =>
            new ReportParameterInfoCollection(parametros.Select(p => new ReportParameterInfo(p)).ToList());

        public void Refresh() => Atualizado?.Invoke(this, EventArgs.Empty);

        public byte[] Render(string format) => Render(format, null, out _, out _, out _, out _, out _);

        /// <summary>
        /// deviceInfo is ignored in this stub, whereas the library uses it for settings such as
        /// page size and margins.
        /// </summary>
        public byte[] Render(string format, string deviceInfo, out string mimeType, out string encoding,
            out string fileNameExtension, out string[] streams, out Warning[] warnings)
        {
            // Only PDF is accepted here, compared without regard to case; the library also renders
            // formats such as Excel, Word and Image, which this stub rejects with
            // NotSupportedException.
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Formato não suportado: " + format);
            mimeType = "application/pdf";
            encoding = null;
            fileNameExtension = "pdf";
            streams = new string[0];
            warnings = new Warning[0];

            using (var ms = new MemoryStream())
            {
                var doc = new Document(PageSize.A4, 36, 36, 36, 36);
                PdfWriter.GetInstance(doc, ms);
                doc.Open();
                var titulo = new Font(Font.HELVETICA, 12, Font.BOLD);
                var texto = new Font(Font.HELVETICA, 8);
                List<string> linhas = Listagem();
                for (int i = 0; i < linhas.Count; i++)
                    doc.Add(new Paragraph(linhas[i].Length == 0 ? " " : linhas[i], i == 0 ? titulo : texto));
                doc.Close();
                return ms.ToArray();
            }
        }

        /// <summary>The plain listing shown by the viewer and written by Render.</summary>
        internal List<string> Listagem()
        {
            var linhas = new List<string> { "Relatório: " + (ReportEmbeddedResource ?? "(nenhum)"), "" };
            if (parametros.Count > 0)
            {
                linhas.Add("Parâmetros:");
                foreach (ReportParameter p in parametros)
                    linhas.Add("  " + p.Name + ": " + string.Join(", ", p.Values.Cast<string>()));
                linhas.Add("");
            }
            // Each name is taken from the last source of that name that has a value.
            foreach (string nome in DataSources.Select(d => d.Name).Distinct())
            {
                ReportDataSource fonte = DataSources.LastOrDefault(d => d.Name == nome && d.Value != null);
                List<string[]> tabela = fonte == null ? new List<string[]>() : Tabela(fonte.Value);
                int nLinhas = Math.Max(0, tabela.Count - 1);
                linhas.Add("Dados " + nome + ": " + nLinhas + (nLinhas == 1 ? " linha" : " linhas"));
                foreach (string[] t in tabela) linhas.Add("  " + string.Join(" | ", t));
                linhas.Add("");
            }
            return linhas;
        }

        /// <summary>Header then rows of a DataTable, BindingSource, DataView or list of objects.</summary>
        private static List<string[]> Tabela(object valor)
        {
            if (valor is IListSource fonte) valor = fonte.GetList();
            var tabela = new List<string[]>();
            if (!(valor is IEnumerable lista) || valor is string)
            {
                tabela.Add(new[] { "Valor" });
                tabela.Add(new[] { Texto(valor) });
                return tabela;
            }
            List<object> itens = lista.Cast<object>().ToList();
            PropertyDescriptorCollection props = (valor as ITypedList)?.GetItemProperties(null);
            if ((props == null || props.Count == 0) && itens.Count > 0) props = TypeDescriptor.GetProperties(itens[0]);
            List<PropertyDescriptor> colunas = (props?.Cast<PropertyDescriptor>() ?? Enumerable.Empty<PropertyDescriptor>())
                .Where(p => p.PropertyType == typeof(string) || p.PropertyType == typeof(byte[])
                            || !typeof(IEnumerable).IsAssignableFrom(p.PropertyType))
                .ToList();
            tabela.Add(colunas.Select(c => c.Name).ToArray());
            foreach (object item in itens)
                tabela.Add(colunas.Select(c => Texto(c.GetValue(item))).ToArray());
            return tabela;
        }

        private static string Texto(object v)
        {
            if (v == null || v is DBNull) return "";
            if (v is byte[] b) return "[imagem " + b.Length + " bytes]";
            if (v is IFormattable f) return f.ToString(null, CultureInfo.CurrentCulture);
            return v.ToString();
        }
    }
}
