namespace DraleRio.Models {
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Não há documentação disponível.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Planos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Planos : EntityObject {
        /// <summary>
        /// Crie um novo objeto de Planos.
        /// </summary>
        /// <param name="idPlanos">Valor inicial da propriedade idPlanos.</param>
        /// <param name="dataCadastro">Valor inicial da propriedade dataCadastro.</param>
        /// <param name="nome">Valor inicial da propriedade nome.</param>
        /// <param name="valorPlano">Valor inicial da propriedade valorPlano.</param>
        /// <param name="numeroParcelas">Valor inicial da propriedade numeroParcelas.</param>
        /// <param name="qtdDiasTravaCatraca">Valor inicial da propriedade qtdDiasTravaCatraca.</param>
        /// <param name="diasSemana">Valor inicial da propriedade diasSemana.</param>
        /// <param name="qtdMeses">Valor inicial da propriedade qtdMeses.</param>
        /// <param name="qtdDias">Valor inicial da propriedade qtdDias.</param>
        /// <param name="recorrente">Valor inicial da propriedade recorrente.</param>
        /// <param name="carenciaMeses">Valor inicial da propriedade carenciaMeses.</param>
        /// <param name="ativo">Valor inicial da propriedade ativo.</param>
        /// <param name="usarDias">Valor inicial da propriedade usarDias.</param>
        /// <param name="podeTrancar">Valor inicial da propriedade podeTrancar.</param>
        /// <param name="podeRetornar">Valor inicial da propriedade podeRetornar.</param>
        /// <param name="podeRenovar">Valor inicial da propriedade podeRenovar.</param>
        public static Planos CreatePlanos(int idPlanos, global::System.DateTime dataCadastro, string nome, decimal valorPlano, int numeroParcelas, int qtdDiasTravaCatraca, int diasSemana, int qtdMeses, int qtdDias, bool recorrente, int carenciaMeses, bool ativo, bool usarDias, bool podeTrancar, bool podeRetornar, bool podeRenovar) {
            Planos planos = new Planos();
            planos.idPlanos = idPlanos;
            planos.dataCadastro = dataCadastro;
            planos.nome = nome;
            planos.valorPlano = valorPlano;
            planos.numeroParcelas = numeroParcelas;
            planos.qtdDiasTravaCatraca = qtdDiasTravaCatraca;
            planos.diasSemana = diasSemana;
            planos.qtdMeses = qtdMeses;
            planos.qtdDias = qtdDias;
            planos.recorrente = recorrente;
            planos.carenciaMeses = carenciaMeses;
            planos.ativo = ativo;
            planos.usarDias = usarDias;
            planos.podeTrancar = podeTrancar;
            planos.podeRetornar = podeRetornar;
            planos.podeRenovar = podeRenovar;
            return planos;
        }

        #region Propriedades primitivas
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idPlanos {
            get {
                return _idPlanos;
            }
            set {
                if (_idPlanos != value) {
                    idPlanosChanging(value);
                    ReportPropertyChanging("idPlanos");
                    _idPlanos = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idPlanos");
                    idPlanosChanged();
                }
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string usuario {
            get {
                return _usuario;
            }
            set {
                usuarioChanging(value);
                ReportPropertyChanging("usuario");
                _usuario = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuario");
                usuarioChanged();
            }
        }
        private string _usuario;
        partial void usuarioChanging(string value);
        partial void usuarioChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string nome {
            get {
                return _nome;
            }
            set {
                nomeChanging(value);
                ReportPropertyChanging("nome");
                _nome = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nome");
                nomeChanged();
            }
        }
        private string _nome;
        partial void nomeChanging(string value);
        partial void nomeChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string descricao {
            get {
                return _descricao;
            }
            set {
                descricaoChanging(value);
                ReportPropertyChanging("descricao");
                _descricao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("descricao");
                descricaoChanged();
            }
        }
        private string _descricao;
        partial void descricaoChanging(string value);
        partial void descricaoChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public decimal valorPlano {
            get {
                return _valorPlano;
            }
            set {
                valorPlanoChanging(value);
                ReportPropertyChanging("valorPlano");
                _valorPlano = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorPlano");
                valorPlanoChanged();
            }
        }
        private decimal _valorPlano;
        partial void valorPlanoChanging(decimal value);
        partial void valorPlanoChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int numeroParcelas {
            get {
                return _numeroParcelas;
            }
            set {
                numeroParcelasChanging(value);
                ReportPropertyChanging("numeroParcelas");
                _numeroParcelas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("numeroParcelas");
                numeroParcelasChanged();
            }
        }
        private int _numeroParcelas;
        partial void numeroParcelasChanging(int value);
        partial void numeroParcelasChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int qtdDiasTravaCatraca {
            get {
                return _qtdDiasTravaCatraca;
            }
            set {
                qtdDiasTravaCatracaChanging(value);
                ReportPropertyChanging("qtdDiasTravaCatraca");
                _qtdDiasTravaCatraca = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("qtdDiasTravaCatraca");
                qtdDiasTravaCatracaChanged();
            }
        }
        private int _qtdDiasTravaCatraca;
        partial void qtdDiasTravaCatracaChanging(int value);
        partial void qtdDiasTravaCatracaChanged();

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
        public bool recorrente {
            get {
                return _recorrente;
            }
            set {
                recorrenteChanging(value);
                ReportPropertyChanging("recorrente");
                _recorrente = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("recorrente");
                recorrenteChanged();
            }
        }
        private bool _recorrente;
        partial void recorrenteChanging(bool value);
        partial void recorrenteChanged();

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
        public bool usarDias {
            get {
                return _usarDias;
            }
            set {
                usarDiasChanging(value);
                ReportPropertyChanging("usarDias");
                _usarDias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("usarDias");
                usarDiasChanged();
            }
        }
        private bool _usarDias;
        partial void usarDiasChanging(bool value);
        partial void usarDiasChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<decimal> descontoRenovacao {
            get {
                return _descontoRenovacao;
            }
            set {
                descontoRenovacaoChanging(value);
                ReportPropertyChanging("descontoRenovacao");
                _descontoRenovacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("descontoRenovacao");
                descontoRenovacaoChanged();
            }
        }
        private Nullable<decimal> _descontoRenovacao;
        partial void descontoRenovacaoChanging(Nullable<decimal> value);
        partial void descontoRenovacaoChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<int> bonusDiasRenovacao {
            get {
                return _bonusDiasRenovacao;
            }
            set {
                bonusDiasRenovacaoChanging(value);
                ReportPropertyChanging("bonusDiasRenovacao");
                _bonusDiasRenovacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bonusDiasRenovacao");
                bonusDiasRenovacaoChanged();
            }
        }
        private Nullable<int> _bonusDiasRenovacao;
        partial void bonusDiasRenovacaoChanging(Nullable<int> value);
        partial void bonusDiasRenovacaoChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool podeTrancar {
            get {
                return _podeTrancar;
            }
            set {
                podeTrancarChanging(value);
                ReportPropertyChanging("podeTrancar");
                _podeTrancar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("podeTrancar");
                podeTrancarChanged();
            }
        }
        private bool _podeTrancar;
        partial void podeTrancarChanging(bool value);
        partial void podeTrancarChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool podeRetornar {
            get {
                return _podeRetornar;
            }
            set {
                podeRetornarChanging(value);
                ReportPropertyChanging("podeRetornar");
                _podeRetornar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("podeRetornar");
                podeRetornarChanged();
            }
        }
        private bool _podeRetornar;
        partial void podeRetornarChanging(bool value);
        partial void podeRetornarChanged();

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public bool podeRenovar {
            get {
                return _podeRenovar;
            }
            set {
                podeRenovarChanging(value);
                ReportPropertyChanging("podeRenovar");
                _podeRenovar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("podeRenovar");
                podeRenovarChanged();
            }
        }
        private bool _podeRenovar;
        partial void podeRenovarChanging(bool value);
        partial void podeRenovarChanged();
        #endregion


        #region Propriedades de navegação
        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PlanosPessoa_Planos", "PlanosPessoa")]
        public EntityCollection<PlanosPessoa> PlanosPessoa {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PlanosPessoa>("DadosModel.FK_PlanosPessoa_Planos", "PlanosPessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PlanosPessoa>("DadosModel.FK_PlanosPessoa_Planos", "PlanosPessoa", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_Planos", "Produtos")]
        public EntityCollection<Produtos> Produtos {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_Planos", "Produtos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_Planos", "Produtos", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensCupomFiscal_Planos", "ItensCupomFiscal")]
        public EntityCollection<ItensCupomFiscal> ItensCupomFiscal {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_Planos", "ItensCupomFiscal");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensCupomFiscal>("DadosModel.FK_ItensCupomFiscal_Planos", "ItensCupomFiscal", value);
                }
            }
        }

        /// <summary>
        /// Não há documentação disponível.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensPreVenda_Planos", "ItensPreVenda")]
        public EntityCollection<ItensPreVenda> ItensPreVenda {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_Planos", "ItensPreVenda");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensPreVenda>("DadosModel.FK_ItensPreVenda_Planos", "ItensPreVenda", value);
                }
            }
        }
        #endregion

    }
}
