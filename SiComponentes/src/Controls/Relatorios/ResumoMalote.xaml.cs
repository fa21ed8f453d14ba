using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using FentaNia;
using DraleRio.Models;
using SiUtilVisual;
using DraleRio.MyModels;
using Autenticacao;

namespace SiComponentes.Controls.Relatorios
{
    public partial class ResumoMalote : UserControl
    {
        public ResumoMalote()
        {
            InitializeComponent();

            dataGrid1.Columns.CollectionChanged += Columns_CollectionChanged;
        }

        private void ExibirButton_Click_1(object sender, RoutedEventArgs e)
        {
            maloteCuponsFiscaisResulmoDomainDataSource.Clear(); 
            maloteCuponsFiscaisResulmoDomainDataSource.Load();
        }

        private DateTime _data; 


        void Columns_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            
        }


        private ResumoMalotesDados[] _listaDados; 

        private void maloteCuponsFiscaisDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, maloteCuponsFiscaisResulmoDomainDataSource))
            {
                _listaDados = e.Entities.Cast<ResumoMalotesDados>().ToArray();



                // removendo todas as colunas já adicionada e o itemssource
                dataGrid1.Columns.Clear(); 
                dataGrid1.ItemsSource = null; 

                // primeiro item, valor com todos os cabeçalhos
                string somenteTituloColunas = _listaDados[0].valor;

                // removendo o primeiro item da lista
                somenteTituloColunas = somenteTituloColunas.Replace(somenteTituloColunas.Split(';')[0] + ";", ""); 

                // percorrendo as colunas de cabeçalho
                foreach (string item in somenteTituloColunas.Split(';'))
                {
                    dataGrid1.Columns.Add(new DataGridTemplateColumn()
                    {
                        CellTemplate = (DataTemplate)Resources["itemGrid"],
                        Width = DataGridLength.Auto,
                        Header = item
                    });
                }

                // limpando os dados de cabeçalho da fonte de dados, para exibir no Datagrid apenas os dados que vieram do banco, fontes de dados,
                _listaDados =_listaDados.Where(i => i.id != 1).ToArray();

                dataGrid1.ItemsSource = _listaDados; 

            }
        }

        private void dataGrid1_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // The row index points into the filtered _listaDados that was given as ItemsSource, so
            // both must stay the same array.
            int index = e.Row.GetIndex(); 

            string valorString = _listaDados[index].valor;

            string titulo = valorString.Split(';')[0]; 
            
            // Adicionando o titulo da linha
            e.Row.Header = titulo;

            // alinhando o cabeçalho da linha alinhado a esquerda
            e.Row.HorizontalAlignment = HorizontalAlignment.Left;

            // Mudando coloração se for coluna total
            if (titulo.Contains("TOTAL"))
            {
                e.Row.Background = new SolidColorBrush(Colors.DarkGray); 
            }

            // fazendo a atribuição dos campos, removendo o titulo já extraido anteriormente da string geral. 
            valorString = valorString.Replace(titulo + ";", "");

            // preenchendo os campos de acordo.
            string[] campos =valorString.Split(';');

            // Cells are filled by column position. campos needs at least as many entries as there
            // are header columns, or campos[i++] throws.
            int i = 0; 

            // Adicionando os dados em cada coluna
            foreach (DataGridColumn column in dataGrid1.Columns)
            {
                (column.GetCellContent(e.Row) as TextBlock).Text = campos[i++]; 
            }

        }

        private void MaloteCuponsFiscais_NumerosDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            if (detalhesAvisoControl1.TrataErros(e, MaloteCuponsFiscais_NumerosDomainDataSource))
            {
                if (CaixaComboBox != null)
                {
                    // While "all" is checked, the combo keeps its old items and is only cleared. A
                    // new list is loaded only in the unchecked state.
                    if (!checkBox1.IsChecked.Value)
                    {
                        CaixaComboBox.ItemsSource = e.Entities.ToList();
                    }

                    CaixaComboBox.SelectedIndex = -1;
                }
            }
        }

        private void checkBox1_Checked(object sender, RoutedEventArgs e)
        {
            if (CaixaComboBox != null)
            {
                CaixaComboBox.SelectedIndex = -1;
                CaixaComboBox.IsEnabled = false;
            }
        }

        private void checkBox1_Unchecked(object sender, RoutedEventArgs e)
        {
            // Re-enabling reloads the numbers, so the combo gets fresh items through the
            // LoadedData handler.
            CaixaComboBox.IsEnabled = true;
            MaloteCuponsFiscais_NumerosDomainDataSource.Load();
        }
    }
}
