/*
 * Maps one row of DadosModel's ParametrizacaoPreco set onto an EntityObject. Besides the key and
 * descricao, the row holds a margin, an integer digit and a rounding flag for each of the Venda,
 * Atacado and Promocao groups, plus despesasFixas, three aliquota rates and indicePrecoMinimo.
 * Every column is non-nullable, and each setter runs the hook, report, SetValidValue, report, hook
 * sequence; only the key setter skips unchanged values. The class stores these numbers and does no
 * arithmetic on them. Two collections reach the linked Produtos and ParametrosGerais rows, and the
 * nested metadata class adds a Required rule on descricao.
 */
namespace DraleRio.Models {
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.Xml.Serialization;
    
    
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ParametrizacaoPreco")]
    [SerializableAttribute()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(ParametrizacaoPreco.ParametrizacaoPrecoMetadata))]
    public partial class ParametrizacaoPreco : EntityObject {
        
        #region Factory Method
        
        /// <summary>
        /// Create a new ParametrizacaoPreco object.
        /// </summary>
        /// <param name="idParametrizacaoPreco">Initial value of the idParametrizacaoPreco property.</param>
        /// <param name="margemLucroVenda">Initial value of the margemLucroVenda property.</param>
        /// <param name="descricao">Initial value of the descricao property.</param>
        /// <param name="ultimoDigitoVenda">Initial value of the ultimoDigitoVenda property.</param>
        /// <param name="arredondamentoVenda">Initial value of the arredondamentoVenda property.</param>
        /// <param name="margemLucroAtacado">Initial value of the margemLucroAtacado property.</param>
        /// <param name="ultimoDigitoAtacado">Initial value of the ultimoDigitoAtacado property.</param>
        /// <param name="arredondamentoAtacado">Initial value of the arredondamentoAtacado property.</param>
        /// <param name="margemLucroPromocao">Initial value of the margemLucroPromocao property.</param>
        /// <param name="ultimoDigitoPromocao">Initial value of the ultimoDigitoPromocao property.</param>
        /// <param name="arredondamentoPromocao">Initial value of the arredondamentoPromocao property.</param>
        /// <param name="despesasFixas">Initial value of the despesasFixas property.</param>
        /// <param name="aliquotaPIS">Initial value of the aliquotaPIS property.</param>
        /// <param name="aliquotaCOFINS">Initial value of the aliquotaCOFINS property.</param>
        /// <param name="aliquotaICMS">Initial value of the aliquotaICMS property.</param>
        /// <param name="indicePrecoMinimo">Initial value of the indicePrecoMinimo property.</param>
        public static ParametrizacaoPreco CreateParametrizacaoPreco(global::System.Int32 idParametrizacaoPreco, global::System.Decimal margemLucroVenda, global::System.String descricao, global::System.Int32 ultimoDigitoVenda, global::System.Boolean arredondamentoVenda, global::System.Decimal margemLucroAtacado, global::System.Int32 ultimoDigitoAtacado, global::System.Boolean arredondamentoAtacado, global::System.Decimal margemLucroPromocao, global::System.Int32 ultimoDigitoPromocao, global::System.Boolean arredondamentoPromocao, global::System.Decimal despesasFixas, global::System.Decimal aliquotaPIS, global::System.Decimal aliquotaCOFINS, global::System.Decimal aliquotaICMS, global::System.Decimal indicePrecoMinimo) {
            // Assignments run in parameter order through the full setters, and the object is
            // returned only if all of them succeed. Example: CreateParametrizacaoPreco(1, 30m,
            // null, ...) sets idParametrizacaoPreco and margemLucroVenda, then throws a
            // ConstraintException on descricao, so nothing is returned.
            ParametrizacaoPreco parametrizacaoPreco = new ParametrizacaoPreco();
            parametrizacaoPreco.idParametrizacaoPreco = idParametrizacaoPreco;
            parametrizacaoPreco.margemLucroVenda = margemLucroVenda;
            parametrizacaoPreco.descricao = descricao;
            parametrizacaoPreco.ultimoDigitoVenda = ultimoDigitoVenda;
            parametrizacaoPreco.arredondamentoVenda = arredondamentoVenda;
            parametrizacaoPreco.margemLucroAtacado = margemLucroAtacado;
            parametrizacaoPreco.ultimoDigitoAtacado = ultimoDigitoAtacado;
            parametrizacaoPreco.arredondamentoAtacado = arredondamentoAtacado;
            parametrizacaoPreco.margemLucroPromocao = margemLucroPromocao;
            parametrizacaoPreco.ultimoDigitoPromocao = ultimoDigitoPromocao;
            parametrizacaoPreco.arredondamentoPromocao = arredondamentoPromocao;
            parametrizacaoPreco.despesasFixas = despesasFixas;
            parametrizacaoPreco.aliquotaPIS = aliquotaPIS;
            parametrizacaoPreco.aliquotaCOFINS = aliquotaCOFINS;
            parametrizacaoPreco.aliquotaICMS = aliquotaICMS;
            parametrizacaoPreco.indicePrecoMinimo = indicePrecoMinimo;
            return parametrizacaoPreco;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idParametrizacaoPreco
        {
            get
            {
                return _idParametrizacaoPreco;
            }
            set
            {
                // Equality guard only on the key: setting the current id again is a no-op. A new
                // value on an attached entity in a state other than Added is refused by the change
                // tracker.
                if (_idParametrizacaoPreco != value)
                {
                    OnidParametrizacaoPrecoChanging(value);
                    ReportPropertyChanging("idParametrizacaoPreco");
                    // Int32 passes SetValidValue unchanged. 0 is accepted, and 0 is also what a
                    // new instance holds before this setter runs.
                    _idParametrizacaoPreco = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idParametrizacaoPreco");
                    OnidParametrizacaoPrecoChanged();
                }
            }
        }
        private global::System.Int32 _idParametrizacaoPreco;
        partial void OnidParametrizacaoPrecoChanging(global::System.Int32 value);
        partial void OnidParametrizacaoPrecoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal margemLucroVenda
        {
            get
            {
                return _margemLucroVenda;
            }
            set
            {
                // Any Decimal passes, including 0 or negative margins; this class applies neither
                // the margin nor a range check. With no equality guard, writing the same margin
                // still reports a change.
                OnmargemLucroVendaChanging(value);
                ReportPropertyChanging("margemLucroVenda");
                _margemLucroVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemLucroVenda");
                OnmargemLucroVendaChanged();
            }
        }
        private global::System.Decimal _margemLucroVenda;
        partial void OnmargemLucroVendaChanging(global::System.Decimal value);
        partial void OnmargemLucroVendaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // false makes descricao non-nullable, so null throws a ConstraintException after
                // ReportPropertyChanging has run. An empty or blank string is stored here and is
                // only caught later by the Required rule in the metadata class.
                _descricao = StructuralObject.SetValidValue(value, false);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ultimoDigitoVenda
        {
            get
            {
                return _ultimoDigitoVenda;
            }
            set
            {
                OnultimoDigitoVendaChanging(value);
                ReportPropertyChanging("ultimoDigitoVenda");
                // Any Int32 is stored as written, including negatives; this setter limits it to no
                // range.
                _ultimoDigitoVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ultimoDigitoVenda");
                OnultimoDigitoVendaChanged();
            }
        }
        private global::System.Int32 _ultimoDigitoVenda;
        partial void OnultimoDigitoVendaChanging(global::System.Int32 value);
        partial void OnultimoDigitoVendaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean arredondamentoVenda
        {
            get
            {
                return _arredondamentoVenda;
            }
            set
            {
                OnarredondamentoVendaChanging(value);
                ReportPropertyChanging("arredondamentoVenda");
                // The Boolean flag passes SetValidValue unchanged. Writing false over false still
                // produces both change reports.
                _arredondamentoVenda = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arredondamentoVenda");
                OnarredondamentoVendaChanged();
            }
        }
        private global::System.Boolean _arredondamentoVenda;
        partial void OnarredondamentoVendaChanging(global::System.Boolean value);
        partial void OnarredondamentoVendaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal margemLucroAtacado
        {
            get
            {
                return _margemLucroAtacado;
            }
            set
            {
                OnmargemLucroAtacadoChanging(value);
                ReportPropertyChanging("margemLucroAtacado");
                // The Atacado margin follows the same rules as margemLucroVenda: any Decimal, no
                // range check, always reported.
                _margemLucroAtacado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemLucroAtacado");
                OnmargemLucroAtacadoChanged();
            }
        }
        private global::System.Decimal _margemLucroAtacado;
        partial void OnmargemLucroAtacadoChanging(global::System.Decimal value);
        partial void OnmargemLucroAtacadoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ultimoDigitoAtacado
        {
            get
            {
                return _ultimoDigitoAtacado;
            }
            set
            {
                OnultimoDigitoAtacadoChanging(value);
                ReportPropertyChanging("ultimoDigitoAtacado");
                // Same unchecked Int32 storage as ultimoDigitoVenda, independent of the Venda and
                // Promocao values.
                _ultimoDigitoAtacado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ultimoDigitoAtacado");
                OnultimoDigitoAtacadoChanged();
            }
        }
        private global::System.Int32 _ultimoDigitoAtacado;
        partial void OnultimoDigitoAtacadoChanging(global::System.Int32 value);
        partial void OnultimoDigitoAtacadoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean arredondamentoAtacado
        {
            get
            {
                return _arredondamentoAtacado;
            }
            set
            {
                OnarredondamentoAtacadoChanging(value);
                ReportPropertyChanging("arredondamentoAtacado");
                // Each group has its own flag; setting this one leaves arredondamentoVenda and
                // arredondamentoPromocao untouched.
                _arredondamentoAtacado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arredondamentoAtacado");
                OnarredondamentoAtacadoChanged();
            }
        }
        private global::System.Boolean _arredondamentoAtacado;
        partial void OnarredondamentoAtacadoChanging(global::System.Boolean value);
        partial void OnarredondamentoAtacadoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal margemLucroPromocao
        {
            get
            {
                return _margemLucroPromocao;
            }
            set
            {
                OnmargemLucroPromocaoChanging(value);
                ReportPropertyChanging("margemLucroPromocao");
                // The Promocao margin is kept separately from the other two; nothing here forces
                // any ordering between the three margins.
                _margemLucroPromocao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("margemLucroPromocao");
                OnmargemLucroPromocaoChanged();
            }
        }
        private global::System.Decimal _margemLucroPromocao;
        partial void OnmargemLucroPromocaoChanging(global::System.Decimal value);
        partial void OnmargemLucroPromocaoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ultimoDigitoPromocao
        {
            get
            {
                return _ultimoDigitoPromocao;
            }
            set
            {
                OnultimoDigitoPromocaoChanging(value);
                ReportPropertyChanging("ultimoDigitoPromocao");
                // Any Int32 is accepted, as for the other two digit columns.
                _ultimoDigitoPromocao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ultimoDigitoPromocao");
                OnultimoDigitoPromocaoChanged();
            }
        }
        private global::System.Int32 _ultimoDigitoPromocao;
        partial void OnultimoDigitoPromocaoChanging(global::System.Int32 value);
        partial void OnultimoDigitoPromocaoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean arredondamentoPromocao
        {
            get
            {
                return _arredondamentoPromocao;
            }
            set
            {
                OnarredondamentoPromocaoChanging(value);
                ReportPropertyChanging("arredondamentoPromocao");
                // Same Boolean path as the other rounding flags.
                _arredondamentoPromocao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arredondamentoPromocao");
                OnarredondamentoPromocaoChanged();
            }
        }
        private global::System.Boolean _arredondamentoPromocao;
        partial void OnarredondamentoPromocaoChanging(global::System.Boolean value);
        partial void OnarredondamentoPromocaoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal despesasFixas
        {
            get
            {
                return _despesasFixas;
            }
            set
            {
                OndespesasFixasChanging(value);
                ReportPropertyChanging("despesasFixas");
                // Stored as a plain Decimal without a range check; the setter does not combine it
                // with the margins or rates.
                _despesasFixas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("despesasFixas");
                OndespesasFixasChanged();
            }
        }
        private global::System.Decimal _despesasFixas;
        partial void OndespesasFixasChanging(global::System.Decimal value);
        partial void OndespesasFixasChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal aliquotaPIS
        {
            get
            {
                return _aliquotaPIS;
            }
            set
            {
                OnaliquotaPISChanging(value);
                ReportPropertyChanging("aliquotaPIS");
                // The rate is stored exactly as passed. Nothing here fixes its scale, so 0.0165
                // and 1.65 are both accepted, and callers must agree on which one is meant.
                _aliquotaPIS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaPIS");
                OnaliquotaPISChanged();
            }
        }
        private global::System.Decimal _aliquotaPIS;
        partial void OnaliquotaPISChanging(global::System.Decimal value);
        partial void OnaliquotaPISChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal aliquotaCOFINS
        {
            get
            {
                return _aliquotaCOFINS;
            }
            set
            {
                OnaliquotaCOFINSChanging(value);
                ReportPropertyChanging("aliquotaCOFINS");
                // Same unscaled, unchecked Decimal storage as aliquotaPIS.
                _aliquotaCOFINS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaCOFINS");
                OnaliquotaCOFINSChanged();
            }
        }
        private global::System.Decimal _aliquotaCOFINS;
        partial void OnaliquotaCOFINSChanging(global::System.Decimal value);
        partial void OnaliquotaCOFINSChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal aliquotaICMS
        {
            get
            {
                return _aliquotaICMS;
            }
            set
            {
                OnaliquotaICMSChanging(value);
                ReportPropertyChanging("aliquotaICMS");
                // Same rules as the other two rates; a new instance holds 0 until set.
                _aliquotaICMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("aliquotaICMS");
                OnaliquotaICMSChanged();
            }
        }
        private global::System.Decimal _aliquotaICMS;
        partial void OnaliquotaICMSChanging(global::System.Decimal value);
        partial void OnaliquotaICMSChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal indicePrecoMinimo
        {
            get
            {
                return _indicePrecoMinimo;
            }
            set
            {
                OnindicePrecoMinimoChanging(value);
                ReportPropertyChanging("indicePrecoMinimo");
                // The last non-nullable column, stored unchanged; like every Decimal here, it is 0
                // on a new instance until assigned.
                _indicePrecoMinimo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("indicePrecoMinimo");
                OnindicePrecoMinimoChanged();
            }
        }
        private global::System.Decimal _indicePrecoMinimo;
        partial void OnindicePrecoMinimoChanging(global::System.Decimal value);
        partial void OnindicePrecoMinimoChanged();

        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_ParametrizacaoPreco", "Produtos")]
        public EntityCollection<Produtos> Produtos
        {
            get
            {
                // Live collection of Produtos linked by FK_Produtos_ParametrizacaoPreco. It is
                // empty until loaded or populated, and on an attached entity, adding or removing
                // items changes those links when the context saves.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_ParametrizacaoPreco", "Produtos");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is installed by
                // InitializeRelatedCollection, as DataContractSerializer does when deserializing
                // this DataMember.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_ParametrizacaoPreco", "Produtos", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ParametrosGerais_ParametrizacaoPreco", "ParametrosGerais")]
        public EntityCollection<ParametrosGerais> ParametrosGerais
        {
            get
            {
                // Same live-collection behavior for ParametrosGerais rows linked through
                // FK_ParametrosGerais_ParametrizacaoPreco.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_ParametrizacaoPreco", "ParametrosGerais");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ParametrosGerais>("DadosModel.FK_ParametrosGerais_ParametrizacaoPreco", "ParametrosGerais", value);
                }
            }
        }

        #endregion

        
        #region Nested type: ParametrizacaoPrecoMetadata

        /// <summary>
        /// DataAnnotations buddy class. Validators match its member names to the entity's
        /// properties and read their attributes. Only descricao carries one, so the other members
        /// add no rules.
        /// </summary>
        internal sealed class ParametrizacaoPrecoMetadata
        {
    	    private ParametrizacaoPrecoMetadata()
            {
            }
            
           public bool arredondamentoVenda { get; set; }
            
            /// <summary>
            /// Required rejects null, empty and whitespace-only descriptions and reports this
            /// message. It runs only when DataAnnotations validation is invoked, while the setter's
            /// null check runs on every assignment.
            /// </summary>
            [Required(ErrorMessage = "Informe a Descição")]
           public string descricao { get; set; }
            
           /// <summary>
           /// The types mirror the entity's properties, but only the names matter for attribute
           /// lookup.
           /// </summary>
           public int idParametrizacaoPreco { get; set; }
            
           public decimal margemLucroAtacado { get; set; }
            
           public decimal margemLucroPromocao { get; set; }
            
           public decimal margemLucroVenda { get; set; }

           public decimal aliquotaPIS { get; set; }

           public decimal aliquotaCOFINS { get; set; }

           public decimal aliquotaICMS { get; set; }

           public decimal indicePrecoMinimo { get; set; }

           /// <summary>
           /// Declared without attributes, so despesasFixas gets no annotation-based required or
           /// range rule.
           /// </summary>
           public decimal despesasFixas { get; set; }
        }
        #endregion
    
    }
}
