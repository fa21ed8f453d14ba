using System;
using System.ComponentModel.DataAnnotations;

namespace DraleRio.MyModels
{
    /// <summary>
    /// Generic key/value row used for lists, selections and printer lines; the total and quant
    /// fields each have a flag deciding whether they are printed.
    /// </summary>
    public class ChaveValorDado
    {

        private string _valor;
        private string _img;
        private decimal _total;
        private bool _totVisivel;
        private bool _quantVisivel;
        private int _acessos;
        private DateTime _data1;
        private DateTime _data2;

        //Identificação chave primaria
        [Key]
        public int id { get; set; }
        // Id Da Tabela Pai
        public int idInfo { get; set; }
        // Campo de busca
        public string chave { get; set; }
        // Campo para alteração
        public string valor
        {
            get { return _valor; }
            set { _valor = value; }
        }
        // Fonte para valor
        public string corFonte { get; set; }
        // Imagem do valor
        public string img
        {
            get { return _img; }
            set { _img = value; }
        }
        // decimal para valor
        public decimal total
        {
            get { return _total; }
            set { _total = value; }
        }
        // Visibilidade na Impressora deste Campo com Total
        public bool totVisivel
        {
            get { return _totVisivel; }
            set { _totVisivel = value; }
        }
        // int para valor, quantidade
        public int quant { get; set; }
        // Visibilidade na Impressora deste Campo com Quantidade
        public bool quantVisivel
        {
            get { return _quantVisivel; }
            set { _quantVisivel = value; }
        }
        
        // bool para selecionado
        public Boolean sel { get; set; }

        // bool para selecionar item de valores sem repetir
        public Boolean selUnica { get; set; }
        // Acessos para um bloco de dados
        public int acessos
        {
            get { return _acessos; }
            set { _acessos = value; }
        }

        public DateTime data1 { get { return _data1; } set { _data1 = value; } }
        public DateTime data2 { get { return _data2; } set { _data2 = value; } }
        /// <summary>
        /// Shows valor when it has text, otherwise chave; an empty valor counts as missing, and the
        /// result is never null.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(valor))
            {
                // Returns an empty string when chave is also null, so bound controls never receive
                // null.
                return chave ?? "";
            }
            else
                return valor ?? "";
        }
    }
}
