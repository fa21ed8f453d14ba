/*
 * Keeps a footer stack of RodapeItemControl messages and ties its own visibility to that stack: it
 * is hidden at run time while empty, shown when an item is added, and collapsed again when the
 * last one is removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Windows.ApplicationModel;
using Windows.UI.Xaml;
using Windows.UI.Xaml.Controls;

namespace LantaRel.Controls.Home
{
    public sealed partial class RodapeControl : UserControl
    {
        public void IncluirItem(string mensagem)
        {
            RodapeItemControl item = new RodapeItemControl();
            // A null message becomes empty so ToUpper does not throw, and text is shown
            // uppercased, so "erro" shows as "ERRO".
            mensagem = mensagem ?? "";
            item.Mensagem = mensagem.ToUpper();
            rodapeStack.Children.Add(item);
            if (this.Visibility == Visibility.Collapsed)
                this.Visibility = Visibility.Visible;
        }

        public void IncluirItem(string mensagem, string texto)
        {
            RodapeItemControl item = new RodapeItemControl();
            mensagem = mensagem ?? "";
            item.Mensagem = mensagem.ToUpper();
            item.Texto = texto;
            rodapeStack.Children.Add(item);
            if (this.Visibility == Visibility.Collapsed)
                this.Visibility = Visibility.Visible;
        }

        public void RemoverItem(RodapeItemControl item)
        {
            rodapeStack.Children.Remove(item);
            if(!rodapeStack.Children.Any())
            {
                this.Visibility = Visibility.Collapsed;
            }
        }

        public RodapeControl()
        {
            this.InitializeComponent();
            // In the designer the footer stays visible for layout; only at run time does it start
            // collapsed until the first item arrives.
            if (DesignMode.DesignModeEnabled)
            {
                return;
            }
            else
                this.Visibility = Visibility.Collapsed;
        }
    }
}
