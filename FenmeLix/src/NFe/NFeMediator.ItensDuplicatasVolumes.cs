/*
 * Handles the item, duplicata and volume actions of an NF-e editing screen, plus the export,
 * authorization, certificate and printing entry points. Each new, modify or details action stores
 * the entity in a current field (_itemCurrent, _duplicataCurrent, _volumeCurrent) and binds it to
 * the matching child control. It then switches tabControl1 to that entity's tab (1 for items, 2
 * for duplicatas, 3 for volumes) and enables or disables the inputs through
 * ManipulaEntradaDados.AtivaDesativa. New items are prefilled in layers (previous item, fixed
 * defaults, general parameters, then operation nature), so later layers override earlier ones.
 * Item navigation and removal end by reopening an item, editable when the note status is 1 or 5
 * and read-only otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Collections.ObjectModel;
using DraleRio.Models;
using System.Windows;
using AcessoDados;
using FentaNia.Helpers;
using FentaNia.Dicionarios;
using System.Windows.Controls;

using ZenviRix.Services;
using SiComponentes.Controls;
using SiComponentes.Controls.NFe;
using SiComponentes;
using System.Resources;
using System.IO.IsolatedStorage;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using MeldaVik;
using System.Xml.Linq;
using System.Windows.Browser;

namespace FenmeLix.NFe
{
    public partial class NFeMediator : INotifyPropertyChanged
    {
        /// <summary>
        /// Creates an item, fills it from several sources, appends it to the current note and opens
        /// it for editing on tab 1. The layers run in this order: previous item (origin, supplier
        /// filter, CFOP), fixed defaults, general parameters, then the operation nature's values or
        /// the previous item's PIS/COFINS.
        /// </summary>
        internal void NovoItemProd()
        {            
            // Both confirmations appear only while the note has no items, so only the first item
            // asks; pressing Cancel returns before any item is created.
            if (NfeCurrent != null)
            {
                if (!NfeCurrent.idPessoaEmitente.HasValue || !NfeCurrent.idPessoaDestinatario.HasValue)
                {                    
                    if (NfeCurrent.ItensNFE.Count == 0)
                    {
                        var m = MessageBox.Show("Não foi definido ainda o EMITENTE ou o DESTINATÁRIO da nota\n\nContinuar mesmo assim ?", "Atenção", System.Windows.MessageBoxButton.OKCancel);
                        if (m == System.Windows.MessageBoxResult.Cancel)
                        {
                            return;
                        }
                    }
                }
            }

            if (NfeCurrent != null)
            {
                if (NfeCurrent.ItensNFE.Count == 0)
                {
                    if (string.IsNullOrEmpty(NfeCurrent.descricaoNatureza))
                    {
                        var m = MessageBox.Show("Não foi definido ainda a NATUREZA DE OPERAÇÃO da nota\n\nContinuar mesmo assim ?", "Atenção", System.Windows.MessageBoxButton.OKCancel);
                        if (m == System.Windows.MessageBoxResult.Cancel)
                        {
                            return;
                        }
                    }
                }
            }
            // The new item is bound to the product control and its ICMS subcontrol before its
            // values are set, so the prefill below flows to those controls through the bound
            // object.
            _itemCurrent = new ItensNFE();
            _userControlNFE.itemProdNFeControl1.ItemCurrent = _itemCurrent;
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.ItemCurrent = _itemCurrent;
            // Removing before adding keeps the handler from being attached twice to the same
            // instance; the same pair appears in ModificarItem and DetalhesItem, where one item
            // can be reopened many times.
            _itemCurrent.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_itemCurrent_PropertyChanged);
            _itemCurrent.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_itemCurrent_PropertyChanged);

            if (_nfeCurrent.ItensNFE.Count > 0)
            {
                // The number is the highest existing item number plus one, not the count plus one,
                // so gaps left by removals are not reused: items 1, 2 and 5 give 6.
                _itemCurrent.item = _nfeCurrent.ItensNFE.Max(z => z.item) + 1;
            }
            else
            {
                _itemCurrent.item = 1;
            }
            
            // LastOrDefault takes the last item in collection order, which is not necessarily the
            // highest-numbered one.
            var itemAnterior = _nfeCurrent.ItensNFE.LastOrDefault();

            if (itemAnterior != null)
            {
                _itemCurrent.origemCadastro = itemAnterior.origemCadastro;
                // empCurrent is loaded from DicionariosCurrent the first time it is needed and
                // reused afterwards.
                if (empCurrent == null)
                {
                    empCurrent = DicionariosCurrent.GetEmpresaCurrent();
                }
                // When the company has buscaAllFornNFe set, product search is not limited to a
                // supplier (IdFornecedor 0). Otherwise origin 0 gives 0, and origin 1 uses the
                // first of the two person controls whose current person has Fornecedores, checking
                // control 1 before control 2. Any other origin value leaves IdFornecedor
                // unchanged.
                if (empCurrent != null && empCurrent.buscaAllFornNFe)
                {
                    _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.IdFornecedor = 0;
                }
                else
                {
                    if (itemAnterior.origemCadastro == 0)
                    {
                        _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.IdFornecedor = 0;
                    }
                    else if (itemAnterior.origemCadastro == 1)
                    {
                        if (_userControlNFE.buscaPessoaAutoCompleteControl1.Current != null && _userControlNFE.buscaPessoaAutoCompleteControl1.Current.Fornecedores != null)
                        {
                            _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.IdFornecedor = _userControlNFE.buscaPessoaAutoCompleteControl1.Current.idPessoa;
                        }
                        else if (_userControlNFE.buscaPessoaAutoCompleteControl2.Current != null && _userControlNFE.buscaPessoaAutoCompleteControl2.Current.Fornecedores != null)
                        {
                            _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.IdFornecedor = _userControlNFE.buscaPessoaAutoCompleteControl2.Current.idPessoa;
                        }
                        else
                        {
                            _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.IdFornecedor = 0;
                        }
                    }
                }

                if (!string.IsNullOrEmpty(itemAnterior.codigoCFOP))
                {
                    _itemCurrent.codigoCFOP = itemAnterior.codigoCFOP;
                    _userControlNFE.buscaCFOPAutoCompleteBoxControl1.CodigoCFOP = itemAnterior.codigoCFOP;
                }
            }
            else
            {
                // With no previous item, the origin depends on person control 1: if its person has
                // Fornecedores the origin is 1 and radioButton1 is hidden; otherwise it is 0 and
                // radioButton1 is shown. radioButton1's visibility is changed only on this path.
                if (_userControlNFE.buscaPessoaAutoCompleteControl1.Current != null && _userControlNFE.buscaPessoaAutoCompleteControl1.Current.Fornecedores != null)
                {
                    _itemCurrent.origemCadastro = 1;
                    _userControlNFE.itemProdNFeControl1.radioButton1.Visibility = System.Windows.Visibility.Collapsed;
                }
                else
                {
                    _itemCurrent.origemCadastro = 0;
                    _userControlNFE.itemProdNFeControl1.radioButton1.Visibility = System.Windows.Visibility.Visible;
                }
            }

            // Defaults for every new item: quantity 1 in both the commercial and the taxed unit,
            // commercial equal to taxed, and counted in the total.
            _itemCurrent.comercialIgualTributado = true;
            _itemCurrent.contabilizarTotal = true;
            _itemCurrent.quantidadeComercial = _itemCurrent.quantidadeTributada = 1;
            _itemCurrent.codigoMotivoDesoneracaoICMS = 0;
            _itemCurrent.idSituacaoTributariaIPI = -1; // sem

            //Carrega parametros gerais
            var p = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
            // Each general parameter overrides the item only when it has a value; null or empty
            // parameters leave the earlier values in place.
            if (p != null)
            {
                //Associar ao primeiro tipo de produto do parametro geral
                if (p.idTipoProduto.HasValue )
                {
                    _itemCurrent.idTipoProduto = p.idTipoProduto;
                }
                //Associar a primeira unidade do parametros geral
                if(!string.IsNullOrEmpty( p.codigoUnidade))
                {
                    // One unit code fills both the commercial and the taxed unit, which matches
                    // comercialIgualTributado being set just above.
                    _itemCurrent.unidadeComercial = _itemCurrent.unidadeTributada = p.codigoUnidade;
                }

                if (p.codigoRegimeTributarioProd.HasValue)
                {
                    _itemCurrent.codigoRegimeTributarioProd = p.codigoRegimeTributarioProd;
                }

                if (!string.IsNullOrEmpty(p.codigoSituacaoTributariaICMS))
                {
                    _itemCurrent.codigoSituacaoTributariaICMS = p.codigoSituacaoTributariaICMS;
                }
                //Associar a Origem do ICMS do Parametros gerais
                if (p.idOrigemICMS.HasValue)
                {
                    _itemCurrent.idOrigemICMS = p.idOrigemICMS;
                }
            }

            // This step runs last. With aplicarValores, the nature's CFOP replaces the one copied
            // from the previous item, and each PIS/COFINS field is copied only when the nature has
            // a value for it. With no nature selected, neither branch runs and the previous item's
            // PIS/COFINS values are not carried over.
            if (_userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.Current != null)
            {
                var c = _userControlNFE.buscaNaturezaOperacaoNFeAutoComplete1.Current;
                if (c.aplicarValores)
                {
                    if (!string.IsNullOrEmpty(c.codigoCFOP))
                    {
                        _itemCurrent.codigoCFOP = c.codigoCFOP;
                        // The CFOP is written both to the item and to the note-level CFOP search
                        // box, so the box shows the value that was applied.
                        _userControlNFE.buscaCFOPAutoCompleteBoxControl1.CodigoCFOP = c.codigoCFOP;
                    }
                    if (c.codigoSituacaoTributariaPIS.HasValue) _itemCurrent.codigoSituacaoTributariaPIS = c.codigoSituacaoTributariaPIS.Value;
                    if (c.tipoCalculoPIS.HasValue) _itemCurrent.tipoCalculoPIS = c.tipoCalculoPIS.Value;
                    if (c.tipoCalculoPISST.HasValue) _itemCurrent.tipoCalculoPISST = (c.tipoCalculoPISST.Value);
                    if (c.aliquotaPIS.HasValue) _itemCurrent.aliquotaPIS = (c.aliquotaPIS.Value);
                    if (c.aliquotaPISST.HasValue) _itemCurrent.aliquotaPISST = (c.aliquotaPISST.Value);

                    if (c.codigoSituacaoTributariaCOFINS.HasValue) _itemCurrent.codigoSituacaoTributariaCOFINS = c.codigoSituacaoTributariaCOFINS.Value;
                    if (c.tipoCalculoCOFINS.HasValue) _itemCurrent.tipoCalculoCOFINS = c.tipoCalculoCOFINS.Value;
                    if (c.tipoCalculoCOFINSST.HasValue) _itemCurrent.tipoCalculoCOFINSST = (c.tipoCalculoCOFINSST.Value);
                    if (c.aliquotaCOFINS.HasValue) _itemCurrent.aliquotaCOFINS = (c.aliquotaCOFINS.Value);
                    if (c.aliquotaCOFINSST.HasValue) _itemCurrent.aliquotaCOFINSST = (c.aliquotaCOFINSST.Value);
                }
                else
                {
                    // Without aplicarValores, PIS/COFINS values come from the previous item.
                    // Situation codes and calculation types are copied as they are, while rates
                    // and the ST calculation types are copied only when set, so an unset value
                    // there keeps the new item's own value.
                    if (itemAnterior != null)
                    {
                        if (!string.IsNullOrEmpty(itemAnterior.codigoCFOP))
                        {
                            _itemCurrent.codigoCFOP = itemAnterior.codigoCFOP;
                            _userControlNFE.buscaCFOPAutoCompleteBoxControl1.CodigoCFOP = itemAnterior.codigoCFOP;
                        }

                        _itemCurrent.codigoSituacaoTributariaPIS = itemAnterior.codigoSituacaoTributariaPIS;
                        _itemCurrent.tipoCalculoPIS = itemAnterior.tipoCalculoPIS;
                        if (itemAnterior.tipoCalculoPISST.HasValue) _itemCurrent.tipoCalculoPISST = (itemAnterior.tipoCalculoPISST.Value);
                        if (itemAnterior.aliquotaPIS.HasValue) _itemCurrent.aliquotaPIS = (itemAnterior.aliquotaPIS.Value);
                        if (itemAnterior.aliquotaPISST.HasValue) _itemCurrent.aliquotaPISST = (itemAnterior.aliquotaPISST.Value);

                        _itemCurrent.codigoSituacaoTributariaCOFINS = itemAnterior.codigoSituacaoTributariaCOFINS;
                        _itemCurrent.tipoCalculoCOFINS = itemAnterior.tipoCalculoCOFINS;
                        if (itemAnterior.tipoCalculoCOFINSST.HasValue) _itemCurrent.tipoCalculoCOFINSST = (itemAnterior.tipoCalculoCOFINSST.Value);
                        if (itemAnterior.aliquotaCOFINS.HasValue) _itemCurrent.aliquotaCOFINS = (itemAnterior.aliquotaCOFINS.Value);
                        if (itemAnterior.aliquotaCOFINSST.HasValue) _itemCurrent.aliquotaCOFINSST = (itemAnterior.aliquotaCOFINSST.Value);
                    }
                }
            }

            // The item joins the note only after the prefill is complete. The five search boxes
            // are cleared so text left from the previously edited item does not appear, and
            // CarregaItemNFe then loads the new item into the form.
            _nfeCurrent.ItensNFE.Add(_itemCurrent);
            _userControlNFE.itemProdNFeControl1.buscaCFOPAutoCompleteBoxControl1.Clear();
            _userControlNFE.itemProdNFeControl1.nCMAutoCompleteControl1.Clear();
            _userControlNFE.itemProdNFeControl1.buscaMunicipiosAutoCompleteControl1.Clear();
            _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Clear();
            _userControlNFE.itemProdNFeControl1.buscaServicosISSQNAutoCompleteControl1.Clear();

            CarregaItemNFe(_itemCurrent);

            _userControlNFE.tabControl1.SelectedIndex = 1;
            _userControlNFE.hyperlinkButtonValidarProd.Visibility = Visibility.Visible;
            _userControlNFE.hyperlinkButtonSincBasesProd.Visibility = Visibility.Visible;

            // true enables the item inputs for editing; DetalhesItem passes false for read-only
            // viewing.
            ManipulaEntradaDados.AtivaDesativa(_userControlNFE.itemProdNFeControl1.LayoutRoot.Children, true);
            _userControlNFE.hyperlinkButtonValidarProd.Visibility = Visibility.Visible;
            _userControlNFE.scrollPrincipalItem.ScrollToTop();
            //Evento AutoSalvar
            if (_userControlNFE != null && _userControlNFE.chkAutoSave.IsChecked.HasValue && _userControlNFE.chkAutoSave.IsChecked.Value)
            {
                SalvarNFe(false);
            }
            _userControlNFE.itemProdNFeControl1.nCMSimilaresControl1.Visibility = Visibility.Collapsed;
            // Any exception from ScrollIntoView is swallowed, so the focus and calculate-link
            // steps after it still run.
            try
            {
                if (_userControlNFE.tabControl1.SelectedIndex == 1)
                {
                    _userControlNFE.dataGridItensProdAddEditItem.ScrollIntoView(_userControlNFE.itemProdNFeControl1.ItemCurrent, _userControlNFE.dataGridItensProdAddEditItem.Columns[0]);
                }
            }
            catch
            {
            }
            _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Focus();
            _userControlNFE.hlCalcular.Visibility = Visibility.Visible;
        }

        /// <summary>
        /// Opens the grid's selected item for editing. With nothing selected it only switches to
        /// tab 1 and returns, without changing _itemCurrent. No item is created and no values are
        /// prefilled.
        /// </summary>
        internal void ModificarItem()
        {
            if (_userControlNFE.dataGrid1.SelectedItem == null)
            {
                _userControlNFE.tabControl1.SelectedIndex = 1;
                return;
            }
            _itemCurrent = _userControlNFE.dataGrid1.SelectedItem as ItensNFE;
            _userControlNFE.itemProdNFeControl1.ItemCurrent = _itemCurrent;
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.ItemCurrent = _itemCurrent;
            _itemCurrent.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_itemCurrent_PropertyChanged);
            _itemCurrent.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_itemCurrent_PropertyChanged);
            // Only the product search box is cleared here, while NovoItemProd clears five search
            // boxes.
            _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Clear();
            CarregaItemNFe(_itemCurrent);
            _userControlNFE.tabControl1.SelectedIndex = 1;
            _userControlNFE.hyperlinkButtonValidarProd.Visibility = Visibility.Visible;
            _userControlNFE.hyperlinkButtonSincBasesProd.Visibility = Visibility.Visible;

            ManipulaEntradaDados.AtivaDesativa(_userControlNFE.itemProdNFeControl1.LayoutRoot.Children, true);
            _userControlNFE.hyperlinkButtonValidarProd.Visibility = Visibility.Visible;

            try
            {
                if (_userControlNFE.tabControl1.SelectedIndex == 1)
                {
                    _userControlNFE.dataGridItensProdAddEditItem.ScrollIntoView(_userControlNFE.itemProdNFeControl1.ItemCurrent, _userControlNFE.dataGridItensProdAddEditItem.Columns[0]);
                }
            }
            catch
            {
            }
            _userControlNFE.hlCalcular.Visibility = Visibility.Visible;
        }


        /// <summary>
        /// Moves the view to the next item, then reopens it: editable for status 1 or 5, read-only
        /// otherwise. Both reopen methods read dataGrid1.SelectedItem, so the item shown is
        /// whatever the grid has selected after the move.
        /// </summary>
        internal void ProximoItem()
        {
            _userControlNFE.itensNFEViewSource.View.MoveCurrentToNext();

            if (NfeCurrent.idStatusNFE == 1 ||
                NfeCurrent.idStatusNFE == 5)
            {
                ModificarItem();
            }
            else
            {
                DetalhesItem();
            }
        }

        /// <summary>
        /// Same as ProximoItem, but moves to the last item. The removal methods use it to show what
        /// remains after a delete.
        /// </summary>
        internal void UltimoItem()
        {
            _userControlNFE.itensNFEViewSource.View.MoveCurrentToLast();
            if (NfeCurrent.idStatusNFE == 1 ||
                NfeCurrent.idStatusNFE == 5)
            {
                ModificarItem();
            }
            else
            {
                DetalhesItem();
            }
        }

        /// <summary>
        /// Reopens the current selection without moving, with the same status rule as the
        /// navigation methods.
        /// </summary>
        internal void AtualizaAtual()
        {
            if (NfeCurrent.idStatusNFE == 1 ||
                NfeCurrent.idStatusNFE == 5)
            {
                ModificarItem();
            }
            else
            {
                DetalhesItem();
            }
        }

        /// <summary>
        /// Same as ProximoItem, but moves to the previous item.
        /// </summary>
        internal void AnteriorItem()
        {
            _userControlNFE.itensNFEViewSource.View.MoveCurrentToPrevious();
            if (NfeCurrent.idStatusNFE == 1 ||
                NfeCurrent.idStatusNFE == 5)
            {
                ModificarItem();
            }
            else
            {
                DetalhesItem();
            }
        }

        /// <summary>
        /// Shows the selected item read-only: the validate, sync and calculate links are hidden and
        /// the inputs are disabled. Unlike ModificarItem, it returns with no tab change when
        /// nothing is selected.
        /// </summary>
        internal void DetalhesItem()
        {
            if (_userControlNFE.dataGrid1.SelectedItem == null)
                return;
            _itemCurrent = _userControlNFE.dataGrid1.SelectedItem as ItensNFE;
            _userControlNFE.itemProdNFeControl1.ItemCurrent = _itemCurrent;
            _userControlNFE.itemProdNFeControl1.iCMSNFeControl1.ItemCurrent = _itemCurrent;
            _itemCurrent.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(_itemCurrent_PropertyChanged);
            _itemCurrent.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(_itemCurrent_PropertyChanged);
            _userControlNFE.itemProdNFeControl1.buscaProdutosAutoCompleteControl1.Clear();
            CarregaItemNFe(_itemCurrent);
            _userControlNFE.tabControl1.SelectedIndex = 1;
            _userControlNFE.hyperlinkButtonValidarProd.Visibility = Visibility.Collapsed;
            _userControlNFE.hyperlinkButtonSincBasesProd.Visibility = Visibility.Collapsed;

            ManipulaEntradaDados.AtivaDesativa(_userControlNFE.itemProdNFeControl1.LayoutRoot.Children, false);

            _userControlNFE.hyperlinkButtonValidarProd.Visibility = Visibility.Collapsed;
            try
            {
                if (_userControlNFE.tabControl1.SelectedIndex == 1)
                {
                    _userControlNFE.dataGridItensProdAddEditItem.ScrollIntoView(_userControlNFE.itemProdNFeControl1.ItemCurrent, _userControlNFE.dataGridItensProdAddEditItem.Columns[0]);
                }
            }
            catch
            {
            }
            _userControlNFE.hlCalcular.Visibility = Visibility.Collapsed;
        }

        /// <summary>
        /// Removes every item selected in dataGrid1. The selection is copied into a list first, so
        /// the loop does not walk a selection that changes as items leave the bound collection.
        /// </summary>
        internal void RemoverItem()
        {
            if (_userControlNFE.dataGrid1.SelectedItem == null)
                return;
            List<ItensNFE> itens = new List<ItensNFE>();
            foreach (var _item in _userControlNFE.dataGrid1.SelectedItems)
            {
                itens.Add((ItensNFE)_item);
            }
            foreach (var item in itens)
            {
                // Matches by id. For an unsaved item (id 0) it also requires the same reference,
                // so another unsaved item that also has id 0 is not picked. A match found in the
                // context is only detached and stays in NfeCurrent.ItensNFE; otherwise the item is
                // removed from that collection.
                ItensNFE deleteme = _contexto.ItensNFEs.FirstOrDefault(i => i.idItensNFE == item.idItensNFE && (item.idItensNFE != 0 || i == item));
                if (deleteme == null)
                {
                    NfeCurrent.ItensNFE.Remove(item);
                }
                else
                {
                    _contexto.ItensNFEs.Detach(deleteme);
                }
            }
        }

        /// <summary>
        /// Same removal as RemoverItem, but for the selection in the edit-screen grid. Afterwards
        /// it opens the last item, and it goes back to tab 0 when the view has no current item
        /// left.
        /// </summary>
        internal void RemoverItemTelaEdicao()
        {
            if (_userControlNFE.dataGridItensProdAddEditItem.SelectedItem == null)
                return;

            List<ItensNFE> itens = new List<ItensNFE>();
            foreach (var _item in _userControlNFE.dataGridItensProdAddEditItem.SelectedItems)
            {
                itens.Add((ItensNFE)_item);
            }
            foreach (var item in itens)
            {
                ItensNFE deleteme = _contexto.ItensNFEs.FirstOrDefault(i => i.idItensNFE == item.idItensNFE && (item.idItensNFE != 0 || i == item));
                if (deleteme == null)
                {
                    NfeCurrent.ItensNFE.Remove(item);
                }
                else
                {
                    _contexto.ItensNFEs.Detach(deleteme);
                }
            }
            UltimoItem();
            if (_userControlNFE.itensNFEViewSource.View.CurrentItem == null)
            {
                _userControlNFE.tabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Removes the item shown in the product control, although the guard checks _itemCurrent.
        /// The lookup matches on id alone with no reference check, so for an unsaved item with id 0
        /// any context entry with id 0 matches.
        /// </summary>
        internal void RemoverItemF5()
        {
            if (_itemCurrent == null)
                return;
            var item = _userControlNFE.itemProdNFeControl1.ItemCurrent;
            ItensNFE deleteme = _contexto.ItensNFEs.FirstOrDefault<ItensNFE>(i => i.idItensNFE == item.idItensNFE);
            if (deleteme == null)
            {
                NfeCurrent.ItensNFE.Remove(item);
            }
            else
            {
                _contexto.ItensNFEs.Detach(deleteme);
            }
            UltimoItem();
            if (_userControlNFE.itensNFEViewSource.View.CurrentItem == null)
            {
                _userControlNFE.tabControl1.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Same id-only lookup and detach-or-remove rule as RemoverItemF5, for a caller that
        /// already holds the item; no navigation or tab change follows.
        /// </summary>
        internal void RemoverItem(ItensNFE itemNfe)
        {
            var item = itemNfe;
            ItensNFE deleteme = _contexto.ItensNFEs.FirstOrDefault<ItensNFE>(i => i.idItensNFE == item.idItensNFE);
            if (deleteme == null)
            {
                NfeCurrent.ItensNFE.Remove(item);
            }
            else
            {
                _contexto.ItensNFEs.Detach(deleteme);
            }
        }

        /// <summary>
        /// Creates a duplicata with status 0 and a due date of the current date and time, adds it
        /// to the note and opens it editable on tab 2, with focus on textBox10.
        /// </summary>
        internal void NovaDuplicata()
        {
            _duplicataCurrent = new DuplicatasNFE();
            _duplicataCurrent.idStatusDuplicata = 0;
            _userControlNFE.duplicataNFe1.ItemCurrent = _duplicataCurrent;
            _userControlNFE.duplicataNFe1.ItemCurrent = _duplicataCurrent;
            _duplicataCurrent.dataVencimento = DateTime.Now;
            _nfeCurrent.DuplicatasNFE.Add(_duplicataCurrent);
            _userControlNFE.hyperlinkButtonNovaDuplicata.Visibility = Visibility.Visible;
            _userControlNFE.duplicataNFe1.textBox10.Focus();
            _userControlNFE.tabControl1.SelectedIndex = 2;
            ManipulaEntradaDados.AtivaDesativa(_userControlNFE.duplicataNFe1.LayoutRoot.Children, true);
        }

        /// <summary>
        /// Appends every duplicata in the list, in order, to the note. Nothing is removed from the
        /// list and no check is made against duplicatas already in the note.
        /// </summary>
        internal void IncluirSerieDuplicatas(ObservableCollection<DuplicatasNFE> lista)
        {
            foreach (var item in lista)
            {
                _nfeCurrent.DuplicatasNFE.Add(item);
            }
        }

        /// <summary>
        /// Opens the selected duplicata editable on tab 2 and shows the new-duplicata link; it
        /// returns with no change when nothing is selected.
        /// </summary>
        internal void ModificarDuplicata()
        {
            if (_userControlNFE.dataGridDuplicatas.SelectedItem == null)
                return;
            _duplicataCurrent = _userControlNFE.dataGridDuplicatas.SelectedItem as DuplicatasNFE;
            _userControlNFE.duplicataNFe1.ItemCurrent = _duplicataCurrent;
            _userControlNFE.hyperlinkButtonNovaDuplicata.Visibility = Visibility.Visible;
            _userControlNFE.tabControl1.SelectedIndex = 2;
            ManipulaEntradaDados.AtivaDesativa(_userControlNFE.duplicataNFe1.LayoutRoot.Children, true);
        }

        /// <summary>
        /// Read-only counterpart of ModificarDuplicata: the new-duplicata link is hidden and the
        /// inputs are disabled.
        /// </summary>
        internal void DetalhesDuplicata()
        {
            if (_userControlNFE.dataGridDuplicatas.SelectedItem == null)
                return;
            _duplicataCurrent = _userControlNFE.dataGridDuplicatas.SelectedItem as DuplicatasNFE;
            _userControlNFE.duplicataNFe1.ItemCurrent = _duplicataCurrent;
            _userControlNFE.hyperlinkButtonNovaDuplicata.Visibility = Visibility.Collapsed;
            _userControlNFE.tabControl1.SelectedIndex = 2;
            ManipulaEntradaDados.AtivaDesativa(_userControlNFE.duplicataNFe1.LayoutRoot.Children, false);
        }

        /// <summary>
        /// Removes the selected duplicata from the note. Only unsaved duplicatas (id 0) are also
        /// detached from the context, and any exception from Detach is ignored; saved ones are only
        /// removed from the collection.
        /// </summary>
        internal void RemoverDuplicata()
        {
            if (_userControlNFE.dataGridDuplicatas.SelectedItem == null)
                return;
            var i = _userControlNFE.dataGridDuplicatas.SelectedItem as DuplicatasNFE;
            if (i.idDuplicatasNFE == 0)
            {
                NfeCurrent.DuplicatasNFE.Remove(i);
                try
                {
                    _contexto.DuplicatasNFEs.Detach(i);
                }
                catch
                {
                    ;
                }
            }
            else
            {
                NfeCurrent.DuplicatasNFE.Remove(i);
            }
        }

        /// <summary>
        /// Creates a volume with quantity 1, adds it to the note and opens it editable on tab 3.
        /// </summary>
        internal void NovoVolume()
        {
            _volumeCurrent = new VolumesNFE();
            _userControlNFE.volumeNFe1.ItemCurrent = _volumeCurrent;
            _userControlNFE.volumeNFe1.ItemCurrent = _volumeCurrent;
            _volumeCurrent.quantidade = 1;
            _nfeCurrent.VolumesNFE.Add(_volumeCurrent);
            _userControlNFE.tabControl1.SelectedIndex = 3;
            ManipulaEntradaDados.AtivaDesativa(_userControlNFE.volumeNFe1.LayoutRoot.Children, true);
        }

        /// <summary>
        /// Opens the selected volume editable on tab 3; it returns with no change when nothing is
        /// selected.
        /// </summary>
        internal void ModificarVolume()
        {
            if (_userControlNFE.dataGridVolumes.SelectedItem == null)
                return;
            _volumeCurrent = _userControlNFE.dataGridVolumes.SelectedItem as VolumesNFE;
            _userControlNFE.volumeNFe1.ItemCurrent = _volumeCurrent;
            _userControlNFE.tabControl1.SelectedIndex = 3;
            ManipulaEntradaDados.AtivaDesativa(_userControlNFE.volumeNFe1.LayoutRoot.Children, true);
        }

        /// <summary>
        /// Read-only counterpart of ModificarVolume, which disables the volume inputs.
        /// </summary>
        internal void DetalhesVolume()
        {
            if (_userControlNFE.dataGridVolumes.SelectedItem == null)
                return;
            _volumeCurrent = _userControlNFE.dataGridVolumes.SelectedItem as VolumesNFE;
            _userControlNFE.volumeNFe1.ItemCurrent = _volumeCurrent;
            _userControlNFE.tabControl1.SelectedIndex = 3;
            ManipulaEntradaDados.AtivaDesativa(_userControlNFE.volumeNFe1.LayoutRoot.Children, false);
        }

        /// <summary>
        /// Same rule as RemoverDuplicata: unsaved volumes (id 0) are removed and also detached,
        /// ignoring Detach errors; saved ones are only removed from the collection.
        /// </summary>
        internal void RemoverVolume()
        {
            if (_userControlNFE.dataGridVolumes.SelectedItem == null)
                return;
            var i = _userControlNFE.dataGridVolumes.SelectedItem as VolumesNFE;
            if (i.idVolumesNFE == 0)
            {
                NfeCurrent.VolumesNFE.Remove(i);
                try
                {
                    _contexto.VolumesNFEs.Detach(i);
                }
                catch
                {
                    ;
                }
            }
            else
            {
                NfeCurrent.VolumesNFE.Remove(i);
            }
        }

        /// <summary>
        /// Exports only when Util.GetXMLNota returns a non-empty XML for the note; otherwise it
        /// shows a message. The note is wrapped in a one-element list for the export call.
        /// </summary>
        internal void ExportarNota()
        {
            string xmlNota = Util.GetXMLNota(NfeCurrent);

            if (string.IsNullOrEmpty(xmlNota))
            {
                MessageBox.Show("Nota sem XML");
            }
            else
            {
                List<NFE> notasExportar = new List<NFE>();
                notasExportar.Add(NfeCurrent);
                FenmeLix.NFeAcoes.ExportarNFe(notasExportar, "", false, false);

            }
        }

        /// <summary>
        /// Makes sure a certificate is loaded, then starts the message control with the
        /// AutorizaNFePilha message type.
        /// </summary>
        internal       void     AutorizarNota()
        {
            SelecionaCertificadoDigital();

            _userControlNFE.mensagemControl1.Iniciar(TipoMensagem.AutorizaNFePilha);

        }

        /// <summary>
        /// Each stage runs only when the one before it returns true: validate, sign, transmit, and
        /// print only after a successful transmission. A false result stops the chain with no
        /// message from this method.
        /// </summary>
        public void Autorizar()
        {
            if (ValidarNFe())
            {
                if (AssinarNFe())
                {
                    if (TransmitirNota())
                    {
                        TelaImpressao();
                    }
                }

            }
        }

        /// <summary>
        /// Stores the certificate bytes and clears the password, so a password entered for an
        /// earlier certificate is not kept for the new one.
        /// </summary>
        public void SelecionaCertificadoDigitalAcao()
        {
            byte[] p = Util.ObterCertificadoDigital();
            _certificado = p;
            senhaCertificado = null;
        }

         /// <summary>
         /// Handles the password window's close. If the dialog result is missing or false, both the
         /// certificate and the password are cleared, so the next SelecionaCertificadoDigital asks
         /// for a certificate again; on OK the entered password is kept.
         /// </summary>
         void tela_Closed2(object sender, EventArgs e)
        {
            var tela = sender as SenhaCertificadoWindow;
            if (!tela.DialogResult.HasValue || !tela.DialogResult.Value)
            {
                MessageBox.Show("Certificado Digital não será usado");
                _certificado = null;
                senhaCertificado = null;
            }
            else
            {
                senhaCertificado = tela.Senha;

            }

        }
        
        /// <summary>
        /// Reads a certificate only when none is loaded; once loaded it is reused by later calls
        /// until tela_Closed2 clears it.
        /// </summary>
        public void SelecionaCertificadoDigital()
        {
            if (_certificado == null)
            {
                    SelecionaCertificadoDigitalAcao();                

            }
        }

        /// <summary>
        /// Builds two parallel one-element lists, the note XML and its canceled flag (true when
        /// dataCancelamento has a value), so entry i of cancelada describes entry i of xmls. The
        /// file name embeds the current time in the dd_MM_yy_HHmmss format, and acao is passed to
        /// GetDANFE unchanged.
        /// </summary>
        internal void ImprimirNFe(int acao)
        {
            List<string> xmls = new List<string>();
            List<bool> cancelada = new List<bool>();
            string nomeArquivoImpressao = "Notas_" + DateTime.Now.ToString("dd_MM_yy_HHmmss") + ".PDF"; ;
            string xmlNota = Util.GetXMLNota(NfeCurrent);
            xmls.Add(xmlNota);
            if (NfeCurrent.dataCancelamento.HasValue)
            {
                cancelada.Add(true);
            }
            else
            {
                cancelada.Add(false);
            }

            var emp = DicionariosCurrent.GetEmpresaCurrent();
            var logo = DicionariosCurrent.GetLogoByteEmpresaCurrent();
            var list = xmls;
            var list2 = cancelada;
            var image = logo;
            var cid = emp.idCSC;
            var csc = emp.csc;

            // A missing idCSC is passed as 0; the company's csc value is passed as it is.
            Util.GetDANFE(list, list2, image, cid ?? 0, csc, null, nomeArquivoImpressao.Replace(" ", "_"), acao);
        }
    }
}
