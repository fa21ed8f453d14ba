using System;
using System.ComponentModel.DataAnnotations;

// Classe para Informações que vem na Inicialização do sistema de parametro embutidos
namespace DraleRio.MyModels
{
    /// <summary>
    /// Start-up values sent by the server before the client begins work.
    /// </summary>
    public class InicializacaoDado
    {
        [Key]
        public int id { get; set; }
        // Data e hora do Servidor
        public DateTime dataHoraServidor { get; set; }
        // Data e Hora de Atualização crítica
        public Nullable<DateTime> atualizacaoCritica { get; set; }
        // Sistema Bloqueado Nesta Empresa
        public bool bloqueado { get; set; }
        // Mensagem de bloqueio, para ser mostrada quando não for possivel atualizar o banco
        public string mensagemBloqueio { get; set; }
        // Cor Fonte
        public string corMensagemBloqueio { get; set; }
   }
}
