/*
 * A dialog that shows the barcode of the product picked in buscaProd next to a code set from
 * outside through SetCodigoBarras, and closes with DialogResult true or false. Right-clicking
 * while a TextBox has focus shows menuContextoControl1 at that box, and a left click anywhere in
 * the layout hides it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ComponentModel;

namespace SiComponentes.Controls.Produtos
{
  public partial class DefinirProdEstoqueWindow : ChildWindow
  {
    public DefinirProdEstoqueWindow()
    {
      InitializeComponent();
    }

    private void OKButton_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = true;
    }

    private void CancelButton_Click(object sender, RoutedEventArgs e)
    {
      this.DialogResult = false;
    }

    void LayoutRoot_MouseLeftButtonDown(object sender,
                                      MouseButtonEventArgs e)
    {
      menuContextoControl1.Visibility = Visibility.Collapsed;
    }

    void LayoutRoot_MouseRightButtonUp(object sender, MouseButtonEventArgs e)
    {
      var obj = FocusManager.GetFocusedElement();
      if (obj is TextBox)
      {
        var pos = (obj as TextBox).Margin;

        var posRoot = e.GetPosition(null);
        e.Handled = true;
        menuContextoControl1.Visibility = Visibility.Visible;
        // The menu takes the TextBox's left and top margin, not the mouse position, so it appears
        // at the box's offset within its container.
        menuContextoControl1.Margin = new Thickness(pos.Left, pos.Top, 0, 0);
      }
    }

    void LayoutRoot_MouseRightButtonDown(object sender, MouseButtonEventArgs e)
    {
      // Handling the right button down lets MouseRightButtonUp be raised here and keeps the
      // platform's default context menu from showing.
      e.Handled = true;
    }

    private void buscaProd_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if(e.PropertyName=="Produtos")
      { 
        // With no current product the field is cleared, and a null codigoEAN also gives an empty
        // string.
        if(buscaProd.Current!=null)
        {
          txtCodBarrasSel.Text = buscaProd.Current.ProdutosBase.codigoEAN ?? "";
        }
        else
          txtCodBarrasSel.Text = "";
      }
    }

    public void SetCodigoBarras(string codigo)
    {
      txtCodBarrasAtu.Text = codigo;
    }                 
  }
}
