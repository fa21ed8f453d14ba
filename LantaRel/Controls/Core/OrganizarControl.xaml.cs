using Windows.UI.Xaml.Controls;

namespace LantaRel.Controls.Core
{
    /// <summary>
    /// Aba "Organizar" das páginas: ordem (OrdenarLista do serviço, valor = codigo), decrescente e total de itens.
    /// A página lê a ordem escolhida antes de cada busca.
    /// </summary>
    public sealed partial class OrganizarControl : UserControl
    {
        public OrganizarControl()
        {
            this.InitializeComponent();
        }

        public Pivot PivotPrinc { get; set; }

        public ListView ListView { get; set; }

        public ListView ListViewOrganizar
        {
            get { return listViewOrganizar; }
        }

        public CheckBox CheckBoxDesc
        {
            get { return checkBoxDesc; }
        }

        public TextBlock TxtCount
        {
            get { return txtCount; }
        }
    }
}
