using System;

namespace DraleRio.Models
{
    #region Metadatos
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(NFEInutilizadas.NFEInutilizadasMetadata))]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="NFEInutilizadas")]
    public partial class NFEInutilizadas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Método de generador primitivo
    
        /// <summary>
        /// Cree un nuevo objeto NFEInutilizadas.
        /// </summary>
        /// <param name="idNFEInutilizadas">Valor inicial de la propiedad idNFEInutilizadas.</param>
        public static NFEInutilizadas CreateNFEInutilizadas(int idNFEInutilizadas)
        {
            NFEInutilizadas nFEInutilizadas = new NFEInutilizadas();
            nFEInutilizadas.idNFEInutilizadas = idNFEInutilizadas;
            return nFEInutilizadas;
        }
        #endregion
        #region Propiedades primitivas
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idNFEInutilizadas
        {
            get
            {
                return _idNFEInutilizadas;
            }
            set
            {
                if (_idNFEInutilizadas != value)
                {
                    OnidNFEInutilizadasChanging(value);
                    ReportPropertyChanging("idNFEInutilizadas");
                    _idNFEInutilizadas = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idNFEInutilizadas");
                    OnidNFEInutilizadasChanged();
                }
            }
        }
        private int _idNFEInutilizadas;
        partial void OnidNFEInutilizadasChanging(int value);
        partial void OnidNFEInutilizadasChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                OnidChanging(value);
                ReportPropertyChanging("id");
                _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private string _id;
        partial void OnidChanging(string value);
        partial void OnidChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string versao
        {
            get
            {
                return _versao;
            }
            set
            {
                OnversaoChanging(value);
                ReportPropertyChanging("versao");
                _versao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("versao");
                OnversaoChanged();
            }
        }
        private string _versao;
        partial void OnversaoChanging(string value);
        partial void OnversaoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ambiente
        {
            get
            {
                return _ambiente;
            }
            set
            {
                OnambienteChanging(value);
                ReportPropertyChanging("ambiente");
                _ambiente = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ambiente");
                OnambienteChanged();
            }
        }
        private Nullable<int> _ambiente;
        partial void OnambienteChanging(Nullable<int> value);
        partial void OnambienteChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string uf
        {
            get
            {
                return _uf;
            }
            set
            {
                OnufChanging(value);
                ReportPropertyChanging("uf");
                _uf = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("uf");
                OnufChanged();
            }
        }
        private string _uf;
        partial void OnufChanging(string value);
        partial void OnufChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ano
        {
            get
            {
                return _ano;
            }
            set
            {
                OnanoChanging(value);
                ReportPropertyChanging("ano");
                _ano = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ano");
                OnanoChanged();
            }
        }
        private string _ano;
        partial void OnanoChanging(string value);
        partial void OnanoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string cnpj
        {
            get
            {
                return _cnpj;
            }
            set
            {
                OncnpjChanging(value);
                ReportPropertyChanging("cnpj");
                _cnpj = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cnpj");
                OncnpjChanged();
            }
        }
        private string _cnpj;
        partial void OncnpjChanging(string value);
        partial void OncnpjChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string modelo
        {
            get
            {
                return _modelo;
            }
            set
            {
                OnmodeloChanging(value);
                ReportPropertyChanging("modelo");
                _modelo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("modelo");
                OnmodeloChanged();
            }
        }
        private string _modelo;
        partial void OnmodeloChanging(string value);
        partial void OnmodeloChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> serie
        {
            get
            {
                return _serie;
            }
            set
            {
                OnserieChanging(value);
                ReportPropertyChanging("serie");
                _serie = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("serie");
                OnserieChanged();
            }
        }
        private Nullable<int> _serie;
        partial void OnserieChanging(Nullable<int> value);
        partial void OnserieChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> nf_inicial
        {
            get
            {
                return _nf_inicial;
            }
            set
            {
                Onnf_inicialChanging(value);
                ReportPropertyChanging("nf_inicial");
                _nf_inicial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nf_inicial");
                Onnf_inicialChanged();
            }
        }
        private Nullable<int> _nf_inicial;
        partial void Onnf_inicialChanging(Nullable<int> value);
        partial void Onnf_inicialChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> nf_final
        {
            get
            {
                return _nf_final;
            }
            set
            {
                Onnf_finalChanging(value);
                ReportPropertyChanging("nf_final");
                _nf_final = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nf_final");
                Onnf_finalChanged();
            }
        }
        private Nullable<int> _nf_final;
        partial void Onnf_finalChanging(Nullable<int> value);
        partial void Onnf_finalChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string justificativa
        {
            get
            {
                return _justificativa;
            }
            set
            {
                OnjustificativaChanging(value);
                ReportPropertyChanging("justificativa");
                _justificativa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("justificativa");
                OnjustificativaChanged();
            }
        }
        private string _justificativa;
        partial void OnjustificativaChanging(string value);
        partial void OnjustificativaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string versaoApp
        {
            get
            {
                return _versaoApp;
            }
            set
            {
                OnversaoAppChanging(value);
                ReportPropertyChanging("versaoApp");
                _versaoApp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("versaoApp");
                OnversaoAppChanged();
            }
        }
        private string _versaoApp;
        partial void OnversaoAppChanging(string value);
        partial void OnversaoAppChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> codigoResposta
        {
            get
            {
                return _codigoResposta;
            }
            set
            {
                OncodigoRespostaChanging(value);
                ReportPropertyChanging("codigoResposta");
                _codigoResposta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoResposta");
                OncodigoRespostaChanged();
            }
        }
        private Nullable<int> _codigoResposta;
        partial void OncodigoRespostaChanging(Nullable<int> value);
        partial void OncodigoRespostaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string descricaoResposta
        {
            get
            {
                return _descricaoResposta;
            }
            set
            {
                OndescricaoRespostaChanging(value);
                ReportPropertyChanging("descricaoResposta");
                _descricaoResposta = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricaoResposta");
                OndescricaoRespostaChanged();
            }
        }
        private string _descricaoResposta;
        partial void OndescricaoRespostaChanging(string value);
        partial void OndescricaoRespostaChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataRecebimento
        {
            get
            {
                return _dataRecebimento;
            }
            set
            {
                OndataRecebimentoChanging(value);
                ReportPropertyChanging("dataRecebimento");
                _dataRecebimento = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRecebimento");
                OndataRecebimentoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataRecebimento;
        partial void OndataRecebimentoChanging(Nullable<global::System.DateTime> value);
        partial void OndataRecebimentoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string protocolo
        {
            get
            {
                return _protocolo;
            }
            set
            {
                OnprotocoloChanging(value);
                ReportPropertyChanging("protocolo");
                _protocolo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("protocolo");
                OnprotocoloChanged();
            }
        }
        private string _protocolo;
        partial void OnprotocoloChanging(string value);
        partial void OnprotocoloChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string idu
        {
            get
            {
                return _idu;
            }
            set
            {
                OniduChanging(value);
                ReportPropertyChanging("idu");
                _idu = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
                OniduChanged();
            }
        }
        private string _idu;
        partial void OniduChanging(string value);
        partial void OniduChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> data
        {
            get
            {
                return _data;
            }
            set
            {
                OndataChanging(value);
                ReportPropertyChanging("data");
                _data = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("data");
                OndataChanged();
            }
        }
        private Nullable<global::System.DateTime> _data;
        partial void OndataChanging(Nullable<global::System.DateTime> value);
        partial void OndataChanged();

        #endregion

        internal sealed class NFEInutilizadasMetadata
        {
            private NFEInutilizadasMetadata()
            {
            }
    
            public Nullable<int> ambiente { get; set; }
    
            public string ano { get; set; }
    
            public string cnpj { get; set; }
    
            public Nullable<int> codigoResposta { get; set; }
    
            public Nullable<System.DateTime> dataRecebimento { get; set; }
    
            public string descricaoResposta { get; set; }
    
            public string id { get; set; }
    
            public int idNFEInutilizadas { get; set; }
    
            public string justificativa { get; set; }
    
            public string modelo { get; set; }
    
            public Nullable<int> nf_final { get; set; }
    
            public Nullable<int> nf_inicial { get; set; }
    
            public Nullable<int> protocolo { get; set; }
    
            public Nullable<int> serie { get; set; }
    
            public string uf { get; set; }
    
            public string versao { get; set; }
    
            public string versaoApp { get; set; }
        }
    }
    #endregion
    
}
