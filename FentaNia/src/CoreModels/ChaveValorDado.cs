/*
 * Defines two data models. ChaveValorDado is a key/value row for data-bound lists that raises
 * PropertyChanged through ModelBase for some of its properties. LogErrosAlertas is a plain record
 * of an error or alert entry.
 */
using System;

namespace FentaNia.CoreModels
{
    /// <summary>
    /// Only valor, img, total, totVisivel, quantVisivel, data1 and data2 raise change
    /// notifications; bindings to the other properties, including acessos despite its backing
    /// field, do not refresh when they are set after binding.
    /// </summary>
    public class ChaveValorDado : ModelBase
    {
        /// <summary>
        /// The notifying properties raise PropertyChanged on every set, even when the new value
        /// equals the old one.
        /// </summary>
        private string _valor;
        public int id { get; set; }
        public int idInfo { get; set; }
        public string chave { get; set; }
        public string valor
        {
            get
            {
                return _valor;
            }
            set
            {
                _valor = value;
                OnPropertyChanged("valor");
            }
        }

        public string corFonte { get; set; }

        private string _img;
        public string img
        {
            get
            {
                return _img;
            }
            set
            {
                _img = value;
                base.OnPropertyChanged("img");
            }
        }

        private decimal _total;
        /// <summary>
        /// Importante para usar como soma de SubTotais
        /// </summary>
        public decimal total
        {
            get
            {
                return _total;
            }
            set
            {
                _total = value;
                OnPropertyChanged("total");
            }
        }

        private bool _totVisivel;
        public bool totVisivel
        {
            get
            {
                return _totVisivel;
            }
            set
            {
                _totVisivel = value;
                OnPropertyChanged("totVisivel");
            }
        }

        public int quant { get; set; }

        private bool _quantVisivel;
        public bool quantVisivel
        {
            get
            {
                return _quantVisivel;
            }
            set
            {
                _quantVisivel = value;
                OnPropertyChanged("quantVisivel");
            }
        }

        public bool sel { get; set; }
        public bool selUnica { get; set; }

        private int _acessos;
        public int acessos
        {
            get
            {
                return _acessos;
            }
            set
            {
                _acessos = value;
            }
        }

        private DateTime _data1;
        public DateTime data1
        {
            get
            {
                return _data1;
            }
            set
            {
                _data1 = value;
                base.OnPropertyChanged("data1");
            }
        }

        private DateTime _data2;
        public DateTime data2
        {
            get
            {
                return _data2;
            }
            set
            {
                _data2 = value;
                base.OnPropertyChanged("data2");
            }
        }

        /// <summary>
        /// Shows valor when it has text, otherwise chave, and never returns null: valor "" with
        /// chave "Total" gives "Total", and both null give an empty string.
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(this.valor))
            {
                return this.chave ?? "";
            }
            else
            {
                return this.valor ?? "";
            }
        }
    }

    /// <summary>
    /// Does not derive from ModelBase, so none of its properties raise change notifications;
    /// IdPessoa is nullable, so an entry can have no person id.
    /// </summary>
    public class LogErrosAlertas
    {
        public int IdLogErrosAlertas { get; set; }
        public int? IdPessoa { get; set; }
        public DateTime Data { get; set; }
        public int IdTipoErroAlerta { get; set; }
        public string Erro { get; set; }
        public string Detalhes { get; set; }
        public string Uri { get; set; }
        public string StackTrace { get; set; }
        public string RequestHost { get; set; }
        public string HostName { get; set; }
        public bool Tratado { get; set; }
    }
}
