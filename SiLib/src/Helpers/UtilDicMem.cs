using System.Collections.Generic;
using DraleRio.MyModels;

namespace SiLib.Helpers
{
    public static class UtilDicMem
    {
        /// <summary>
        /// Os tipos de devolução fixos da lista do cliente (os que dependem dos parâmetros locais do cliente ficam
        /// de fora).
        /// </summary>
        public static List<ListaDado> GetTipoDevolucoes()
        {
            // A new list is built on every call, so a caller may change or sort it without
            // affecting other callers.
            List<ListaDado> temp = new List<ListaDado>();
            // Descricao2 holds a color name. Id 1 is the type that
            // GeraDevolucaoOSGenericaCreditoCliente assigns to idTipoDevolucoes.
            temp.Add(new ListaDado { Id = 1, Descricao = "Creditar Cliente", Descricao2 = "Green", Descricao3 = "Credita a conta cliente" });
            temp.Add(new ListaDado { Id = 2, Descricao = "Devolução Dinheiroo", Descricao2 = "Red", Descricao3 = "Gera sangria do valor no caixa atual" });
            temp.Add(new ListaDado { Id = 3, Descricao = "Vincular crédito na venda atual", Descricao2 = "Gray", Descricao3 = "Inclui o crédito da devolução na venda atual do PDV" });
            return temp;
        }

        /// <summary>
        /// As situações da nota (idStatusNFE) da lista do cliente; Descricao2 é a cor.
        /// </summary>
        public static List<ListaDado> GetStatusNFE()
        {
            // Descricao2 holds a color name, as in GetTipoDevolucoes.
            List<ListaDado> temp = new List<ListaDado>();
            temp.Add(new ListaDado { Id = 1, Descricao = "Em digitação", Descricao2 = "Gray" });
            temp.Add(new ListaDado { Id = 2, Descricao = "Validada", Descricao2 = "Blue" });
            temp.Add(new ListaDado { Id = 3, Descricao = "Assinada", Descricao2 = "Gray" });
            temp.Add(new ListaDado { Id = 4, Descricao = "Transmitida", Descricao2 = "Gray" });
            temp.Add(new ListaDado { Id = 5, Descricao = "Rejeitada", Descricao2 = "Red" });
            // The Ids are not contiguous, so look entries up by Id and never by position in the
            // list.
            temp.Add(new ListaDado { Id = 100, Descricao = "Autorizado", Descricao2 = "Green" });
            temp.Add(new ListaDado { Id = 150, Descricao = "Cancelada", Descricao2 = "Gray" });
            temp.Add(new ListaDado { Id = 200, Descricao = "Importada", Descricao2 = "Black" });
            temp.Add(new ListaDado { Id = 500, Descricao = "Lixeira", Descricao2 = "Red" });
            temp.Add(new ListaDado { Id = 600, Descricao = "Contingência OFF-LINE", Descricao2 = "Orange" });
            return temp;
        }
    }
}
