/*
 * Holds a panel whose state combo gets the UF list once, at construction.
 */
using System.Windows;
using System.Windows.Controls;
using TallaTro.ClubModels;
using SiComponentes.Controls.Club.Dicionarios;

namespace SiComponentes.Controls.Club.Af
{
    public partial class InfAdicAfinsControl : UserControl
    {
        public InfAdicAfinsControl()
        {
            InitializeComponent();
            comboEstado.ItemsSource = DicionariosUtil.GetUF();
        }
    }
}
