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
    /// Guarda as naturezas de operação das notas. ListaTodasNaturezaOperacao vem do cache (Resources e depois armazenamento isolado,
    /// chave "listaNaturezaOperacaoNFE") e da resposta do servidor; ListaNaturezaOperacao guarda o resultado da última busca, feita
    /// primeiro no cache e depois no servidor. Avisa o andamento por PropertyChanged ("loadIniciado",
    /// "loadErro", "loadCompleto", "temItens", "semItens", "Pronto").
    /// </summary>
    public class NaturezaOperacaoNFECadastradas : INotifyPropertyChanged
    {
        private DadosContext contexto;
        /// <summary>
        /// Holds the load started by the latest BuscaNaturezaOperacao. It stays null until the
        /// first search.
        /// </summary>
        private LoadOperation<NaturezaOperacaoNFE> ultimaBusca;
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<NaturezaOperacaoNFE> _lista = new ObservableCollection<NaturezaOperacaoNFE>();

        public ObservableCollection<NaturezaOperacaoNFE> ListaTodasNaturezaOperacao
        {
            get { return _lista; }
            set { _lista = value; }
        }

        public ObservableCollection<NaturezaOperacaoNFE> ListaNaturezaOperacao { get; set; }

        public NaturezaOperacaoNFECadastradas()
        {
            try
            {
                contexto = new DadosContext();
                ListaNaturezaOperacao = new ObservableCollection<NaturezaOperacaoNFE>();
                GetTodosNaturezaOperacaoNFE();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Com false só cria o contexto e as listas; quem chama decide quando carregar.
        /// </summary>
        public NaturezaOperacaoNFECadastradas(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                ListaNaturezaOperacao = new ObservableCollection<NaturezaOperacaoNFE>();
                if (carregarLista)
                {
                    GetTodosNaturezaOperacaoNFE();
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
        public void BuscaNaturezaOperacao(string palavra)
        {
            // TryParse writes 0 when palavra is not a number, so a non-numeric word also matches
            // an entry with id 0.
            int valorInt = -1;
            int.TryParse(palavra, out valorInt);
            // A null or empty palavra gives "", and Contains("") is true, so every cached entry
            // matches.
            var valor = (palavra ?? "").ToLower();
            var listaDados = ListaTodasNaturezaOperacao.Where(it => it.idNaturezaOperacaoNFE == valorInt || (it.nome ?? "").ToLower().Contains(valor) || (it.descricao ?? "").ToLower().Contains(valor)).ToList();
            // The search list first shows the cache matches; the server response is added to it
            // later.
            ListaNaturezaOperacao.Clear();
            foreach (var item in listaDados)
            {
                ListaNaturezaOperacao.Add(item);
            }
            if (ListaNaturezaOperacao.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                var query = contexto.GetNaturezaOperacaoNFEByValorQuery(palavra);
                // Each new search replaces ultimaBusca, so answers to older searches only reach
                // ListaTodasNaturezaOperacao.
                ultimaBusca = contexto.Load(query, LoadNaturezaOperacaoNFECompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Serves both the full load and the searches.
        /// </summary>
        private void LoadNaturezaOperacaoNFECompleto(LoadOperation<NaturezaOperacaoNFE> lo)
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

            // Every response, even after an error, is merged by idNaturezaOperacaoNFE into the
            // full list first.
            foreach (var item in lo.Entities)
            {
                var item1 = item;
                var obj = ListaTodasNaturezaOperacao.FirstOrDefault(it => it.idNaturezaOperacaoNFE == item1.idNaturezaOperacaoNFE);
                if (obj != null)
                    ListaTodasNaturezaOperacao.Remove(obj);
                ListaTodasNaturezaOperacao.Add(item);
                // Before any search, ultimaBusca is null and full-load items also enter
                // ListaNaturezaOperacao. After a search, only that search's response does.
                if (ultimaBusca != null && lo != ultimaBusca)
                    continue;
                var obj2 = ListaNaturezaOperacao.FirstOrDefault(it => it.idNaturezaOperacaoNFE == item1.idNaturezaOperacaoNFE);
                if (obj2 != null)
                    ListaNaturezaOperacao.Remove(obj2);
                ListaNaturezaOperacao.Add(item);
            }
            SetTodosNaturezaOperacaoNFE();
            // "semItens"/"temItens" reflect the full list, not the search result.
            if (ListaTodasNaturezaOperacao.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public bool SetTodosNaturezaOperacaoNFE()
        {
            string s = "listaNaturezaOperacaoNFE";
            if (Application.Current.Resources.Contains(s))
            {
                Application.Current.Resources.Remove(s);
            }
            if (contexto != null) contexto.NaturezaOperacaoNFEs.Clear();

            // The live list object is stored, and no Save() is called.
            IsolatedStorageSettings.ApplicationSettings[s] = ListaTodasNaturezaOperacao;
            return true;
        }

        public void GetTodosNaturezaOperacaoNFE()
        {
            string s = "listaNaturezaOperacaoNFE";

            var listTmp = Application.Current.Resources.Contains(s)
                ? ((ObservableCollection<NaturezaOperacaoNFE>)Application.Current.Resources[s])
                : IsolatedStorageSettings.ApplicationSettings.Contains(s)
                    ? ((ObservableCollection<NaturezaOperacaoNFE>)IsolatedStorageSettings.ApplicationSettings[s])
                    : new ObservableCollection<NaturezaOperacaoNFE>();

            // listTmp can be _lista itself after SetTodos..., so it is copied before Clear.
            List<NaturezaOperacaoNFE> copia = listTmp.ToList();
            ListaTodasNaturezaOperacao.Clear();
            foreach (var item in copia)
            {
                ListaTodasNaturezaOperacao.Add(item);
            }

            if (ListaTodasNaturezaOperacao.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                var query = contexto.GetNaturezaOperacaoNFEQuery();
                contexto.Load(query, LoadNaturezaOperacaoNFECompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
            }
        }
    }
}
