using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.IsolatedStorage;
using System.Windows;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.ServiceModel.DomainServices.Client;
using DraleRio.Models;
using ZenviRix.Services;

namespace FentaNia.Dicionarios {
    public class TipoProdutoCadastrados : INotifyPropertyChanged {
        DadosContext contexto;
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name) {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        private ObservableCollection<TipoProduto> _listaTodosTipoProduto = new ObservableCollection<TipoProduto>();
        public ObservableCollection<TipoProduto> ListaTodosTipoProduto {
            get { return _listaTodosTipoProduto; }
            set { _listaTodosTipoProduto = value; }
        }
        /// <summary>
        /// Holds the result of the last BuscaTipoProduto call. The load callback does not refresh
        /// it, so it keeps the matches from the list as it stood when the search ran.
        /// </summary>
        public ObservableCollection<TipoProduto> ListaTipoProduto { get; set; }

        public TipoProdutoCadastrados() {
            try {
                contexto = new DadosContext();
                ListaTipoProduto = new ObservableCollection<TipoProduto>();
                GetTodosTipoProduto();
            }
            catch {
            }
        }

        public TipoProdutoCadastrados(bool carregarLista) {
            try {
                contexto = new DadosContext();
                ListaTipoProduto = new ObservableCollection<TipoProduto>();
                if (carregarLista) GetTodosTipoProduto();
            } catch {
            }
        }

        /// <summary>
        /// Matches items whose idTipoProduto equals the parsed number or whose lower-cased
        /// descricao contains the lower-cased word. For example, "12" matches id 12 and any
        /// description containing "12".
        /// </summary>
        public void BuscaTipoProduto(string palavra) {
            long valorInt = -1;
            // When parsing fails, TryParse sets valorInt to 0, overwriting the -1. A word that is
            // not a number therefore also matches items with idTipoProduto 0.
            long.TryParse(palavra, out valorInt);
            // A null word becomes "", and every string contains "", so all items are listed.
            var valor = (palavra??"").ToLower();
            var lista = ListaTodosTipoProduto.Where(it => it.idTipoProduto == valorInt || (it.descricao ?? "").ToLower().Contains(valor));
            try {
                ListaTipoProduto.Clear();
                foreach (var item in lista)
                    ListaTipoProduto.Add(item);

                if (ListaTipoProduto.Count > 0) OnPropertyChanged("temItens");

                // Reloads from the server after filtering. The merged records reach
                // ListaTodosTipoProduto only, and only once the asynchronous load finishes.
                EntityQuery<TipoProduto> consulta = contexto.GetTipoProdutoQuery();
                consulta = consulta.Take(50);
                contexto.Load(consulta, LoadTipoProdutoCompleto, null);
                OnPropertyChanged("loadIniciado");
            } catch(Exception) {
            }
        }

        /// <summary>
        /// An entity with an idTipoProduto already in the list replaces the old entry at the end of
        /// the list; others are appended. Items not returned stay.
        /// </summary>
        void LoadTipoProdutoCompleto(LoadOperation<TipoProduto> lo) {
            if (lo.HasError) {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            } else {
                OnPropertyChanged("loadCompleto");
            }
            foreach (var item in lo.Entities) {
                var ja = ListaTodosTipoProduto.FirstOrDefault(it => it.idTipoProduto == item.idTipoProduto);
                if (ja != null) ListaTodosTipoProduto.Remove(ja);
                ListaTodosTipoProduto.Add(item);
            }
            SetTodosTipoProduto();
            if (ListaTodosTipoProduto.Count == 0) OnPropertyChanged("semItens");
            else OnPropertyChanged("temItens");
            OnPropertyChanged("Pronto");
        }
        public bool SetTodosTipoProduto() {
            var chave = "listaTipoProduto";
            if (Application.Current.Resources.Contains(chave)) Application.Current.Resources.Remove(chave);
            if (contexto != null) contexto.TipoProdutos.Clear();
            // The indexer overwrites any existing entry under the key, so no prior Remove is
            // needed.
            IsolatedStorageSettings.ApplicationSettings[chave] = ListaTodosTipoProduto;
            return true;
        }
        public void GetTodosTipoProduto() {
            var chave = "listaTipoProduto";
            ObservableCollection<TipoProduto> lista;

            if (Application.Current.Resources.Contains(chave)) lista = (ObservableCollection<TipoProduto>)Application.Current.Resources[chave];
            else if (IsolatedStorageSettings.ApplicationSettings.Contains(chave)) lista = (ObservableCollection<TipoProduto>)IsolatedStorageSettings.ApplicationSettings[chave];
            else lista = new ObservableCollection<TipoProduto>();

            SetLista(lista);

            try {
                EntityQuery<TipoProduto> consulta = contexto.GetTipoProdutoQuery();
                consulta = consulta.Take(50);
                contexto.Load(consulta, LoadTipoProdutoCompleto, null);
                OnPropertyChanged("loadIniciado");
            } catch (Exception) {
            }
        }

        /// <summary>
        /// The source is copied before Clear because it may be this object's own list, stored
        /// earlier by SetTodosTipoProduto.
        /// </summary>
        private void SetLista(ObservableCollection<TipoProduto> l) {
            List<TipoProduto> copia = l.ToList();
            ListaTodosTipoProduto.Clear();
            foreach (TipoProduto item in copia) {
                ListaTodosTipoProduto.Add(item);
            }
            if (ListaTodosTipoProduto != null && ListaTodosTipoProduto.Count > 0) OnPropertyChanged("temItens");
        }
    }
}
