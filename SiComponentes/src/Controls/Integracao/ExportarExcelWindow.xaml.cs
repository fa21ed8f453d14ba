using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices.Automation;
using System.Windows;
using System.Windows.Controls;

namespace SiComponentes.Controls.Integracao
{
    /// <summary>
    /// Exporta para o Excel (automação COM, como em RelatPessoasInfoControl) as linhas de
    /// DataGridTabela, uma coluna por coluna da grade, com os pares ListaTexto/ListaValores
    /// (totais da tela) abaixo das linhas.
    /// </summary>
    public partial class ExportarExcelWindow : ChildWindow
    {
        public ExportarExcelWindow()
        {
            InitializeComponent();
            ListaTexto = new List<string>();
            ListaValores = new List<string>();
        }

        public DataGrid DataGridTabela { get; set; }

        public List<string> ListaTexto { get; set; }

        public List<string> ListaValores { get; set; }

        /// <summary>
        /// O caminho da propriedade que a coluna mostra: o da ordenação da coluna ou, sem ele, o
        /// próprio cabeçalho.
        /// </summary>
        private static string CaminhoColuna(DataGridColumn coluna)
        {
            // Falling back to Header only finds a value when the header text equals a property
            // name.
            if (!string.IsNullOrEmpty(coluna.SortMemberPath))
                return coluna.SortMemberPath;
            return coluna.Header as string;
        }

        /// <summary>
        /// Walks a dotted path property by property, e.g. "Pessoa.nome". A null along the way or an
        /// unknown name yields null, which becomes an empty cell.
        /// </summary>
        private static object ValorDoCaminho(object item, string caminho)
        {
            object atual = item;
            foreach (string parte in caminho.Split('.'))
            {
                if (atual == null)
                    return null;
                PropertyInfo prop = atual.GetType().GetProperty(parte);
                if (prop == null)
                    return null;
                atual = prop.GetValue(atual, null);
            }
            return atual;
        }

        private void Exportar()
        {
            dynamic excelApp = AutomationFactory.CreateObject("Excel.Application");
            // Excel is left open and visible with an unsaved workbook. Nothing here closes it.
            excelApp.Visible = true;
            dynamic workbook = excelApp.workbooks;
            workbook.add();
            dynamic workSheet = excelApp.ActiveSheet;

            List<string> caminhos = new List<string>();
            int linha = 1;
            int col = 1;
            foreach (DataGridColumn coluna in DataGridTabela.Columns)
            {
                string caminho = CaminhoColuna(coluna);
                // Columns with no path get no worksheet column. caminhos[i] therefore always
                // matches worksheet column i + 1.
                if (string.IsNullOrEmpty(caminho))
                    continue;
                caminhos.Add(caminho);
                workSheet.Cells[linha, col].Value = coluna.Header == null ? caminho : coluna.Header.ToString();
                workSheet.Cells[linha, col].Font.Bold = true;
                workSheet.Cells[linha, col].Interior.Color = 14540253;
                col++;
            }

            IEnumerable itens = DataGridTabela.ItemsSource;
            if (itens != null)
            {
                foreach (object item in itens)
                {
                    linha++;
                    for (int i = 0; i < caminhos.Count; i++)
                    {
                        object valor = ValorDoCaminho(item, caminhos[i]);
                        workSheet.Cells[linha, i + 1].Value = valor == null ? "" : valor.ToString();
                    }
                }
            }

            // Leaves one blank row between the data and the totals.
            linha++;
            for (int i = 0; i < ListaTexto.Count; i++)
            {
                linha++;
                workSheet.Cells[linha, 1].Value = ListaTexto[i];
                workSheet.Cells[linha, 1].Font.Bold = true;
                // Labels without a matching ListaValores entry get an empty value cell.
                workSheet.Cells[linha, 2].Value = i < ListaValores.Count ? ListaValores[i] : "";
            }
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            if (DataGridTabela == null)
            {
                this.DialogResult = false;
                return;
            }
            try
            {
                Exportar();
                this.DialogResult = true;
            }
            catch (Exception ex)
            {
                // On failure DialogResult is not set, so the window stays open. Excel may keep a
                // partly filled sheet.
                MessageBox.Show("DIFICULDADE AO EXPORTAR PARA O EXCEL\n\nERRO: " + ex.Message);
            }
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
