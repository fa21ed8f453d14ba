/*
 * Offers two ways to print the window's lista of people: one builds an HTML report from it and
 * shows it in a browser control inside a new 800×480 child window, the other opens the list in a
 * preview control on a new tab.
 */
using System.Windows.Controls;
using System.Windows;
using FentaNia.Helpers;
using FentaNia.Navegador;
using FentaNia.Abas;
using FentaNia;
using DraleRio.Models;
using System.ComponentModel.DataAnnotations;

namespace SiComponentes.Controls.Pessoa
{
    public partial class ImprimirListagemPessoaWindow : ChildWindow
    {
        /// <summary>
        /// This window stays open, and the report window is shown before its HTML is loaded.
        /// </summary>
        private void OKExcelButton_Copy_Click(object sender, RoutedEventArgs e)
        {
            ChildWindow cw = new ChildWindow();
            //Vizualiza arquivo no web browser encapsulado em childwindow 
            cw.Title = "Imprimir Ficha Pessoa";
            cw.Width = 800;
            cw.Height = 480;
            NavegadorWebControl e1 = new NavegadorWebControl();
            e1.EscondeEndereco();
            cw.Content = e1;
            cw.Show();
            UtilImpressao imp = new UtilImpressao();
            var _impr = imp.GetImpressaoPessoas(lista);
            e1.NavegarHTML(_impr);
        }

        private void OKExcelButton_Copy1_Click(object sender, RoutedEventArgs e)
        {
            PreViewPrintPessoa tela = new PreViewPrintPessoa();
            tela.ListaPessoas = lista;
            GerenciaAbas.ObtemGerenciaAbas().NovaAba("Impressão Mala Direta", tela, 0);
            // Setting DialogResult closes this child window once the tab is open.
            this.DialogResult = true;

        }
    }
}
