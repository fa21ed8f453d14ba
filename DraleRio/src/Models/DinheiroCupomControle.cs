/*
 * Defines an Entity Framework entity in the DadosModel conceptual model. It holds an Int32 key,
 * eleven decimal columns and four more Int32 columns, plus a one-to-many link to
 * ItensDinheiroCupomControle rows. The static factory builds a detached instance by pushing all
 * sixteen non-nullable values through the property setters. Each setter runs a partial Changing
 * hook, tells the change tracker before and after storing the value, and then runs a Changed hook,
 * so tracking stays correct only while code writes through the properties rather than the backing
 * fields. A nested metadata class tells WCF RIA Services to ship the child collection with each
 * entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Xml.Serialization;

namespace DraleRio.Models {
    
    #region Classes simples
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="DinheiroCupomControle")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataType(typeof(DinheiroCupomControleMetadata))]
    public partial class DinheiroCupomControle : EntityObject {
        /// <summary>
        /// Buddy class named by the MetadataType attribute on the entity. RIA Services matches its
        /// members to the entity's members by property name, so the property here must keep the
        /// same name as the entity's navigation property for its attribute to apply.
        /// </summary>
        internal sealed class DinheiroCupomControleMetadata {
            
            /// <summary>
            /// The private constructor keeps the class from being instantiated; it is only
            /// inspected through reflection.
            /// </summary>
            private DinheiroCupomControleMetadata() {
            }
            
            /// <summary>
            /// Include makes the domain service serialize the related ItensDinheiroCupomControle
            /// entities together with the parent when the query has loaded them; without it the
            /// client would receive the parent alone.
            /// </summary>
            [Include()]
            public EntityCollection<ItensDinheiroCupomControle> ItensDinheiroCupomControle { get; set; }
        }
        #region Método de Fábrica
        
        /// <summary>
        /// Criar um novo objeto DinheiroCupomControle.
        /// </summary>
        /// <param name="idDinheiroCupomControle">Valor inicial da propriedade idDinheiroCupomControle</param>
        /// <param name="saldoDinheiroCupom">Valor inicial da propriedade saldoDinheiroCupom</param>
        /// <param name="saldoCartaoCupom">Valor inicial da propriedade saldoCartaoCupom</param>
        /// <param name="saldoSemCupomDinheiro">Valor inicial da propriedade saldoSemCupomDinheiro</param>
        /// <param name="saldoSemCupomCartao">Valor inicial da propriedade saldoSemCupomCartao</param>
        /// <param name="saldo">Valor inicial da propriedade saldo</param>
        /// <param name="limiteDiario">Valor inicial da propriedade limiteDiario</param>
        /// <param name="limiteMensal">Valor inicial da propriedade limiteMensal</param>
        /// <param name="limiteAnual">Valor inicial da propriedade limiteAnual</param>
        /// <param name="saldoCartaoAno">Valor inicial da propriedade saldoCartaoAno</param>
        /// <param name="saldoDinheiroAno">Valor inicial da propriedade saldoDinheiroAno</param>
        /// <param name="saldoSemCupomAno">Valor inicial da propriedade saldoSemCupomAno</param>
        /// <param name="mes">Valor inicial da propriedade mes</param>
        /// <param name="ano">Valor inicial da propriedade ano</param>
        /// <param name="turno1">Valor inicial da propriedade turno1</param>
        /// <param name="turno2">Valor inicial da propriedade turno2</param>
        public static DinheiroCupomControle CreateDinheiroCupomControle(global::System.Int32 idDinheiroCupomControle, global::System.Decimal saldoDinheiroCupom, global::System.Decimal saldoCartaoCupom, global::System.Decimal saldoSemCupomDinheiro, global::System.Decimal saldoSemCupomCartao, global::System.Decimal saldo, global::System.Decimal limiteDiario, global::System.Decimal limiteMensal, global::System.Decimal limiteAnual, global::System.Decimal saldoCartaoAno, global::System.Decimal saldoDinheiroAno, global::System.Decimal saldoSemCupomAno, global::System.Int32 mes, global::System.Int32 ano, global::System.Int32 turno1, global::System.Int32 turno2) {
            // Starts from a fresh detached entity whose fields hold their defaults (0 for Int32
            // and Decimal), then assigns each argument through the public setter, so any partial
            // Changing and Changed hooks run just as they would for a later edit.
            DinheiroCupomControle dinheiroCupomControle = new DinheiroCupomControle();
            // Because the key setter only acts on a differing value, passing 0 here leaves the
            // field at its default without calling the key hooks or change reports, while passing
            // 7 runs them once.
            dinheiroCupomControle.idDinheiroCupomControle = idDinheiroCupomControle;
            // Every decimal is accepted as given: SetValidValue for a non-nullable value type
            // returns its argument, so negative or zero amounts are stored without any check here.
            dinheiroCupomControle.saldoDinheiroCupom = saldoDinheiroCupom;
            dinheiroCupomControle.saldoCartaoCupom = saldoCartaoCupom;
            dinheiroCupomControle.saldoSemCupomDinheiro = saldoSemCupomDinheiro;
            dinheiroCupomControle.saldoSemCupomCartao = saldoSemCupomCartao;
            dinheiroCupomControle.saldo = saldo;
            dinheiroCupomControle.limiteDiario = limiteDiario;
            dinheiroCupomControle.limiteMensal = limiteMensal;
            dinheiroCupomControle.limiteAnual = limiteAnual;
            dinheiroCupomControle.saldoCartaoAno = saldoCartaoAno;
            dinheiroCupomControle.saldoDinheiroAno = saldoDinheiroAno;
            dinheiroCupomControle.saldoSemCupomAno = saldoSemCupomAno;
            // mes and ano are stored as plain Int32 values; nothing in the factory or the setters
            // constrains them to a calendar range.
            dinheiroCupomControle.mes = mes;
            dinheiroCupomControle.ano = ano;
            dinheiroCupomControle.turno1 = turno1;
            dinheiroCupomControle.turno2 = turno2;
            // The returned object is not attached to any context; it is inserted only when the
            // caller adds it to one and saves.
            return dinheiroCupomControle;
        }
        #endregion
        #region Propriedades Simples
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idDinheiroCupomControle {
            get {
                return _idDinheiroCupomControle;
            }
            set {
                // Key setter guard: assigning the value already held produces no hook call and no
                // change report, so a same-value assignment never reaches the change tracker.
                if (_idDinheiroCupomControle != value) {
                    // Order matters: the Changing hook sees the incoming value while the field
                    // still holds the old one, then the tracker is told before the write and again
                    // after it, so listeners can observe both states.
                    OnidDinheiroCupomControleChanging(value);
                    ReportPropertyChanging("idDinheiroCupomControle");
                    // For Int32, SetValidValue hands the value back unchanged.
                    _idDinheiroCupomControle = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idDinheiroCupomControle");
                    OnidDinheiroCupomControleChanged();
                }
            }
        }
        /// <summary>
        /// Backing field; writing it directly skips the hooks and change reporting, so the tracker
        /// would not mark the column as modified.
        /// </summary>
        private global::System.Int32 _idDinheiroCupomControle;
        /// <summary>
        /// Partial hooks with no body here; if no other part of the partial class implements them,
        /// the compiler removes their calls and their arguments are not evaluated.
        /// </summary>
        partial void OnidDinheiroCupomControleChanging(global::System.Int32 value);
        partial void OnidDinheiroCupomControleChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal saldoDinheiroCupom {
            get {
                return _saldoDinheiroCupom;
            }
            // Unlike the key setter, this setter has no equality check: assigning the same amount
            // still raises both reports and both hooks.
            set {
                OnsaldoDinheiroCupomChanging(value);
                ReportPropertyChanging("saldoDinheiroCupom");
                _saldoDinheiroCupom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldoDinheiroCupom");
                OnsaldoDinheiroCupomChanged();
            }
        }
        private global::System.Decimal _saldoDinheiroCupom;
        partial void OnsaldoDinheiroCupomChanging(global::System.Decimal value);
        partial void OnsaldoDinheiroCupomChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal saldoCartaoCupom {
            get {
                return _saldoCartaoCupom;
            }
            set {
                OnsaldoCartaoCupomChanging(value);
                ReportPropertyChanging("saldoCartaoCupom");
                _saldoCartaoCupom = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldoCartaoCupom");
                OnsaldoCartaoCupomChanged();
            }
        }
        private global::System.Decimal _saldoCartaoCupom;
        partial void OnsaldoCartaoCupomChanging(global::System.Decimal value);
        partial void OnsaldoCartaoCupomChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal saldoSemCupomDinheiro {
            get {
                return _saldoSemCupomDinheiro;
            }
            // The balances are written independently; a change to one reports only its own
            // property name, so listeners bound to saldo are not notified when this value changes.
            set {
                OnsaldoSemCupomDinheiroChanging(value);
                ReportPropertyChanging("saldoSemCupomDinheiro");
                _saldoSemCupomDinheiro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldoSemCupomDinheiro");
                OnsaldoSemCupomDinheiroChanged();
            }
        }
        private global::System.Decimal _saldoSemCupomDinheiro;
        partial void OnsaldoSemCupomDinheiroChanging(global::System.Decimal value);
        partial void OnsaldoSemCupomDinheiroChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal saldoSemCupomCartao {
            get {
                return _saldoSemCupomCartao;
            }
            set {
                OnsaldoSemCupomCartaoChanging(value);
                ReportPropertyChanging("saldoSemCupomCartao");
                _saldoSemCupomCartao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldoSemCupomCartao");
                OnsaldoSemCupomCartaoChanged();
            }
        }
        private global::System.Decimal _saldoSemCupomCartao;
        partial void OnsaldoSemCupomCartaoChanging(global::System.Decimal value);
        partial void OnsaldoSemCupomCartaoChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal saldo {
            get {
                return _saldo;
            }
            // saldo is stored on its own; no setter here recomputes it from the other decimal
            // fields, so keeping it consistent with them is up to the calling code.
            set {
                OnsaldoChanging(value);
                ReportPropertyChanging("saldo");
                _saldo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldo");
                OnsaldoChanged();
            }
        }
        private global::System.Decimal _saldo;
        partial void OnsaldoChanging(global::System.Decimal value);
        partial void OnsaldoChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal limiteDiario {
            get {
                return _limiteDiario;
            }
            // The three limits are plain stored values; none of the setters compares them with
            // each other or with any balance.
            set {
                OnlimiteDiarioChanging(value);
                ReportPropertyChanging("limiteDiario");
                _limiteDiario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("limiteDiario");
                OnlimiteDiarioChanged();
            }
        }
        private global::System.Decimal _limiteDiario;
        partial void OnlimiteDiarioChanging(global::System.Decimal value);
        partial void OnlimiteDiarioChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal limiteMensal {
            get {
                return _limiteMensal;
            }
            set {
                OnlimiteMensalChanging(value);
                ReportPropertyChanging("limiteMensal");
                _limiteMensal = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("limiteMensal");
                OnlimiteMensalChanged();
            }
        }
        private global::System.Decimal _limiteMensal;
        partial void OnlimiteMensalChanging(global::System.Decimal value);
        partial void OnlimiteMensalChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal limiteAnual {
            get {
                return _limiteAnual;
            }
            set {
                OnlimiteAnualChanging(value);
                ReportPropertyChanging("limiteAnual");
                _limiteAnual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("limiteAnual");
                OnlimiteAnualChanged();
            }
        }
        private global::System.Decimal _limiteAnual;
        partial void OnlimiteAnualChanging(global::System.Decimal value);
        partial void OnlimiteAnualChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal saldoCartaoAno {
            get {
                return _saldoCartaoAno;
            }
            // The per-year decimals follow the same unguarded pattern, so each assignment is
            // reported even when the amount does not change.
            set {
                OnsaldoCartaoAnoChanging(value);
                ReportPropertyChanging("saldoCartaoAno");
                _saldoCartaoAno = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldoCartaoAno");
                OnsaldoCartaoAnoChanged();
            }
        }
        private global::System.Decimal _saldoCartaoAno;
        partial void OnsaldoCartaoAnoChanging(global::System.Decimal value);
        partial void OnsaldoCartaoAnoChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal saldoDinheiroAno {
            get {
                return _saldoDinheiroAno;
            }
            set {
                OnsaldoDinheiroAnoChanging(value);
                ReportPropertyChanging("saldoDinheiroAno");
                _saldoDinheiroAno = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldoDinheiroAno");
                OnsaldoDinheiroAnoChanged();
            }
        }
        private global::System.Decimal _saldoDinheiroAno;
        partial void OnsaldoDinheiroAnoChanging(global::System.Decimal value);
        partial void OnsaldoDinheiroAnoChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal saldoSemCupomAno {
            get {
                return _saldoSemCupomAno;
            }
            set {
                OnsaldoSemCupomAnoChanging(value);
                ReportPropertyChanging("saldoSemCupomAno");
                _saldoSemCupomAno = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("saldoSemCupomAno");
                OnsaldoSemCupomAnoChanged();
            }
        }
        private global::System.Decimal _saldoSemCupomAno;
        partial void OnsaldoSemCupomAnoChanging(global::System.Decimal value);
        partial void OnsaldoSemCupomAnoChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 mes {
            get {
                return _mes;
            }
            // Any Int32, including 0 or a negative number, is stored as given, since SetValidValue
            // performs no range check for value types.
            set {
                OnmesChanging(value);
                ReportPropertyChanging("mes");
                _mes = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mes");
                OnmesChanged();
            }
        }
        private global::System.Int32 _mes;
        partial void OnmesChanging(global::System.Int32 value);
        partial void OnmesChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ano {
            get {
                return _ano;
            }
            // ano is a separate Int32 column alongside mes; no setter combines them or checks one
            // against the other.
            set {
                OnanoChanging(value);
                ReportPropertyChanging("ano");
                _ano = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ano");
                OnanoChanged();
            }
        }
        private global::System.Int32 _ano;
        partial void OnanoChanging(global::System.Int32 value);
        partial void OnanoChanged();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 turno1 {
            get {
                return _turno1;
            }
            // turno1 and turno2 are independent Int32 columns; the setters do not relate them to
            // each other.
            set {
                Onturno1Changing(value);
                ReportPropertyChanging("turno1");
                _turno1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("turno1");
                Onturno1Changed();
            }
        }
        private global::System.Int32 _turno1;
        partial void Onturno1Changing(global::System.Int32 value);
        partial void Onturno1Changed();
        
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 turno2 {
            get {
                return _turno2;
            }
            set {
                Onturno2Changing(value);
                ReportPropertyChanging("turno2");
                _turno2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("turno2");
                Onturno2Changed();
            }
        }
        private global::System.Int32 _turno2;
        partial void Onturno2Changing(global::System.Int32 value);
        partial void Onturno2Changed();
        #endregion
    
        #region Propriedades de Navegação
        /// <summary>
        /// Sem Metadados de Documentação
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDinheiroCupomControle_DinheiroCupomControle", "ItensDinheiroCupomControle")]
        public EntityCollection<ItensDinheiroCupomControle> ItensDinheiroCupomControle {
            // Reads the collection end of the relationship through RelationshipManager, passing
            // the full relationship name and the target role; both strings must match the names in
            // the DadosModel conceptual model.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDinheiroCupomControle>("DadosModel.FK_ItensDinheiroCupomControle_DinheiroCupomControle", "ItensDinheiroCupomControle");
            }
            // The setter hands a supplied collection to InitializeRelatedCollection rather than
            // storing it, so the relationship manager keeps owning the collection instance.
            set {
                // A null assignment is ignored and leaves the current collection in place, so this
                // setter cannot clear the children.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDinheiroCupomControle>("DadosModel.FK_ItensDinheiroCupomControle_DinheiroCupomControle", "ItensDinheiroCupomControle", value);
            }
        }
        }
        #endregion
    }
    #endregion
}
