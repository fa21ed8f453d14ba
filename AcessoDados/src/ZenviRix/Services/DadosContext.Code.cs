namespace ZenviRix.Services
{
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    public sealed partial class DadosContext : DomainContext
    {
		/// <summary>
		/// Static, so every DadosContext instance and any other code in the process read and write
		/// this one value. Setting it from one screen changes it for all of them.
		/// </summary>
		public static double tempoLimite = 500;

        
        
        /// <summary>
        /// Gets an <see cref="EntitySet{TEntity}"/> of <see cref="MaloteMovimentos"/> entities that have been loaded by this <see cref="DadosContext"/> instance.
        /// </summary>
        public EntitySet<DraleRio.Models.MaloteMovimentos> MaloteMovimentos
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.MaloteMovimentos>();
            }
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Produtos"/> entities using the 'GetZerarEstoqueNegativo' query.
        /// </summary>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Produtos"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Produtos> GetZerarEstoqueNegativoQuery()
        {
            // ValidateMethod checks the arguments against any validation attributes on this query
            // method. It runs before CreateQuery, so bad input throws here and no query object is
            // built. Null is passed because the query takes no parameters.
            this.ValidateMethod("GetZerarEstoqueNegativoQuery", null);
            // The two flags are hasSideEffects = false and isComposable = true. RIA Services
            // therefore treats the call as a plain read, and the caller may add Where or OrderBy
            // clauses that are sent to the server with it.
            return base.CreateQuery<DraleRio.Models.Produtos>("GetZerarEstoqueNegativo", null, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Funcionarios"/> entities using the 'MudarSenha' query.
        /// </summary>
        /// <param name="nome">Parameter used in the 'MudarSenha' query.</param>
        /// <param name="senhaAntiga">Parameter used in the 'MudarSenha' query.</param>
        /// <param name="senha">Parameter used in the 'MudarSenha' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Funcionarios"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Funcionarios> MudarSenhaQuery(string nome, string senhaAntiga, string senha)
        {
            // The dictionary keys must match the server method's parameter names exactly, since
            // RIA binds arguments by name. Adding the same key twice would make Dictionary.Add
            // throw.
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("nome", nome);
            __parameters.Add("senhaAntiga", senhaAntiga);
            __parameters.Add("senha", senha);
            // Validation sees the same dictionary that is sent, so any rule on nome, senhaAntiga
            // or senha is enforced before the request leaves the client.
            this.ValidateMethod("MudarSenhaQuery", __parameters);
            // This is marked as having side effects, so the arguments travel in the body of a POST
            // and not in the request address.
            return base.CreateQuery<DraleRio.Models.Funcionarios>("MudarSenha", __parameters, true, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Funcionarios"/> entities using the 'RecuperarSenha' query.
        /// </summary>
        /// <param name="login">Parameter used in the 'RecuperarSenha' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Funcionarios"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Funcionarios> RecuperarSenhaQuery(string login)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("login", login);
            this.ValidateMethod("RecuperarSenhaQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.Funcionarios>("RecuperarSenha", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="MaloteMovimentos"/> entities using the 'RemoveMaloteMovimentos' query.
        /// </summary>
        /// <param name="idMaloteMovimentos">Parameter used in the 'RemoveMaloteMovimentos' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="MaloteMovimentos"/> entities.</returns>
        public EntityQuery<DraleRio.Models.MaloteMovimentos> RemoveMaloteMovimentosQuery(int idMaloteMovimentos)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            // The int is boxed into the dictionary. There is no null case, and 0 or negative ids
            // are passed through without a client-side check.
            __parameters.Add("idMaloteMovimentos", idMaloteMovimentos);
            this.ValidateMethod("RemoveMaloteMovimentosQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.MaloteMovimentos>("RemoveMaloteMovimentos", __parameters, false, true);
        }
        
        /// <summary>
        /// Gets an <see cref="EntityQuery{T}"/> that loads <see cref="Produtos"/> entities using the 'SetEANNoProd' query.
        /// </summary>
        /// <param name="idProdutos">Parameter used in the 'SetEANNoProd' query.</param>
        /// <param name="codigoEAN">Parameter used in the 'SetEANNoProd' query.</param>
        /// <returns>An <see cref="EntityQuery{T}"/> that can be loaded to retrieve <see cref="Produtos"/> entities.</returns>
        public EntityQuery<DraleRio.Models.Produtos> SetEANNoProdQuery(int idProdutos, string codigoEAN)
        {
            Dictionary<string, object> __parameters = new Dictionary<string, object>();
            __parameters.Add("idProdutos", idProdutos);
            // codigoEAN may be null or empty here. Only attributes applied during ValidateMethod
            // would reject it.
            __parameters.Add("codigoEAN", codigoEAN);
            this.ValidateMethod("SetEANNoProdQuery", __parameters);
            return base.CreateQuery<DraleRio.Models.Produtos>("SetEANNoProd", __parameters, false, true);
        }
        
        /// <summary>
        /// The base DomainContext calls this to get the container that backs the Produtos,
        /// Funcionarios and MaloteMovimentos sets above.
        /// </summary>
        protected override EntityContainer CreateEntityContainer()
        {
            return new DadosContextEntityContainer();
        }
    }
}
