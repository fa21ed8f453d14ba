/*
 * Keeps the ParametrosGerais records in a local list, read first from the application resource or
 * isolated-storage setting under "listaParametrosGerais". Each read also loads every row from the
 * server through a DadosContext created on first use. The load callback merges rows by id, and for
 * each returned row updates the server address held by DicionariosCurrent and
 * ObjMem.enderecoSisLocal. It then puts the list back both into application resources and into
 * isolated storage. Progress is reported through PropertyChanged with status names such as
 * "loadIniciado", "loadCompleto" and "Pronto".
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.IO.IsolatedStorage;
using DraleRio.Models;
using ZenviRix.Services;
using AcessoDados;

namespace FentaNia.Dicionarios
{
  public class ParametrosGeraisCadastrados : INotifyPropertyChanged
  {
    /// <summary>
    /// Not created by the constructors; GetTodosParametrosGerais creates it when it is still null.
    /// </summary>
    private DadosContext contexto;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// The handler is copied to a local so that an unsubscribe between the check and the call
    /// cannot cause a null reference.
    /// </summary>
    protected void OnPropertyChanged(string name)
    {
      var handler = PropertyChanged;
      if (handler != null)
      {
        handler(this, new PropertyChangedEventArgs(name));
      }
    }

    private ObservableCollection<ParametrosGerais> _listaTodosParametrosGerais = new ObservableCollection<ParametrosGerais>();

    public ObservableCollection<ParametrosGerais> ListaTodosParametrosGerais
    {
      get { return _listaTodosParametrosGerais; }
      set { _listaTodosParametrosGerais = value; }
    }

    ParametrosGerais local = null;

    /// <summary>
    /// Any exception is swallowed, and statuses raised during construction reach no listener.
    /// </summary>
    public ParametrosGeraisCadastrados()
    {
      try
      {
        GetTodosParametrosGerais();
      }
      catch
      {
        return;
      }
    }

    /// <summary>
    /// With carregarLista false nothing is read and no context exists until
    /// GetTodosParametrosGerais is called.
    /// </summary>
    public ParametrosGeraisCadastrados(Boolean carregarLista)
    {
      try
      {
        if (carregarLista)
        {
          GetTodosParametrosGerais();
        }
      }
      catch
      {
        return;
      }
    }

    /// <summary>
    /// The status comes first, and the merge still runs after an error over whatever entities the
    /// operation holds. MarkErrorAsHandled keeps the failure from being rethrown.
    /// </summary>
    private void LoadParametrosGeraisCompleto(LoadOperation<ParametrosGerais> lo)
    {
      if (lo.HasError)
      {
        lo.MarkErrorAsHandled();
        OnPropertyChanged("loadErro");
      }
      else
      {
        OnPropertyChanged("loadCompleto");
      }

      foreach (var item in lo.Entities)
      {
        // A server row replaces the cached row with the same id and moves it to the end; cached
        // rows the server did not return stay.
        var removerItem = ListaTodosParametrosGerais.FirstOrDefault(it => it.idParametrosGerais == item.idParametrosGerais);
        if (removerItem != null)
        {
          ListaTodosParametrosGerais.Remove(removerItem);
        }
        ListaTodosParametrosGerais.Add(item);

        // Runs once per returned row, so with several rows the values of the last one processed
        // remain. A null enderecoSisLocal is stored as an empty string.
        DicionariosCurrent.SetEnderecoServidorCovid19(item.enderecoServidorCovid);
        ObjMem.enderecoSisLocal = item.enderecoSisLocal ?? "";
      }
      // This stores the merged list both in application resources and in isolated storage.
      SetTodosParametrosGerais();
      contexto.ParametrosGerais.Clear();



      // Exactly one of "semItens" or "temItens" follows, based on the merged count.
      if (ListaTodosParametrosGerais.Count == 0)
      {
        OnPropertyChanged("semItens");
      }
      else
      {
        OnPropertyChanged("temItens");
      }

      //COMUNICA FIM DO LOAD PARA ESPERAR DIALOG ATUALIZACAO
      OnPropertyChanged("Pronto");
    }

    //ARMAZENAR ParametrosGerais NO APP.CONTEXT
    public bool SetTodosParametrosGerais()
    {
      // Unlike the other lists, this one is re-added to application resources, so later reads,
      // including from new instances, find it there first.
      const string chave = "listaParametrosGerais";

      if (Application.Current.Resources.Contains(chave))
      {
        Application.Current.Resources.Remove(chave);
      }

      if (contexto != null)
      {
        contexto.ParametrosGerais.Clear();
      }

      // ResourceDictionary.Add throws on an existing key, which is why the entry is removed above
      // before this call.
      Application.Current.Resources.Add(chave, ListaTodosParametrosGerais);

      if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        IsolatedStorageSettings.ApplicationSettings.Remove(chave);
      }
      // The live collection is stored, so the resource and the setting both point to this
      // instance's list.
      IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosParametrosGerais;
      return true;
    }

    //LISTA ParametrosGerais DO APP.CONTEXT
    public void GetTodosParametrosGerais()
    {
      // Lookup order is the application resource, then the isolated-storage setting, then an empty
      // list.
      const string chave = "listaParametrosGerais";
      ObservableCollection<ParametrosGerais> listaParametrosGerais;

      if (Application.Current.Resources.Contains(chave))
      {
        listaParametrosGerais = (ObservableCollection<ParametrosGerais>)Application.Current.Resources[chave];
      }
      else if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
      {
        listaParametrosGerais = (ObservableCollection<ParametrosGerais>)IsolatedStorageSettings.ApplicationSettings[chave];
      }
      else
      {
        listaParametrosGerais = new ObservableCollection<ParametrosGerais>();
      }

      // The cached rows fill the list before the query result arrives.
      SetLista(listaParametrosGerais);

      try
      {
        /*
         * REMOVIDO O TAKE POIS SÓ TEM UM VALOR NO BANCO. E TRAZIA UM A MAIS.
         */
        if (contexto == null)
        {
          contexto = new DadosContext();
        }
        // The context's entity set is emptied before the query, so it does not carry entities over
        // from a previous load.
        contexto.ParametrosGerais.Clear();

        // The query has no row cap, so every ParametrosGerais row on the server is loaded.
        var query = contexto.GetParametrosGeraisQuery();

        // buscar local
        local = DicionariosCurrent.GetParametrosGeraisPadraoLocal();
        
        contexto.Load(query, lo => LoadParametrosGeraisCompleto(lo), null);
        OnPropertyChanged("loadIniciado");
      }
      catch (Exception)
      {

      }
    }

    /// <summary>
    /// Refills the list in place, keeping the same collection instance, and raises "temItens" only
    /// when the result is non-empty.
    /// </summary>
    private void SetLista(ObservableCollection<ParametrosGerais> l)
    {
      // The copy is needed because l is often this same collection, taken back from the resource
      // or setting that SetTodosParametrosGerais filled, and Clear would otherwise empty it first.
      List<ParametrosGerais> copia = l.ToList();
      ListaTodosParametrosGerais.Clear();
      foreach (var item in copia)
      {
        ListaTodosParametrosGerais.Add(item);
      }
      if (ListaTodosParametrosGerais != null && ListaTodosParametrosGerais.Count > 0)
      {
        OnPropertyChanged("temItens");
      }
    }
  }
}
