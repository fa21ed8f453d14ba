/*
 * Entity row for one recorded system error: when it happened, message and details, request URI and
 * host names, stack trace, a handled flag and the module.
 */
namespace SiLib.ApoioWelreRenModels
{
    using System;
    
    public partial class LogErrosSistema
    {
        public int idLogErrosSistema { get; set; }
        /// <summary>
        /// Nullable so an error with no associated person can still be stored.
        /// </summary>
        public Nullable<int> idPessoa { get; set; }
        public System.DateTime dataErro { get; set; }
        public string erro { get; set; }
        public string detalhes { get; set; }
        public string uri { get; set; }
        public string stackTrace { get; set; }
        public string requestHost { get; set; }
        public string hostName { get; set; }
        public bool tratado { get; set; }
        public int idModulos { get; set; }
    }
}
