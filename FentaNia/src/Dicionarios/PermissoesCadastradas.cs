/*
 * Keeps a bindable list of Permissoes records, shown first from a stored copy and then refreshed
 * with an unlimited server load. GetTodosPermissoes reads the copy from application resources or
 * isolated storage and starts the load, and LoadPermissoesCompleto merges the reply by
 * idPermissoes and saves through SetTodosPermissoes. Each permission's Modulo is stored in a
 * separate list under key + ".Modulo" in the same order, and on reading from isolated storage they
 * are reattached by position. That order is the contract between the save and the read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.ServiceModel.DomainServices.Client;
using System.Collections.ObjectModel;
using ZenviRix.Services;
using DraleRio.Models;
using System.Windows;
using System.IO.IsolatedStorage;

namespace FentaNia.Dicionarios
{
    public class PermissoesCadastradas : INotifyPropertyChanged
    {
        private DadosContext contexto;        

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The load callback and GetTodosPermissoes clear and refill this collection instead of
        /// replacing it, so bindings keep following one object.
        /// </summary>
        private ObservableCollection<Permissoes> _listaTodosPermissoes = new ObservableCollection<Permissoes>();
        public ObservableCollection<Permissoes> ListaTodosPermissoes
        {
            get
            {
                return _listaTodosPermissoes;
            }
            set
            {
                _listaTodosPermissoes = value;
            }
        }

        public PermissoesCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                // Exceptions here are swallowed; if the context could not be created, contexto
                // stays null.
                GetTodosPermissoes();
            }
            catch { }
        }

        public PermissoesCadastradas(Boolean carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosPermissoes();
                }
            }
            catch { }
        }

        #region Método de carregar a consulta

        private void LoadPermissoesCompleto(LoadOperation<Permissoes> lo)
        {
            if (lo.HasError)
            {
                // Stops the framework from rethrowing the failed load; the merge and save below
                // still run.
                lo.MarkErrorAsHandled();
                this.OnPropertyChanged("loadErro");
            }
            else
            {
                this.OnPropertyChanged("loadCompleto");
            }

            // Add new entries to existing observable collection
            foreach (var item in lo.Entities)
            {
                // A reply entry replaces the stored one with the same id and moves to the end;
                // stored entries absent from the reply remain.
                Permissoes existing = ListaTodosPermissoes.FirstOrDefault(it => it.idPermissoes == item.idPermissoes);
                if (existing != null) ListaTodosPermissoes.Remove(existing);
                ListaTodosPermissoes.Add(item);
            }

            // Saves after every completed load, failed or not.
            SetTodosPermissoes();

            if (ListaTodosPermissoes.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }
            this.OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosPermissoes()
        {
            string key = "listaPermissoes";
            if (Application.Current.Resources.Contains(key)) Application.Current.Resources.Remove(key);

            // Empties the context's own entity set; the objects stay in ListaTodosPermissoes.
            if (contexto != null) contexto.Permissoes.Clear();
            // Built in list order, so modul[i] below belongs to the i-th permission; a permission
            // without a module adds null and keeps the positions aligned.
            ObservableCollection<Modulo> lista = new ObservableCollection<Modulo>();
            foreach (Permissoes p in ListaTodosPermissoes)
            {
                lista.Add(p.Modulo);
            }

            if (IsolatedStorageSettings.ApplicationSettings.Contains(key)) IsolatedStorageSettings.ApplicationSettings.Remove(key);
            IsolatedStorageSettings.ApplicationSettings[key] = ListaTodosPermissoes;
            // Written together with the permissions list above, so the two stored lists have the
            // same length and order.
            IsolatedStorageSettings.ApplicationSettings[key + ".Modulo"] = lista;
            return true;
        }

        public void GetTodosPermissoes()
        {
            string key = "listaPermissoes";
            ObservableCollection<Permissoes> lista;
            if (Application.Current.Resources.Contains(key))
            {
                // This branch does not restore Modulo.
                lista = (ObservableCollection<Permissoes>)Application.Current.Resources[key];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(key))
            {
                lista = (ObservableCollection<Permissoes>)IsolatedStorageSettings.ApplicationSettings[key];
                // Assumes the modules list was saved with this permissions list; if it has fewer
                // items than lista, modul[i] throws.
                ObservableCollection<Modulo> modul = (ObservableCollection<Modulo>)IsolatedStorageSettings.ApplicationSettings[key+".Modulo"];
                int i = 0;
                foreach (Permissoes p in lista)
                {
                    // A null modules list leaves each Modulo as it was read back; i still advances
                    // so positions match.
                    if (modul != null) p.Modulo = modul[i];
                    i++;
                }
            }
            else
            {
                lista = new ObservableCollection<Permissoes>();
            }
            // Copied because lista may be ListaTodosPermissoes itself, which Clear would empty
            // before its items were re-added.
            List<Permissoes> copia = lista.ToList();
            ListaTodosPermissoes.Clear();
            foreach (Permissoes p in copia)
            {
                ListaTodosPermissoes.Add(p);
            }

            if (ListaTodosPermissoes != null && ListaTodosPermissoes.Count > 0)
            {
                this.OnPropertyChanged("temItens");
            }
            try
            {
                // Unlike the other lists, no Take limit is applied, so every permission the query
                // returns is loaded.
                var consulta = contexto.GetPermissoesQuery();

                contexto.Load(consulta, LoadPermissoesCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }

        #endregion

    }
}
