/*
 * Maps the DadosModel entity ImagensOS to an Entity Framework EntityObject. It holds an integer
 * key, nullable integer and string columns, a byte-array image column, a nullable date, three
 * non-nullable flags and two nullable Int64 sizes. It also holds references to an OrdemServico, an
 * OrdemServicoGenerica and a Pessoa. Each scalar setter brackets its assignment with
 * ReportPropertyChanging and ReportPropertyChanged so the object context can track the edit, and
 * only the key setter skips values that are unchanged. The navigation properties keep no fields;
 * each entity property and its EntityReference property read the same relationship end from the
 * RelationshipManager. CreateImagensOS builds an instance with only the key set, and the nested
 * metadata class declares two of the navigation properties.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models
{
    // The MetadataTypeAttribute identifies MetaDataClass as the class
    // that carries additional metadata for the ImagensOS class.
    [MetadataTypeAttribute(typeof(ImagensOS.ImagensOSMetadata))]
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ImagensOS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ImagensOS : EntityObject
    {
        #region Primitive Properties
    
        /// <summary>
        /// Entity key, not nullable. It is the only setter in this class that compares before
        /// notifying. With the field at 12, assigning 12 does nothing. Assigning 15 raises
        /// Changing("idImagensOS"), stores 15, then raises Changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idImagensOS
        {
            get
            {
                return _idImagensOS;
            }
            set
            {
                if (_idImagensOS != value)
                {
                    // The order matters: Changing lets the tracker read the old value before the
                    // field is overwritten, and Changed then records the new one. The property
                    // name string must match the EDM mapping.
                    ReportPropertyChanging("idImagensOS");
                    _idImagensOS = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idImagensOS");
                }
            }
        }
        private int _idImagensOS;
    
        /// <summary>
        /// Nullable int. Within this class, setting it leaves the OrdemServico navigation
        /// untouched, and setting OrdemServico leaves it untouched too.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idOS
        {
            get
            {
                return _idOS;
            }
            set
            {
                // Unlike the key, there is no equality check, so assigning the current value still
                // raises both notifications.
                ReportPropertyChanging("idOS");
                _idOS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOS");
            }
        }
        private Nullable<int> _idOS;
    
        /// <summary>
        /// Nullable int. In the same way, within this class it is not linked to the
        /// OrdemServicoGenerica navigation in either direction.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idOSGenerica
        {
            get
            {
                return _idOSGenerica;
            }
            set
            {
                ReportPropertyChanging("idOSGenerica");
                _idOSGenerica = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idOSGenerica");
            }
        }
        private Nullable<int> _idOSGenerica;
    
        /// <summary>
        /// Nullable string. The true argument to SetValidValue marks it nullable, so null is stored
        /// as given.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduOS
        {
            get
            {
                return _iduOS;
            }
            set
            {
                ReportPropertyChanging("iduOS");
                _iduOS = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduOS");
            }
        }
        private string _iduOS;
    
        /// <summary>
        /// Nullable string, set with the same pattern as iduOS. It is independent of idOSGenerica
        /// in this code.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduOSGenerica
        {
            get
            {
                return _iduOSGenerica;
            }
            set
            {
                ReportPropertyChanging("iduOSGenerica");
                _iduOSGenerica = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduOSGenerica");
            }
        }
        private string _iduOSGenerica;
    
        /// <summary>
        /// Byte-array column. The getter routes the stored array through
        /// StructuralObject.GetValidValue rather than returning the field, and the setter accepts
        /// null.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public byte[] foto
        {
            get
            {
                return StructuralObject.GetValidValue(_foto);
            }
            set
            {
                ReportPropertyChanging("foto");
                _foto = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("foto");
            }
        }
        private byte[] _foto;
    
        /// <summary>
        /// Nullable string. Like every non-key setter here, it notifies on every assignment,
        /// changed or not.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao
        {
            get
            {
                return _descricao;
            }
            set
            {
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
            }
        }
        private string _descricao;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string observacao
        {
            get
            {
                return _observacao;
            }
            set
            {
                ReportPropertyChanging("observacao");
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
            }
        }
        private string _observacao;
    
        /// <summary>
        /// Nullable DateTime, where null means no date. The value-type overload of SetValidValue is
        /// used, so no nullability flag is passed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataFoto
        {
            get
            {
                return _dataFoto;
            }
            set
            {
                ReportPropertyChanging("dataFoto");
                _dataFoto = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFoto");
            }
        }
        private Nullable<global::System.DateTime> _dataFoto;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string pathFisico
        {
            get
            {
                return _pathFisico;
            }
            set
            {
                ReportPropertyChanging("pathFisico");
                _pathFisico = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pathFisico");
            }
        }
        private string _pathFisico;
    
        /// <summary>
        /// Nullable int, where null means no value. It follows the same notify-then-store pattern
        /// as idOS.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> idAnalista
        {
            get
            {
                return _idAnalista;
            }
            set
            {
                ReportPropertyChanging("idAnalista");
                _idAnalista = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idAnalista");
            }
        }
        private Nullable<int> _idAnalista;
    
        /// <summary>
        /// Nullable string, stored exactly as assigned apart from the SetValidValue call.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string idu
        {
            get
            {
                return _idu;
            }
            set
            {
                ReportPropertyChanging("idu");
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
            }
        }
        private string _idu;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string iduSolucao
        {
            get
            {
                return _iduSolucao;
            }
            set
            {
                ReportPropertyChanging("iduSolucao");
                _iduSolucao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iduSolucao");
            }
        }
        private string _iduSolucao;
    
        /// <summary>
        /// Non-nullable bool mapped with IsNullable=false, so it starts at false on a new instance.
        /// The setter raises notifications even when the value is unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool invisivel
        {
            get
            {
                return _invisivel;
            }
            set
            {
                ReportPropertyChanging("invisivel");
                _invisivel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("invisivel");
            }
        }
        private bool _invisivel;
    
        /// <summary>
        /// Same non-nullable bool pattern as invisivel, defaulting to false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool lixo
        {
            get
            {
                return _lixo;
            }
            set
            {
                ReportPropertyChanging("lixo");
                _lixo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lixo");
            }
        }
        private bool _lixo;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string nomePasta
        {
            get
            {
                return _nomePasta;
            }
            set
            {
                ReportPropertyChanging("nomePasta");
                _nomePasta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("nomePasta");
            }
        }
        private string _nomePasta;
    
        /// <summary>
        /// Third non-nullable bool, handled exactly like invisivel and lixo.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool padrao
        {
            get
            {
                return _padrao;
            }
            set
            {
                ReportPropertyChanging("padrao");
                _padrao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("padrao");
            }
        }
        private bool _padrao;
    
        /// <summary>
        /// Nullable Int64. As a long it can hold values past int.MaxValue (2,147,483,647), for
        /// example 3,000,000,000, and null means none is stored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> tamanho
        {
            get
            {
                return _tamanho;
            }
            set
            {
                ReportPropertyChanging("tamanho");
                _tamanho = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tamanho");
            }
        }
        private Nullable<global::System.Int64> _tamanho;
    
        /// <summary>
        /// Second nullable Int64 size column, with the same range and null behaviour as tamanho.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> tamanhoMinhatura
        {
            get
            {
                return _tamanhoMinhatura;
            }
            set
            {
                ReportPropertyChanging("tamanhoMinhatura");
                _tamanhoMinhatura = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tamanhoMinhatura");
            }
        }
        private Nullable<global::System.Int64> _tamanhoMinhatura;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string titulo
        {
            get
            {
                return _titulo;
            }
            set
            {
                ReportPropertyChanging("titulo");
                _titulo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("titulo");
            }
        }
        private string _titulo;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// Single related OrdemServico through FK_ImagensOS_OrdemServico. The getter returns null
        /// when nothing is attached or loaded. Assigning null removes the association, whereas the
        /// matching Reference setter ignores null.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ImagensOS_OrdemServico", "OrdemServico")]
        public OrdemServico OrdemServico
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_ImagensOS_OrdemServico", "OrdemServico").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_ImagensOS_OrdemServico", "OrdemServico").Value = value;
            }
        }
        /// <summary>
        /// The EntityReference object for the same relationship end, used to load or inspect it.
        /// Browsable(false) hides it from designer property lists, but DataMember keeps it in
        /// DataContract serialization.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<OrdemServico> OrdemServicoReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServico>("DadosModel.FK_ImagensOS_OrdemServico", "OrdemServico");
            }
            set
            {
                // A null assignment is ignored. A non-null reference is attached through
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServico>("DadosModel.FK_ImagensOS_OrdemServico", "OrdemServico", value);
                }
            }
        }
    
        /// <summary>
        /// Single related OrdemServicoGenerica through FK_ImagensOS_OrdemServicoGenerica. It
        /// follows the same get/set rules as OrdemServico, including null on assignment clearing
        /// the link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ImagensOS_OrdemServicoGenerica", "OrdemServicoGenerica")]
        public OrdemServicoGenerica OrdemServicoGenerica
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_ImagensOS_OrdemServicoGenerica", "OrdemServicoGenerica").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_ImagensOS_OrdemServicoGenerica", "OrdemServicoGenerica").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<OrdemServicoGenerica> OrdemServicoGenericaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<OrdemServicoGenerica>("DadosModel.FK_ImagensOS_OrdemServicoGenerica", "OrdemServicoGenerica");
            }
            set
            {
                // As with the other Reference setters, null is ignored rather than clearing
                // anything.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<OrdemServicoGenerica>("DadosModel.FK_ImagensOS_OrdemServicoGenerica", "OrdemServicoGenerica", value);
                }
            }
        }
    
        /// <summary>
        /// Single related Pessoa through FK_ImagensOS_Pessoa. It is excluded from XML and SOAP
        /// serialization but kept for DataContract, where IsReference=true on the class lets entity
        /// cycles be written as references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ImagensOS_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ImagensOS_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ImagensOS_Pessoa", "Pessoa").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_ImagensOS_Pessoa", "Pessoa");
            }
            set
            {
                // Null is ignored. A non-null value is attached with InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_ImagensOS_Pessoa", "Pessoa", value);
                }
            }
        }

        #endregion
        #region Factory Method
    
        /// <summary>
        /// Create a new ImagensOS object.
        /// </summary>
        /// <param name="idImagensOS">Initial value of the idImagensOS property.</param>
        public static ImagensOS CreateImagensOS(int idImagensOS)
        {
            ImagensOS imagensOS = new ImagensOS();
            // Setting the key through the property raises change notifications unless the value is
            // 0, which the new instance already holds.
            imagensOS.idImagensOS = idImagensOS;
            return imagensOS;
        }

        #endregion

        #region Nested type: ImagensOSMetadata
    
        /// <summary>
        /// Tied to ImagensOS by the MetadataTypeAttribute on the class. Its private constructor
        /// means it is never instantiated; only its declared members are read.
        /// </summary>
        internal sealed class ImagensOSMetadata
        {
            private ImagensOSMetadata()
            {
            }
    
            /// <summary>
            /// Matched by name to the entity's OrdemServico and OrdemServicoGenerica properties, so
            /// attributes placed on these members would apply to those properties. They carry none.
            /// </summary>
            public OrdemServico OrdemServico { get; set; }
            public OrdemServicoGenerica OrdemServicoGenerica { get; set; }
        }

        #endregion
    
    }
}
