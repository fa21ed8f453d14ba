/*
 * Keeps a local list of FormaPagamentoNFCe entities, seeded from an application-resource or
 * isolated-storage cache and refreshed by asynchronous RIA Services loads of at most 50 items.
 * GetTodasFormasPagamentoNFCe reads the cache, appends two fixed entries when the cached list
 * lacks id 90, copies the result through SetLista, and starts a load. Each Busca method first
 * rebuilds ListaFormasPagamentoNFCe from the local list and then starts another load.
 * LoadModalidadeCompleto merges every load by idFormaPagamentoNFCe and saves the list through
 * SetTodasFormasPagamentoNFCe. The displayed list is rebuilt only inside the Busca methods, never
 * by the load callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.IsolatedStorage;
using System.Windows;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using DraleRio.Models;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace FentaNia.Dicionarios
{
    /// <summary>
    /// comunicação de consultas com o microservidor RIA
    /// </summary>
    public class FormaPagamentoNFCeCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Created in each constructor and shared by every load. SetTodasFormasPagamentoNFCe clears
        /// its FormaPagamentoNFCes set after each merge.
        /// </summary>
        DadosContext contexto;
        // notificadores
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises status names as well as property names. The local copy keeps the handler from
        /// changing between the null check and the call.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// array de objetos
        /// </summary>
        public ObservableCollection<FormaPagamentoNFCe> ListaTodasFormasPagamentoNFCe
        {
            get { return _listaTodasFormasPagamentoNFCe; }
            set { _listaTodasFormasPagamentoNFCe = value; }
        }
        /// <summary>
        /// Full merged list. SetTodasFormasPagamentoNFCe stores this same instance in isolated
        /// storage.
        /// </summary>
        private ObservableCollection<FormaPagamentoNFCe>
            _listaTodasFormasPagamentoNFCe = new ObservableCollection<FormaPagamentoNFCe>();
        /// <summary>
        /// The view shown to the user. It is replaced only by the Busca methods.
        /// </summary>
        public ObservableCollection<FormaPagamentoNFCe> ListaFormasPagamentoNFCe { get; set; }

        /// <summary>
        /// carrega objetos de consulta FormaPagamentoNFCe
        /// </summary>
        public FormaPagamentoNFCeCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                ListaFormasPagamentoNFCe = new ObservableCollection<FormaPagamentoNFCe>();

                // Reads the cache and starts the first load. Exceptions are swallowed by the empty
                // catch.
                GetTodasFormasPagamentoNFCe();
            }
            catch { }
        }

        /// <summary>
        /// carrega objetos de consulta
        /// </summary>
        public FormaPagamentoNFCeCadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                ListaFormasPagamentoNFCe = new ObservableCollection<FormaPagamentoNFCe>();
                // The cache and the server load run only when carregarLista is true.
                if (carregarLista)
                {
                    GetTodasFormasPagamentoNFCe();
                }
            }
            catch { }
        }

        public void BuscaFormasPagamentoNFCe(string palavra)
        {
            long valorInt = -1; long.TryParse(palavra, out valorInt);
            string valor = (palavra ?? "").ToLower();

            // Filters only by descricao, case-insensitively and with no limit. A null or empty
            // palavra becomes "", which matches every item.
            var itensExibir = from it in ListaTodasFormasPagamentoNFCe
                              where (it.descricao ?? "").ToLower().Contains(valor)
                              select it;
            try
            {
                // atualizar lista atual
                ListaFormasPagamentoNFCe.Clear();
                foreach (var it in itensExibir)
                {
                    ListaFormasPagamentoNFCe.Add(it);
                }
                // Nothing is raised when no item matched.
                if (ListaFormasPagamentoNFCe.Count > 0) { this.OnPropertyChanged("temItens"); }


                // depois atualiza todos
                var queryAll = contexto.GetFormaPagamentoNFCeQuery().Take(50);
                // Requests only the first 50 items from the server. The callback merges them into
                // ListaTodasFormasPagamentoNFCe, not into this view, so the visible result of this
                // search does not change when the load ends.
                contexto.Load<FormaPagamentoNFCe>(queryAll, LoadModalidadeCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Copies every local item to the view without filtering, then starts the same 50-item
        /// refresh. Unlike the filtered overload, it raises no temItens.
        /// </summary>
        public void BuscaFormasPagamentoNFCe()
        {

            var itensExibir = ListaTodasFormasPagamentoNFCe;
            try
            {
                // atualizar lista atual
                ListaFormasPagamentoNFCe.Clear();
                foreach (var it in itensExibir)
                {
                    ListaFormasPagamentoNFCe.Add(it);
                }



                // depois atualiza todos
                var queryAll = contexto.GetFormaPagamentoNFCeQuery().Take(50);
                contexto.Load<FormaPagamentoNFCe>(queryAll, LoadModalidadeCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Same steps as the parameterless overload: it copies every local item into the view and
        /// starts the 50-item refresh.
        /// </summary>
        public void BuscaFormasPagamentoNFCeParcelado()
        {

            var itensExibir = ListaTodasFormasPagamentoNFCe;
            try
            {
                // atualizar lista atual
                ListaFormasPagamentoNFCe.Clear();
                foreach (var it in itensExibir)
                {
                    ListaFormasPagamentoNFCe.Add(it);
                }



                // depois atualiza todos
                var queryAll = contexto.GetFormaPagamentoNFCeQuery().Take(50);
                contexto.Load<FormaPagamentoNFCe>(queryAll, LoadModalidadeCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Runs when a load ends. An error is marked handled and reported as loadErro, and the
        /// merge still runs over the returned entities.
        /// </summary>
        private void LoadModalidadeCompleto(LoadOperation<FormaPagamentoNFCe> lo)
        {
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else { OnPropertyChanged("loadCompleto"); }

            foreach (FormaPagamentoNFCe item in lo.Entities)
            {
                // An item with the same idFormaPagamentoNFCe is replaced and the new one appended
                // at the end. The fixed entries 90 and 15 therefore survive unless the server
                // returns those same ids.
                var exItem = ListaTodasFormasPagamentoNFCe.FirstOrDefault(it => it.idFormaPagamentoNFCe == item.idFormaPagamentoNFCe);
                if (exItem != null) { ListaTodasFormasPagamentoNFCe.Remove(exItem); }
                ListaTodasFormasPagamentoNFCe.Add(item);
            }
            // Saving before semItens, temItens and Pronto means listeners find the cache already
            // current.
            SetTodasFormasPagamentoNFCe();
            if (ListaTodasFormasPagamentoNFCe.Count == 0) { OnPropertyChanged("semItens"); }
            else { OnPropertyChanged("temItens"); }
            OnPropertyChanged("Pronto");
        }


        public bool SetTodasFormasPagamentoNFCe()
        {
            string chave = "listaFormaPagamentoNFCe";
            // Removing the resource key makes the next GetTodasFormasPagamentoNFCe read from
            // isolated storage.
            if (Application.Current.Resources.Contains(chave)) { Application.Current.Resources.Remove(chave); }
            if (contexto != null) { contexto.FormaPagamentoNFCes.Clear(); }
            // The indexer overwrites any earlier value, so no prior Remove is needed. It stores
            // the list instance itself, and the method always returns true.
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodasFormasPagamentoNFCe;
            return true;
        }

        public void GetTodasFormasPagamentoNFCe()
        {
            string chave = "listaFormaPagamentoNFCe";
            ObservableCollection<FormaPagamentoNFCe> l;
            if (Application.Current.Resources.Contains(chave))
            {
                l = (ObservableCollection<FormaPagamentoNFCe>)Application.Current.Resources[chave];
                // Adds entries with ids 90 and 15 only when id 90 is absent, and adds them to the
                // cached collection itself. The instance held in Resources therefore changes too.
                if (!l.Any(it => it.idFormaPagamentoNFCe == 90))
                {
                    l.Add(new FormaPagamentoNFCe { idFormaPagamentoNFCe = 90, descricao = "90 - Sem Pagamento" });
                    l.Add(new FormaPagamentoNFCe { idFormaPagamentoNFCe = 15, descricao = "15 - Boleto Bancário" });
                }
            }
            else
                if (IsolatedStorageSettings.ApplicationSettings.Contains(chave))
            {
                l = (ObservableCollection<FormaPagamentoNFCe>)IsolatedStorageSettings.ApplicationSettings[chave];
                // Same check as the resource branch, applied to the list read from isolated
                // storage.
                if (!l.Any(it => it.idFormaPagamentoNFCe == 90))
                {
                    l.Add(new FormaPagamentoNFCe { idFormaPagamentoNFCe = 90, descricao="90 - Sem Pagamento" });
                    l.Add(new FormaPagamentoNFCe { idFormaPagamentoNFCe = 15, descricao = "15 - Boleto Bancário" });
                }
            }
            else { 
                // With no cache the fixed entries are not added. For example, on first use they
                // appear only after a load has saved the list and a later call reads it back.
                l = new ObservableCollection<FormaPagamentoNFCe>(); 
            }

            // Copies the cached list into ListaTodasFormasPagamentoNFCe before any server data
            // arrives, so searches have data at once.
            SetLista(l);

            try
            {
                var query = contexto.GetFormaPagamentoNFCeQuery();
                // Limits the initial load to 50 items. Unlike the Busca methods, this path raises
                // no loadIniciado.
                query = query.Take(50);
                contexto.Load<FormaPagamentoNFCe>(query, LoadModalidadeCompleto, null);
            }
            catch (Exception ex) { }
        }

        private void SetLista(ObservableCollection<FormaPagamentoNFCe> l)
        {
            // The snapshot is needed because l may be ListaTodasFormasPagamentoNFCe itself, which
            // is cleared on the next step.
            List<FormaPagamentoNFCe> copia = l.ToList();
            // atualiza lista de exibição
            ListaTodasFormasPagamentoNFCe.Clear();
            foreach (var it in copia) { ListaTodasFormasPagamentoNFCe.Add(it); }
            if (ListaTodasFormasPagamentoNFCe != null)
                if (ListaTodasFormasPagamentoNFCe.Count > 0) { this.OnPropertyChanged("temItens"); }
        }
    }

    
}
