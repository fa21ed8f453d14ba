/*
 * Produces independent copies of service orders, people and pre-sales by turning each object into
 * JSON with Newtonsoft and reading it back. Each child collection, or the physical or legal person
 * part, is also serialized on its own. The resulting copy is then added to or set on the new
 * object, so nothing in the result shares references with the source.
 */
using DraleRio.Models;

namespace FentaNia.Helpers
{
    public class UtilTransfSis
    {
        /// <summary>
        /// Every child collection must be non-null on both the source and the first copy. Otherwise
        /// a foreach or Add throws a NullReferenceException.
        /// </summary>
        public static OrdemServico GetOrdemServicoToTransf(OrdemServico obj)
        {
            string original = Newtonsoft.Json.JsonConvert.SerializeObject(obj);
            OrdemServico copia = Newtonsoft.Json.JsonConvert.DeserializeObject<OrdemServico>(original);
            // Each product is round-tripped on its own and appended to the copy's collection. The
            // same pattern repeats for services, payments and solutions.
            foreach (ProdutosOrdemServico i in obj.ProdutosOrdemServico)
            {
                string p_original = Newtonsoft.Json.JsonConvert.SerializeObject(i);
                ProdutosOrdemServico p_copia = Newtonsoft.Json.JsonConvert.DeserializeObject<ProdutosOrdemServico>(p_original);
                copia.ProdutosOrdemServico.Add(p_copia);
            }

            foreach (ServicosOrdemServico i in obj.ServicosOrdemServico)
            {
                string p_original = Newtonsoft.Json.JsonConvert.SerializeObject(i);
                ServicosOrdemServico p_copia = Newtonsoft.Json.JsonConvert.DeserializeObject<ServicosOrdemServico>(p_original);
                copia.ServicosOrdemServico.Add(p_copia);
            }

            foreach (PagamentoOrdemServico i in obj.PagamentoOrdemServico)
            {
                string p_original = Newtonsoft.Json.JsonConvert.SerializeObject(i);
                PagamentoOrdemServico p_copia = Newtonsoft.Json.JsonConvert.DeserializeObject<PagamentoOrdemServico>(p_original);
                copia.PagamentoOrdemServico.Add(p_copia);
            }

            foreach (SolucoesOrdemServico i in obj.SolucoesOrdemServico)
            {
                string p_original = Newtonsoft.Json.JsonConvert.SerializeObject(i);
                SolucoesOrdemServico p_copia = Newtonsoft.Json.JsonConvert.DeserializeObject<SolucoesOrdemServico>(p_original);
                copia.SolucoesOrdemServico.Add(p_copia);
            }



            return copia;
        }

        public static Pessoa GetPessoaToTransf(Pessoa p)
        {
            string original = Newtonsoft.Json.JsonConvert.SerializeObject(p);
            Pessoa copia = Newtonsoft.Json.JsonConvert.DeserializeObject<Pessoa>(original);
            // Only one branch runs. If both PessoaFisica and PessoaJuridica are set, only
            // PessoaFisica gets the separate round-trip.
            if (p.PessoaFisica != null)
            {
                string p_original = Newtonsoft.Json.JsonConvert.SerializeObject(p.PessoaFisica);
                copia.PessoaFisica = Newtonsoft.Json.JsonConvert.DeserializeObject<PessoaFisica>(p_original);
            }
            else if (p.PessoaJuridica != null)
            {
                string p_original = Newtonsoft.Json.JsonConvert.SerializeObject(p.PessoaJuridica);
                copia.PessoaJuridica = Newtonsoft.Json.JsonConvert.DeserializeObject<PessoaJuridica>(p_original);
            }
            return copia;
        }

        public static PreVendas GetPreVendaToTransf(PreVendas pre)
        {

            string original = Newtonsoft.Json.JsonConvert.SerializeObject(pre);
            PreVendas copia = Newtonsoft.Json.JsonConvert.DeserializeObject<PreVendas>(original);
            // ItensPreVenda must be non-null on the source and the copy. Each item is copied
            // separately and appended, as in GetOrdemServicoToTransf.
            foreach (ItensPreVenda i in pre.ItensPreVenda)
            {
                string p_original = Newtonsoft.Json.JsonConvert.SerializeObject(i);
                ItensPreVenda p_copia = Newtonsoft.Json.JsonConvert.DeserializeObject<ItensPreVenda>(p_original);
                copia.ItensPreVenda.Add(p_copia);
            }


            return copia;
        }
    }
}
