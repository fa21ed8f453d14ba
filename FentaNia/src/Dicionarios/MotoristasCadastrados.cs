/*
 * Keeps a cached list of all motoristas and a separate list of search results, both observable for
 * binding. The cache is read from Application.Current.Resources or IsolatedStorageSettings under
 * the key "listaMotoristas". A search filters the cache at once and then asks the server through
 * DadosContext. Each completed load merges the server rows into the cache by idMotoristas and
 * writes the cache back to ApplicationSettings. Progress is signalled through PropertyChanged with
 * names such as loadIniciado, temItens and Pronto.
 */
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
    public class MotoristasCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        /// <summary>
        /// Holds the most recent load started by BuscaMotoristas. LoadMotoristasCompleto compares
        /// each finished load with it, so only the newest search writes into ListaMotoristas.
        /// </summary>
        private LoadOperation<Motoristas> ultimaBusca;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // Copying the delegate first means a listener removed between the null test and the
            // call cannot cause a null invocation.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// Full cache of known motoristas. SetTodosMotoristas stores this same collection object in
        /// ApplicationSettings.
        /// </summary>
        private ObservableCollection<Motoristas> _listaTodosMotoristas = new ObservableCollection<Motoristas>();
        public ObservableCollection<Motoristas> ListaTodosMotoristas { get { return _listaTodosMotoristas; } set { _listaTodosMotoristas = value; } }
        /// <summary>
        /// Current search results, rebuilt by BuscaMotoristas and extended by the latest server
        /// load.
        /// </summary>
        public ObservableCollection<Motoristas> ListaMotoristas { get; set; }

        /// <summary>
        /// Reads the cache right away. Any exception is swallowed, including a failed cast of the
        /// cached value, which can leave contexto or ListaMotoristas unset.
        /// </summary>
        public MotoristasCadastrados()
        {
            try
            {
                contexto = new DadosContext();
                ListaMotoristas = new ObservableCollection<Motoristas>();

                GetTodosMotoristas();

            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// With carregarLista false the cache stays empty until GetTodosMotoristas is called.
        /// </summary>
        public MotoristasCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                ListaMotoristas = new ObservableCollection<Motoristas>();

                if (carregarLista)
                    GetTodosMotoristas();
            }
            catch
            {
            }
        }


        public void BuscaMotoristas(String palavra)
        {
            // If palavra is not a whole number, TryParse overwrites the -1 with 0, so the id test
            // then compares with 0. For "12", valorInt is 12 and valor is "12", so an active
            // motorista with id 12, or a cpf or nome containing "12", matches.
            int valorInt = -1; int.TryParse(palavra, out valorInt);
            var valor = palavra != null ? palavra.ToLower() : null;

            // procura na lista de Motoristas na memoria/disco
            IEnumerable<Motoristas> items = ListaTodosMotoristas
                                            .Where(it => ((it.idMotoristas == valorInt)
                                     || ((it.cpf ?? "").ToLower().Contains(valor))
                                                    || ((it.nome ?? "").ToLower().Contains(valor)))
                                                    && !it.inativo);
            // The Where above is deferred, so it is evaluated during the foreach inside this try,
            // and its exceptions are swallowed here too.
            try
            {
                ListaMotoristas.Clear();
                foreach (var item in items)
                {
                    ListaMotoristas.Add(item);
                }

                // avisa ao Xaml que tem itens
                if (ListaMotoristas.Count > 0)
                    OnPropertyChanged("temItens");


                // procura no servidor fora da UI Thread
                var query = contexto.GetMotoristasByValorQuery(palavra);
                // Local matches show at once and server matches arrive later. Every call starts
                // another load; only the latest one adds to ListaMotoristas.
                ultimaBusca = contexto.Load(query, LoadMotoristasCompleto, null);
                // Raised right after the load starts; the rows arrive later in
                // LoadMotoristasCompleto.
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Runs when a server load finishes. A failed load is marked handled so the load operation
        /// does not rethrow, and the merge below still runs in both cases.
        /// </summary>
        void LoadMotoristasCompleto(LoadOperation<Motoristas> lo)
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


            // acerta a minha lista com as novidades da consulta no servidor
            foreach (var item in lo.Entities)
            {
                // remove item local here
                var oldItem = ListaTodosMotoristas.FirstOrDefault(it => it.idMotoristas == item.idMotoristas);
                // Replacing by id keeps one entry per idMotoristas, and a replaced entry moves to
                // the end. Example: the cache holds ids 3 and 5, the server returns 5 and 8, and
                // the cache becomes 3, 5 (new), 8.
                if (oldItem != null)
                {
                    ListaTodosMotoristas.Remove(oldItem);
                }
                ListaTodosMotoristas.Add(item);

                // Loads from older searches still refresh the cache but skip the result list, so a
                // late reply for "ab" does not mix into results shown for "abc".
                if (lo != ultimaBusca)
                    continue;
                var oldItem1 = ListaMotoristas.FirstOrDefault(it => it.idMotoristas == item.idMotoristas);
                if (oldItem1 != null)
                {
                    ListaMotoristas.Remove(oldItem1);
                }
                ListaMotoristas.Add(item);
            }

            // Persists the merged cache on every completion, including a failed load.
            SetTodosMotoristas();

            //atualiza os objetos no XAML e UI
            if (ListaTodosMotoristas.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }

            //informa que terminou o carregamento dos motoristas para os interessados.
            OnPropertyChanged("Pronto");
        }



        /// <summary>
        /// Removing the Resources entry makes later GetTodosMotoristas calls fall back to
        /// ApplicationSettings, which now holds ListaTodosMotoristas. Clearing contexto.Motoristas
        /// drops the loaded entities from the context, while the merged copies stay in the cache
        /// list. Always returns true.
        /// </summary>
        public Boolean SetTodosMotoristas()
        {
            var nomeRecurso = "listaMotoristas";
            if (Application.Current.Resources.Contains(nomeRecurso))
            {
                Application.Current.Resources.Remove(nomeRecurso);
            }
            if (contexto != null)
            {
                contexto.Motoristas.Clear();
            }
            IsolatedStorageSettings.ApplicationSettings[nomeRecurso] = ListaTodosMotoristas;
            return true;
        }

        public void GetTodosMotoristas()
        {
            var nomeRecurso = "listaMotoristas";
            ObservableCollection<Motoristas> nLista;

            // Resources take precedence over ApplicationSettings, and with neither present the
            // cache becomes empty. A stored value of another type makes the cast throw.
            if (Application.Current.Resources.Contains(nomeRecurso))
            {
                nLista =
                    (ObservableCollection<Motoristas>) Application.Current.Resources[nomeRecurso];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(nomeRecurso))
            {
                nLista =
                    (ObservableCollection<Motoristas>)
                    IsolatedStorageSettings.ApplicationSettings[nomeRecurso];
            }
            else
            {
                nLista = new ObservableCollection<Motoristas>();
            }

            // The snapshot matters because nLista can be the very collection ListaTodosMotoristas,
            // stored there by SetTodosMotoristas. Clearing it without a copy would lose every
            // item.
            List<Motoristas> copia = nLista.ToList();
            // carrega a lista com o bagulho no histórico
            ListaTodosMotoristas.Clear();
            foreach (var i in copia)
            {
                ListaTodosMotoristas.Add(i);
            }

            // temItens is raised only for a non-empty cache; an empty cache raises nothing.
            if (this.ListaTodosMotoristas != null && this.ListaTodosMotoristas.Count > 0)
                OnPropertyChanged("temItens");
        }


    }
}
