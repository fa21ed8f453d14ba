namespace DadosLib.VelbeVo.ApoioModels {
    /// <summary>
    /// Single entity wrapper for type DadosLib.VelbeVo.ApoioModels.NCMEAN
    /// </summary>
    [Microsoft.OData.Client.OriginalNameAttribute("NCMEANSingle")]
    public class NCMEANSingle : Microsoft.OData.Client.DataServiceQuerySingle<NCMEAN>
    {
        /// <summary>
        /// Initialize a new NCMEANSingle object.
        /// </summary>
        public NCMEANSingle(Microsoft.OData.Client.DataServiceContext context, string path)
            : base(context, path)
        {
        }
        /// <summary>
        /// Initialize a new NCMEANSingle object.
        /// </summary>
        public NCMEANSingle(Microsoft.OData.Client.DataServiceContext context, string path, bool isComposable)
            : base(context, path, isComposable)
        {
        }
        /// <summary>
        /// Initialize a new NCMEANSingle object.
        /// </summary>
        public NCMEANSingle(Microsoft.OData.Client.DataServiceQuerySingle<NCMEAN> query)
            : base(query)
        {
        }
    }
}
