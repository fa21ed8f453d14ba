namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Não há documentação disponível.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="PlanosPessoa")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class PlanosPessoa : EntityObject {
        /// <summary>
        /// Crie um novo objeto de PlanosPessoa.
        /// </summary>
        /// <param name="idPlanosPessoa">Valor inicial da propriedade idPlanosPessoa.</param>
        /// <param name="idPlanos">Valor inicial da propriedade idPlanos.</param>
        /// <param name="idPessoa">Valor inicial da propriedade idPessoa.</param>
        /// <param name="dataCadastro">Valor inicial da propriedade dataCadastro.</param>
        /// <param name="dataInicio">Valor inicial da propriedade dataInicio.</param>
        /// <param name="dataFim">Valor inicial da propriedade dataFim.</param>
        /// <param name="valorPago">Valor inicial da propriedade valorPago.</param>
        /// <param name="ativo">Valor inicial da propriedade ativo.</param>
        /// <param name="diasSemana">Valor inicial da propriedade diasSemana.</param>
        /// <param name="qtdMeses">Valor inicial da propriedade qtdMeses.</param>
        /// <param name="qtdDias">Valor inicial da propriedade qtdDias.</param>
        /// <param name="carenciaMeses">Valor inicial da propriedade carenciaMeses.</param>
        /// <param name="valor">Valor inicial da propriedade valor.</param>
        public static PlanosPessoa CreatePlanosPessoa(int idPlanosPessoa, int idPlanos, int idPessoa, global::System.DateTime dataCadastro, global::System.DateTime dataInicio, global::System.DateTime dataFim, string valorPago, bool ativo, int diasSemana, int qtdMeses, int qtdDias, int carenciaMeses, decimal valor) {
            PlanosPessoa planosPessoa = new PlanosPessoa();
            planosPessoa.idPlanosPessoa = idPlanosPessoa;
            planosPessoa.idPlanos = idPlanos;
            planosPessoa.idPessoa = idPessoa;
            planosPessoa.dataCadastro = dataCadastro;
            planosPessoa.dataInicio = dataInicio;
            planosPessoa.dataFim = dataFim;
            planosPessoa.valorPago = valorPago;
            planosPessoa.ativo = ativo;
            planosPessoa.diasSemana = diasSemana;
            planosPessoa.qtdMeses = qtdMeses;
            planosPessoa.qtdDias = qtdDias;
            planosPessoa.carenciaMeses = carenciaMeses;
            planosPessoa.valor = valor;
            return planosPessoa;
        }

        #region Propriedades primitivas
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPlanosPessoa {
            get {
                return _idPlanosPessoa;
            }
            set {
                if (_idPlanosPessoa != value) {
                    idPlanosPessoaChanging(value);
                    ReportPropertyChanging("idPlanosPessoa");
                    _idPlanosPessoa = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPlanosPessoa");
                    idPlanosPessoaChanged();
                }
            }
        }
        private int _idPlanosPessoa;
        partial void idPlanosPessoaChanging(int value);
        partial void idPlanosPessoaChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPlanos {
            get {
                return _idPlanos;
            }
            set {
                idPlanosChanging(value);
                ReportPropertyChanging("idPlanos");
                _idPlanos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPlanos");
                idPlanosChanged();
            }
        }
        private int _idPlanos;
        partial void idPlanosChanging(int value);
        partial void idPlanosChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPessoa {
            get {
                return _idPessoa;
            }
            set {
                idPessoaChanging(value);
                ReportPropertyChanging("idPessoa");
                _idPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPessoa");
                idPessoaChanged();
            }
        }
        private int _idPessoa;
        partial void idPessoaChanging(int value);
        partial void idPessoaChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataCadastro {
            get {
                return _dataCadastro;
            }
            set {
                dataCadastroChanging(value);
                ReportPropertyChanging("dataCadastro");
                _dataCadastro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCadastro");
                dataCadastroChanged();
            }
        }
        private global::System.DateTime _dataCadastro;
        partial void dataCadastroChanging(global::System.DateTime value);
        partial void dataCadastroChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataInicio {
            get {
                return _dataInicio;
            }
            set {
                dataInicioChanging(value);
                ReportPropertyChanging("dataInicio");
                _dataInicio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataInicio");
                dataInicioChanged();
            }
        }
        private global::System.DateTime _dataInicio;
        partial void dataInicioChanging(global::System.DateTime value);
        partial void dataInicioChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataFim {
            get {
                return _dataFim;
            }
            set {
                dataFimChanging(value);
                ReportPropertyChanging("dataFim");
                _dataFim = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataFim");
                dataFimChanged();
            }
        }
        private global::System.DateTime _dataFim;
        partial void dataFimChanging(global::System.DateTime value);
        partial void dataFimChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string valorPago {
            get {
                return _valorPago;
            }
            set {
                valorPagoChanging(value);
                ReportPropertyChanging("valorPago");
                _valorPago = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("valorPago");
                valorPagoChanged();
            }
        }
        private string _valorPago;
        partial void valorPagoChanging(string value);
        partial void valorPagoChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool ativo {
            get {
                return _ativo;
            }
            set {
                ativoChanging(value);
                ReportPropertyChanging("ativo");
                _ativo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ativo");
                ativoChanged();
            }
        }
        private bool _ativo;
        partial void ativoChanging(bool value);
        partial void ativoChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int diasSemana {
            get {
                return _diasSemana;
            }
            set {
                diasSemanaChanging(value);
                ReportPropertyChanging("diasSemana");
                _diasSemana = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diasSemana");
                diasSemanaChanged();
            }
        }
        private int _diasSemana;
        partial void diasSemanaChanging(int value);
        partial void diasSemanaChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int qtdMeses {
            get {
                return _qtdMeses;
            }
            set {
                qtdMesesChanging(value);
                ReportPropertyChanging("qtdMeses");
                _qtdMeses = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qtdMeses");
                qtdMesesChanged();
            }
        }
        private int _qtdMeses;
        partial void qtdMesesChanging(int value);
        partial void qtdMesesChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int qtdDias {
            get {
                return _qtdDias;
            }
            set {
                qtdDiasChanging(value);
                ReportPropertyChanging("qtdDias");
                _qtdDias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qtdDias");
                qtdDiasChanged();
            }
        }
        private int _qtdDias;
        partial void qtdDiasChanging(int value);
        partial void qtdDiasChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int carenciaMeses {
            get {
                return _carenciaMeses;
            }
            set {
                carenciaMesesChanging(value);
                ReportPropertyChanging("carenciaMeses");
                _carenciaMeses = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("carenciaMeses");
                carenciaMesesChanged();
            }
        }
        private int _carenciaMeses;
        partial void carenciaMesesChanging(int value);
        partial void carenciaMesesChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataRenovacao {
            get {
                return _dataRenovacao;
            }
            set {
                dataRenovacaoChanging(value);
                ReportPropertyChanging("dataRenovacao");
                _dataRenovacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataRenovacao");
                dataRenovacaoChanged();
            }
        }
        private Nullable<global::System.DateTime> _dataRenovacao;
        partial void dataRenovacaoChanging(Nullable<global::System.DateTime> value);
        partial void dataRenovacaoChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valor {
            get {
                return _valor;
            }
            set {
                valorChanging(value);
                ReportPropertyChanging("valor");
                _valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valor");
                valorChanged();
            }
        }
        private decimal _valor;
        partial void valorChanging(decimal value);
        partial void valorChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string idu {
            get {
                return _idu;
            }
            set {
                iduChanging(value);
                ReportPropertyChanging("idu");
                _idu = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idu");
                iduChanged();
            }
        }
        private string _idu;
        partial void iduChanging(string value);
        partial void iduChanged();
        #endregion

    
        #region Propriedades de navegação
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PlanosPessoa_Planos", "Planos")]
        public Planos Planos {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Planos>("DadosModel.FK_PlanosPessoa_Planos", "Planos").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Planos>("DadosModel.FK_PlanosPessoa_Planos", "Planos").Value = value;
            }
        }
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Planos> PlanosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Planos>("DadosModel.FK_PlanosPessoa_Planos", "Planos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Planos>("DadosModel.FK_PlanosPessoa_Planos", "Planos", value);
                }
            }
        }
    
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_PlanosPessoa", "Pessoa")]
        public EntityCollection<Pessoa> Pessoa {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_PlanosPessoa", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_PlanosPessoa", "Pessoa", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensCupomFiscal_PlanosPessoa", "ItensCupomFiscal")]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_PlanosPessoa", "ItensCupomFiscal");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_PlanosPessoa", "ItensCupomFiscal", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_PlanosPessoa", "ItensPreVenda")]
        public EntityCollection<ItensPreVenda> ItensPreVenda {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_PlanosPessoa", "ItensPreVenda");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_PlanosPessoa", "ItensPreVenda", value);
                }
            }
        }
        #endregion

    }
}
