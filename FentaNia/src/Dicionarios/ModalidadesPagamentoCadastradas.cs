/*
 * Caches ModalidadePagamento entities locally and refreshes them from the DadosContext domain
 * service. GetTodasModalidadesPagamnto fills ListaTodasModalidadePagamento from application
 * resources, then isolated storage, and asks the server for up to 50 records.
 * LoadModalidadeCompleto merges the reply by idModalidadePagamento, and
 * SetTodasModalidadePagamento saves the result under listaModalidadesPagamento.
 * BuscaModalidadePagamento and its variants refill ListaModalidadePagamento for display and start
 * the same server load. Callers follow the work only through PropertyChanged signals such as
 * loadIniciado, loadCompleto, loadErro, semItens, temItens and Pronto.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using ZenviRix.Services;
using DraleRio.Models;
using System;
using System.IO.IsolatedStorage;


namespace FentaNia.Dicionarios
{
    public class ModalidadesPagamentoCadastradas : INotifyPropertyChanged
    {
        private DadosContext contexto;
        /// <summary>
        /// Master list of every known payment mode; this class fills it in place and never
        /// reassigns it, so bindings to it keep seeing updates.
        /// </summary>
        private ObservableCollection<ModalidadePagamento> _listaTodasModalidadePagamento = new ObservableCollection<ModalidadePagamento>();

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public ObservableCollection<ModalidadePagamento> ListaTodasModalidadePagamento
        {
            get { return _listaTodasModalidadePagamento; }
            set { _listaTodasModalidadePagamento = value; }
        }
        public ObservableCollection<ModalidadePagamento> ListaModalidadePagamento { get; set; }


        /// <summary>
        /// Loads the cache and starts the server request right away; an exception during
        /// construction is swallowed.
        /// </summary>
        public ModalidadesPagamentoCadastradas()
        {
            try
            {
                this.contexto = new DadosContext();
                this.ListaModalidadePagamento = new ObservableCollection<ModalidadePagamento>();
                GetTodasModalidadesPagamnto();
            }
            catch
            {
            }


        }

        /// <summary>
        /// Passing false skips both the cache read and the server request.
        /// </summary>
        public ModalidadesPagamentoCadastradas(Boolean carregarLista)
        {
            try
            {
                this.contexto = new DadosContext();
                this.ListaModalidadePagamento = new ObservableCollection<ModalidadePagamento>();
                if (carregarLista)
                {
                    GetTodasModalidadesPagamnto();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Case-insensitive substring filter on descricao: "cart" matches "Cartao de credito", and
        /// null text matches every item.
        /// </summary>
        public void BuscaModalidadePagamento(string palavra)
        {
            long inscricao = -1;
            long.TryParse(palavra, out inscricao);
            string valor = (palavra ?? "").ToLower();

            var resultado = from it in ListaTodasModalidadePagamento
                            where ((it.descricao ?? "").ToLower().Contains(valor))
                            select it;
            try
            {
                ListaModalidadePagamento.Clear();
                foreach (ModalidadePagamento item in resultado)
                {
                    ListaModalidadePagamento.Add(item);
                }
                // temItens is raised only when at least one item matched.
                if (ListaModalidadePagamento.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                // Requests the first 50 records of the server query; the reply is merged
                // asynchronously into the master list, not into ListaModalidadePagamento.
                EntityQuery<ModalidadePagamento> q_modalidade = contexto.GetModalidadePagamentoQuery();
                q_modalidade = q_modalidade.Take(50);
                this.contexto.Load<ModalidadePagamento>(q_modalidade, LoadModalidadeCompleto, null);

                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {


            }
        }

        /// <summary>
        /// Copies the whole master list into ListaModalidadePagamento with no filter, then starts
        /// the 50-record reload.
        /// </summary>
        public void BuscaModalidadePagamento()
        {
            ObservableCollection<ModalidadePagamento> resultado = ListaTodasModalidadePagamento;

            try
            {
                ListaModalidadePagamento.Clear();
                foreach (ModalidadePagamento item in resultado)
                {
                    ListaModalidadePagamento.Add(item);
                }

                EntityQuery<ModalidadePagamento> q_modalidade = contexto.GetModalidadePagamentoQuery();
                q_modalidade = q_modalidade.Take(50);
                this.contexto.Load<ModalidadePagamento>(q_modalidade, LoadModalidadeCompleto, null);

                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Identical in steps to the parameterless BuscaModalidadePagamento.
        /// </summary>
        public void BuscaModalidadePagamentoParcelado()
        {
            ObservableCollection<ModalidadePagamento> resultado = ListaTodasModalidadePagamento;
            try
            {

                ListaModalidadePagamento.Clear();
                foreach (ModalidadePagamento item in resultado)
                {
                    ListaModalidadePagamento.Add(item);
                }

                EntityQuery<ModalidadePagamento> q_modalidade = contexto.GetModalidadePagamentoQuery();
                q_modalidade = q_modalidade.Take(50);
                this.contexto.Load<ModalidadePagamento>(q_modalidade, LoadModalidadeCompleto, null);

                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Handles the finished load: an error is marked handled so the context does not rethrow it
        /// and loadErro is raised, otherwise loadCompleto; the merge and save run in both cases,
        /// then semItens or temItens, and finally Pronto.
        /// </summary>
        private void LoadModalidadeCompleto(LoadOperation<ModalidadePagamento> lo)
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
            // Removing the match by idModalidadePagamento before adding keeps one entry per id,
            // with the server copy moved to the end; cached ids 4, 7 and a reply of 7, 9 give 4,
            // 7, 9, where 7 is the new entity.
            foreach (var item in lo.Entities)
            {
                var itemRemover = ListaTodasModalidadePagamento.FirstOrDefault(it => it.idModalidadePagamento == item.idModalidadePagamento);
                if (itemRemover != null)
                {
                    ListaTodasModalidadePagamento.Remove(itemRemover);
                }
                ListaTodasModalidadePagamento.Add(item);
            }
            this.SetTodasModalidadePagamento();
            if (ListaTodasModalidadePagamento.Count == 0)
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
        /// Saves the master list under listaModalidadesPagamento and returns true.
        /// </summary>
        public Boolean SetTodasModalidadePagamento()
        {
            string strChave = "listaModalidadesPagamento";
            // Any resource entry is removed and not re-added, so the next
            // GetTodasModalidadesPagamnto reads isolated storage settings.
            if (Application.Current.Resources.Contains(strChave))
            {
                Application.Current.Resources.Remove(strChave);
            }

            if (contexto != null)
            {
                // Empties the context's ModalidadePagamentos set; the entities stay reachable
                // through the master list.
                this.contexto.ModalidadePagamentos.Clear();
            }
            IsolatedStorageSettings.ApplicationSettings[strChave] = this.ListaTodasModalidadePagamento;

            return true;
        }

        /// <summary>
        /// Rebuilds the master list in place from application resources, isolated storage settings
        /// or an empty list, in that order of preference, then requests the server.
        /// </summary>
        public void GetTodasModalidadesPagamnto()
        {
            string strChave = "listaModalidadesPagamento";
            ObservableCollection<ModalidadePagamento> lista;
            if (Application.Current.Resources.Contains(strChave))
            {
                lista = (ObservableCollection<ModalidadePagamento>)Application.Current.Resources[strChave];
            }
            else
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(strChave))
                {
                    lista = (ObservableCollection<ModalidadePagamento>)IsolatedStorageSettings.ApplicationSettings[strChave];
                }
                else
                {
                    lista = new ObservableCollection<ModalidadePagamento>();
                }
            }
            // The source may be the master list instance itself, because
            // SetTodasModalidadePagamento stores it, so it is copied before the Clear would
            // otherwise empty it.
            List<ModalidadePagamento> copia = lista.ToList();
            ListaTodasModalidadePagamento.Clear();
            foreach (ModalidadePagamento it in copia)
            {
                ListaTodasModalidadePagamento.Add(it);
            }
            if (ListaTodasModalidadePagamento != null && ListaTodasModalidadePagamento.Count > 0)
            {
                OnPropertyChanged("temItens");
            }
            // Runs whether or not the cache had items; errors starting the load are discarded.
            try
            {
                EntityQuery<ModalidadePagamento> q_modalidade = contexto.GetModalidadePagamentoQuery();
                q_modalidade = q_modalidade.Take(50);
                this.contexto.Load<ModalidadePagamento>(q_modalidade, LoadModalidadeCompleto, null);
            }
            catch (Exception)
            {
            }
        }
    }
}
