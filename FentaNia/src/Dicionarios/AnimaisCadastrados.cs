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
    /// Guarda os animais dos clientes. ListaTodosAnimais vem do cache (Resources e depois armazenamento isolado,
    /// chave "listaAnimais") e da resposta do servidor; ListaAnimais guarda o resultado da última busca, feita
    /// primeiro no cache e depois no servidor. Avisa o andamento por PropertyChanged ("loadIniciado",
    /// "loadErro", "loadCompleto", "temItens", "semItens", "Pronto").
    /// </summary>
    public class AnimaisCadastrados : INotifyPropertyChanged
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

        private ObservableCollection<Animais> _lista = new ObservableCollection<Animais>();

        public ObservableCollection<Animais> ListaTodosAnimais
        {
            get { return _lista; }
            set { _lista = value; }
        }

        public ObservableCollection<Animais> ListaAnimais { get; set; }

        /// <summary>
        /// Com false só cria o contexto e as listas; quem chama decide quando carregar.
        /// </summary>
        public AnimaisCadastrados(bool carregarLista)
        {
            // Exceptions from creating the context or from the first load are dropped, and the
            // object keeps whatever was set before the throw.
            try
            {
                contexto = new DadosContext();
                ListaAnimais = new ObservableCollection<Animais>();
                if (carregarLista)
                {
                    GetTodosAnimais();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Filtra o cache pelo código ou pelo texto e pede ao servidor a mesma palavra; a resposta
        /// entra nas duas listas.
        /// </summary>
        public void BuscaAnimais(string palavra)
        {
            // When palavra is not a number, TryParse leaves valorInt at 0 rather than -1, so the
            // filter also matches an animal whose idAnimais is 0.
            int valorInt = -1;
            int.TryParse(palavra, out valorInt);
            // A null word becomes "", and Contains("") is true, so a null or empty search lists
            // every cached animal.
            var valor = (palavra ?? "").ToLower();
            var listaDados = ListaTodosAnimais.Where(it => it.idAnimais == valorInt || (it.nome ?? "").ToLower().Contains(valor)).ToList();
            // The cache results replace the previous search, and "temItens" is raised only if the
            // cache found something.
            ListaAnimais.Clear();
            foreach (var item in listaDados)
            {
                ListaAnimais.Add(item);
            }
            if (ListaAnimais.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                // The server receives the raw palavra, null included, and its answer is merged
                // later in LoadAnimaisCompleto.
                var query = contexto.GetAnimaisByValorQuery(palavra);
                contexto.Load(query, LoadAnimaisCompleto, null);
                // This is raised only after Load was issued. If building the query or calling Load
                // throws, the call ends silently with no event.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// This runs on error too. The error is marked handled so it is not rethrown, and any
        /// Entities that came back are still merged.
        /// </summary>
        private void LoadAnimaisCompleto(LoadOperation<Animais> lo)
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
                // An entity with the same idAnimais as a cached one takes its place and moves to
                // the end of the list.
                var obj = ListaTodosAnimais.FirstOrDefault(it => it.idAnimais == item1.idAnimais);
                if (obj != null)
                    ListaTodosAnimais.Remove(obj);
                ListaTodosAnimais.Add(item);
                // The same merge is applied to the search list, so server hits the cache filter
                // missed also show up.
                var obj2 = ListaAnimais.FirstOrDefault(it => it.idAnimais == item1.idAnimais);
                if (obj2 != null)
                    ListaAnimais.Remove(obj2);
                ListaAnimais.Add(item);
            }
            // This stores the merged list and empties the context's Animais set before the count
            // events are raised.
            SetTodosAnimais();
            // "semItens" and "temItens" here reflect the full list, not the search result.
            if (ListaTodosAnimais.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public bool SetTodosAnimais()
        {
            // The Resources entry is removed so the next GetTodosAnimais reads the copy just
            // written to isolated storage.
            string s = "listaAnimais";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.Animais.Clear();

            // The live collection is stored, not a copy, so later changes to ListaTodosAnimais
            // show in the settings too.
            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodosAnimais;
            return true;
        }

        public void GetTodosAnimais()
        {
            string s = "listaAnimais";

            // Resources takes priority over isolated storage, and with neither the list starts
            // empty. A value of another type under this key throws on the cast.
            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<Animais>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<Animais>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<Animais>();

            // Take a copy first, because the cached collection can be this same ListaTodosAnimais
            // stored by SetTodosAnimais, and Clear would empty it before the loop.
            List<Animais> copia = listTmp.ToList();
            ListaTodosAnimais.Clear();
            foreach (var item in copia)
            {
                ListaTodosAnimais.Add(item);
            }

            if (ListaTodosAnimais.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                var query = contexto.GetAnimaisQuery();
                contexto.Load(query, LoadAnimaisCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
