/*
 * A user control that lists NCMEAN items in listBoxNCMEAN and raises PropertyChanged through
 * OnPropertyChanged for bindings.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using FentaNia.ApoioWelreRenModels;
using System.IO.IsolatedStorage;

namespace SiComponentes.Controls.Produtos
{
  public partial class EANNCMControl : UserControl,INotifyPropertyChanged 
  {
    public EANNCMControl()
    {
      InitializeComponent();
    }

    protected void OnPropertyChanged(string name)
    {
      // Copying the event to a local keeps a handler removed on another thread from making it null
      // between the check and the call.
      PropertyChangedEventHandler handler = PropertyChanged;

      if (handler != null)
        handler(this, new PropertyChangedEventArgs(name));
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
    {
      // Returns when nothing is selected, and an item that is not an NCMEAN gives null.
      if (listBoxNCMEAN.SelectedItem == null)
        return;
      NCMEAN ncmean = listBoxNCMEAN.SelectedItem as NCMEAN;
    }
  }
}
