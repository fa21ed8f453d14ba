namespace FentaNia.Dicionarios
{
    #region Using support
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.IO.IsolatedStorage;
    using System.Collections.Generic;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;

    using DraleRio.Models;
    using ZenviRix.Services;
    #endregion
    /// <summary>
    /// Cache of system modules. PropertyChanged names raised here are load-state signals, not
    /// property names.
    /// </summary>
    public class ModulosCadastrados : INotifyPropertyChanged
    {
        private DadosContext contexto;

        public event PropertyChangedEventHandler PropertyChanged;

        // Create the OnPropertyChanged method to raise the event
        protected void OnPropertyChanged(string name)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }
        #region "Declaração de Listas"
        private ObservableCollection<Modulo> _listaTodosModulo = new ObservableCollection<Modulo>();
        public ObservableCollection<Modulo> ListaTodosModulo
        {
            get { return _listaTodosModulo; }
            set
            {
                // Assigning a new collection raises no notification, so bindings keep the old
                // instance.
                _listaTodosModulo = value;
            }
        }
        #endregion
        public ModulosCadastrados()
        {
            // Failures are swallowed. If the context cannot be built, contexto stays null and no
            // load starts.
            try
            {
                contexto = new DadosContext();
                //carrega as todas as informações que estão no DB e armazena 
                //essas informações na lista Todas que  local
                this.GetTodasModulo();
            }
            catch
            {

            }
        }

        /// <summary>
        /// With false nothing is loaded until GetTodasModulo is called.
        /// </summary>
        public ModulosCadastrados(bool carregarLista)
        {
            try
            {
                contexto = new DadosContext();
                //carrega as todas as informações que estão no DB e armazena 
                //essas informações na lista Todas que  local
                if (carregarLista)
                {
                    this.GetTodasModulo();
                }
            }
            catch
            {

            }
        }

        private void LoadModuloCompleto(LoadOperation<Modulo> lo)
        {
            // loadErro or loadCompleto is raised before the merge; Pronto is raised after it.
            if (lo.HasError)
            {
                lo.MarkErrorAsHandled();
                OnPropertyChanged("loadErro");
            }
            else
            {
                OnPropertyChanged("loadCompleto");
            }

            // varre os itens vindo do banco 
            // e substitui ou adiciona o item na lista
            foreach (var item in lo.Entities)
            {
                // Matched on idModulo. A replaced module moves to the end, and modules absent from
                // the server result stay. Example: cache 1,2,3 and server 2,4 give 1,3,2,4.
                Modulo item2 = ListaTodosModulo.FirstOrDefault(it => it.idModulo == item.idModulo);
                if (item2 != null)
                {
                    ListaTodosModulo.Remove(item2);
                }
                ListaTodosModulo.Add(item);

            }
            //Atualiza a lista gravada no armazenamento local
            SetTodasModulo();
            // Reached after saving, also when the load failed.
            if (ListaTodosModulo.Count == 0)
            {
                OnPropertyChanged("semItens");
            }
            else
            {
                OnPropertyChanged("temItens");
            }
            OnPropertyChanged("Pronto");
        }

        public bool SetTodasModulo()
        {
            // Must match the key read in GetTodasModulo. The Resources entry is removed and not
            // re-added.
            string v_chave = "listaModulos";

            // limpa lista antiga do appResources
            if (Application.Current.Resources.Contains(v_chave)) { Application.Current.Resources.Remove(v_chave); }

            //limpa lista antiga do contexto
            if (contexto != null)
            {
                // Detaches modules from the context's set; the list keeps them.
                contexto.Modulos.Clear();
            }

            // limpa lista antiga do settings
            if (IsolatedStorageSettings.ApplicationSettings.Contains(v_chave))
            {
                IsolatedStorageSettings.ApplicationSettings.Remove(v_chave);
            }

            // adiciona a lista atual no settings
            IsolatedStorageSettings.ApplicationSettings[v_chave] = ListaTodosModulo;
            // Settings keep this same collection instance and reach disk only on Save or at
            // application exit.
            return true;
        }

        public void GetTodasModulo()
        {

            // Pega a atualizacao mais nova das listas e substitue na lista atual 
            string v_chave = "listaModulos";

            ObservableCollection<Modulo> v_ListaTodosModulo;
            // Verifica se existe a lista no Resource
            if (Application.Current.Resources.Contains(v_chave))
            {
                // Another type under this key throws InvalidCastException outside the try.
                v_ListaTodosModulo = (ObservableCollection<Modulo>)Application.Current.Resources[v_chave];
            }
            else
                // Caso ela não exista cria uma nova, e verifica se existe a informação no Settings
            {
                if (IsolatedStorageSettings.ApplicationSettings.Contains(v_chave))
                {
                    v_ListaTodosModulo = (ObservableCollection<Modulo>)IsolatedStorageSettings.ApplicationSettings[v_chave];
                }
                else
                {
                    v_ListaTodosModulo = new ObservableCollection<Modulo>();
                }
            }
            List<Modulo> copia = v_ListaTodosModulo.ToList();
            // Fills the existing collection so bindings stay valid, and shows cached modules
            // before the server request.
            ListaTodosModulo.Clear();
            foreach (Modulo arq in copia)
            {
                ListaTodosModulo.Add(arq);
            }
            // An empty source raises nothing; semItens comes only from load completion.
            if (ListaTodosModulo != null && ListaTodosModulo.Count > 0)
            {
                OnPropertyChanged("temItens");
            }

            // A null contexto or failing query is swallowed, and no loadIniciado or Pronto
            // follows.
            try
            {
                // At most 50 modules per request, though the merged list can grow beyond that.
                var qryModulo = contexto.GetModuloQuery().Take(50);
                // Asynchronous; loadIniciado is raised before LoadModuloCompleto runs.
                contexto.Load<Modulo>(qryModulo, LoadModuloCompleto, null);
                OnPropertyChanged("loadIniciado");
            }
            catch (Exception)
            {
                // ignored
            }
        }
    }
}
