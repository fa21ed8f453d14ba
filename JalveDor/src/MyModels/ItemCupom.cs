/*
 * Plain data holder for one line shown on a coupon: an id, text content, a kind from
 * TipoItemCupom, an attached object, and font and background colour strings.
 */
using System;

namespace JalveDor.MyModels
{
    public class ItemCupom
    {
        public Int32 Id { get; set; }
        public String Conteudo { get; set; }
        public TipoItemCupom Tipo { get; set; }

        public Object Objeto { get; set; }
        public String CorFonte { get; set; }
        public String CorFundo { get; set; }

        public enum TipoItemCupom
        {
            ItemProduto,
            ItemPagamento,
            ItemCabecalho,
            ItemSubTotal,
            ItemId,
            ItemDevolucao,
            ItemBonus
        }
    }
}
