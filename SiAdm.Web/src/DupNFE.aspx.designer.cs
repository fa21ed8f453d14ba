namespace SiAdm.Web
{
    public partial class DupNFE
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.WebControls.Label LabelTitulo;
        protected global::System.Web.UI.WebControls.Label LabelEndreco;
        protected global::System.Web.UI.WebControls.Label LabelBoletos;
        protected global::System.Web.UI.WebControls.Label LabelAberto;
        protected global::System.Web.UI.WebControls.Label LabelPago;
        protected global::System.Web.UI.WebControls.GridView GridView1;
        protected global::System.Web.UI.WebControls.ObjectDataSource ObjectDataSource1;
    }
}
