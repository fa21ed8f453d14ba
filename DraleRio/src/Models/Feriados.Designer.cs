#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Entidades
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Feriados")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Feriados.FeriadosMetadata))]
    public partial class Feriados : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Feriados object.
        /// </summary>
        /// <param name="idFeriados">Initial value of the idFeriados property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="dia">Initial value of the dia property.</param>
        /// <param name="mes">Initial value of the mes property.</param>
        public static Feriados CreateFeriados(global::System.Int32 idFeriados, global::System.String descricao, global::System.Byte dia, global::System.Byte mes)
        {
            Feriados feriados = new Feriados();
            feriados.idFeriados = idFeriados;
            feriados.descricao = descricao;
            feriados.dia = dia;
            feriados.mes = mes;
            return feriados;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idFeriados
        {
            get
            {
                return _idFeriados;
            }
            set
            {
                if (_idFeriados != value)
                {
                    OnidFeriadosChanging(value);
                    ReportPropertyChanging("idFeriados");
                    _idFeriados = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idFeriados");
                    OnidFeriadosChanged();
                }
            }
        }
        private global::System.Int32 _idFeriados;
        partial void OnidFeriadosChanging(global::System.Int32 value);
        partial void OnidFeriadosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                OndescricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descricao");
                OndescricaoChanged();
            }
        }
        private global::System.String _descricao;
        partial void OndescricaoChanging(global::System.String value);
        partial void OndescricaoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte dia
        {
            get
            {
                return _dia;
            }
            set
            {
                OndiaChanging(value);
                ReportPropertyChanging("dia");
                _dia = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dia");
                OndiaChanged();
            }
        }
        private global::System.Byte _dia;
        partial void OndiaChanging(global::System.Byte value);
        partial void OndiaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte mes
        {
            get
            {
                return _mes;
            }
            set
            {
                OnmesChanging(value);
                ReportPropertyChanging("mes");
                _mes = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mes");
                OnmesChanged();
            }
        }
        private global::System.Byte _mes;
        partial void OnmesChanging(global::System.Byte value);
        partial void OnmesChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int16> ano
        {
            get
            {
                return _ano;
            }
            set
            {
                OnanoChanging(value);
                ReportPropertyChanging("ano");
                _ano = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ano");
                OnanoChanged();
            }
        }
        private global::System.Nullable<global::System.Int16> _ano;
        partial void OnanoChanging(global::System.Nullable<global::System.Int16> value);
        partial void OnanoChanged();

        #endregion

        internal sealed class FeriadosMetadata
        {
            private FeriadosMetadata()
            {
            }

            public System.Nullable<short> ano { get; set; }
            [global::System.ComponentModel.DataAnnotations.Required(ErrorMessage="Informe a Descrição")]
            public string descricao { get; set; }
            [global::System.ComponentModel.DataAnnotations.Range(1, 31, ErrorMessage="Dia Inválido")]
            public byte dia { get; set; }
            public int idFeriados { get; set; }
            [global::System.ComponentModel.DataAnnotations.Range(1, 12, ErrorMessage="Mês Inválido")]
            public byte mes { get; set; }
        }
    }
    #endregion
    
}
#pragma warning restore 1591
