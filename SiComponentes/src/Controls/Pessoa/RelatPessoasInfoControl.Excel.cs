/*
 * Exports the people currently in listaDadoDomainDataSource's DataView to a new Excel worksheet
 * through COM automation when button2 is clicked. The handler starts Excel and adds a workbook. It
 * writes a bold timestamped title on row 1 and a shaded header row on row 3. It then writes one
 * row per person from row 4 down, alternating the fill colour between rows. Every cell is set
 * separately through dynamic late binding, so Excel member names are only checked at run time.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using SiUtilVisual;
using System.Windows.Browser;
using DraleRio.Models;
using System.Runtime.InteropServices.Automation;
namespace SiComponentes.Controls.Pessoa
{
    public partial class RelatPessoasInfoControl : UserControl
    {
        private void button2_Click(object sender, RoutedEventArgs e)
        {
            // Excel is made visible before any data is written, so the user sees the sheet fill
            // in; the code never saves or closes it.
            dynamic excelApp = AutomationFactory.CreateObject("Excel.Application");
            excelApp.Visible = true;
            dynamic workbook = excelApp.workbooks;
            // ActiveSheet is read only after add() has created a workbook to own it.
            workbook.add();
            dynamic workSheet = excelApp.ActiveSheet;

            // linha is the 1-based Excel row cursor: row 1 holds the title, row 2 stays blank and
            // row 3 holds the headers.
            int linha = 1;
            int col = 0;
            workSheet.Cells[linha, 1].Value = "RELATÓRIO PESSOAS " + DateTime.Now.ToString("dd/MM/yyyy HH:mm");
            workSheet.Cells[linha, 1].Font.Bold = true;
            linha++;
            linha++;
            //cabeçalho
            workSheet.Cells[linha, 1].Value = "ULTIMA COMPRA";
            workSheet.Cells[linha, 1].Font.Bold = true;
            workSheet.Cells[linha, 1].Interior.Color = 14540253;
            // Setting ColumnWidth on one header cell sizes its whole column, which the data rows
            // below rely on.
            workSheet.Cells[linha, 1].ColumnWidth = 16;

            workSheet.Cells[linha, 2].Value = "ID";
            workSheet.Cells[linha, 2].Font.Bold = true;
            workSheet.Cells[linha, 2].Interior.Color = 14540253;
            workSheet.Cells[linha, 2].ColumnWidth = 10;

            workSheet.Cells[linha, 3].Value = "NOME";
            workSheet.Cells[linha, 3].Font.Bold = true;
            workSheet.Cells[linha, 3].Interior.Color = 14540253;
            workSheet.Cells[linha, 3].ColumnWidth = 50;

            workSheet.Cells[linha, 4].Value = "TELEFONE";
            workSheet.Cells[linha, 4].Font.Bold = true;
            workSheet.Cells[linha, 4].Interior.Color = 14540253;
            workSheet.Cells[linha, 4].ColumnWidth = 12;

            workSheet.Cells[linha, 5].Value = "EMAIL";
            workSheet.Cells[linha, 5].Font.Bold = true;
            workSheet.Cells[linha, 5].Interior.Color = 14540253;
            workSheet.Cells[linha, 5].ColumnWidth = 50;

            workSheet.Cells[linha, 6].Value = "GRUPO";
            workSheet.Cells[linha, 6].Font.Bold = true;
            workSheet.Cells[linha, 6].Interior.Color = 14540253;
            workSheet.Cells[linha, 6].ColumnWidth = 50;

            workSheet.Cells[linha, 7].Value = "ENDEREÇO";
            workSheet.Cells[linha, 7].Font.Bold = true;
            workSheet.Cells[linha, 7].Interior.Color = 14540253;
            workSheet.Cells[linha, 7].ColumnWidth = 50;

            // Data rows start at row 4.
            linha++;

            // cont counts the people written so far and selects the row fill: the first person
            // (cont 0) gets the even colour, the second the odd one, and so on.
            int cont = 0;

            // Each DataView item is cast to Pessoa. An empty view leaves only the title and the
            // header row.
            foreach (DraleRio.Models.Pessoa pessoa in listaDadoDomainDataSource.DataView)
            {
                // A null date leaves the cell empty. Otherwise the date is written as yyyy/MM/dd
                // text, not as an Excel date value.
                if (pessoa.dataUltUpdate != null)
                    workSheet.Cells[linha, 1].Value = pessoa.dataUltUpdate.Value.ToString("yyyy/MM/dd");
                else
                    workSheet.Cells[linha, 1].Value = "";

                workSheet.Cells[linha, 2].Value = pessoa.idPessoa;

                workSheet.Cells[linha, 3].Value = pessoa.nome ;

                workSheet.Cells[linha, 4].Value = pessoa.telefone ;

                workSheet.Cells[linha, 5].Value = pessoa.email ;

                // A person without a group gets an empty GRUPO cell.
                if (pessoa.GruposPessoa != null)
                    workSheet.Cells[linha, 6].Value = pessoa.GruposPessoa.nome;
                else
                    workSheet.Cells[linha, 6].Value = "" ;

                workSheet.Cells[linha, 7].Value = pessoa.logradouro;

                //cor da linha coluna 1
                workSheet.Cells[linha, 1].Interior.Color = cont % 2 == 0 ? 13434828 : 16772300;
                //cor da linha coluna 2
                workSheet.Cells[linha, 2].Interior.Color = cont % 2 == 0 ? 13434828 : 16772300;
                //cor da linha coluna 3
                workSheet.Cells[linha, 3].Interior.Color = cont % 2 == 0 ? 13434828 : 16772300;
                //cor da linha coluna 4
                workSheet.Cells[linha, 4].Interior.Color = cont % 2 == 0 ? 13434828 : 16772300;
                //cor da linha coluna 5
                workSheet.Cells[linha, 5].Interior.Color = cont % 2 == 0 ? 13434828 : 16772300;
                //cor da linha coluna 6
                workSheet.Cells[linha, 6].Interior.Color = cont % 2 == 0 ? 13434828 : 16772300;
                //cor da linha coluna 7
                workSheet.Cells[linha, 7].Interior.Color = cont % 2 == 0 ? 13434828 : 16772300;

                col++;
                // cont and linha both advance once per person, so cont always equals linha minus
                // 4.
                cont++;
                linha++;
            }


        }

    }
}
