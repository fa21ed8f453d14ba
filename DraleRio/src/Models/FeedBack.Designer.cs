#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="FeedBack")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(FeedBack.FeedBackMetadata))]
    public partial class FeedBack : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FeedBack object.
        /// </summary>
        /// <param name="idFeedBack">Initial value of the idFeedBack property.</param>
        /// <param name="data">Initial value of the data property.</param>
        /// <param name="mensagem">Initial value of the mensagem property.</param>
        public static FeedBack CreateFeedBack(global::System.Int32 idFeedBack, global::System.DateTime data, global::System.String mensagem)
        {
            FeedBack feedBack = new FeedBack();
            feedBack.idFeedBack = idFeedBack;
            feedBack.data = data;
            feedBack.mensagem = mensagem;
            return feedBack;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idFeedBack
        {
            get
            {
                return _idFeedBack;
            }
            set
            {
                if (_idFeedBack != value)
                {
                    OnidFeedBackChanging(value);
                    ReportPropertyChanging("idFeedBack");
                    _idFeedBack = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFeedBack");
                    OnidFeedBackChanged();
                }
            }
        }
        private global::System.Int32 _idFeedBack;
        partial void OnidFeedBackChanging(global::System.Int32 value);
        partial void OnidFeedBackChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime data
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
        private global::System.DateTime _data;
        partial void OndataChanging(global::System.DateTime value);
        partial void OndataChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String mensagem
        {
            get
            {
                return _mensagem;
            }
            set
            {
                OnmensagemChanging(value);
                ReportPropertyChanging("mensagem");
                _mensagem = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("mensagem");
                OnmensagemChanged();
            }
        }
        private global::System.String _mensagem;
        partial void OnmensagemChanging(global::System.String value);
        partial void OnmensagemChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> idFuncionario
        {
            get
            {
                return _idFuncionario;
            }
            set
            {
                OnidFuncionarioChanging(value);
                ReportPropertyChanging("idFuncionario");
                _idFuncionario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFuncionario");
                OnidFuncionarioChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _idFuncionario;
        partial void OnidFuncionarioChanging(global::System.Nullable<global::System.Int32> value);
        partial void OnidFuncionarioChanged();

        #endregion

        internal sealed class FeedBackMetadata
        {
            private FeedBackMetadata()
            {
            }

            public System.DateTime data { get; set; }
            public int idFeedBack { get; set; }
            public System.Nullable<int> idFuncionario { get; set; }
            public string mensagem { get; set; }
        }
    }
    #endregion
    
}
#pragma warning restore 1591
