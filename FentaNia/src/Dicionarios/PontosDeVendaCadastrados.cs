/*
 * Keeps a client-side list of PontoVenda records that outlives a single instance.
 * GetTodosPontoVenda first fills ListaTodosPontoVenda from the application resources or isolated
 * storage under the key listaPontosDeVenda, then asks the DadosContext for up to 50 records in the
 * background. When that load returns, LoadPontoVendaCompleto merges the results by idPontoVenda,
 * writes the list back to both stores and raises string notifications (loadErro, loadCompleto,
 * semItens, temItens, Pronto) that name no real property and act as status signals for listeners.
 * A non-empty cache raises temItens before the server answers, so it can fire twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using DraleRio.Models;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.Windows.Browser;
using System.ComponentModel.DataAnnotations;
using FentaNia;
using System.Windows.Controls;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    public class PontosDeVendaCadastrados : INotifyPropertyChanged
    {
        private ObservableCollection<PontoVenda> _listaTodosPontoVenda = new ObservableCollection<PontoVenda>();

        public ObservableCollection<PontoVenda> ListaTodosPontoVenda
        {
            get { return _listaTodosPontoVenda; }
            // Replacing the collection raises no PropertyChanged, so existing bindings keep the
            // previous instance.
            set { _listaTodosPontoVenda = value; }
        }

        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local so an unsubscribe between the null check and the
            // call cannot leave it null.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {          
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public PontosDeVendaCadastrados()
        {
            // Any exception from creating the context or starting the load is caught here, leaving
            // the list as far as it got.
            try
            {
                contexto = new DadosContext();
                GetTodosPontoVenda();
            }
            catch  { }
        }

        public PontosDeVendaCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                // With false only the context is created, and GetTodosPontoVenda must be called
                // later to fill the list.
                if (carregarLista)
                {
                    GetTodosPontoVenda();
                }
            }
            catch { }
        }

        private void LoadPontoVendaCompleto(LoadOperation<PontoVenda> lo)
        {
            // The merge below runs on both branches, so the cache is rewritten even after a failed
            // load.
            if (lo.HasError)
            {
                // Marking the error handled stops the domain context from rethrowing the load
                // failure.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            // Each returned item replaces any entry with the same idPontoVenda and is appended at
            // the end, so updated records move to the end and records the server did not return
            // stay. Example: a list [1,2,3] and a load returning [2,4] gives [1,3,2,4].
            foreach (PontoVenda item in lo.Entities)
            {
                PontoVenda original = ListaTodosPontoVenda.FirstOrDefault(it => it.idPontoVenda == item.idPontoVenda);
                if (original != null)
                {
                    ListaTodosPontoVenda.Remove(original);
                }
                ListaTodosPontoVenda.Add(item);
            }
            SetTodosPontoVenda();
            if (ListaTodosPontoVenda.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosPontoVenda()
        {
            String valueName = "listaPontosDeVenda";

            if (Application.Current.Resources.Contains(valueName))
            {
                Application.Current.Resources.Remove(valueName);
            }

            if (this.contexto != null)
            {
                // The context's PontoVendas set is emptied after each save, while the list keeps
                // its references to the loaded entities.
                this.contexto.PontoVendas.Clear();
            }

            // Resources.Add throws on a duplicate key, which is why any existing entry is removed
            // first.
            Application.Current.Resources.Add(valueName, this.ListaTodosPontoVenda);

            if (IsolatedStorageSettings.ApplicationSettings.Contains(valueName))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(valueName);
            }
            // The same collection instance is stored; nothing here calls Save on the settings.
            IsolatedStorageSettings.ApplicationSettings[valueName] = this.ListaTodosPontoVenda;
            return true;
        }

        public void GetTodosPontoVenda()
        {
            String valueName = "listaPontosDeVenda";
            ObservableCollection<PontoVenda> lista;

            if (Application.Current.Resources.Contains(valueName))
            {
                // The resource entry may be the very collection an earlier instance holds, so
                // later changes to that list show up here.
                lista = (ObservableCollection<PontoVenda>)Application.Current.Resources[valueName];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(valueName))
                {
                    lista = (ObservableCollection<PontoVenda>)IsolatedStorageSettings.ApplicationSettings[valueName];
                }
                else
                {
                    lista = new ObservableCollection<PontoVenda>();
                }
            }
            
            // The copy is taken before Clear because lista can be ListaTodosPontoVenda itself, and
            // clearing first would empty the source.
            List<PontoVenda> copia = lista.ToList();
            ListaTodosPontoVenda.Clear();
            foreach (PontoVenda item in copia)
            {
                ListaTodosPontoVenda.Add(item);
            }

            if (ListaTodosPontoVenda != null && ListaTodosPontoVenda.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                // Take(50) limits the server query to 50 records; if Load throws, the method
                // returns without raising loadIniciado.
                EntityQuery<PontoVenda> query = contexto.GetPontoVendaQuery().Take(50);
                contexto.Load(query, LoadPontoVendaCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception e)
            {
                return;
            }
        }

    }
}
