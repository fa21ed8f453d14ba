namespace SiAdm.Web
{
    public partial class Boleto
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::BoletoNet.BoletoBancario BoletoBancario1;
    }
}
