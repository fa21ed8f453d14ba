using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Text;
using System.Windows;
using System.Windows.Browser;
using System.Windows.Controls;
using FentaNia.Navegador;
using SiComponentes.Controls.Club.Dicionarios;
using ZenviRix.Services;

namespace SiComponentes.Controls.Club.Relatorios
{
    /// <summary>
    /// Relatórios do clube: associados, afins e sócios B, e os dependentes de cada um, filtrados
    /// pelo período de aniversário ou de filiação, matrícula, nome, situação e faixa de idade
    /// (as consultas GetRelat* do ClubContext). O número do construtor escolhe o relatório que
    /// abre selecionado (0 = associados, na ordem da lista).
    /// </summary>
    public partial class ImprimirRelatControl : UserControl
    {
        private readonly ClubContext contexto = new ClubContext();
        private IList listaAtual = new List<object>();

        public ImprimirRelatControl(int relatorio)
        {
            InitializeComponent();
            comboRelatorio.ItemsSource = new List<string> { "ASSOCIADOS", "DEPENDENTES DE ASSOCIADOS", "AFINS", "DEPENDENTES DE AFINS", "SÓCIOS B", "DEPENDENTES DE SÓCIOS B" };
            // relatorio is the list index, from 0 for ASSOCIADOS to 5 for DEPENDENTES DE SÓCIOS B.
            // The switch in btnGerar_Click follows this order.
            comboRelatorio.SelectedIndex = relatorio;
            comboSituacao.ItemsSource = DicionariosUtil.GetSituacoes();
            comboGrau.ItemsSource = DicionariosUtil.GetGraus();
            comboGrau.DisplayMemberPath = "Descricao";
            // The default period runs from the first day of the current month up to now.
            datePickerInicio.SelectedDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            datePickerFim.SelectedDate = DateTime.Now;
        }

        private static int Numero(TextBox t)
        {
            int n;
            // Empty or non-numeric text gives 0, so a blank idade bound is sent as 0.
            return int.TryParse(t.Text, out n) ? n : 0;
        }

        private void btnGerar_Click(object sender, RoutedEventArgs e)
        {
            // Sem período, o servidor não filtra por data (DateTime.MinValue).
            DateTime dataI = datePickerInicio.SelectedDate ?? DateTime.MinValue;
            DateTime dataF = datePickerFim.SelectedDate ?? DateTime.MinValue;
            string mat = txtMatricula.Text;
            string nome = txtNome.Text;
            // A situação vai pelo índice da lista; sem escolha, 0 não filtra.
            int sit = comboSituacao.SelectedIndex < 0 ? 0 : comboSituacao.SelectedIndex;
            // The grau is sent by its Id, not its position, and is 0 when none is chosen.
            int parent = comboGrau.SelectedItem == null ? 0 : ((DraleRio.MyModels.ListaDado)comboGrau.SelectedItem).Id;
            // 1 filters the period by filiação; 0 filters it by aniversário.
            int tipo = radioFiliacao.IsChecked == true ? 1 : 0;
            int idadeI = Numero(txtIdadeI);
            int idadeF = Numero(txtIdadeF);
            int orderBy = comboOrdem.SelectedIndex < 0 ? 0 : comboOrdem.SelectedIndex;

            busyIndicator1.IsBusy = true;
            // Any index outside 1 to 5, including -1 when none is selected, runs the associados
            // report.
            switch (comboRelatorio.SelectedIndex)
            {
                case 1:
                    contexto.Load(contexto.GetRelatAssociadosDependQuery(dataI, dataF, mat, nome, sit, parent, orderBy, tipo, idadeI, idadeF), LoadOk, null);
                    break;
                case 2:
                    contexto.Load(contexto.GetRelatAfinsQuery(dataI, dataF, mat, nome, sit, orderBy, tipo, idadeI, idadeF), LoadOk, null);
                    break;
                case 3:
                    contexto.Load(contexto.GetRelatAfinsDependQuery(dataI, dataF, mat, nome, sit, parent, orderBy, tipo, idadeI, idadeF), LoadOk, null);
                    break;
                case 4:
                    contexto.Load(contexto.GetRelatSocioBQuery(dataI, dataF, mat, nome, sit, orderBy, tipo, idadeI, idadeF), LoadOk, null);
                    break;
                case 5:
                    contexto.Load(contexto.GetRelatSocioBDependQuery(dataI, dataF, mat, nome, sit, parent, orderBy, tipo, idadeI, idadeF), LoadOk, null);
                    break;
                default:
                    // The grau choice does not reach this report; parent is not passed.
                    contexto.Load(contexto.GetRelatAssociadosQuery(dataI, dataF, mat, nome, sit, 0, 0, orderBy, tipo, idadeI, idadeF), LoadOk, null);
                    break;
            }
        }

