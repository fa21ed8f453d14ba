/*
 * Lets the user build or edit one Contas entity and its ContasPagar installments, then submit them
 * through contasDomainDataSource. Both constructors call NovaConta to bind a fresh entity. The
 * editing constructor then loads the stored record by id, and contasDomainDataSource_LoadedData
 * swaps that record in and rewires the same change handlers. GerarButton_Click validates the form,
 * then uses the chosen Recorrencia and GerarNovaData to append installments copied from the
 * _contasPagar template, either up to dataFim or for a typed count. Files attach to the
 * installment held in _contasPagarSelected. SalvarConta submits everything, and novaConta tells
 * contasDomainDataSource_SubmittedChanges whether to reset the form afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.ComponentModel;
using DraleRio.Models;
using SiUtilVisual;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Dicionarios;
using System.IO;
using FentaNia;
using FentaNia.Helpers;

namespace SiComponentes.Controls.Contas
{
    public partial class ContasControl : UserControl
    {
        /// <summary>
        /// Fills the status combos once its PropertyChanged reports "Pronto", so status lists are
        /// read only after that point.
        /// </summary>
        private readonly StatusContasPagarCadastradas _statusContasCad;
        /// <summary>
        /// The entity bound to ContasGrid; it is replaced both by NovaConta and by a load, and each
        /// replacement must rehook its event handlers.
        /// </summary>
        private DraleRio.Models.Contas _contas;
        /// <summary>
        /// Template installment bound to ContasPagarGrid; generated installments copy its fields,
        /// and it is added directly when neither an end date nor a count is given.
        /// </summary>
        private ContasPagar _contasPagar;
        /// <summary>
        /// Row currently selected in contasPagarDataGrid; attaching and removing files acts on this
        /// installment.
        /// </summary>
        private ContasPagar _contasPagarSelected;
        /// <summary>
        /// Source of employee names shown in the grid rows by contasPagarDataGrid_LoadingRow.
        /// </summary>
        private readonly FuncionariosCadastrados _lisFuncionarios;
        /// <summary>
        /// Set by SalvarConta just before submitting; read afterwards to decide whether the form
        /// starts a new record.
        /// </summary>
        private Boolean novaConta;

        public ContasControl()
        {
            InitializeComponent();
            _statusContasCad = new StatusContasPagarCadastradas();
            _statusContasCad.PropertyChanged += _statusContasCad_PropertyChanged;
            // NovaConta runs before any load so that _contas and the template are never null while
            // the form is first shown.
            NovaConta();
            buscaEspecificacaoAutoCompleteControl1.NextControl = idRecorrenciaComboBox;
            _lisFuncionarios = new FuncionariosCadastrados();
        }

        public ContasControl(DraleRio.Models.Contas contas, bool isEdit)
        {
            InitializeComponent();
            _statusContasCad = new StatusContasPagarCadastradas();
            _statusContasCad.PropertyChanged += _statusContasCad_PropertyChanged;
            NovaConta();
            // The isEdit flag switches every input in LayoutRoot and both grids between editable
            // and read-only.
            ManipulaEntradaDados.AtivaDesativa(LayoutRoot.Children, isEdit);
            contasPagarDataGrid.IsReadOnly = !isEdit;
            arquivoContasPagarDataGrid.IsReadOnly = !isEdit;
            buscaEspecificacaoAutoCompleteControl1.NextControl = buscaPessoaAutoCompleteControl1;
            // The lookup controls are seeded with the stored ids so they show the saved group,
            // name, specification and person before the entity itself arrives.
            buscaEspecificacaoAutoCompleteControl1.IdEspecificacao = contas.idEspecificacaoContas;
            buscaEspecificacaoAutoCompleteControl1.IdNome = contas.idNomeContas;
            buscaEspecificacaoAutoCompleteControl1.IdGrupo = contas.idGrupoContas;
            if (contas.idPessoa != null) buscaPessoaAutoCompleteControl1.IdPessoa =  contas.idPessoa.Value;
            // The first query parameter filters the load to this one account; the loaded entity
            // then replaces the blank one in contasDomainDataSource_LoadedData.
            contasDomainDataSource.QueryParameters[0].Value = contas.idContas;
            contasDomainDataSource.Load();

            _lisFuncionarios = new FuncionariosCadastrados();
        }

        private void MudarVisibilidade(Visibility visibility)
        {
            // The file panel, the installment panel and both grids always appear or disappear
            // together.
            ArquivosStackPanel.Visibility = contasPagarStackPanel.Visibility = arquivoContasPagarDataGrid.Visibility = contasPagarDataGrid.Visibility = visibility;
        }

        private void SalvarConta(bool nova)
        {
            // An id of 0 means nothing was picked in the lookup, so a new related entity is built
            // from the typed text and sent with the submit.
            if (_contas.idGrupoContas == 0)
            {
                _contas.GrupoContas = new GrupoContas {descricao = buscaEspecificacaoAutoCompleteControl1.AutoCompleteBoxGrupo.Text};
            }
            if (_contas.idNomeContas == 0)
            {
                _contas.NomeContas = new NomeContas{descricao = buscaEspecificacaoAutoCompleteControl1.autoCompleteBoxNome.Text};
            }
            if (_contas.idEspecificacaoContas == 0)
            {
                _contas.EspecificacaoContas = new EspecificacaoContas {descricao = buscaEspecificacaoAutoCompleteControl1.autoCompleteBoxEspecific.Text};
            }
            // An employee id of 0, on the account or on any installment, is turned into null so
            // that no reference to id 0 is submitted.
            if (_contas.idFuncionarios == 0)
            {
                _contas.idFuncionarios = null;
            }
            foreach (var contasPagar in _contas.ContasPagar.Where(i => i.idFuncionarios == 0))
            {
                contasPagar.idFuncionarios = null;
            }
            
            

            // This guard skips overlapping submits; novaConta is stored here because the result
            // arrives later in contasDomainDataSource_SubmittedChanges.
            if (!contasDomainDataSource.IsSubmittingChanges)
            {
                novaConta = nova;
                contasDomainDataSource.SubmitChanges();
            }
        }

        private void NovaConta()
        {
            // The new account starts at the current time with reference value 0 and the current
            // employee; GerarButton_Click rejects a value of 0 until the user enters one.
            _contas = new DraleRio.Models.Contas
                          {
                              dataCadastro = DateTime.Now,
                              dataInicio = DateTime.Now,
                              valorReferencia = 0,
                              idFuncionarios = DicionariosCurrent.GetIdFuncionario()
                          };
            // These hooks keep the quantity box and grid visibility in step with the entity; every
            // entity assigned to _contas needs them.
            _contas.PropertyChanged += _contas_PropertyChanged;
            _contas.ContasPagar.EntityAdded += ContasPagar_EntityAdded;
            _contas.ContasPagar.EntityRemoved += ContasPagar_EntityRemoved;
            ContasGrid.DataContext = _contas;
            NovaContaPagar();
        }

        private void _contas_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "dataFim":
                    // Once an end date exists, the parcel count no longer drives generation, so
                    // the box locks; clearing the date unlocks and empties it.
                    QtParcelasTextBox.IsReadOnly = _contas.dataFim.HasValue;
                    if (!QtParcelasTextBox.IsReadOnly)
                        QtParcelasTextBox.Text = String.Empty;
                    break;
            }
           
        }

        private void NovaContaPagar()
        {
            // A fresh template is needed after each generation, because the previous one may now
            // belong to the collection.
            ContasPagarGrid.DataContext =
                _contasPagar = new ContasPagar
                                   {
                                       vencimento = DateTime.Now,
                                       idFuncionarios = DicionariosCurrent.GetIdFuncionario()
                                   };
            QtParcelasTextBox.Text = String.Empty;
        }

        /// <summary>
        /// Returns the first acceptable date starting from data. Days not allowed by the weekday
        /// boxes move forward one day at a time. A date already used as a due date jumps by the
        /// recurrence step. Example: monthly step, start 10 Jan, with 10 Jan already present gives
        /// 10 Feb. This only ends when at least one weekday is allowed, which GerarButton_Click
        /// checks first.
        /// </summary>
        private DateTime GerarNovaData(Recorrencia recorrencia, DateTime data)
        {
            if (!IsValidDate(data, recorrencia))
            {
                return GerarNovaData(recorrencia, data.AddDays(1));
            }

            if (!existDataConta(data)) return data;

            return
                GerarNovaData(recorrencia,
                              data.AddDays(recorrencia.dias).AddMonths(recorrencia.meses).AddYears(recorrencia.anos));
        }

        private bool existDataConta(DateTime data)
        {
            // Compares the full DateTime, including time of day, against each existing due date.
            return _contas.ContasPagar != null && _contas.ContasPagar.Any(e => e.vencimento == data);
        }

        private static bool IsDiario(Recorrencia recorrencia)
        {
            // Any step under 15 days with no months or years counts as daily, so a 7-day step also
            // uses the weekday filter.
            return (recorrencia.anos + recorrencia.meses == 0 && recorrencia.dias < 15);
        }

        private static bool IsSemanal(Recorrencia recorrencia)
        {
            return (recorrencia.anos + recorrencia.meses == 0 && recorrencia.dias == 7);
        }

        private bool IsValidDate(DateTime data, Recorrencia recorrencia)
        {
            // Non-daily recurrences accept every date; daily ones accept only the weekdays checked
            // on the account.
            if (!IsDiario(recorrencia)) return true;
            switch (data.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    return _contas.domingo;
                case DayOfWeek.Monday:
                    return _contas.segunda;
                case DayOfWeek.Tuesday:
                    return _contas.terca;
                case DayOfWeek.Wednesday:
                    return _contas.quarta;
                case DayOfWeek.Thursday:
                    return _contas.quinta;
                case DayOfWeek.Friday:
                    return _contas.sexta;
                case DayOfWeek.Saturday:
                    return _contas.sabado;
            }
            return false;
        }

        #region event

        void _statusContasCad_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("Pronto"))
            {
                // The status list becomes available only when the loader signals "Pronto".
                idStatusContasPagarComboBox.ItemsSource = _statusContasCad.ListaTodosStatusContasPagar;
            }
        }

        private void ContasPagar_EntityRemoved(object sender, EntityCollectionChangedEventArgs<ContasPagar> e)
        {
            // Hides the panels only when the last installment is gone and they are still showing.
            if (_contas.ContasPagar.Any()) return;
            if (contasPagarDataGrid.Visibility != Visibility.Visible) return;
            MudarVisibilidade(Visibility.Collapsed);

        }

        private void ContasPagar_EntityAdded(object sender, EntityCollectionChangedEventArgs<ContasPagar> e)
        {
            // Shows the panels when the first installment arrives while they are collapsed.
            if (!_contas.ContasPagar.Any()) return;
            if (contasPagarDataGrid.Visibility != Visibility.Collapsed) return;
            MudarVisibilidade(Visibility.Visible);
        }

        private void contasPagarDataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {

            // Column 1 holds a ComboBox whose items are filled lazily with the status list when a
            // row loads.
            var diasDaSemanaCombo =
                contasPagarDataGrid.Columns[1].GetCellContent(e.Row) as ComboBox;
            // ReSharper disable PossibleNullReferenceException
            if (diasDaSemanaCombo != null && diasDaSemanaCombo.ItemsSource == null)
            // ReSharper restore PossibleNullReferenceException
            {
                diasDaSemanaCombo.ItemsSource = _statusContasCad.ListaTodosStatusContasPagar;
            }

            // Column 4 carries the employee id in its Tag; a non-zero id is replaced on screen by
            // that person's name, and a zero id clears the Tag.
            var funcionarioTextBlock =
               contasPagarDataGrid.Columns[4].GetCellContent(e.Row) as TextBlock;
            if (funcionarioTextBlock != null)
            {
                // A Tag that is not an Int32 is treated as id 0.
                var id = funcionarioTextBlock.Tag is Int32 ? (Int32)funcionarioTextBlock.Tag : 0;
                if (id != 0)
                {
                    var fff =
                        _lisFuncionarios.ListaTodosFuncionarios.FirstOrDefault(i => i.idFuncionarios == id);
                    if (fff != null)
                    {
                        funcionarioTextBlock.Text = fff.Pessoa.nome;
                    }
                }
                else
                {
                    funcionarioTextBlock.Tag = null;
                }
            }
            
        }

        private void hyperlinkButtonEfetuaPagamento_Click(object sender, RoutedEventArgs e)
        {
            SalvarConta(false);
        }

        private void hyperlinkButtonCancelaCupom_Click(object sender, RoutedEventArgs e)
        {
            if (contasPagarDataGrid.SelectedItem == null) return;
            var contasPagar = (ContasPagar)contasPagarDataGrid.SelectedItem;
            // A row already at status 5 is left alone. A row never saved (id 0) is removed
            // outright; a saved row only has its status set to 5.
            if (contasPagar.idStatusContasPagar == 5) return;
            if (contasPagar.idContasPagar == 0)
                _contas.ContasPagar.Remove(contasPagar);
            else contasPagar.idStatusContasPagar = 5;
        }

        private void hyperlinkButtonCancelaItem_Click(object sender, RoutedEventArgs e)
        {
        }

        private void recorrenciaDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // Marking the error handled stops the data source from raising it again after the
            // message is shown.
            if (e.HasError)
            {
                MessageBox.Show(e.Error.ToString(),
                                "Load Error", MessageBoxButton.OK);
                e.MarkErrorAsHandled();
            }
        }

        private void contasDomainDataSource_LoadedData(object sender, LoadedDataEventArgs e)
        {
            // When TrataErros returns false, the load is abandoned and the current entity stays
            // bound.
            if (!detalhesAvisoControl1.TrataErros(e, contasDomainDataSource)) return;
            foreach (var entity in e.Entities)
            {
                // The loaded entity replaces the blank one and receives the same handlers
                // NovaConta attaches.
                _contas = (DraleRio.Models.Contas)entity;
                _contas.PropertyChanged += _contas_PropertyChanged;
                _contas.ContasPagar.EntityAdded += ContasPagar_EntityAdded;
                _contas.ContasPagar.EntityRemoved += ContasPagar_EntityRemoved;
                ContasGrid.DataContext = _contas;
                NovaContaPagar();
                // The panels start collapsed, so an account that already has installments must
                // show them here.
                if (_contas.ContasPagar.Any())
                {
                    MudarVisibilidade(Visibility.Visible);
                }
            }
            
        }

        private void GerarButton_Click(object sender, RoutedEventArgs e)
        {
            // The entity is added to the view if missing, so a later SubmitChanges includes it.
            if (!contasDomainDataSource.DataView.Contains(_contas))
            {
                contasDomainDataSource.DataView.Add(_contas);
            }
            // All failing checks are joined into one message, and nothing is generated while any
            // remain.
            var erros = "";
            if (_contas.idGrupoContas == 0)
            {
                erros += "Informe o Grupo \n";
            }
            if (_contas.idNomeContas == 0)
            {
                erros += "Informe o Nome da Conta \n";
            }
            if (_contas.idEspecificacaoContas == 0)
            {
                erros += "Informe a descrição da Conta \n";
            }
            // A value of 0 or less, or an empty value box, is rejected.
            if (_contas.valorReferencia <= 0 || valorReferenciaTextBox.Text.Equals(""))
            {
                erros += "Valor de referência inválido \n";
            }
            Recorrencia recorrencia = null;
            if (idRecorrenciaComboBox.SelectedItem != null)
            {
                recorrencia = idRecorrenciaComboBox.SelectedItem as Recorrencia;
                if (IsDiario(recorrencia))
                {
                    // For daily recurrences, at least one weekday must be checked, or
                    // GerarNovaData would keep advancing without end; the start date itself must
                    // also fall on a checked day.
                    if (!_contas.domingo && !_contas.segunda && !_contas.terca && !_contas.quarta && !_contas.quinta && !_contas.sexta && !_contas.sabado)
                    {
                        erros += "Escolha um dia da semana";
                    }
                    else if (!IsValidDate(_contas.dataInicio, recorrencia))
                    {
                        erros += "Data Inicial Inválida";
                    }
                }
            }
            else
            {
                erros += "Recorrência inválido \n";
            }
            if (!erros.Equals(""))
            {
                MessageBox.Show(erros);
                return;
            }

            // With an end date, installments are generated until the next free date passes
            // dataFim. Example: monthly step from 10 Jan to 31 Mar gives 10 Jan, 10 Feb and 10
            // Mar.
            DateTime data = _contas.dataInicio;
            if (_contas.dataFim != null)
            {
                while ((data = GerarNovaData(recorrencia, data)) <= _contas.dataFim.Value)
                {
                    // Each installment copies the template's barcode, employee, status and note,
                    // and takes the reference value as its amount.
                    _contas.ContasPagar.Add(new ContasPagar
                    {
                        codBarras = _contasPagar.codBarras,
                        idFuncionarios = _contasPagar.idFuncionarios,
                        idStatusContasPagar = _contasPagar.idStatusContasPagar,
                        observacao = _contasPagar.observacao,
                        valor = _contas.valorReferencia,
                        vencimento = data
                    });
                }
            }
            else if (Int32.TryParse(QtParcelasTextBox.Text, out var iParcelas))
            {
                // With a count instead, exactly that many dates are generated; for example, 3
                // monthly installments from 10 Jan yield 10 Jan, 10 Feb and 10 Mar.
                for (var i = 0; i < iParcelas; i++)
                {
                    data = GerarNovaData(recorrencia, data);
                    _contas.ContasPagar.Add(new ContasPagar
                    {
                        codBarras = _contasPagar.codBarras,
                        idFuncionarios = _contasPagar.idFuncionarios,
                        idStatusContasPagar = _contasPagar.idStatusContasPagar,
                        observacao = _contasPagar.observacao,
                        valor = _contas.valorReferencia,
                        vencimento = data
                    });
                }
                // Setting dataFim to the last generated date also triggers
                // _contas_PropertyChanged, which locks the count box.
                _contas.dataFim = data;
            }
            else
            {
                // With neither an end date nor a valid count, the template itself becomes the
                // single installment.
                _contasPagar.valor = _contas.valorReferencia;
                _contas.ContasPagar.Add(_contasPagar);
            }
            NovaContaPagar();
        }

        private void TodosCheckBox_Checked(object sender, RoutedEventArgs e)
        {
        }

        private void sabadoCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking Saturday clears the "all days" box.
            TodosCheckBox.IsChecked = false;
        }

        private void dataInicioDatePicker_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
        }

        private void hyperlinkButtonAddArquivo_Click(object sender, RoutedEventArgs e)
        {
            // Files attach to the selected installment, so the dialog only opens when a row is
            // selected.
            if (contasPagarDataGrid.SelectedItem == null)
            {
                return;
            }

            var file = new OpenFileDialog
                           {
                               Filter =
                                   "Todos os Arquivos (*.xml,*.pdf,*.doc,*.docx,*.xls,*.xlsx,*.ppt,*.pptx,*.zip,*.rar,*.jpg,*.png,*.jpg,*.jpeg,*.gif,*.bmp)|*.xml;*.pdf;*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx;*.zip;*.rar;*.jpg;*.png;*.jpg;*.jpeg;*.gif;*.bmp;|Imagens (*.png,*.jpg,*.jpeg,*.gif,*.bmp)|*.png;*.jpg;*.jpeg;*.gif;*.bmp;|Arquivos do Office (*.doc,*.docx,*.xls,*.xlsx,*.ppt,*.pptx)|*.doc;*.docx;*.xls;*.xlsx;*.ppt;*.pptx|Arquivos Compactados (*.rar,*.zip)|*.rar;*.zip|Outros Arquivos (*.xml,*.txt)|*.xml;*.txt",
                               Multiselect = true
                           };
            var result = file.ShowDialog();
            if (result == true)
            {
                SetArquivoImagem(file.Files);
            }
        }

        private void SetArquivoImagem(IEnumerable<FileInfo> files)
        {
            foreach (FileInfo o in files)
            {
                string erro = "";
                // 5242880 bytes is 5 × 1024 × 1024. An oversized file shows the message and stops
                // the loop, so later files are skipped while earlier ones stay attached.
                if (o.Length > 5242880)
                {
                    erro += "Arquivo muito grande para ser salvo.\nTamanho máximo de 5Mb\n";
                }
                if (erro != string.Empty)
                {
                    MessageBox.Show(erro, "Atenção", MessageBoxButton.OK);
                    return;
                }
                Stream fileStream = null;
                try
                {
                    fileStream = o.OpenRead();
                    // The whole file is read into memory and stored with its name on the selected
                    // installment.
                    var buffer = new byte[o.Length];
                    fileStream.Read(buffer, 0, Convert.ToInt32(o.Length));
                    _contasPagarSelected.ArquivoContasPagar.Add(new ArquivoContasPagar {arquivo = buffer, nome = o.Name});
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Ocorreu o seguinte erro ao carregar arquivo informado.\n\n" + ex.Message);
                }
                finally
                {
                    if (fileStream != null) fileStream.Close();
                }
            }
        }

        private void hyperlinkButton2_Click(object sender, RoutedEventArgs e)
        {
            // Selected rows are copied into a list first, so removing them does not disturb the
            // grid's selection while looping.
            var arquivos =
                arquivoContasPagarDataGrid.SelectedItems.Cast<ArquivoContasPagar>().ToList();
            if (arquivos.Count == 0) return;
                if (MessageBox.Show("Tem certeza que deseja Excluir o(s) arquivo(s) selecionado(s)", "Aviso",
                                    MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                    return;
            foreach (var arquivo in arquivos)
            {
                _contasPagarSelected.ArquivoContasPagar.Remove(arquivo);
            }
        }

        private void hyperlinkButton3_Click(object sender, RoutedEventArgs e)
        {
            if (arquivoContasPagarDataGrid.SelectedItem == null) return;
            var arquivoSelecionado = (ArquivoContasPagar)arquivoContasPagarDataGrid.SelectedItem;
            byte[] bytes = arquivoSelecionado.arquivo;
            var file = new SaveFileDialog();

            try
            {
                // The filter uses the text after the first dot; for example, "nota.pdf" gives
                // "pdf|*.pdf". A name with no dot throws, and the dialog opens without a filter.
                string ext = arquivoSelecionado.nome.Split('.')[1];
                file.Filter = ext + "|*." + ext;
            }
            catch (Exception)
            {


            }
            var result = file.ShowDialog();
            if (result == true)
            {
                Stream fileStream = null;
                try
                {
                    fileStream = file.OpenFile();
                    fileStream.Write(bytes, 0, bytes.Length);
                }
                catch (Exception)
                {

                }
                finally
                {
                    if (fileStream != null) fileStream.Close();
                }
            }
        }

        private void contasPagarDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // A selected item that is not a ContasPagar also leaves null here.
            _contasPagarSelected = contasPagarDataGrid.SelectedItem != null
                                       ? contasPagarDataGrid.SelectedItem as ContasPagar
                                       : null;
        }

        private void buscaEspecificacaoAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "EspecificacaoSelecionada":
                    // A picked item copies its id onto the account. A cleared pick resets the id
                    // to 0 and drops the related entity, which GerarButton_Click then reports as
                    // missing.
                    var auto = buscaEspecificacaoAutoCompleteControl1.autoCompleteBoxEspecific.SelectedItem;
                    if (auto != null)
                        _contas.idEspecificacaoContas =
                            ((EspecificacaoContas)auto).idEspecificacaoContas;
                    else
                    {
                        _contas.idEspecificacaoContas = 0;
                        _contas.EspecificacaoContas = null;
                    }
                    break;
                case "NomeSelecionado":
                    var auto2 = buscaEspecificacaoAutoCompleteControl1.autoCompleteBoxNome.SelectedItem;
                    if (auto2 != null) _contas.idNomeContas = ((NomeContas)auto2).idNomeContas;
                    else
                    {
                        _contas.idNomeContas = 0;
                        _contas.NomeContas = null;
                    }
                    break;
                case "GrupoSelecionado":
                    var auto3 = buscaEspecificacaoAutoCompleteControl1.AutoCompleteBoxGrupo.SelectedItem;
                    if (auto3 != null) _contas.idGrupoContas = ((GrupoContas)auto3).idGrupoContas;
                    else
                    {
                        _contas.idGrupoContas = 0;
                        _contas.GrupoContas = null;
                    }
                    break;
            }
        }

        private void contasDomainDataSource_SubmittedChanges(object sender, SubmittedChangesEventArgs e)
        {
            // Only a successful submit continues. When saving via "save and new", the form is
            // reset and the new entity is added to the view so the next submit includes it.
            if (!detalhesAvisoControl1.TrataErros(e, contasDomainDataSource)) return;
            if (novaConta)
            {
                NovaConta();
                buscaEspecificacaoAutoCompleteControl1.Limpar();
                contasDomainDataSource.DataView.Add(_contas);
                buscaPessoaAutoCompleteControl1.Clear();
            }
            MessageBox.Show("Dados Salvos com Sucesso");
        }

        private void idRecorrenciaComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (idRecorrenciaComboBox.SelectedItem != null)
            {
                // The weekday grid appears only for daily recurrences, and every weekday box is
                // unchecked on each change; a null sender excludes no box.
                DiasDaSemanaGrid.Visibility = IsDiario((Recorrencia)idRecorrenciaComboBox.SelectedItem) ? Visibility.Visible : Visibility.Collapsed;
                MarcaCheckBox(null, false);
            }
            else
            {
                DiasDaSemanaGrid.Visibility = Visibility.Collapsed;
            }
        }

        private void domingoCheckBox_Checked(object sender, RoutedEventArgs e)
        {
            // When idRecorrencia is 2, checking one day unchecks all the others, so only one day
            // stays selected.
            if (_contas.idRecorrencia == 2)
            {
                MarcaCheckBox(sender, false);
            }
        }

        private void MarcaCheckBox(object sender, bool isChecked)
        {
            // Every child of DiasDaSemanaGrid except the sender is cast to CheckBox, so the grid
            // must hold only check boxes.
            foreach (var item in DiasDaSemanaGrid.Children.Where(i => !i.Equals(sender)))
            {
                ((CheckBox)item).IsChecked = isChecked;
            }
        }

        private void hyperlinkButtonCancelaCupom_Click_1(object sender, RoutedEventArgs e)
        {
            // The tab closes directly when nothing is pending; otherwise it closes only after the
            // user confirms with OK.
            if (!contasDomainDataSource.HasChanges || MessageBox.Show("Existem alterações ainda não salvas deseja sair assim mesmo ??",  "Alterações não Salvas", MessageBoxButton.OKCancel) == MessageBoxResult.OK)
            {
                FentaNia.Abas.GerenciaAbas.ObtemGerenciaAbas().FecharAba();
            }
        }

        private void TodosCheckBox_Click(object sender, RoutedEventArgs e)
        {
            // When idRecorrencia is 2, the "all days" box will not stay checked; otherwise every
            // day box follows its state, with null treated as unchecked.
            if (_contas.idRecorrencia == 2)
            {
                TodosCheckBox.IsChecked = false;
            }
            else
            {
                MarcaCheckBox(sender, TodosCheckBox.IsChecked != null && TodosCheckBox.IsChecked.Value);
            }
        }

        private void buscaPessoaAutoCompleteControl1_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!e.PropertyName.Equals("Current")) return;
            // A person id of 0 or less is stored as null.
            _contas.idPessoa = buscaPessoaAutoCompleteControl1.IdPessoa > 0 ? (int?) buscaPessoaAutoCompleteControl1.IdPessoa : null;
        }

        #endregion

        private void hyperlinkButtonSalvarNovo_Click(object sender, RoutedEventArgs e)
        {
            // Passing true makes the submit handler clear the form for a new account after saving.
            SalvarConta(true);
            
        }
    }
}
