#pragma warning disable 1591
namespace ControleDeEstoque {
    using System;
    using System.Data;

    /// <summary>
    /// DataSet of the instalment and receipt reports. The designers bind their BindingSources to
    /// these tables by name; the forms then hand the report the DataTables that the BLL returns
    /// (ReportDataSource), so the tables here carry no columns or adapters of their own.
    /// </summary>
    [Serializable]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.Xml.Serialization.XmlRootAttribute("dsReportNew")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public partial class dsReportNew : DataSet {

        public dsReportNew() {
            this.DataSetName = "dsReportNew";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dsReportNew.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            foreach (string tabela in new string[] { "CabecalhoReport", "ComprovanteItensVen", "ComprovanteVenA4", "ParcelasOS", "ParcelasOSCarne", "ParcelasVenda", "ParcelasVendaCarne", "TipoPagamento" }) {
                this.Tables.Add(tabela);
            }
        }
    }
}
#pragma warning restore 1591
