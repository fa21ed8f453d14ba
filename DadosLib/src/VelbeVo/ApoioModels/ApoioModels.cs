using DadosLib.VelbeVo;
using Microsoft.OData.Client;
using System;


namespace DadosLib.VelbeVo.ApoioModels
{
    /// <summary>
    /// There are no comments for DemandasSistemaSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("DemandasSistemaSingle")]
    public class DemandasSistemaSingle : Microsoft.OData.Client.DataServiceQuerySingle<DemandasSistema>
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private ModulosSingle _Modulos;
        
        public DemandasSistemaSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        
        public DemandasSistemaSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        
        public DemandasSistemaSingle(Microsoft.OData.Client.DataServiceQuerySingle<DemandasSistema> query) : 
                base(query)
        {
        }
        
        /// <summary>
        /// There are no comments for Modulos in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Modulos")]
        public ModulosSingle Modulos
        {
            get
            {
                if ((this.IsComposable == false))
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Modulos == null))
                {
                    this._Modulos = new ModulosSingle(this.Context, GetPath("Modulos"));
                }
                return this._Modulos;
            }
        }
    }
    
    /// <summary>
    /// There are no comments for LogErrosSistemaSingle in the schema.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("LogErrosSistemaSingle")]
    public class LogErrosSistemaSingle : Microsoft.OData.Client.DataServiceQuerySingle<LogErrosSistema>
    {
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        private ModulosSingle _Modulos;
        
        public LogErrosSistemaSingle(Microsoft.OData.Client.DataServiceContext context, string path) : 
                base(context, path)
        {
        }
        
        public LogErrosSistemaSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable) : 
                base(context, path, isComposable)
        {
        }
        
        public LogErrosSistemaSingle(Microsoft.OData.Client.DataServiceQuerySingle<LogErrosSistema> query) : 
                base(query)
        {
        }
        
        /// <summary>
        /// There are no comments for Modulos in the schema.
        /// </summary>
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.OData.Client.Design.T4", "2.4.0")]
        [Microsoft.OData.Client.OriginalNameAttribute("Modulos")]
        public ModulosSingle Modulos
        {
            get
            {
                if ((this.IsComposable == false))
                {
                    throw new System.NotSupportedException("The previous function is not composable.");
                }
                if ((this._Modulos == null))
                {
                    this._Modulos = new ModulosSingle(this.Context, GetPath("Modulos"));
                }
                return this._Modulos;
            }
        }
    }
}
