/*
 * Keyed message record: recipient, copy recipient, subject, and a body with an HTML flag, plus
 * five fixed attachment slots, each a byte array paired by number with a name string.
 */
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    public class EMailDado
    {
        [Key]
        public int Id { get; set; }
        public string MailDest { get; set; }
        public string MailBody { get; set; }
        public string MailSubject { get; set; }
        public bool MailIsHtml { get; set; }
        public string MailDestCopia { get; set; }

        /// <summary>
        /// Attachments are numbered slots rather than a list, so a sixth one has no place; anexo_N
        /// goes with anexo_N_nome.
        /// </summary>
        public byte[] anexo_1 { get; set; }
        public byte[] anexo_2 { get; set; }
        public byte[] anexo_3{ get; set; }
        public byte[] anexo_4 { get; set; }
        public byte[] anexo_5 { get; set; }

        public string anexo_1_nome { get; set; }
        public string anexo_2_nome { get; set; }
        public string anexo_3_nome { get; set; }
        public string anexo_4_nome { get; set; }
        public string anexo_5_nome { get; set; }

        public string chaveNFE { get; set; }
    }
}
