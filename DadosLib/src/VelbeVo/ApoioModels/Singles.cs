// Consultas de uma entidade só (por chave) que ExtensionMethods.ByKey devolve, no estilo de LicencasSingle.
namespace DadosLib.VelbeVo.ApoioModels
{
    /// <summary>
    /// The OriginalName value must equal the type name in the service model, whatever the C# class
    /// is called. Each class here is a query that yields a single entity.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("SuporteSingle")]
    public class SuporteSingle : Microsoft.OData.Client.DataServiceQuerySingle<Suporte>
    {
        /// <summary>
        /// path is the request path of one entity, normally a set name followed by a key segment.
        /// Nothing is sent to the service until the query is executed.
        /// </summary>
        public SuporteSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }

    /// <summary>
    /// The same pattern applies to every type in this file. The generic argument decides which
    /// entity type the response is read into.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("AcessoRemotoSingle")]
    public class AcessoRemotoSingle : Microsoft.OData.Client.DataServiceQuerySingle<AcessoRemoto>
    {
        public AcessoRemotoSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }

    /// <summary>
    /// UsuariosSingle reads one Usuarios through the given context, so that context tracks the
    /// entity it returns.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("UsuariosSingle")]
    public class UsuariosSingle : Microsoft.OData.Client.DataServiceQuerySingle<Usuarios>
    {
        public UsuariosSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("MensagensSingle")]
    public class MensagensSingle : Microsoft.OData.Client.DataServiceQuerySingle<Mensagens>
    {
        public MensagensSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("AtividadesSingle")]
    public class AtividadesSingle : Microsoft.OData.Client.DataServiceQuerySingle<Atividades>
    {
        public AtividadesSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("ModulosSingle")]
    public class ModulosSingle : Microsoft.OData.Client.DataServiceQuerySingle<Modulos>
    {
        public ModulosSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("TelasSingle")]
    public class TelasSingle : Microsoft.OData.Client.DataServiceQuerySingle<Telas>
    {
        public TelasSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("ScriptSuportesSingle")]
    public class ScriptSuportesSingle : Microsoft.OData.Client.DataServiceQuerySingle<ScriptSuportes>
    {
        public ScriptSuportesSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("AtualizacaoModulosSingle")]
    public class AtualizacaoModulosSingle : Microsoft.OData.Client.DataServiceQuerySingle<AtualizacaoModulos>
    {
        public AtualizacaoModulosSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("AjudasSingle")]
    public class AjudasSingle : Microsoft.OData.Client.DataServiceQuerySingle<Ajudas>
    {
        public AjudasSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }

    [Microsoft.OData.Client.OriginalNameAttribute("OSSingle")]
    public class OSSingle : Microsoft.OData.Client.DataServiceQuerySingle<OS>
    {
        public OSSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }

    /// <summary>
    /// ConsultaPessoaJuridicaSingle takes any path it is given. Which ConsultaPessoaJuridica it
    /// reads depends entirely on the caller's path.
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("ConsultaPessoaJuridicaSingle")]
    public class ConsultaPessoaJuridicaSingle : Microsoft.OData.Client.DataServiceQuerySingle<ConsultaPessoaJuridica>
    {
        public ConsultaPessoaJuridicaSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
    }
}
