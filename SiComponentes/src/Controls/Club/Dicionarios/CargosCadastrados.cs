/*
 * Keeps a list of Cargo records, filled first from a local cache and then from the server, plus a
 * second list for search results. GetTodosCargo copies the cached list into ListaTodosCargo and
 * starts a server load, and BuscaCargos filters locally and starts a server search. Both loads end
 * in LoadCargoCompleto, which merges by id and writes the list back to isolated storage through
 * SetTodosCargo. Progress is signalled through PropertyChanged with names such as "loadIniciado",
 * "loadErro" and "Pronto" rather than real property names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using ZenviRix.Services;
using TallaTro.ClubModels;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace SiComponentes.Controls.Club.Dicionarios
{
    public class CargosCadastrados : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copying the delegate to a local before the null check keeps the call working if the last
        /// handler unsubscribes between the test and the call.
        /// </summary>
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        ObservableCollection<Cargo> _listaTodosCargo = new ObservableCollection<Cargo>();
        public ObservableCollection<Cargo> ListaTodosCargo { get { return _listaTodosCargo; } set { _listaTodosCargo = value; } }

        public ObservableCollection<Cargo> ListaCargo { get; set; }
        
        private readonly ClubContext _contexto;

        public CargosCadastrados()
        {
            try
            {
                _contexto = new ClubContext();

                ListaCargo = new ObservableCollection<Cargo>();
                GetTodosCargo();

            }
            catch (Exception) { }
        }

        public CargosCadastrados(bool carregarLista)
        {
            try
            {
                _contexto = new ClubContext();

                if (carregarLista)
                {
                    GetTodosCargo();
                }

            }
            catch (Exception) { }
        }

        /// <summary>
        /// Returned entities are merged by id: a listed record with the same id is removed and the
        /// new one appended, so with ids 1, 2 listed and 2, 3 returned the list ends as 1, 2, 3
        /// with 2 replaced by the server copy.
        /// </summary>
        void LoadCargoCompleto(LoadOperation<Cargo> lo)
        {
            if (lo.HasError == true)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }
            foreach (Cargo item in lo.Entities)
            {
                Cargo exists = ListaTodosCargo.FirstOrDefault(it => it.id == item.id);
                if (exists != null)
                {
                    ListaTodosCargo.Remove(exists);
                }
                ListaTodosCargo.Add(item);
            }

            SetTodosCargo();
            // "semItens" or "temItens" depends on the merged total, and "Pronto" follows either
            // way.
            OnPropertyChanged(ListaTodosCargo.Count == 0 ? "semItens" : "temItens");
            OnPropertyChanged("Pronto");
        }

        /// <summary>
        /// Drops any list held in application resources so later reads fall through to isolated
        /// storage, empties the context's Cargos set, and stores the ListaTodosCargo instance
        /// itself under "listaCargos"; it always returns true.
        /// </summary>
        public bool SetTodosCargo()
        {
            if (Application.Current.Resources.Contains("listaCargos"))
            {
                Application.Current.Resources.Remove("listaCargos");
            }

            if (this._contexto != null)
            {
                this._contexto.Cargos.Clear();
            }

            System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings["listaCargos"] = ListaTodosCargo;

            return true;
        }

        public void GetTodosCargo()
        {
            ObservableCollection<Cargo> tempCol;
            if (Application.Current.Resources.Contains("listaCargos"))
            {
                tempCol = (ObservableCollection<Cargo>)Application.Current.Resources["listaCargos"];
            }
            else
            {
                if (System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings.Contains("listaCargos"))
                {
                    tempCol = (ObservableCollection<Cargo>)System.IO.IsolatedStorage.IsolatedStorageSettings.ApplicationSettings["listaCargos"];
                }
                else
                {
                    tempCol = new ObservableCollection<Cargo>();
                }
            }

            // The cached collection can be the ListaTodosCargo instance itself, since
            // SetTodosCargo stores it, so it is copied first; otherwise Clear would empty the
            // source and nothing would be re-added.
            List<Cargo> copia = tempCol.ToList();
            ListaTodosCargo.Clear();

            foreach (Cargo item in copia)
            {
                ListaTodosCargo.Add(item);
            }

            if (ListaTodosCargo != null && ListaTodosCargo.Count > 0)
            {
                OnPropertyChanged("temItens");
            }


            try
            {
                // Only the first 50 records are requested, and they reach LoadCargoCompleto
                // asynchronously.
                EntityQuery<Cargo> some_query = _contexto.GetCargoQuery().Take(50);
                this._contexto.Load(some_query, LoadCargoCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception ) { }
        }

        public void BuscaCargos(string palavra)
        {
            // When palavra is not a number TryParse leaves valorInt at 0, and a record matches by
            // that id or by descricao containing the lowercase text, with a null descricao treated
            // as empty.
            int valorInt = -1;
            int.TryParse(palavra, out valorInt);
            string valor = palavra != null ? palavra.ToLower() : null;
            
            // The query is deferred and only runs when the loop inside the try enumerates it.
            IEnumerable<Cargo> tempCol = (from it in ListaTodosCargo
                                               where (it.id == valorInt || (it.descricao??"").ToLower().Contains(valor))
                                               select it);
            try
            {
                this.ListaCargo.Clear();

                foreach (Cargo it in tempCol)
                {
                    this.ListaCargo.Add(it);
                }

                if (ListaCargo.Count > 0)
                {
                    OnPropertyChanged("temItens");
                }

                // The server search merges into ListaTodosCargo, not ListaCargo, so ListaCargo
                // keeps only the local matches found at call time.
                EntityQuery<Cargo> some_query = _contexto.GetCargoByValorQuery(palavra);
                this._contexto.Load(some_query, LoadCargoCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception )
            { }
        }

    }

}
