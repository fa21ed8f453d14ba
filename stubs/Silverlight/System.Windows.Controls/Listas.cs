// Substituto dos controles de lista e abas do Silverlight 5 e do SDK/Toolkit (ItemsControl, ComboBox, ListBox,
// TabControl, DataGrid, DataPager, Label, BusyIndicator): guardam itens, fonte e seleção e disparam
// SelectionChanged quando a seleção muda. Uma aba acrescentada a um TabControl que está na árvore põe o seu conteúdo
// na árvore (Loaded), e de novo quando ela passa a ser a aba escolhida (o conteúdo vai para o lugar do conteúdo do
// TabControl), depois que o código que a abriu termina, como no Silverlight.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using System.Windows.Markup;

namespace System.Windows.Controls
{
    public class SelectionChangedEventArgs : RoutedEventArgs
    {
    }

    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    public class ItemCollection : Collection<object>
    {
        private readonly ItemsControl dono;

        internal ItemCollection(ItemsControl dono)
        {
            this.dono = dono;
        }

        protected override void InsertItem(int index, object item)
        {
            base.InsertItem(index, item);
            dono.ItemAcrescentado(item);
        }
    }

    [ContentProperty("Items")]
    public class ItemsControl : Control
    {
        public ItemsControl()
        {
            Items = new ItemCollection(this);
        }

        internal virtual void ItemAcrescentado(object item)
        {
        }

        public ItemCollection Items { get; private set; }

        public IEnumerable ItemsSource { get; set; }

        public string DisplayMemberPath { get; set; }

        /// <summary>Os itens mostrados: a fonte, quando há, senão a coleção Items.</summary>
        protected IList<object> Mostrados()
        {
            return ItemsSource != null ? ItemsSource.Cast<object>().ToList() : Items.ToList();
        }
    }

    public class Selector : ItemsControl
    {
        private object selecionado;

        public string SelectedValuePath { get; set; }

        public object SelectedItem
        {
            get { return selecionado; }
            set
            {
                if (Equals(selecionado, value)) return;
                selecionado = value;
                SelecaoMudou();
                if (SelectionChanged != null)
                {
                    SelectionChanged(this, new SelectionChangedEventArgs());
                }
            }
        }

        internal virtual void SelecaoMudou()
        {
        }

        public int SelectedIndex
        {
            get { return selecionado == null ? -1 : Mostrados().IndexOf(selecionado); }
            set
            {
                IList<object> itens = Mostrados();
                SelectedItem = value >= 0 && value < itens.Count ? itens[value] : null;
            }
        }

        /// <summary>O valor da propriedade SelectedValuePath do item selecionado (ou o próprio item).</summary>
        public object SelectedValue
        {
            get
            {
                if (selecionado == null || string.IsNullOrEmpty(SelectedValuePath)) return selecionado;
                PropertyInfo p = selecionado.GetType().GetProperty(SelectedValuePath);
                return p != null ? p.GetValue(selecionado, null) : null;
            }
            set
            {
                SelectedItem = Mostrados().FirstOrDefault(it =>
                {
                    if (string.IsNullOrEmpty(SelectedValuePath)) return Equals(it, value);
                    PropertyInfo p = it.GetType().GetProperty(SelectedValuePath);
                    return p != null && Equals(p.GetValue(it, null), value);
                });
            }
        }

        public event SelectionChangedEventHandler SelectionChanged;
    }

    public class ComboBox : Selector
    {
        public bool IsDropDownOpen { get; set; }
    }

    public class ListBox : Selector
    {
        public ListBox()
        {
            SelectedItems = new ObservableCollection<object>();
        }

        /// <summary>Os itens selecionados (a seleção múltipla que o usuário faria).</summary>
        public IList SelectedItems { get; private set; }

        /// <summary>Sem desenho, não há o que rolar: o item pedido só precisa estar na lista.</summary>
        public void ScrollIntoView(object item)
        {
        }
    }

    public class ComboBoxItem : ContentControl
    {
    }

    public class ListBoxItem : ContentControl
    {
    }

    public class TabControl : Selector
    {
        internal override void ItemAcrescentado(object item)
        {
            PoeConteudoNaArvore(item);
        }

        /// <summary>O conteúdo da aba escolhida vai para o lugar do conteúdo do TabControl: entra de novo na árvore.</summary>
        internal override void SelecaoMudou()
        {
            PoeConteudoNaArvore(SelectedItem);
        }

        private void PoeConteudoNaArvore(object item)
        {
            FrameworkElement conteudo = Conteudo(item);
            if (NaArvore && conteudo != null)
            {
                Dispatcher.BeginInvoke(conteudo.PoeNaArvore);
            }
        }

        internal override IEnumerable<FrameworkElement> Filhos()
        {
            return base.Filhos().Concat(Items.Select(Conteudo).Where(it => it != null));
        }

        private static FrameworkElement Conteudo(object item)
        {
            TabItem aba = item as TabItem;
            return (aba != null ? aba.Content : item) as FrameworkElement;
        }
    }

    public class TabItem : ContentControl
    {
        public object Header { get; set; }

        public DataTemplate HeaderTemplate { get; set; }

        public bool IsSelected { get; set; }
    }

    public class Label : ContentControl
    {
    }

    public class BusyIndicator : ContentControl
    {
        public bool IsBusy { get; set; }

        public object BusyContent { get; set; }
    }

    [ContentProperty("Columns")]
    public class DataGrid : Control
    {
        public DataGrid()
        {
            Columns = new ObservableCollection<DataGridColumn>();
            SelectedItems = new ObservableCollection<object>();
        }

        public ObservableCollection<DataGridColumn> Columns { get; private set; }

        /// <summary>Os itens selecionados (a seleção múltipla que o usuário faria).</summary>
        public IList SelectedItems { get; private set; }

        /// <summary>Sem desenho, não há o que rolar: o item pedido só precisa estar na grade.</summary>
        public void ScrollIntoView(object item, DataGridColumn column)
        {
        }

        public IEnumerable ItemsSource { get; set; }

        private object selecionado;

        /// <summary>O item selecionado; mudá-lo torna-o o item atual da vista de um DomainDataSource que a grade mostra e
        /// dispara SelectionChanged.</summary>
        public object SelectedItem
        {
            get { return selecionado; }
            set
            {
                if (Equals(selecionado, value)) return;
                selecionado = value;
                (ItemsSource as DomainDataSourceView)?.MoveCurrentTo(value);
                if (SelectionChanged != null) SelectionChanged(this, new SelectionChangedEventArgs());
            }
        }

        public int SelectedIndex { get; set; }

        public bool IsReadOnly { get; set; }

        public event SelectionChangedEventHandler SelectionChanged;

        public event EventHandler<DataGridRowEventArgs> LoadingRow;

        public event EventHandler<DataGridCellEditEndedEventArgs> CellEditEnded;
    }

    public class DataPager : Control
    {
        public int PageSize { get; set; }
    }
}
