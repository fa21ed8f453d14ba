using System.Data.Objects;

namespace SiLib
{
    /// <summary>
    /// Contexto do banco de pré-vendas de mercadorias: a cadeia de conexão vem da entrada
    /// PreVendaMercEntities do arquivo de configuração, como a do DadosEntities.
    /// </summary>
    public partial class PreVendaMercEntities : ObjectContext
    {
        public PreVendaMercEntities()
            : base("name=PreVendaMercEntities", "PreVendaMercEntities")
        {
        }
    }
}
