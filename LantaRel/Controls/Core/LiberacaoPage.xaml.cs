using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;
using Windows.UI.Xaml.Controls.Primitives;
using Windows.UI.Xaml.Data;
using Windows.UI.Xaml.Input;
using Windows.UI.Xaml.Media;
using Windows.UI.Xaml.Navigation;

namespace LantaRel.Controls.Core
{
    public sealed partial class LiberacaoPage : Page
    {
        public LiberacaoPage()
        {
            this.InitializeComponent();
        }

        private void txtCodigo_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (txtCodigo.Text.Length == 4)
            {
                Liberar();
            }
        }

        public void Liberar()
        {
            string str;

            // Month and tripled day are joined as text, not added. For example, March 10 gives "3"
            // + "30" = 330, and code 1234 gives 330 × 1234 = 407220, shown as "4072". The product
            // needs at least four digits, and the code must parse as an int.
            if (radioButton1.IsChecked.Value)
            {
                // Sempre arredondo 4

                str = (int.Parse((DateTime.Now.Month.ToString()) + ((DateTime.Now.Day * 3).ToString())) * int.Parse(txtCodigo.Text)).ToString().Substring(0, 4);

                txtLiberacao.Text = str;
            }
            else
            {
                // Same as type 1, but the code is offset by 3251 before multiplying.
                str = ((int.Parse((DateTime.Now.Month.ToString()) + ((DateTime.Now.Day * 3).ToString())) * (int.Parse(txtCodigo.Text) + 3251)).ToString().Substring(0, 4));

                txtLiberacao.Text = str;
            }

            // Clearing the input fires TextChanged again, but at length zero, so Liberar does not
            // run twice.
            txtCodigo.Text = "";
        }
    }
}
