/*
 * One error log entry with both id and idLog_erros. data, tratada and usuarios_idUsuarios are
 * nullable, while tipo_erro_idTipo_Erro is non-nullable and reads as 0 when unset.
 */
using System;

namespace FentaNia.MyModels
{
    public class LogErroDado
    {
        public int id { get; set; }
        public DateTime? data { get; set; }
        public string detalhes { get; set; }
        public string error { get; set; }
        public string host_name { get; set; }
        public int idLog_erros { get; set; }
        public string request_host { get; set; }
        public string stack_trace { get; set; }
        public bool? tratada { get; set; }
        public string url { get; set; }
        public int? usuarios_idUsuarios { get; set; }
        public int tipo_erro_idTipo_Erro { get; set; }
    }
}
