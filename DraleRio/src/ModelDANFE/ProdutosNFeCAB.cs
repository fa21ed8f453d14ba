/*
 * Holds one item line of a note, tied to its header by IdNota, with product identity, tax codes,
 * quantities, prices and tax amounts. Apart from the two int ids, only quant, ValUnit, ValTotal
 * and vTotTrib are decimal; the rest are text filled in by the caller.
 */
namespace DraleRio.ModelDANFE
{
    public class ProdutosNFeCAB
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private int idNota;
        public int IdNota
        {
            get { return idNota; }
            set { idNota = value; }
        }
        // Campos que compõem a tabela de itens da NFe
        public string item
        {
            get;
            set;
        }
        public string Cod_Prod
        {
            get;
            set;
        }

        public string Desc_Prod
        {
            get;
            set;
        }

        public string NCMSH
        {
            get;
            set;
        }

        public string CST
        {
            get;
            set;
        }

        public string CFOP
        {
            get;
            set;
        }



        public string Unidade
        {
            get;
            set;
        }

        /// <summary>
        /// quant holds the number and Quantidade holds a text form of it; the two are separate and
        /// not kept in step.
        /// </summary>
        public decimal quant
        {
            get;
            set;
        }

        public string Quantidade
        {
            get;
            set;
        }

        public decimal ValUnit
        {
            get;
            set;
        }
        /// <summary>
        /// ValTotal is stored, not computed as quant times ValUnit; with quant 3 and ValUnit 2.50
        /// it holds 7.50 only if the caller sets it that way.
        /// </summary>
        public decimal ValTotal
        {
            get;
            set;
        }

        public string BCICMS
        {
            get;
            set;
        }

        public string Valor_ICMS
        {
            get;
            set;
        }

        public string ValorIPI
        {
            get;
            set;
        }
        public string AliqICMS
        {
            get;
            set;
        }

        public string AliqIPI
        {
            get;
            set;
        }

        /// <summary>
        /// The _trib fields are a second unit, quantity and unit value, all held as text and
        /// independent of Unidade, Quantidade and ValUnit.
        /// </summary>
        public string Unidade_trib
        {
            get;
            set;
        }

        public string Quantidade_trib
        {
            get;
            set;
        }

        public string ValUnit_trib
        {
            get;
            set;
        }

        public string Info_adicional
        {
            get;
            set;
        }


        //------------------------------------------------------
        //Trabalhar com o calculo aproximado do ICMS, PIS, PIS ST, COFINS etc 
        public decimal vTotTrib { get; set; }


        //Trabalhar com a origem do produto 
        public string origemProd { get; set; }



    }
}
