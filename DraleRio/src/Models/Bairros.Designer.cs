using System;

namespace DraleRio.Models
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Bairros")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Bairros.BairrosMetadata))]
    public partial class Bairros : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Metodos de Fábrica
        
        /// <summary>
        /// Create a new Bairros object.
        /// </summary>
        /// <param name="idBairros">Initial value of the idBairros property.</param>
        public static Bairros CreateBairros(global::System.Int32 idBairros)
        {
            Bairros bairros = new Bairros();
            bairros.idBairros = idBairros;
            return bairros;
        }

        #endregion
        #region Propriedades Primitivas
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 idBairros
        {
            get
            {
                return _idBairros;
            }
            set
            {
                if (_idBairros != value)
                {
                    OnidBairrosChanging(value);
                    ReportPropertyChanging("idBairros");
                    _idBairros = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idBairros");
                    OnidBairrosChanged();
                }
            }
        }
        private global::System.Int32 _idBairros;
        partial void OnidBairrosChanging(global::System.Int32 value);
        partial void OnidBairrosChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String nome
        {
            get
            {
                return _nome;
            }
            set
            {
                OnnomeChanging(value);
                ReportPropertyChanging("nome");
                _nome = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nome");
                OnnomeChanged();
            }
        }
        private global::System.String _nome;
        partial void OnnomeChanging(global::System.String value);
        partial void OnnomeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> taxa1
        {
            get
            {
                return _taxa1;
            }
            set
            {
                Ontaxa1Changing(value);
                ReportPropertyChanging("taxa1");
                _taxa1 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("taxa1");
                Ontaxa1Changed();
            }
        }
        private Nullable<global::System.Decimal> _taxa1;
        partial void Ontaxa1Changing(Nullable<global::System.Decimal> value);
        partial void Ontaxa1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> taxa2
        {
            get
            {
                return _taxa2;
            }
            set
            {
                Ontaxa2Changing(value);
                ReportPropertyChanging("taxa2");
                _taxa2 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("taxa2");
                Ontaxa2Changed();
            }
        }
        private Nullable<global::System.Decimal> _taxa2;
        partial void Ontaxa2Changing(Nullable<global::System.Decimal> value);
        partial void Ontaxa2Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<global::System.Decimal> taxa3
        {
            get
            {
                return _taxa3;
            }
            set
            {
                Ontaxa3Changing(value);
                ReportPropertyChanging("taxa3");
                _taxa3 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("taxa3");
                Ontaxa3Changed();
            }
        }
        private Nullable<global::System.Decimal> _taxa3;
        partial void Ontaxa3Changing(Nullable<global::System.Decimal> value);
        partial void Ontaxa3Changed();

        #endregion

        #region MetadataTypeType
        /// <summary>
        /// Metadata Class for Entity Bairros
        /// </summary>
        internal sealed class BairrosMetadata
        {
            /// <summary>
            /// Private constructor for this metadata class.
            /// </summary>
            private BairrosMetadata() { }
        }
        #endregion
    
    }

    #endregion
    
}
