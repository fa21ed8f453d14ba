/*
 * Keeps one shared list of StatusOrdemServico entities, filled from a cache when it can be and
 * from the server otherwise. GetTodosStatusOrdemServico picks the source in this order:
 * application resources, then isolated storage settings, then an empty list. SetLista copies that
 * source into ListaTodosStatusOrdemServico and starts a server load of up to 50 rows only when the
 * copy is empty. LoadStatusOrdemServicoCompleto merges the loaded rows by id and writes the list
 * back through SetTodosStatusOrdemServico. Progress is reported as PropertyChanged names such as
 * "loadIniciado" and "Pronto", which are not properties, so listeners must compare the name
 * string.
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
    public class StatusOrdemServicoCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// SetLista creates this only when a server load is needed, so it stays null while the
        /// cache has items.
        /// </summary>
        private DadosContext _contexto;
        protected void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        public event PropertyChangedEventHandler PropertyChanged;

        private ObservableCollection<StatusOrdemServico> _listaTodosStatusOrdemServico = new ObservableCollection<StatusOrdemServico>();
        public ObservableCollection<StatusOrdemServico> ListaTodosStatusOrdemServico
        {
            get { return _listaTodosStatusOrdemServico; }
            set { _listaTodosStatusOrdemServico = value; }
        }
        public ObservableCollection<StatusOrdemServico> ListaStatusOrdemServico { get; set; }
        public StatusOrdemServicoCadastradas()
        {
            try
            {
                // Only this constructor creates ListaStatusOrdemServico; the bool overload leaves
                // it null. Any exception is discarded and the object is still built.
                ListaStatusOrdemServico = new ObservableCollection<StatusOrdemServico>();
                GetTodosStatusOrdemServico();
            }
            catch
            { }
        }
        public StatusOrdemServicoCadastradas(bool carregarLista)
        {
            try
            {
                if (carregarLista)
                    GetTodosStatusOrdemServico();
            }
            catch
            { }
        }

        private void LoadStatusOrdemServicoCompleto(LoadOperation<StatusOrdemServico> lo)
        {
            if (lo.HasError)
            {
                // Marking the error as handled stops it from being raised as an unhandled
                // exception, so listeners learn of it only through "loadErro".
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            foreach (var item in lo.Entities)
            {
                // Replaces any item with the same id, so the newest copy wins and moves to the
                // end. For example, cached ids 1,2,3 merged with loaded ids 2,4 give 1,3,2,4.
                var eleminar = ListaTodosStatusOrdemServico.FirstOrDefault(it => it.idStatusOrdemServico == item.idStatusOrdemServico);
                if (eleminar != null)
                    ListaTodosStatusOrdemServico.Remove(eleminar);

                ListaTodosStatusOrdemServico.Add(item);
            }


            // Persists the list before "temItens"/"semItens" and "Pronto" are raised, so a
            // listener reacting to "Pronto" finds the cache already written.
            SetTodosStatusOrdemServico();


            if (ListaTodosStatusOrdemServico.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");

            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosStatusOrdemServico()
        {
            // verifica se já foi carregada e remove se necesário
            if (Application.Current.Resources.Contains("listaStatusOrdemServico"))
                Application.Current.Resources.Remove("listaStatusOrdemServico");

            if (_contexto != null)
                _contexto.StatusOrdemServicos.Clear();

            // Stores the live collection under the key GetTodosStatusOrdemServico reads. Because
            // the resources entry was removed above, that later read falls through to this
            // setting.
            IsolatedStorageSettings.ApplicationSettings["listaStatusOrdemServico"] = ListaTodosStatusOrdemServico;
            return true;
        }
        public void GetTodosStatusOrdemServico()
        {
            ObservableCollection<StatusOrdemServico> l;
            // verifica se já foi carregada e carrega da memória ou do isolated storage se for o caso
            if (Application.Current.Resources.Contains("listaStatusOrdemServico"))
                l = ((ObservableCollection<StatusOrdemServico>)Application.Current.Resources["listaStatusOrdemServico"]);
            else if (IsolatedStorageSettings.ApplicationSettings.Contains("listaStatusOrdemServico"))
                l = ((ObservableCollection<StatusOrdemServico>)IsolatedStorageSettings.ApplicationSettings["listaStatusOrdemServico"]);
            else
                l = new ObservableCollection<StatusOrdemServico>();

            SetLista(l);
        }
        private void SetLista(ObservableCollection<StatusOrdemServico> l)
        {
            // The copy matters because l can be ListaTodosStatusOrdemServico itself once it has
            // been stored in settings. Clearing first would empty the source, and nothing would be
            // re-added.
            List<StatusOrdemServico> copia = l.ToList();
            ListaTodosStatusOrdemServico.Clear();

            foreach (var x in copia)
            {
                ListaTodosStatusOrdemServico.Add(x);
            }

            // When the cache has items, the method stops here and sends no server request, so this
            // call does not refresh cached data.
            if (ListaTodosStatusOrdemServico != null && ListaTodosStatusOrdemServico.Count > 0)
            {
                OnPropertyChanged("temItens");
                OnPropertyChanged("Pronto");
            }
            else
            {
                try
                {
                    if (_contexto == null) _contexto = new DadosContext();
                    var query = _contexto.GetStatusOrdemServicoQuery();
                    query = query.Take(50);

                    _contexto.Load(query, LoadStatusOrdemServicoCompleto, null);
                    OnPropertyChanged("loadIniciado");
                }
                catch (Exception)
                { }
            }
        }
    }
}
