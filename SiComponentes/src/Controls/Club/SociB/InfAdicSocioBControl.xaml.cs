/*
 * Form section for additional SocioB information; its constructor only loads the state combo box
 * from the UF dictionary.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using SiComponentes.Controls.Club.Dicionarios;


namespace SiComponentes.Controls.Club.SociB
{
    public partial class InfAdicSocioBControl : UserControl
    {
        public InfAdicSocioBControl()
        {
            InitializeComponent();
            comboEstado.ItemsSource = DicionariosUtil.GetUF();
        }
    }
}
