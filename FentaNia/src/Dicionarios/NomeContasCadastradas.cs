/*
 * Keeps a bindable list of NomeContas records and lets callers search it. GetTodosNomeContas fills
 * ListaTodosNomeContas from application resources or isolated storage, then starts a server load
 * of up to 50 records. BuscaNome fills ListaNomeContas by filtering the stored list locally and
 * also requests up to 250 matches from the server. Both requests end in LoadNomeContasCompleto,
 * which merges results into ListaTodosNomeContas by idNomeContas and writes the merged list back
 * to storage through SetTodosNomeContas. Progress is signalled through PropertyChanged with names
 * such as "loadIniciado", "loadErro" and "Pronto".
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
    public class NomeContasCadastradas : INotifyPropertyChanged
    {
        /// <summary>
        /// Set in both constructors; a failed creation leaves it null, and the calls that use it
        /// outside a null check sit inside try blocks.
        /// </summary>
        private DadosContext contexto;        

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The names raised include non-property signals such as "temItens" and "semItens", so
        /// listeners must check the name string.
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
        /// The load callback and GetTodosNomeContas clear and refill this one collection instead of
        /// replacing it, so bound views follow the changes.
        /// </summary>
        private ObservableCollection<NomeContas> _listaTodosNomeContas = new ObservableCollection<NomeContas>();
        public ObservableCollection<NomeContas> ListaTodosNomeContas
        {
            get
            {
                return _listaTodosNomeContas;
            }
            set
            {
                _listaTodosNomeContas = value;
            }
        }
        /// <summary>
        /// Neither constructor creates this; BuscaNome creates it on first use.
        /// </summary>
        public ObservableCollection<NomeContas> ListaNomeContas { get; set; }

        public NomeContasCadastradas()
        {
            try
            {
                contexto = new DadosContext();
                // Any exception here is swallowed, leaving the instance with whatever was loaded
                // before the failure.
                GetTodosNomeContas();
            }
            catch { }
        }

        public NomeContasCadastradas(Boolean carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                {
                    GetTodosNomeContas();
                }
            }
            catch { }
        }

        #region Métodos de pesquisa

        public void BuscaNome(String palavra)
        {
            Int64 valorInt = -1;
            // TryParse writes 0 when the text is not a number, so the -1 start value never
            // survives; for "caixa", entries with idNomeContas 0 match as well as descriptions
            // containing "caixa".
            Int64.TryParse(palavra, out valorInt);
            // A null or empty word becomes "", which every description contains, so the whole
            // stored list is copied into the results.
            String valor = (palavra??"").ToLower();

            // The match is lazy and case-insensitive through ToLower; for "12" it keeps
            // descriptions containing "12" and the entry whose id is 12.
            var query = ListaTodosNomeContas.Where(it => (it.descricao??"").ToLower().Contains(valor) || it.idNomeContas == valorInt);
            try
            {
                // The same collection is reused and cleared, so results never mix with the
                // previous search.
                if (ListaNomeContas == null)
                    ListaNomeContas = new ObservableCollection<NomeContas>();
                ListaNomeContas.Clear();                
                foreach (var item in query)
                {
                    ListaNomeContas.Add(item);
                }

                if (ListaNomeContas != null && ListaNomeContas.Count > 0)
                {
                    // Raised only when something matched; an empty result sends no signal here.
                    this.OnPropertyChanged("temItens");
                }

                // The server search returns up to 250 records into ListaTodosNomeContas through
                // LoadNomeContasCompleto; ListaNomeContas is not refilled when they arrive.
                var consulta = contexto.GetNomeContasByBuscaQuery(palavra).Take(250);
                contexto.Load(consulta, LoadNomeContasCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }
        #endregion

        #region Método de carregar a consulta

        private void LoadNomeContasCompleto(LoadOperation<NomeContas> lo)
        {
            if (lo.HasError)
            {
                // Marking the error handled keeps the framework from raising it as an unhandled
                // exception, and the merge below still runs with whatever entities came back.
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
                // Items with the same id are replaced and moved to the end; stored items missing
                // from the reply are kept, so the list only grows or updates.
                NomeContas existing = ListaTodosNomeContas.FirstOrDefault(it => it.idNomeContas == item.idNomeContas);
                if (existing != null) ListaTodosNomeContas.Remove(existing);
                ListaTodosNomeContas.Add(item);
            }

            // Saves after every load, failed or not, including the ones started by BuscaNome.
            SetTodosNomeContas();

            if (ListaTodosNomeContas.Count == 0)
            {
                this.OnPropertyChanged("semItens");
            }
            else
            {
                this.OnPropertyChanged("temItens");
            }
            this.OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosNomeContas()
        {
            string key = "listaNomeContas";
            // Removing the resources entry sends the next GetTodosNomeContas to the
            // isolated-storage copy.
            if (Application.Current.Resources.Contains(key)) Application.Current.Resources.Remove(key);

            // Empties the context's own set of these entities; the objects remain in
            // ListaTodosNomeContas.
            if (contexto != null) contexto.NomeContas.Clear();
            if (IsolatedStorageSettings.ApplicationSettings.Contains(key)) IsolatedStorageSettings.ApplicationSettings.Remove(key);
            // Stores the live collection itself, so later changes in this session show through the
            // setting.
            IsolatedStorageSettings.ApplicationSettings[key] = ListaTodosNomeContas;
            return true;
        }

        public void GetTodosNomeContas()
        {
            string key = "listaNomeContas";
            ObservableCollection<NomeContas> lista;
            // Resources come first, isolated storage second, and an empty list otherwise; a value
            // of another type under the key makes the cast throw.
            if (Application.Current.Resources.Contains(key))
            {
                lista = (ObservableCollection<NomeContas>)Application.Current.Resources[key];
            }
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(key))
            {
                lista = (ObservableCollection<NomeContas>)IsolatedStorageSettings.ApplicationSettings[key];
            }
            else
            {
                lista = new ObservableCollection<NomeContas>();
            }
            // Copied first because the stored collection may be ListaTodosNomeContas itself, which
            // Clear would empty before its items were re-added.
            List<NomeContas> copia = lista.ToList();
            ListaTodosNomeContas.Clear();
            foreach (NomeContas nc in copia)
            {
                ListaTodosNomeContas.Add(nc);
            }

            if (ListaTodosNomeContas != null && ListaTodosNomeContas.Count > 0)
            {
                this.OnPropertyChanged("temItens");
            }
            try
            {
                // The general load asks for at most 50 records.
                var consulta = contexto.GetNomeContasQuery().Take(50);

                contexto.Load(consulta, LoadNomeContasCompleto, null);
                this.OnPropertyChanged("loadIniciado");
            }
            catch (Exception) { }
        }
        #endregion
    }
}
