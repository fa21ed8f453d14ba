/*
 * Builds a side menu from the entries returned by UtilMenu.GetMenuDado when the control loads, and
 * turns a click on an entry into a new tab on the home control. Entries with a tipoObjeto become
 * selectable items that carry the entry in Tag, and the rest become bold header text. A click
 * first needs a user in UtilConfig, then opens either the access screen or the entry's own type,
 * depending on UtilConfig.Autenticado.
 */
using DadosLib.Helpers;
using DadosLib.MyModels;
using LantaRel.Helpers;
using System;
using System.ComponentModel;
using Windows.ApplicationModel;
using Windows.UI.Popups;
using Windows.UI.Text;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Documents;
using Windows.UI.Xaml.Media;
namespace LantaRel.Controls.Home
{
    public sealed partial class MenuControl : UserControl, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate to a local before the null check means a handler removed
            // between the check and the call cannot leave a null to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        public MenuControl()
        {
            this.InitializeComponent();
            if (DesignMode.DesignModeEnabled)
            {
                return;
            }
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            var menu = UtilMenu.GetMenuDado();
            menuListView.Items.Clear();
            foreach (var item in menu)
            {
                if(!string.IsNullOrEmpty(item.tipoObjeto))
                {
                    // The MenuDado travels in Tag so the selection handler can read its tipoObjeto
                    // and titulo back; an entry whose tipoObjeto is null or empty falls to the
                    // header branch instead.
                    menuListView.Items.Add(new ListViewItem { Content = item.titulo, Tag = item });
                }
                else
                {
                    menuListView.Items.Add(new TextBlock { Text = item.titulo, FontWeight = Windows.UI.Text.FontWeights.Bold  });
                }
            }
        }
        private async void menuListView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Setting SelectedIndex to -1 below raises this event again with no selection, and
            // this check makes that second pass do nothing.
            if (menuListView.SelectedItem != null)
            {
                if (!string.IsNullOrEmpty(UtilConfig.usuario))
                {
                    // Headers are plain TextBlocks, so selecting one skips the tab code and only
                    // clears the selection.
                    if (menuListView.SelectedItem is ListViewItem)
                    {
                        var menu = (menuListView.SelectedItem as ListViewItem).Tag as MenuDado;
                        if(menu.tipoObjeto != null)
                        {
                            try
                            {
                            if(!UtilConfig.Autenticado)
                            {
                                await UtilHome.GetHomeControl().CriarAbaAsync(typeof(AcessoControl), "ACESSO SISTEMA", false, false);
                            }
                            else
                            {
                                // tipoObjeto holds a type name that Type.GetType resolves at run
                                // time, and titulo becomes the tab caption.
                                await UtilHome.GetHomeControl().CriarAbaAsync(Type.GetType(menu.tipoObjeto), menu.titulo, false, false);
                            }
                            }
                            catch (Exception ex)
                            {
                                UtilErros.TratarErroGenerico(ex, "Não foi possível criar a aba desejada");
                            }
                        }
                    }
                    // Clearing the selection lets the same entry be clicked again to open another
                    // tab.
                    menuListView.SelectedIndex = -1;
                }
                else
                {
                    var messageDialog = new MessageDialog("ACESSE COM SEU USUÁRIO PARA ABRIR ESSA OPÇÃO", "Aviso");
                    messageDialog.Commands.Add(new UICommand("OK"));
                    await messageDialog.ShowAsync();
                    menuListView.SelectedIndex = -1;
                }
            }
        }
    }
}
