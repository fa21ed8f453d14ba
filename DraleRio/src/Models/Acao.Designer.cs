#pragma warning disable 1591

namespace DraleRio.Models
{
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Acao")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Acao : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Acao object.
        /// </summary>
        /// <param name="idAcao">Initial value of the idAcao property.</param>
        /// <param name="iduEntidade">Initial value of the iduEntidade property.</param>
        /// <param name="entidade">Initial value of the entidade property.</param>
        /// <param name="acao1">Initial value of the acao1 property.</param>
        public static Acao CreateAcao(int idAcao, string iduEntidade, int entidade, int acao1)
        {
            Acao acao = new Acao();
            acao.idAcao = idAcao;
            acao.iduEntidade = iduEntidade;
            acao.entidade = entidade;
            acao.acao1 = acao1;
            return acao;
        }
        #endregion
        #region Primitive Properties
        
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int idAcao
        {
            get
            {
                return _idAcao;
            }
            set
            {
                if (_idAcao != value)
                {
                    OnidAcaoChanging(value);
                    ReportPropertyChanging("idAcao");
                    _idAcao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idAcao");
                    OnidAcaoChanged();
                }
            }
        }
        private int _idAcao;
        partial void OnidAcaoChanging(int value);
        partial void OnidAcaoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> dataAcao
        {
            get
            {
                return _dataAcao;
            }
            set
            {
                OndataAcaoChanging(value);
                ReportPropertyChanging("dataAcao");
                _dataAcao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataAcao");
                OndataAcaoChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _dataAcao;
        partial void OndataAcaoChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OndataAcaoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string iduEntidade
        {
            get
            {
                return _iduEntidade;
            }
            set
            {
                OniduEntidadeChanging(value);
                ReportPropertyChanging("iduEntidade");
                _iduEntidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("iduEntidade");
                OniduEntidadeChanged();
            }
        }
        private string _iduEntidade;
        partial void OniduEntidadeChanging(string value);
        partial void OniduEntidadeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int entidade
        {
            get
            {
                return _entidade;
            }
            set
            {
                OnentidadeChanging(value);
                ReportPropertyChanging("entidade");
                _entidade = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("entidade");
                OnentidadeChanged();
            }
        }
        private int _entidade;
        partial void OnentidadeChanging(int value);
        partial void OnentidadeChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int acao1
        {
            get
            {
                return _acao1;
            }
            set
            {
                Onacao1Changing(value);
                ReportPropertyChanging("acao1");
                _acao1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acao1");
                Onacao1Changed();
            }
        }
        private int _acao1;
        partial void Onacao1Changing(int value);
        partial void Onacao1Changed();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string aviso
        {
            get
            {
                return _aviso;
            }
            set
            {
                OnavisoChanging(value);
                ReportPropertyChanging("aviso");
                _aviso = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("aviso");
                OnavisoChanged();
            }
        }
        private string _aviso;
        partial void OnavisoChanging(string value);
        partial void OnavisoChanged();
    
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string avisoErro
        {
            get
            {
                return _avisoErro;
            }
            set
            {
                OnavisoErroChanging(value);
                ReportPropertyChanging("avisoErro");
                _avisoErro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("avisoErro");
                OnavisoErroChanged();
            }
        }
        private string _avisoErro;
        partial void OnavisoErroChanging(string value);
        partial void OnavisoErroChanged();

        #endregion

    
    }
}

#pragma warning restore 1591
