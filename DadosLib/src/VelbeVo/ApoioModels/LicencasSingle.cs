/*
 * Wraps an OData query that addresses one Licencas entity and lets callers move from it to its
 * related AcessoRemoto and OS collections. Each navigation property builds its collection query
 * lazily from the shared context and this entity's path, then caches it in a private field.
 * Reading either property throws when the wrapper was built as non-composable.
 */
namespace DadosLib.VelbeVo.ApoioModels {
    /// <summary>
    /// Single entity wrapper for type DadosLib.VelbeVo.ApoioModels.Licencas
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("LicencasSingle")]
    public class LicencasSingle : Microsoft.OData.Client.DataServiceQuerySingle<Licencas>
    {
        /// <summary>
        /// Initialize a new LicencasSingle object.
        /// </summary>
        public LicencasSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new LicencasSingle object.
        /// </summary>
        public LicencasSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new LicencasSingle object.
        /// </summary>
        public LicencasSingle(Microsoft.OData.Client.DataServiceQuerySingle<Licencas> query)
            : base(query)
        {
        }
        /// <summary>
        /// Holds the AcessoRemoto query: it stays null until the first read, and later reads return
        /// the same query object.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto> _AcessoRemoto;
        /// <summary>
        /// There are no comments for Property AcessoRemoto in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("AcessoRemoto")]
        public Microsoft.OData.Client.DataServiceQuery<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto> AcessoRemoto
        {
            get
            {
                // A segment can only be appended to a composable path, so a wrapper built with
                // isComposable false throws here instead of creating a query.
                if ((this.IsComposable == false))
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._AcessoRemoto == null))
                {
                    // GetPath adds the segment name to this entity's path, so a path like
                    // Licencas(5) becomes a query for Licencas(5)/AcessoRemoto, which covers only
                    // this licence's related rows.
                    this._AcessoRemoto = this.Context.CreateQuery<global::DadosLib.VelbeVo.ApoioModels.AcessoRemoto>(this.GetPath("AcessoRemoto"));
                }
                return this._AcessoRemoto;
            }
        }
        /// <summary>
        /// Holds the OS query, with the same lazy, cached rule as the AcessoRemoto field.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private Microsoft.OData.Client.DataServiceQuery<global::DadosLib.VelbeVo.ApoioModels.OS> _OS;
        /// <summary>
        /// There are no comments for Property OS in the schema.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("OS")]
        public Microsoft.OData.Client.DataServiceQuery<global::DadosLib.VelbeVo.ApoioModels.OS> OS
        {
            get
            {
                if ((this.IsComposable == false))
                {
                    throw new global::System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._OS == null))
                {
                    // The query is built the same way as AcessoRemoto but with the OS segment, and
                    // it is only created here, not run.
                    this._OS = this.Context.CreateQuery<global::DadosLib.VelbeVo.ApoioModels.OS>(this.GetPath("OS"));
                }
                return this._OS;
            }
        }
    }
}
