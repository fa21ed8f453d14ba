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
    /// Guarda as categorias de produtos: primeiro a lista do cache (Resources e depois armazenamento isolado,
    /// chave "listaCategorias"), depois a resposta do servidor juntada a ela. Avisa o andamento por
    /// PropertyChanged ("loadIniciado", "loadErro", "loadCompleto", "temItens", "semItens", "Pronto").
    /// </summary>
    public class CategoriasCadastradas : INotifyPropertyChanged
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

        private ObservableCollection<Categorias> _lista = new ObservableCollection<Categorias>();

        public ObservableCollection<Categorias> ListaTodosCategorias
        {
            get { return _lista; }
            set { _lista = value; }
        }

        /// <summary>
        /// This constructor always loads. Use the bool overload to defer loading.
        /// </summary>
        public CategoriasCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                GetTodosCategorias();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Com false só cria o contexto; quem chama decide quando carregar.
        /// </summary>
        public CategoriasCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosCategorias();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// This runs on error too. The error is marked handled so it is not rethrown, and any
        /// Entities that came back are still merged.
        /// </summary>
        private void LoadCategoriasCompleto(LoadOperation<Categorias> lo)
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
                // An entity with the same idCategorias replaces the cached one and moves to the
                // end.
                var obj = ListaTodosCategorias.FirstOrDefault(it => it.idCategorias == item1.idCategorias);
                if (obj != null)
                    ListaTodosCategorias.Remove(obj);
                ListaTodosCategorias.Add(item);
            }
            // The merged list is stored before the count events, so listeners reacting to them
            // read a saved list.
            SetTodosCategorias();
            if (ListaTodosCategorias.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public bool SetTodosCategorias()
        {
            string s = "listaCategorias";
            // The Resources entry is removed so later reads fall through to the isolated storage
            // copy.
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.Categorias.Clear();

            // The live collection is stored, so later changes to ListaTodosCategorias are
            // reflected without another Set.
            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosCategorias;
            return true;
        }

        public void GetTodosCategorias()
        {
            string s = "listaCategorias";

            // Resources takes priority over isolated storage, and with neither the list starts
            // empty.
            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<Categorias>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<Categorias>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<Categorias>();

            // Take a copy before Clear, because the cached collection may be this same list
            // object.
            List<Categorias> copia = listTmp.ToList();
            ListaTodosCategorias.Clear();
            foreach (var item in copia)
            {
                ListaTodosCategorias.Add(item);
            }

            if (ListaTodosCategorias.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                var query = contexto.GetCategoriasQuery();
                contexto.Load(query, LoadCategoriasCompleto, null);
                // This is raised only after Load was issued. Exceptions from the query are
                // swallowed without an event.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
