using System;
using DraleRio.Models;
using FentaNia.Helpers;
using Newtonsoft.Json;

namespace FentaNia.Dicionarios
{
    public partial class Dicionarios
    {
        /// <summary>
        /// Uma nota nova com os dados, os itens, os pagamentos, as parcelas, os volumes e os anexos de outra (a tela de
        /// notas a abre para editar): sem número, chave, transmissões, XML nem cancelamento, em digitação (status 1),
        /// com a data de hoje e um idu novo.
        /// </summary>
        public static NFE DuplicarNFe(NFE original)
        {
            int id = 0;
            NFE nota = UtilSQLiteDic.GetNFEObj(JsonConvert.SerializeObject(original),
                JsonConvert.SerializeObject(original.ItensNFE), JsonConvert.SerializeObject(original.PagamentosNFCe), null,
                JsonConvert.SerializeObject(original.DuplicatasNFE), JsonConvert.SerializeObject(original.VolumesNFE),
                JsonConvert.SerializeObject(original.ArquivosNFE), null, ref id);
            nota.idNFE = 0;
            nota.idu = Guid.NewGuid().ToString();
            nota.numero = 0;
            nota.chaveAcesso = null;
            nota.codigoNumerico = null;
            nota.digito = null;
            nota.lote = null;
            nota.xmlNota = null;
            nota.xmlCancelamento = null;
            nota.qrCode = null;
            nota.idStatusNFE = 1;
            nota.dataEmissao = DateTime.Now;
            if (nota.dataHora != null)
            {
                nota.dataHora = nota.dataEmissao;
            }
            nota.dataCancelamento = null;
            nota.motivoCancelamento = null;
            nota.dataFinalizada = null;
            nota.finalizada = false;
            nota.danfeImpresso = false;
            nota.importada = false;
            foreach (ItensNFE item in nota.ItensNFE)
            {
                item.idItensNFE = 0;
                item.idNFE = 0;
                item.finalizado = false;
            }
            foreach (PagamentosNFCe pagamento in nota.PagamentosNFCe)
            {
                pagamento.idPagamentosNFCe = 0;
                pagamento.idNFE = 0;
            }
            foreach (DuplicatasNFE duplicata in nota.DuplicatasNFE)
            {
                duplicata.idDuplicatasNFE = 0;
                duplicata.idNFE = 0;
                duplicata.numero = null;
            }
            foreach (VolumesNFE volume in nota.VolumesNFE)
            {
                volume.idVolumesNFE = 0;
                volume.idNFE = 0;
            }
            return nota;
        }
    }
}
