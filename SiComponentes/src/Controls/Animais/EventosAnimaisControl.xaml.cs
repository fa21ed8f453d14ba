/*
 * Manages the events of one animal through a RIA Services domain context: it loads them, lets the
 * user add or remove them, and submits the changes. Setting IdAnimais queries that animal's events
 * and shows them in the grid. Add validates the form, builds an EventosAnimais entity and puts it
 * in the context's pending set. Remove takes the selected entity out of that set. Neither change
 * reaches the server until SalvarAct submits everything pending in one call. A single list of
 * event types feeds the form combo box and each grid row's combo box.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Animation;
using FentaNia.Dicionarios;
using ZenviRix.Services;
using DraleRio.Models;
using System.ServiceModel.DomainServices.Client;
using FentaNia.Helpers;
using DraleRio.MyModels;

namespace SiComponentes.Controls.Animais
{
  public partial class EventosAnimaisControl : UserControl
  {
    private int idAnimais;
    /// <summary>
    /// One shared instance, so a type appended in Tela_Closed is visible to the form combo and to
    /// every grid row bound to the same list.
    /// </summary>
    private TipoEventosAnimaisCadastrados tipoEventoAnimaisCad = new TipoEventosAnimaisCadastrados();

    /// <summary>
    /// Holds both loaded and locally added or removed entities until SubmitChanges sends them.
    /// </summary>
    private DadosContext contexto = new DadosContext();
    public EventosAnimaisControl()
    {
      InitializeComponent();
      comboBox.ItemsSource = tipoEventoAnimaisCad.ListaTodosTipoEventosAnimais;
    }

    private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
    {

      // Column 0 is expected to contain a ComboBox; the source is only set when missing, so a row
      // that already has one keeps it.
      ComboBox cbEstq = dataGrid.Columns[0].GetCellContent(e.Row) as ComboBox;
      if (cbEstq.ItemsSource == null)
      {
        cbEstq.ItemsSource = tipoEventoAnimaisCad.ListaTodosTipoEventosAnimais;
      }
    }

    private void btnAdd_Click(object sender, RoutedEventArgs e)
    {
      // Checks run in order and stop at the first missing field, so only one message is shown per
      // click.
      if (String.IsNullOrEmpty(txtDescricao.Text))
      {
        MessageBox.Show("INFORME A DESCRIÇÃO");
        return;
      }

      if (!txtData.SelectedDate.HasValue)
      {
        MessageBox.Show("INFORME A DATA DO EVENTO");
        return;
      }

      if (comboBox.SelectedItem == null)
      {
        MessageBox.Show("ESCOLHA O TIPO EVENTO");
        return;
      }

      EventosAnimais ev = new EventosAnimais()
      {
        descricao = txtDescricao.Text,
        avisar = chkAvisar.IsChecked.Value,
        concluido = chkConcluido.IsChecked.Value,
        dataEvento = txtData.SelectedDate.Value,
        idAnimais = idAnimais,
      };


      // The user name is stored only when a current user exists; otherwise usuario stays unset.
      Usuario us = DicionariosCurrent.GetUsuarioCurrent();
      if (us != null)
      {
        ev.usuario = us.Nome;
      }
      ev.idTipoEventosAnimais = (comboBox.SelectedItem as TipoEventosAnimais).idTipoEventosAnimais;
      contexto.EventosAnimais.Add(ev);
      // Binding to the whole entity set shows every entity held by the context, including the one
      // just added, not only the last query result.
      dataGrid.ItemsSource = contexto.EventosAnimais;



      // Only the description is cleared; date, type and check boxes stay filled for the next
      // entry.
      txtDescricao.Text = "";
      txtDescricao.Focus();

    }

    private void btnDel_Click(object sender, RoutedEventArgs e)
    {
      if (dataGrid.SelectedItem == null)
      {
        return;
      }
      contexto.EventosAnimais.Remove(dataGrid.SelectedItem as EventosAnimais);
    }

    private void btnSalvar_Click(object sender, RoutedEventArgs e)
    {
      this.SalvarAct();
    }

    public void SalvarAct()
    {
      // A click during a running submit is ignored rather than queued.
      if (contexto.IsSubmitting == false)
      {
        contexto.SubmitChanges(SaveOk, null);
      }
    }

    private void SaveOk(SubmitOperation lo)
    {
      // Only failures are reported; a successful save produces no feedback.
      if (lo.HasError == true)
      {
        lo.MarkErrorAsHandled();
        MessageBox.Show("DIFICULDADE AO SALVAR EVENTO" + "\n\n" + "ERRO: " + lo.Error.Message);
        return;
      }
    }


    public int IdAnimais
    {
      get { return idAnimais; }
      set
      {
        idAnimais = value;
        // Every assignment, even of the same id, starts a new load.
        this.ObterEventos();
      }
    }

    private void btnObter_Click(object sender, RoutedEventArgs e)
    {
      ObterEventos();
    }

    private void ObterEventos()
    {
      EntityQuery<EventosAnimais> lo = contexto.GetEventosAnimaisByIdQuery(this.IdAnimais);

      // A load already in progress makes this call a no-op; the grid is emptied only when a load
      // actually starts and refilled in LoadOk.
      if (contexto.IsLoading == false)
      {
        contexto.Load<EventosAnimais>(lo, LoadOk, null);
        dataGrid.ItemsSource = null;
      }

    }

    private void LoadOk(LoadOperation<EventosAnimais> lo)
    {
      if (lo.HasError)
      {
        lo.MarkErrorAsHandled();
        MessageBox.Show("Dificuldade ao obter dados");
        return;
      }
      dataGrid.ItemsSource = lo.Entities;

    }

    private void txtDescricao_GotFocus(object sender, RoutedEventArgs e)
    {
      TextBox t = sender as TextBox;
      t.SelectAll();
    }

    private void txtData_KeyUp(object sender, KeyEventArgs e)
    {
      // The handlers pass each field's neighbours in the order txtData, comboBox, txtDescricao,
      // txtObs, with null at either end.
      ManipulaTabNav.Navegar(null, comboBox, e);
    }

    private void comboBox_KeyUp(object sender, KeyEventArgs e)
    {
      ManipulaTabNav.Navegar(txtData, txtDescricao, e);
    }

    private void txtDescricao_KeyUp(object sender, KeyEventArgs e)
    {
      ManipulaTabNav.Navegar(comboBox, txtObs, e);
    }

    private void txtObs_KeyUp(object sender, KeyEventArgs e)
    {
      ManipulaTabNav.Navegar(txtDescricao, null, e);
    }

    private void HyperlinkButton_Click(object sender, RoutedEventArgs e)
    {
      TipoEventoChildWindow t = new TipoEventoChildWindow();
      t.Closed += new EventHandler(Tela_Closed);
      t.Show();
    }

    private void Tela_Closed(object sender, EventArgs e)
    {
      TipoEventoChildWindow t1 = sender as TipoEventoChildWindow;
      // The new type is added and selected only when the dialog closed with a true result.
      if (t1.DialogResult.HasValue && t1.DialogResult.Value == true)
      {
        this.tipoEventoAnimaisCad.ListaTodosTipoEventosAnimais.Add(t1.tipoCurrent);
        this.comboBox.SelectedItem = t1.tipoCurrent;
      }
    }
  }
}
