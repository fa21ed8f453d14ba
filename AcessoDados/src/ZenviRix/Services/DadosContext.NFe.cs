namespace ZenviRix.Services
{
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// Os conjuntos de entidades da NF-e que as telas de nota (FenmeLix) usam e que o código gerado do DadosContext não
    /// expunha: os pagamentos da NFC-e/NF-e (o serviço tem GetPagamentosNFCe, Insert, Update e Delete) e os volumes
    /// transportados.
    /// </summary>
    public sealed partial class DadosContext : DomainContext
    {
        public EntitySet<DraleRio.Models.PagamentosNFCe> PagamentosNFCes
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.PagamentosNFCe>();
            }
        }

        public EntitySet<DraleRio.Models.VolumesNFE> VolumesNFEs
        {
            get
            {
                return this.EntityContainer.GetEntitySet<DraleRio.Models.VolumesNFE>();
            }
        }
    }
}
