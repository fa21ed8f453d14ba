/*
 * Keeps a cached list of vehicles and a list of search results drawn from it. GetTodosVeiculos
 * only reloads ListaTodosVeiculos from the application resources or isolated storage.
 * BuscaVeiculos filters that cache locally into ListaVeiculos, then runs a server search whose
 * results LoadVeiculosCompleto merges by idVeiculos. The field ultimaBusca ties ListaVeiculos to
 * the most recent search, and SetTodosVeiculos saves the full list to isolated storage only.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using System.Windows.Controls;
using DraleRio.Models;
using ZenviRix.Services;
using System.IO.IsolatedStorage;
using System.ComponentModel;

namespace FentaNia.Dicionarios
{
    public class VeiculosCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        /// <summary>
        /// This holds the newest search's load operation. Responses from older searches still
        /// update the full list but leave ListaVeiculos alone.
        /// </summary>
        private LoadOperation<Veiculos> ultimaBusca;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        public ObservableCollection<Veiculos> ListaTodosVeiculos
        {
            get { return _listaTodosVeiculos; }
            set { _listaTodosVeiculos = value; }
        }
        private ObservableCollection<Veiculos> _listaTodosVeiculos = new ObservableCollection<Veiculos>();

        public ObservableCollection<Veiculos> ListaVeiculos { get; set; }

        public VeiculosCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                ListaVeiculos = new ObservableCollection<Veiculos>();
                GetTodosVeiculos();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Unlike the user and WhatsApp classes, both constructors here create ListaVeiculos, so
        /// BuscaVeiculos can clear it.
        /// </summary>
        public VeiculosCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                ListaVeiculos = new ObservableCollection<Veiculos>();
                if (carregarLista == true)
                {
                    GetTodosVeiculos();
                }
            }
            catch
            {
            }

        }
        /// <summary>
        /// A numeric word also matches by id. For example, "12" matches idVeiculos 12 or any plate
        /// or name containing "12". A word that fails TryParse sets valorInt to 0, so id 0 matches.
        /// Only active vehicles are listed. With a null word, the Contains calls throw once a
        /// vehicle is checked, and the catch ends the search.
        /// </summary>
        public void BuscaVeiculos(string palavra)
        {
            int valorInt = -1;
            int.TryParse(palavra, out valorInt);
            var valor = palavra == null ? null : palavra.ToLower();
            // The query is deferred and is only evaluated by the foreach below, after
            // ListaVeiculos is cleared.
            var listaDados = ListaTodosVeiculos.Where(it => (it.idVeiculos == valorInt || (it.placa ?? "").ToLower().Contains(valor) || (it.nome ?? "").ToLower().Contains(valor)) && it.ativo);
            try
            {
                ListaVeiculos.Clear();
                foreach (var item in listaDados)
                {
                    ListaVeiculos.Add(item);
                }
                if (ListaVeiculos.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                //BUSCA ONLINE
                var query = contexto.GetVeiculosByValorQuery(palavra);
                // Keeping the returned operation lets LoadVeiculosCompleto tell this search's
                // answer from an earlier one that finishes later.
                ultimaBusca = contexto.Load<Veiculos>(query, (e) => LoadVeiculosCompleto(e), null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Unlike the user merge, entries are matched by idVeiculos, and local vehicles missing
        /// from the response are kept.
        /// </summary>
        void LoadVeiculosCompleto(LoadOperation<Veiculos> lo)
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
                var veiculosItem = ListaTodosVeiculos.FirstOrDefault(it => it.idVeiculos == item.idVeiculos);
                if (veiculosItem != null)
                {
                    ListaTodosVeiculos.Remove(veiculosItem);
                }
                ListaTodosVeiculos.Add(item);
                // A result from a search that was replaced by a newer one updates only the full
                // list.
                if (lo != ultimaBusca)
                    continue;
                var veiculosItem2 = ListaVeiculos.FirstOrDefault(it => it.idVeiculos == item.idVeiculos);
                if (veiculosItem2 != null)
                {
                    ListaVeiculos.Remove(veiculosItem2);
                }
                ListaVeiculos.Add(item);
            }
            SetTodosVeiculos();
            if (ListaTodosVeiculos.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// The key is removed from the application resources but not added back. After this,
        /// GetTodosVeiculos reads from isolated storage. The method returns true on every path.
        /// </summary>
        public bool SetTodosVeiculos()
        {
            string nomeLista = "listaVeiculos";
            if (Application.Current.Resources.Contains(nomeLista))
            {
                Application.Current.Resources.Remove(nomeLista);
            }
            if (contexto != null)
            {
                contexto.Veiculos.Clear();
            }

            IsolatedStorageSettings.ApplicationSettings[nomeLista] = ListaTodosVeiculos;
            return true;
        }
        /// <summary>
        /// No server query is made here; server vehicles arrive only through BuscaVeiculos.
        /// </summary>
        public void GetTodosVeiculos()
        {
            string nomeLista = "listaVeiculos";
            ObservableCollection<Veiculos> lista = new ObservableCollection<Veiculos>();
            if (Application.Current.Resources.Contains(nomeLista))
            {
                lista = (ObservableCollection<Veiculos>)Application.Current.Resources[nomeLista];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeLista))
                {
                    lista = (ObservableCollection<Veiculos>)IsolatedStorageSettings.ApplicationSettings[nomeLista];
                }
            }

            // The list is copied before clearing because lista may be the same collection as
            // ListaTodosVeiculos.
            List<Veiculos> copia = lista.ToList();
            ListaTodosVeiculos.Clear();
            foreach (var item in copia)
            {
                ListaTodosVeiculos.Add(item);
            }

            if (ListaTodosVeiculos != null && ListaTodosVeiculos.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
        }
    }
}
