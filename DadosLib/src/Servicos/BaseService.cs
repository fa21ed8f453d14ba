/*
 * Generic base for data services that wraps an OData client container aimed at the configured
 * service address plus "/odata/". It tracks added, modified and deleted entities in that container
 * and tells bound views about each change through PropertyChanged with the name "atualizar". The
 * constructor and Desfazer both run Inicializar, which replaces the container and the paging
 * state, so undoing drops every pending change along with the old container. GetErro turns a
 * failed HTTP response into message text.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Microsoft.OData.Client;
using System.Collections.ObjectModel;
using DadosLib.Helpers;
using DadosLib.Default;
using DadosLib.MyModels;
using Windows.Web.Http;
using Newtonsoft.Json;

namespace DadosLib.Servicos
{
    public class BaseService<T> : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local first so a subscriber removed between the null
            // check and the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }

        public Default.Container container;

        PaginacaoDado paginacao;
        public PaginacaoDado Paginacao
        {
            get { return paginacao; }
            set { paginacao = value; }
        }

        /// <summary>
        /// Set by each mutator and cleared by Desfazer, while GetAlterado asks the container
        /// directly instead.
        /// </summary>
        public bool alterado { get; set; }
        public bool ocupado { get; set; }

        
        public System.Linq.IQueryable<T> query = null;

        ObservableCollection<T> lista = new ObservableCollection<T>();
        public ObservableCollection<T> Lista
        {
            get { return lista; }
            set { lista = value; }
        }

        public BaseService()
        {
            Inicializar();
        }
        private void Inicializar()
        {
            string endereco = UtilConfig.EnderecoServico + "/odata/"; //obtém endereco do servico em cada service)
            container = new Default.Container(new Uri(endereco));
            container.BuildingRequest += Container_BuildingRequest;
            // Starts on page zero, ascending, with no ordering (OrderBy 0) and the configured page
            // size.
            Paginacao = new PaginacaoDado() { CurrentPage = 0, Desc = false, OrderBy = 0, PageSize = UtilConfig.TamanhoPagina };
            // Code 0 matches the OrderBy value set above, so the default choice is "Sem ordem".
            paginacao.OrdenarLista.Add(new OrderItemDado() { codigo = 0, nome = "Sem ordem" });
        }

        private void Container_BuildingRequest(object sender, BuildingRequestEventArgs e)
        {
        }

        public void LimpaPagina()
        {
            Lista.Clear();
            Paginacao.CurrentPage = 0;
        }

        protected void VerificaPagina()
        {
        }
        public void Adicionar(T entidade)
        {
            // The entity set name comes from the runtime type, so an instance of a class named
            // Cliente goes to set "Cliente".
            container.AddObject(entidade.GetType().Name, entidade);
            alterado = true;
            Alterado();
        }
        public void Modificar(object entidade)
        {
            var e = container.Entities.FirstOrDefault(em => em.Entity == entidade);
            // Only Unchanged entries become Modified, so an Added entity stays an insert. An
            // untracked entity is ignored but still flags the service as changed.
            if (e != null && e.State == EntityStates.Unchanged)
            {
                container.ChangeState(entidade, EntityStates.Modified);
            }
            alterado = true;
            Alterado();
        }
        public void Remover(T entidade)
        {
            container.DeleteObject(entidade);
            alterado = true;
            Alterado();
        }

        public void Alterado()
        {
            OnPropertyChanged("atualizar");
        }

        public void Desfazer()
        {
            Inicializar();
            alterado = false;
            Alterado();
        }

        public bool GetAlterado()
        {
            // Added, Modified and Deleted entities all count as pending changes.
            return container.Entities.Any(it => it.State != EntityStates.Unchanged 
                        && it.State != EntityStates.Detached);
        }
        private string GetErro(HttpResponseMessage result, string resultContent, string erro) {
            if (!String.IsNullOrEmpty(resultContent))
            {
                // For a body like {"Message":"m","ModelState":{"nome":["x","y"]}}, the loops walk
                // property, then array, then string, giving erro + "\nmx\ny\n".
                dynamic objeto = JsonConvert.DeserializeObject<object>(resultContent);
                if (objeto["Message"] != null && !String.IsNullOrEmpty(objeto["Message"].ToString()))
                {
                    erro += "\n" + objeto["Message"];
                }
                if (objeto["ModelState"]!=null)
                {
                    foreach ( var item in objeto["ModelState"])
                    {
                        foreach ( var item2 in item)
                        {
                            foreach ( var item3 in item2)
                            {
                                erro += item3 + "\n";
                            }
                        }
                    }
                }
            }
            else
            {
                // With an empty body only the status name is appended, e.g. "\nNotFound".
                erro += "\n" + result.StatusCode;
            }
            return erro;
        }
    }
}
