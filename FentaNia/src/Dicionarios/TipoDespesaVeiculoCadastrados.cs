/*
 * Keeps one shared list of TipoDespesaVeiculo entities. Cached data is shown at once, and a server
 * refresh of up to 50 rows is always requested afterwards. GetTodosTipoDespesaVeiculo reads the
 * cache from application resources, or failing that from isolated storage, and copies it into the
 * list inline. It then starts the asynchronous query whose callback merges rows by
 * idTipoDespesaVeiculo and saves the list through SetTodosTipoDespesaVeiculo. State changes are
 * signalled as PropertyChanged names that listeners match as plain strings.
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
    public class TipoDespesaVeiculoCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        protected void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        public event PropertyChangedEventHandler PropertyChanged;

        private ObservableCollection<TipoDespesaVeiculo> _listaTodosTipoDespesaVeiculo = new ObservableCollection<TipoDespesaVeiculo>();
        public ObservableCollection<TipoDespesaVeiculo> ListaTodosTipoDespesaVeiculo
        {
            get { return _listaTodosTipoDespesaVeiculo; }
            set { _listaTodosTipoDespesaVeiculo = value; }
        }
        public TipoDespesaVeiculoCadastrados()
        {
            try
            {
                // Every constructor creates the context, because GetTodosTipoDespesaVeiculo calls
                // it without a null check. A failure is discarded by the empty catch.
                contexto = new DadosContext();
                GetTodosTipoDespesaVeiculo();
            }
            catch
            { }
        }
        public TipoDespesaVeiculoCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                // With false, the list stays empty and no request is made until
                // GetTodosTipoDespesaVeiculo is called.
                if (carregarLista)
                    GetTodosTipoDespesaVeiculo();
            }
            catch
            { }
        }

        private void LoadTipoDespesaVeiculoCompleto(LoadOperation<TipoDespesaVeiculo> lo)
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
                // Replacement by id keeps ids unique in the list. An updated row is moved to the
                // end instead of staying in its old position.
                var eleminar = ListaTodosTipoDespesaVeiculo.FirstOrDefault(it => it.idTipoDespesaVeiculo == item.idTipoDespesaVeiculo);
                if (eleminar != null)
                    ListaTodosTipoDespesaVeiculo.Remove(eleminar);

                ListaTodosTipoDespesaVeiculo.Add(item);
            }

            // Saves to isolated storage before "temItens"/"semItens" and "Pronto", so the cache is
            // current when listeners react.
            SetTodosTipoDespesaVeiculo();
            if (ListaTodosTipoDespesaVeiculo.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");

            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosTipoDespesaVeiculo()
        {
            const string xch = "listaTipoDespesaVeiculo";
            // verifica se já foi carregada e remove se necesário
            if (Application.Current.Resources.Contains(xch))
                Application.Current.Resources.Remove(xch);

            if (contexto != null)
                contexto.Veiculos.Clear();

            // The setting is removed first, then the live collection is stored again under the
            // same key that GetTodosTipoDespesaVeiculo reads.
            if (IsolatedStorageSettings.ApplicationSettings.Contains(xch)) IsolatedStorageSettings.ApplicationSettings.Remove(xch);
            IsolatedStorageSettings.ApplicationSettings[xch] = ListaTodosTipoDespesaVeiculo;
            return true;
        }
        public void GetTodosTipoDespesaVeiculo()
        {
            const string xch = "listaTipoDespesaVeiculo";
            ObservableCollection<TipoDespesaVeiculo> l;
            // verifica se já foi carregada e carrega da memória ou do isolated storage se for o caso
            if (Application.Current.Resources.Contains(xch))
                l = (ObservableCollection<TipoDespesaVeiculo>)Application.Current.Resources[xch];
            else
                if (IsolatedStorageSettings.ApplicationSettings.Contains(xch))
                l = (ObservableCollection<TipoDespesaVeiculo>)IsolatedStorageSettings.ApplicationSettings[xch];
            else
                l = new ObservableCollection<TipoDespesaVeiculo>();

            // Copying first matters because l may be the very collection being cleared, for
            // example after it was stored in settings.
            List<TipoDespesaVeiculo> copia = l.ToList();
            ListaTodosTipoDespesaVeiculo.Clear();

            foreach (TipoDespesaVeiculo x in copia)
            {
                ListaTodosTipoDespesaVeiculo.Add(x);
            }

            // With an empty cache nothing is raised here; "semItens" and "Pronto" arrive only from
            // the callback.
            if (ListaTodosTipoDespesaVeiculo != null && ListaTodosTipoDespesaVeiculo.Count > 0)
            {
                OnPropertyChanged("temItens");
            }


            try
            {
                var ta = contexto.GetTipoDespesaVeiculoQuery();
                // Limits the refresh to 50 rows; rows beyond that stay out of the list unless they
                // were already cached.
                ta = ta.Take(50);

                contexto.Load(ta, LoadTipoDespesaVeiculoCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            { }
        }
    }
}