        /// <summary>
        /// Non-generic so one callback serves all six entity types.
        /// </summary>
        private void LoadOk(LoadOperation lo)
        {
            busyIndicator1.IsBusy = false;
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                MessageBox.Show("Dificuldade ao obter dados\n\nERRO: " + lo.Error.Message);
                return;
            }
            // Rows are kept as plain objects, and MontaHtml reads their fields by name. On error
            // listaAtual keeps the previous report, and printing uses that.
            listaAtual = lo.Entities.Cast<object>().ToList();
            dataGrid.ItemsSource = listaAtual;
            txtTot.Text = listaAtual.Count.ToString();
        }

        private static object Valor(object item, string nome)
        {
            // The name match is case-sensitive. A type without the property gives null instead of
            // failing.
            System.Reflection.PropertyInfo p = item.GetType().GetProperty(nome);
            return p == null ? null : p.GetValue(item, null);
        }

        /// <summary>
        /// A listagem em HTML: código (matrícula ou código do sócio), nome, nascimento e filiação.
        /// </summary>
        public string MontaHtml()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<!DOCTYPE html><html><head><meta charset=\"utf-8\"/></head><body>");
            sb.Append("<h1>" + HttpUtility.HtmlEncode(comboRelatorio.SelectedItem as string ?? "") + "</h1>");
            sb.Append("<table><tr><td><b>CÓDIGO</b></td><td><b>NOME</b></td><td><b>NASCIMENTO</b></td><td><b>FILIAÇÃO</b></td></tr>");
            foreach (object item in listaAtual)
            {
                // Rows with a matricula use it; others fall back to codSocio. A row with neither
                // shows an empty cell.
                object codigo = Valor(item, "matricula") ?? Valor(item, "codSocio");
                DateTime? nasc = Valor(item, "dtNasc") as DateTime?;
                DateTime? fil = Valor(item, "dtFiliacao") as DateTime?;
                // Text cells are HTML-encoded. Dates are only digits and slashes in dd/MM/yyyy and
                // go as they are.
                sb.Append("<tr><td>" + HttpUtility.HtmlEncode(codigo == null ? "" : codigo.ToString()) + "</td><td>" + HttpUtility.HtmlEncode((Valor(item, "nome") ?? "").ToString())
                    + "</td><td>" + (nasc == null ? "" : nasc.Value.ToString("dd/MM/yyyy")) + "</td><td>" + (fil == null ? "" : fil.Value.ToString("dd/MM/yyyy")) + "</td></tr>");
            }
            sb.Append("</table><br/><strong>TOTAL: " + listaAtual.Count + "</strong></body></html>");
            return sb.ToString();
        }

        private void btnImprimir_Click(object sender, RoutedEventArgs e)
        {
            // listaAtual starts empty, so printing before any report shows this message.
            if (listaAtual.Count == 0)
            {
                MessageBox.Show("Nenhum item para ser impresso");
                return;
            }
            ChildWindow cw = new ChildWindow();
            cw.Title = "Imprimir Relatório";
            cw.Width = 800;
            cw.Height = 480;
            NavegadorWebControl nav = new NavegadorWebControl();
            nav.EscondeEndereco();
            cw.Content = nav;
            cw.Show();
            // The page is built from listaAtual at click time, which is the last report that
            // loaded.
            nav.NavegarHTML(MontaHtml());
        }
    }
}
