/*
 * Keeps one shared list of TipoDespesasFuncionarios entities and refreshes it from the server on
 * every load request. GetTodosTipoDespesasFuncionarios first fills the list from application
 * resources or isolated storage, so bound views show cached rows immediately. It then queries up
 * to 50 rows asynchronously. LoadTipoDespesasFuncionariosCompleto merges the result by
 * idTipoDespesasFuncionarios and calls SetTodosTipoDespesasFuncionarios to clear the context's
 * entity set and store the list in isolated storage. Listeners follow the load through
 * PropertyChanged names: "loadIniciado", "loadErro" or "loadCompleto", "temItens" or "semItens",
 * and finally "Pronto".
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
    public class TipoDespesasFuncionariosCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;
        protected void OnPropertyChanged(String name)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(name));
        }
        public event PropertyChangedEventHandler PropertyChanged;

        private ObservableCollection<TipoDespesasFuncionarios> _listaTodosTipoDespesasFuncionarios = new ObservableCollection<TipoDespesasFuncionarios>();
        public ObservableCollection<TipoDespesasFuncionarios> ListaTodosTipoDespesasFuncionarios
        {
            get { return _listaTodosTipoDespesasFuncionarios; }
            set { _listaTodosTipoDespesasFuncionarios = value; }
        }
        public TipoDespesasFuncionariosCadastrados()
        {
            try
            {
                // The context must exist before GetTodosTipoDespesasFuncionarios runs, since that
                // method uses it directly; exceptions here are discarded.
                contexto = new DadosContext();
                GetTodosTipoDespesasFuncionarios();
            }
            catch
            { }
        }
        public TipoDespesasFuncionariosCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                if (carregarLista)
                    GetTodosTipoDespesasFuncionarios();
            }
            catch
            { }
        }

        private void LoadTipoDespesasFuncionariosCompleto(LoadOperation<TipoDespesasFuncionarios> lo)
        {
            if (lo.HasError)
            {
                // The failed load is marked handled so it is not raised again. "Pronto" is still
                // sent below, so it signals completion, not success.
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            foreach (var item in lo.Entities)
            {
                // Looks up an existing row with the same id and swaps it for the server copy. For
                // example, cached ids 10,11 merged with loaded ids 11,12 give 10,11,12, where 11
                // is now the loaded object placed after 10.
                var eleminar = ListaTodosTipoDespesasFuncionarios.FirstOrDefault(it => it.idTipoDespesasFuncionarios == item.idTipoDespesasFuncionarios);
                if (eleminar != null)
                    ListaTodosTipoDespesasFuncionarios.Remove(eleminar);

                ListaTodosTipoDespesasFuncionarios.Add(item);
            }

            SetTodosTipoDespesasFuncionarios();
            if (ListaTodosTipoDespesasFuncionarios.Count == 0)
                OnPropertyChanged("semItens");
            else
                OnPropertyChanged("temItens");

            // Raised last, after the list is merged and saved.
            OnPropertyChanged("Pronto");
        }

        public Boolean SetTodosTipoDespesasFuncionarios()
        {
            const string xch = "listaTipoDespesasFuncionarios";
            // verifica se já foi carregada e remove se necesário
            if (Application.Current.Resources.Contains(xch))
                Application.Current.Resources.Remove(xch);

            if (contexto != null)
                contexto.TipoDespesasFuncionarios.Clear();

            if (IsolatedStorageSettings.ApplicationSettings.Contains(xch)) IsolatedStorageSettings.ApplicationSettings.Remove(xch);
            // Stores the live collection, not a snapshot, under the key the getter reads. Because
            // the resources entry is removed above, the next read comes from this setting.
            IsolatedStorageSettings.ApplicationSettings[xch] = ListaTodosTipoDespesasFuncionarios;
            return true;
        }
        public void GetTodosTipoDespesasFuncionarios()
        {
            const string xch = "listaTipoDespesasFuncionarios";
            ObservableCollection<TipoDespesasFuncionarios> l;
            // verifica se já foi carregada e carrega da memória ou do isolated storage se for o caso
            if (Application.Current.Resources.Contains(xch))
                l = (ObservableCollection<TipoDespesasFuncionarios>)Application.Current.Resources[xch];
            else
                if (IsolatedStorageSettings.ApplicationSettings.Contains(xch))
                l = (ObservableCollection<TipoDespesasFuncionarios>)IsolatedStorageSettings.ApplicationSettings[xch];
            else
                l = new ObservableCollection<TipoDespesasFuncionarios>();

            // The copy protects against l and ListaTodosTipoDespesasFuncionarios being the same
            // object, in which case Clear would also empty the source.
            List<TipoDespesasFuncionarios> copia = l.ToList();
            ListaTodosTipoDespesasFuncionarios.Clear();

            foreach (var x in copia)
            {
                ListaTodosTipoDespesasFuncionarios.Add(x);
            }

            // Only "temItens" is raised for a non-empty cache. The final item state is raised
            // again by the callback after the server rows are merged.
            if (ListaTodosTipoDespesasFuncionarios != null && ListaTodosTipoDespesasFuncionarios.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            try
            {
                var ta = contexto.GetTipoDespesasFuncionariosQuery();
                // At most 50 rows are requested in each refresh.
                ta = ta.Take(50);

                contexto.Load(ta, LoadTipoDespesasFuncionariosCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            { }
        }
    }
}
