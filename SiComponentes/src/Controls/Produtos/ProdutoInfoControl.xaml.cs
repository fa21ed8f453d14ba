/*
 * Picks how a product code is made on click: sequential when the current company's general
 * parameters enable it, otherwise a generated EAN-13 stored in the product's base code.
 */
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using DraleRio.Models;
using FentaNia.Dicionarios;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Produtos
{
    public partial class ProdutoInfoControl: UserControl, INotifyPropertyChanged
    {
        private void hyperlinkButtonGerarEAN_Click( object sender, RoutedEventArgs e )
        {
            var empresa = DicionariosCurrent.GetEmpresaCurrent();

            ParametrosGerais parametros = null;
            // With no company or no parameters id, parametros stays null and the EAN-13 branch
            // runs.
            if( empresa != null && empresa.idParametrosGerais != null )
            {
                // If no cached parameters match the id, the EAN-13 branch also runs.
                parametros = parametrosGeraisCad.ListaTodosParametrosGerais.FirstOrDefault( it => it.idParametrosGerais == empresa.idParametrosGerais );
            }

            if( parametros != null && parametros.codigoProdutoSequencial )
            {
                // Nothing is assigned here; the helper gets the whole current product.
                Util.GerarCodigoSequencial( produtoCurrent );
            }
            else
            {
                produtoCurrent.ProdutosBase.codigo = Util.GerarEAN13();
            }
        }
    }
}
