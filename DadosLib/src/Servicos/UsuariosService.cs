/*
 * Wraps a paged, searchable listing of Usuarios records over an OData client context, plus
 * credential checks and saving of pending changes. GetAsync and AutenticaUsuarioAsync build a
 * server-side query in the inherited query field and execute it. The Paginacao settings drive
 * ordering and page size, and the ocupado flag marks work in progress. Alterado is called after
 * the inherited Lista is updated.
 */
using System;

using System.Collections.Generic;

using System.Linq;

using System.Threading.Tasks;


using DadosLib.MyModels;

using DadosLib.VelbeVo.ApoioModels;


using Microsoft.OData.Client;


using DadosLib.Helpers;



namespace DadosLib.Servicos

{
    public class UsuariosService : BaseService<Usuarios>, IServico<Usuarios>

    {

        public UsuariosService()

        {

            Paginacao.OrdenarLista.Add(new OrderItemDado() { codigo = 1, nome = "ID" });

            Paginacao.OrdenarLista.Add(new OrderItemDado() { codigo = 2, nome = "Descrição" });

            

        }



        /// <summary>
        /// Sort code 1 orders by IdUsuarios and 2 by Usuario, both matching the entries the
        /// constructor registers; any other code leaves the query order unchanged.
        /// </summary>
        private IQueryable<Usuarios> Ordenar(IQueryable<Usuarios> query)

        {

            if (Paginacao.Desc)

            {

                if (Paginacao.OrderBy == 1)

                    query = query.OrderByDescending(it => it.IdUsuarios);

                else if (Paginacao.OrderBy == 2)

                    query = query.OrderByDescending(it => it.Usuario);

            }

            else

            {

                if (Paginacao.OrderBy == 1)

                    query = query.OrderBy(it => it.IdUsuarios);

                else if (Paginacao.OrderBy == 2)

                    query = query.OrderBy(it => it.Usuario);

            }

            return query;

        }



        public async Task<IEnumerable<Usuarios>> GetAsync(string valorBusca)

        {

            ocupado = true;

            int id = 0;

            int.TryParse(valorBusca, out id);

            VerificaPagina();

            if (valorBusca == null || valorBusca == "")

                query = container.Usuarios;

            else

                query = (DataServiceQuery<Usuarios>)container.Usuarios.Where(it => it.Usuario.Contains(valorBusca));

            query = Ordenar(query);

            // With CurrentPage 2 and PageSize 10, this skips 20 rows and takes 10.
            // IncludeTotalCount asks the server for the count of all matches, not only this page.
            var retorno = await ((DataServiceQuery<Usuarios>)query.Skip(Paginacao.CurrentPage * Paginacao.PageSize).Take(Paginacao.PageSize)).IncludeTotalCount().ExecuteAsync();

            var lista = new List<Usuarios>();

            foreach (var item in retorno)

            {

                Lista.Add(item);

                lista.Add(item);

            }



            Paginacao.Count = Lista.Count;

           Alterado();

            // The count of all server matches, read from the response, is what Paginacao.Count
            // finally holds.
            Paginacao.Count = (retorno as QueryOperationResponse<Usuarios>).TotalCount;

            ocupado = false;

        
            return lista;
        }



        public async Task<bool> AutenticaUsuarioAsync(string usuario, string senha)

        {


            ocupado = true;

            VerificaPagina();

            // The comparison on both fields is translated into the OData filter and evaluated by
            // the server.
            query = (DataServiceQuery<Usuarios>)container.Usuarios.Where(it => it.Usuario == usuario && it.Senha == senha);

            var retorno = await ((DataServiceQuery<Usuarios>)query).ExecuteAsync();

            // The first returned record sets the UtilConfig session values and ends the method
            // with true; an empty result returns false.
            foreach (var item in retorno)
            {
                UtilConfig.usuario = item.Usuario;
                UtilConfig.idUsuario = item.IdUsuarios;
                UtilConfig.Autenticado = true;
                return true;

            }

            return false;

        }


        public async Task Salvar()

        {

            // A call made while ocupado is set does nothing and saves nothing.
            if (ocupado)

                return;

            ocupado = true;

            // ToList takes a snapshot because the loop detaches and adds entities, which changes
            // container.Entities.
            foreach (EntityDescriptor entityDescriptor in container.Entities.ToList())

                if (entityDescriptor.State == EntityStates.Added)

                {

                    var item = (Usuarios)Util.CloneObject(entityDescriptor.Entity, typeof(Usuarios));

                    container.Detach(entityDescriptor.Entity);

                    container.AddToUsuarios(item);

                }

            await container.SaveChangesAsync();

            Lista.Clear();

            // Lista is rebuilt from every tracked entity; any entity that is not a Usuarios is
            // added as null.
            foreach (EntityDescriptor entityDescriptor in container.Entities)

                Lista.Add(entityDescriptor.Entity as Usuarios);

            Paginacao.Count = Lista.Count;

            Alterado();



            ocupado = false;

        }



        public string Validar(Usuarios entidade)

        {

            // Every entity passes, since the result is always an empty string.
            return "";

        }

    }

}
