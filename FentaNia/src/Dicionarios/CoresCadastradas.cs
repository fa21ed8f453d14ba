using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.IsolatedStorage;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// Guarda as cores de produtos: primeiro a lista do cache (Resources e depois armazenamento isolado,
    /// chave "listaCores"), depois a resposta do servidor juntada a ela. Avisa o andamento por
    /// PropertyChanged ("loadIniciado", "loadErro", "loadCompleto", "temItens", "semItens", "Pronto").
    /// </summary>
    public class CoresCadastradas : INotifyPropertyChanged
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

        private ObservableCollection<Cores> _lista = new ObservableCollection<Cores>();

        public ObservableCollection<Cores> ListaTodosCores
        {
            get { return _lista; }
            set { _lista = value; }
        }

        /// <summary>
        /// Com false só cria o contexto; quem chama decide quando carregar.
        /// </summary>
        public CoresCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosCores();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This runs on error too. The error is marked handled and any returned Entities are still
        /// merged.
        /// </summary>
        private void LoadCoresCompleto(LoadOperation<Cores> lo)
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
                var item1 = item;
                // An entity with the same idCores replaces the cached one and moves to the end.
                var obj = ListaTodosCores.FirstOrDefault(it => it.idCores == item1.idCores);
                if (obj != null)
                    ListaTodosCores.Remove(obj);
                ListaTodosCores.Add(item);
            }
            // The merged list is stored and the context's Cores set emptied before the count
            // events.
            SetTodosCores();
            if (ListaTodosCores.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public bool SetTodosCores()
        {
            string s = "listaCores";
            // The Resources entry is removed so later reads use the isolated storage copy.
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.Cores.Clear();

            // The live collection is stored, not a copy.
            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosCores;
            return true;
        }

        public void GetTodosCores()
        {
            string s = "listaCores";

            // Resources takes priority over isolated storage, and with neither the list starts
            // empty.
            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<Cores>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<Cores>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<Cores>();

            // Take a copy before Clear, because the cached collection may be this same
            // ListaTodosCores and Clear would empty the source.
            List<Cores> copia = listTmp.ToList();
            ListaTodosCores.Clear();
            foreach (var item in copia)
            {
                ListaTodosCores.Add(item);
            }

            if (ListaTodosCores.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                var query = contexto.GetCoresQuery();
                contexto.Load(query, LoadCoresCompleto, null);
                // This is raised only after Load was issued. If the query throws, nothing is
                // raised.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
