/*
 * Maps one row of the Pessoa entity type in the DadosModel Entity Framework model onto an
 * EntityObject with change tracking, and attaches validation and client-exposure rules used by WCF
 * RIA Services. Each scalar property keeps its value in a private field and wraps the assignment
 * between ReportPropertyChanging and ReportPropertyChanged, with StructuralObject.SetValidValue
 * enforcing nullability in between. Navigation properties hold no field of their own; each asks
 * the RelationshipManager for the collection or reference named by an association string and a
 * role. The nested PessoaMetadata class, bound through MetadataTypeAttribute, carries the data
 * annotations and [Include] markers that are read by reflection.
 */
namespace DraleRio.Models {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Server;
    using System.Xml.Serialization;
    using DraleRio.Validations;
    
    
    /// <summary>
    /// No Metadata documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="Pessoa")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(Pessoa.PessoaMetadata))]
    public partial class Pessoa : EntityObject {
        #region Factory Method
        /// <summary>
        /// Create a new Pessoa object.
        /// </summary>
        /// <param name="idPessoa">Initial value of the idPessoa property.</param>
        /// <param name="nome">Initial value of the nome property.</param>
        /// <param name="dataCadastro">Initial value of the dataCadastro property.</param>
        /// <param name="idSituacao">Initial value of the idSituacao property.</param>
        /// <param name="recebeMerchan">Initial value of the recebeMerchan property.</param>
        /// <param name="limiteCredito">Initial value of the limiteCredito property.</param>
        /// <param name="acreDescAutomatico">Initial value of the acreDescAutomatico property.</param>
        /// <param name="tipoAcreDesc">Initial value of the tipoAcreDesc property.</param>
        /// <param name="creditarPessoa">Initial value of the creditarPessoa property.</param>
        /// <param name="importada">Initial value of the importada property.</param>
        /// <param name="func">Initial value of the func property.</param>
        /// <param name="forn">Initial value of the forn property.</param>
        /// <param name="transp">Initial value of the transp property.</param>
        /// <param name="cont">Initial value of the cont property.</param>
        /// <param name="empEmit">Initial value of the empEmit property.</param>
        /// <param name="bloquearAcesso">Initial value of the bloquearAcesso property.</param>
        public static Pessoa CreatePessoa(global::System.Int32 idPessoa, global::System.String nome, global::System.DateTime dataCadastro, global::System.Int32 idSituacao, global::System.Boolean recebeMerchan, global::System.Decimal limiteCredito, global::System.Decimal acreDescAutomatico, global::System.Boolean tipoAcreDesc, global::System.Boolean creditarPessoa, global::System.Boolean importada, global::System.Boolean func, global::System.Boolean forn, global::System.Boolean transp, global::System.Boolean cont, global::System.Boolean empEmit, global::System.Boolean bloquearAcesso) {
            // Sets exactly the non-nullable columns. Every nullable column stays null and every
            // navigation property starts empty. A null nome throws through the nome setter. The
            // result is not attached to any context; add it to one before SaveChanges.
            Pessoa pessoa = new Pessoa();
            // Passing 0 matches the field's default, so the key setter's comparison skips both
            // notifications; any other value, negative ones included, is stored and reported. On
            // an object that no context tracks yet, these notifications reach only
            // PropertyChanging and PropertyChanged listeners.
            pessoa.idPessoa = idPessoa;
            // This is the only assignment in the factory that can throw. A null nome makes
            // SetValidValue raise ConstraintException, the method exits before the return, and the
            // partly filled object is dropped. An empty string gets through here and is rejected
            // later only by the Required rule in PessoaMetadata.
            pessoa.nome = nome;
            // dataCadastro is taken exactly as passed. The factory supplies no current-time
            // default, so a caller passing default(DateTime) stores DateTime.MinValue, and no rule
            // in this class or in PessoaMetadata flags that.
            pessoa.dataCadastro = dataCadastro;
            // Only the number is stored. The Situacao navigation reference is not touched here, so
            // on the new object its Value reads null until something sets or loads it.
            pessoa.idSituacao = idSituacao;
            // recebeMerchan is the first of the ten Boolean parameters. Each is written to its own
            // column as given, and the factory checks no combination of them.
            pessoa.recebeMerchan = recebeMerchan;
            // A decimal with no sign or range check. 0 and negative amounts are stored as passed,
            // and this class never tells a zero limit apart from an unset one.
            pessoa.limiteCredito = limiteCredito;
            // acreDescAutomatico and tipoAcreDesc are stored independently; the factory does not
            // read one in light of the other.
            pessoa.acreDescAutomatico = acreDescAutomatico;
            pessoa.tipoAcreDesc = tipoAcreDesc;
            pessoa.creditarPessoa = creditarPessoa;
            pessoa.importada = importada;
            // func, forn, transp and cont are separate flags, so one Pessoa may have any
            // combination set. The factory does not create or link the Funcionarios, Fornecedores,
            // Transportadoras or Contador references that share those themes.
            pessoa.func = func;
            pessoa.forn = forn;
            pessoa.transp = transp;
            pessoa.cont = cont;
            // empEmit is stored as given. No other member of this class reads it.
            pessoa.empEmit = empEmit;
            // bloquearAcesso is the last parameter. It is a plain flag, and nothing in this class
            // checks it before other properties are read or written.
            pessoa.bloquearAcesso = bloquearAcesso;
            // adm, app, enviarSMS, naoExibirNasBuscas and querReceberSMS are also declared
            // IsNullable=false but are not parameters of this factory, so on the returned object
            // they hold false until assigned.
            return pessoa;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPessoa {
            // A plain read of the backing field. It does not touch the change tracker, so it works
            // the same on a detached object as on a tracked one.
            get {
                return _idPessoa;
            }
            set {
                // Only the key setter compares before reporting, so reassigning the current key
                // raises no change notification. EF refuses to change a key property on an entity
                // it tracks as unchanged or modified. A different key should be set before the
                // object is attached or while it is still Added.
                if (_idPessoa != value) {
                    // Tells the change tracker, if one is attached, that idPessoa is about to
                    // change so it can keep the old value, and raises PropertyChanging. It must
                    // name the same property as the ReportPropertyChanged call two lines below, or
                    // the tracker sees mismatched calls.
                    ReportPropertyChanging("idPessoa");
                    // SetValidValue on an Int32 returns its argument unchanged, so the comparison
                    // above is the only condition in this setter.
                    _idPessoa = StructuralObject.SetValidValue(value);
                    // Runs after the field is written, so a PropertyChanged handler that reads
                    // idPessoa sees the new key, not the old one.
                    ReportPropertyChanged("idPessoa");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. It is 0 on any object made with new Pessoa() and on a
        /// CreatePessoa result whose idPessoa argument was 0.
        /// </summary>
        private global::System.Int32 _idPessoa;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nome {
            get {
                // Returns null only on an object made with new Pessoa() whose nome was never set,
                // since the setter never stores null.
                return _nome;
            }
            set {
                // Unlike idPessoa, this setter reports on every assignment, even when the value
                // does not change. The same holds for every other scalar property below.
                ReportPropertyChanging("nome");
                // isNullable is false, so a null nome throws ConstraintException here, at
                // assignment time rather than at save. An empty string passes this call; the
                // Required rule in PessoaMetadata is what rejects it during validation.
                _nome = StructuralObject.SetValidValue(value, false);
                // Reached only when SetValidValue did not throw. On a null assignment
                // PropertyChanging has already gone out above, this PropertyChanged is skipped,
                // and _nome keeps its previous value.
                ReportPropertyChanged("nome");
            }
        }
        /// <summary>
        /// Backing field. PessoaMetadata adds the Required rule and the 3-to-60 character length
        /// rule on top of the null rule enforced by the setter.
        /// </summary>
        private global::System.String _nome;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataCadastro {
            get {
                // Returns the stored DateTime as is, with no conversion of its Kind or time zone.
                return _dataCadastro;
            }
            set {
                // A non-nullable DateTime. A Pessoa built with new Pessoa() instead of
                // CreatePessoa keeps DateTime.MinValue here until it is assigned.
                ReportPropertyChanging("dataCadastro");
                // SetValidValue on a DateTime returns it unchanged. This setter applies no range
                // check, so DateTime.MinValue or a far-future date is stored as given.
                _dataCadastro = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataCadastro");
            }
        }
        /// <summary>
        /// PessoaMetadata lists dataCadastro with no attribute, so no validation rule requires a
        /// real date in this field.
        /// </summary>
        private global::System.DateTime _dataCadastro;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idSituacao {
            get {
                return _idSituacao;
            }
            set {
                // Non-nullable. new Pessoa() leaves it at 0, and so do limiteCredito,
                // acreDescAutomatico and every non-nullable Boolean, which start false.
                ReportPropertyChanging("idSituacao");
                // Any int is stored, including one that matches no Situacao row. This class does
                // not look the number up.
                _idSituacao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idSituacao");
            }
        }
        /// <summary>
        /// PessoaMetadata declares idSituacao as a plain int with no attributes, so it adds no
        /// validation rule for this field.
        /// </summary>
        private global::System.Int32 _idSituacao;
        
        /// <summary>
        /// observacao is free text. PessoaMetadata lists it without attributes, so no length limit
        /// is checked before the value goes to the store.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String observacao {
            get {
                return _observacao;
            }
            set {
                ReportPropertyChanging("observacao");
                // isNullable is true: null is kept as is and written as NULL. Every string column
                // passed true below behaves the same way.
                _observacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("observacao");
            }
        }
        /// <summary>
        /// Backing field. It stays null until assigned, including on a CreatePessoa result, which
        /// does not take observacao.
        /// </summary>
        private global::System.String _observacao;
        
        /// <summary>
        /// inscricaoEstadual is the only Int64 column in this class, and one of the few scalars
        /// with a custom rule, the CustomValidation entry in PessoaMetadata.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> inscricaoEstadual {
            get {
                return _inscricaoEstadual;
            }
            set {
                ReportPropertyChanging("inscricaoEstadual");
                // Stored as Int64, so leading zeros cannot be kept: an input of 0012345 is held as
                // 12345. Form validation goes through ValidarInscricaoEstadual, named in
                // PessoaMetadata.
                _inscricaoEstadual = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("inscricaoEstadual");
            }
        }
        /// <summary>
        /// Backing field. It is null on every new object, including one from CreatePessoa, and null
        /// is stored as NULL.
        /// </summary>
        private Nullable<global::System.Int64> _inscricaoEstadual;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String logradouro {
            get {
                return _logradouro;
            }
            // Listed in PessoaMetadata only with a Display name, so validation accepts any length,
            // and null, for logradouro.
            set {
                ReportPropertyChanging("logradouro");
                _logradouro = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("logradouro");
            }
        }
        /// <summary>
        /// Backing field for logradouro; null until assigned.
        /// </summary>
        private global::System.String _logradouro;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String complemento {
            get {
                return _complemento;
            }
            // This setter accepts a complemento of any length. The 60-character cap exists only as
            // a StringLength rule in PessoaMetadata, so it is checked during RIA validation and
            // not when the property is assigned.
            set {
                ReportPropertyChanging("complemento");
                _complemento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("complemento");
            }
        }
        private global::System.String _complemento;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String numero {
            get {
                return _numero;
            }
            set {
                ReportPropertyChanging("numero");
                _numero = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("numero");
            }
        }
        private global::System.String _numero;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String bairro {
            get {
                return _bairro;
            }
            // bairro has a display name in PessoaMetadata but no length or Required rule.
            set {
                ReportPropertyChanging("bairro");
                _bairro = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("bairro");
            }
        }
        private global::System.String _bairro;
        
        /// <summary>
        /// codigoUF is a string kept in its own field. Nothing in this class copies it to or from
        /// the UF navigation reference declared further down.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoUF {
            get {
                return _codigoUF;
            }
            set {
                ReportPropertyChanging("codigoUF");
                _codigoUF = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoUF");
            }
        }
        private global::System.String _codigoUF;
        
        /// <summary>
        /// codigoMunicipio is stored apart from the Municipios reference, as codigoUF is apart from
        /// UF. Keeping the code and the reference in agreement is not done in this class.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoMunicipio {
            get {
                return _codigoMunicipio;
            }
            set {
                ReportPropertyChanging("codigoMunicipio");
                _codigoMunicipio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoMunicipio");
            }
        }
        private global::System.String _codigoMunicipio;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String telefone {
            get {
                return _telefone;
            }
            // Setting telefone does not check its length. The 20-character StringLength rule in
            // PessoaMetadata applies only during RIA validation, so code that assigns and saves
            // directly can store longer text.
            set {
                ReportPropertyChanging("telefone");
                _telefone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("telefone");
            }
        }
        private global::System.String _telefone;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String telefone2 {
            get {
                return _telefone2;
            }
            // telefone2 has its own 20-character rule in PessoaMetadata, checked separately from
            // telefone. A valid telefone says nothing about telefone2.
            set {
                ReportPropertyChanging("telefone2");
                _telefone2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("telefone2");
            }
        }
        private global::System.String _telefone2;
        
        /// <summary>
        /// fax has no member in PessoaMetadata, so unlike telefone, telefone2 and celular it has no
        /// length rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fax {
            get {
                return _fax;
            }
            set {
                ReportPropertyChanging("fax");
                _fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fax");
            }
        }
        private global::System.String _fax;
        
        /// <summary>
        /// email is listed in PessoaMetadata without any attribute, so no address format or length
        /// check runs on it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String email {
            get {
                return _email;
            }
            set {
                ReportPropertyChanging("email");
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
            }
        }
        private global::System.String _email;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> isentaContribuicao {
            get {
                return _isentaContribuicao;
            }
            set {
                ReportPropertyChanging("isentaContribuicao");
                // Nullable in the model, so EF saves null without complaint. The Required rule in
                // PessoaMetadata rejects null during RIA validation, so an edit form must supply
                // true or false.
                _isentaContribuicao = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("isentaContribuicao");
            }
        }
        /// <summary>
        /// Backing field. A CreatePessoa result leaves it null, so that object fails the Required
        /// rule in PessoaMetadata until true or false is assigned.
        /// </summary>
        private Nullable<global::System.Boolean> _isentaContribuicao;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cep {
            get {
                return _cep;
            }
            // The setter stores the text as given. It does not strip a hyphen or other punctuation
            // before the 8-character rule in PessoaMetadata is checked, so removing the mask has
            // to happen before assignment.
            set {
                ReportPropertyChanging("cep");
                _cep = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cep");
            }
        }
        private global::System.String _cep;
        
        /// <summary>
        /// pontoReferencia is listed in PessoaMetadata without attributes and so has no length
        /// rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String pontoReferencia {
            get {
                return _pontoReferencia;
            }
            set {
                ReportPropertyChanging("pontoReferencia");
                _pontoReferencia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("pontoReferencia");
            }
        }
        private global::System.String _pontoReferencia;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String celular {
            get {
                return _celular;
            }
            // celular has the same 20-character rule in PessoaMetadata as telefone, applied only
            // during RIA validation. A 25-character value is accepted here and rejected there.
            set {
                ReportPropertyChanging("celular");
                _celular = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("celular");
            }
        }
        private global::System.String _celular;
        
        /// <summary>
        /// messenger appears in PessoaMetadata without attributes. The separate whatsMessenger
        /// column further down has no entry there.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String messenger {
            get {
                return _messenger;
            }
            set {
                ReportPropertyChanging("messenger");
                _messenger = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("messenger");
            }
        }
        private global::System.String _messenger;
        
        /// <summary>
        /// facebook is a nullable string with no entry in PessoaMetadata, so any text or null is
        /// accepted.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String facebook {
            get {
                return _facebook;
            }
            set {
                ReportPropertyChanging("facebook");
                _facebook = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("facebook");
            }
        }
        private global::System.String _facebook;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoPais {
            get {
                return _codigoPais;
            }
            // codigoPais is stored apart from the Paises reference. PessoaMetadata lists
            // codigoPais without attributes, and nothing in this class keeps it in agreement with
            // Paises.
            set {
                ReportPropertyChanging("codigoPais");
                _codigoPais = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoPais");
            }
        }
        private global::System.String _codigoPais;
        
        /// <summary>
        /// Stored apart from the RegimeTributario reference, and no code in this class links the
        /// number to that reference.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> codigoRegimeTributario {
            get {
                return _codigoRegimeTributario;
            }
            set {
                ReportPropertyChanging("codigoRegimeTributario");
                _codigoRegimeTributario = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("codigoRegimeTributario");
            }
        }
        /// <summary>
        /// Backing field; it stays null on a CreatePessoa result, which does not take this value.
        /// </summary>
        private Nullable<global::System.Int32> _codigoRegimeTributario;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cnaeFiscal {
            get {
                return _cnaeFiscal;
            }
            set {
                ReportPropertyChanging("cnaeFiscal");
                _cnaeFiscal = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cnaeFiscal");
            }
        }
        private global::System.String _cnaeFiscal;
        
        /// <summary>
        /// A non-nullable flag that CreatePessoa sets. On an object made with new Pessoa() it reads
        /// false.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean recebeMerchan {
            get {
                return _recebeMerchan;
            }
            set {
                ReportPropertyChanging("recebeMerchan");
                _recebeMerchan = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("recebeMerchan");
            }
        }
        private global::System.Boolean _recebeMerchan;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal limiteCredito {
            get {
                return _limiteCredito;
            }
            set {
                ReportPropertyChanging("limiteCredito");
                // SetValidValue on a decimal returns it unchanged. Neither this setter nor the
                // plain decimal entry in PessoaMetadata limits sign, scale or size.
                _limiteCredito = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("limiteCredito");
            }
        }
        private global::System.Decimal _limiteCredito;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> diaVencimento {
            get {
                return _diaVencimento;
            }
            set {
                ReportPropertyChanging("diaVencimento");
                // Any int or null gets through here. No day-of-month range is enforced by this
                // setter or by PessoaMetadata, so 0 or 45 reach the store unchecked.
                _diaVencimento = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("diaVencimento");
            }
        }
        /// <summary>
        /// Backing field; null means no day is stored.
        /// </summary>
        private Nullable<global::System.Int32> _diaVencimento;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltUpdate {
            get {
                return _dataUltUpdate;
            }
            set {
                ReportPropertyChanging("dataUltUpdate");
                // Nothing in this class assigns it when other properties change. It holds whatever
                // the caller last set.
                _dataUltUpdate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltUpdate");
            }
        }
        /// <summary>
        /// Backing field. It is null on new objects and changes only when a caller writes it.
        /// </summary>
        private Nullable<global::System.DateTime> _dataUltUpdate;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codigoProdutoPadrao {
            get {
                return _codigoProdutoPadrao;
            }
            // codigoProdutoPadrao is a string with no lookup against any product entity in this
            // class, so a code that matches nothing is still stored.
            set {
                ReportPropertyChanging("codigoProdutoPadrao");
                _codigoProdutoPadrao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codigoProdutoPadrao");
            }
        }
        private global::System.String _codigoProdutoPadrao;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String obsMotivo {
            get {
                return _obsMotivo;
            }
            // obsMotivo is free text. No rule in this class or in PessoaMetadata ties it to any
            // other field.
            set {
                ReportPropertyChanging("obsMotivo");
                _obsMotivo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("obsMotivo");
            }
        }
        private global::System.String _obsMotivo;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String filiacao {
            get {
                return _filiacao;
            }
            // filiacao is a nullable string with no entry in PessoaMetadata.
            set {
                ReportPropertyChanging("filiacao");
                _filiacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("filiacao");
            }
        }
        private global::System.String _filiacao;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal acreDescAutomatico {
            get {
                return _acreDescAutomatico;
            }
            set {
                ReportPropertyChanging("acreDescAutomatico");
                // Any decimal is stored here, negative values included. This class does not decide
                // what the sign means.
                _acreDescAutomatico = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("acreDescAutomatico");
            }
        }
        private global::System.Decimal _acreDescAutomatico;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean tipoAcreDesc {
            get {
                return _tipoAcreDesc;
            }
            set {
                ReportPropertyChanging("tipoAcreDesc");
                // A plain Boolean. No member of this class reads tipoAcreDesc together with
                // acreDescAutomatico.
                _tipoAcreDesc = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tipoAcreDesc");
            }
        }
        private global::System.Boolean _tipoAcreDesc;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codProd1 {
            // codProd1..codProd6 and valorProd1..valorProd6 form six code/value pairs. Each half
            // is nullable on its own, and nothing in this class requires a pair to be filled
            // together.
            get {
                return _codProd1;
            }
            set {
                ReportPropertyChanging("codProd1");
                _codProd1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codProd1");
            }
        }
        private global::System.String _codProd1;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> valorProd1 {
            get {
                return _valorProd1;
            }
            set {
                ReportPropertyChanging("valorProd1");
                // Null and 0 are different values here: null is stored as NULL, 0 as zero, and
                // nothing converts one into the other.
                _valorProd1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorProd1");
            }
        }
        private Nullable<global::System.Decimal> _valorProd1;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codProd2 {
            get {
                return _codProd2;
            }
            set {
                // The second code slot. Filling it does not require codProd1 to be filled first.
                ReportPropertyChanging("codProd2");
                _codProd2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codProd2");
            }
        }
        private global::System.String _codProd2;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> valorProd2 {
            get {
                return _valorProd2;
            }
            set {
                // valorProd2 belongs with codProd2 only by name. No code checks that both halves
                // are set or both are empty.
                ReportPropertyChanging("valorProd2");
                _valorProd2 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorProd2");
            }
        }
        private Nullable<global::System.Decimal> _valorProd2;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codProd3 {
            get {
                return _codProd3;
            }
            set {
                ReportPropertyChanging("codProd3");
                _codProd3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codProd3");
            }
        }
        private global::System.String _codProd3;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> valorProd3 {
            get {
                return _valorProd3;
            }
            set {
                // The third value slot, with the same null-versus-zero handling as valorProd1.
                ReportPropertyChanging("valorProd3");
                _valorProd3 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorProd3");
            }
        }
        private Nullable<global::System.Decimal> _valorProd3;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codProd4 {
            get {
                return _codProd4;
            }
            set {
                ReportPropertyChanging("codProd4");
                _codProd4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codProd4");
            }
        }
        private global::System.String _codProd4;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> valorProd4 {
            get {
                return _valorProd4;
            }
            set {
                ReportPropertyChanging("valorProd4");
                _valorProd4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorProd4");
            }
        }
        private Nullable<global::System.Decimal> _valorProd4;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codProd5 {
            get {
                return _codProd5;
            }
            set {
                ReportPropertyChanging("codProd5");
                // The fifth code slot. The six slots are separate columns with no ordering or
                // uniqueness rule, so the same code can sit in two slots.
                _codProd5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codProd5");
            }
        }
        private global::System.String _codProd5;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> valorProd5 {
            get {
                return _valorProd5;
            }
            set {
                ReportPropertyChanging("valorProd5");
                _valorProd5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorProd5");
            }
        }
        private Nullable<global::System.Decimal> _valorProd5;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String codProd6 {
            get {
                return _codProd6;
            }
            set {
                ReportPropertyChanging("codProd6");
                _codProd6 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("codProd6");
            }
        }
        private global::System.String _codProd6;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> valorProd6 {
            get {
                return _valorProd6;
            }
            set {
                ReportPropertyChanging("valorProd6");
                // The last value slot. There are exactly six pairs, and this class has no column
                // for a seventh.
                _valorProd6 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("valorProd6");
            }
        }
        private Nullable<global::System.Decimal> _valorProd6;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String operador {
            get {
                return _operador;
            }
            set {
                // operador is a free string. In this class no navigation property stands behind
                // it.
                ReportPropertyChanging("operador");
                _operador = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("operador");
            }
        }
        private global::System.String _operador;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String apelido {
            get {
                return _apelido;
            }
            set {
                // apelido has no entry in PessoaMetadata, so no length or Required rule applies to
                // it.
                ReportPropertyChanging("apelido");
                _apelido = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("apelido");
            }
        }
        private global::System.String _apelido;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean creditarPessoa {
            get {
                return _creditarPessoa;
            }
            set {
                ReportPropertyChanging("creditarPessoa");
                // creditarPessoa is a plain flag. The CreditosPessoa collection further down is a
                // separate association and is not changed when this flag changes.
                _creditarPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("creditarPessoa");
            }
        }
        private global::System.Boolean _creditarPessoa;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String idEstrangeiro {
            get {
                return _idEstrangeiro;
            }
            set {
                ReportPropertyChanging("idEstrangeiro");
                // idEstrangeiro is a string, so it can hold letters and leading zeros, unlike the
                // Int64 inscricaoEstadual.
                _idEstrangeiro = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("idEstrangeiro");
            }
        }
        private global::System.String _idEstrangeiro;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String iest {
            get {
                return _iest;
            }
            set {
                ReportPropertyChanging("iest");
                // iest is a nullable string with no rule in PessoaMetadata, while
                // inscricaoEstadual has a CustomValidation entry there.
                _iest = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("iest");
            }
        }
        private global::System.String _iest;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean importada {
            get {
                return _importada;
            }
            set {
                ReportPropertyChanging("importada");
                // importada is non-nullable and set by CreatePessoa; it reads false on a new
                // Pessoa() until assigned.
                _importada = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("importada");
            }
        }
        private global::System.Boolean _importada;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean func {
            get {
                return _func;
            }
            set {
                ReportPropertyChanging("func");
                // func does not depend on the Funcionarios reference: setting it to true neither
                // creates nor requires a Funcionarios row in this class.
                _func = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("func");
            }
        }
        private global::System.Boolean _func;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean forn {
            get {
                return _forn;
            }
            set {
                ReportPropertyChanging("forn");
                // forn stands apart from the Fornecedores reference in the same way.
                _forn = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("forn");
            }
        }
        private global::System.Boolean _forn;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean transp {
            get {
                return _transp;
            }
            set {
                ReportPropertyChanging("transp");
                // transp stands apart from the Transportadoras reference in the same way.
                _transp = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("transp");
            }
        }
        private global::System.Boolean _transp;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean cont {
            get {
                return _cont;
            }
            set {
                ReportPropertyChanging("cont");
                // cont stands apart from the Contador reference in the same way.
                _cont = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cont");
            }
        }
        private global::System.Boolean _cont;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String whatsMessenger {
            get {
                return _whatsMessenger;
            }
            set {
                // whatsMessenger has no entry in PessoaMetadata, so unlike celular it has no
                // length rule.
                ReportPropertyChanging("whatsMessenger");
                _whatsMessenger = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("whatsMessenger");
            }
        }
        private global::System.String _whatsMessenger;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean empEmit {
            get {
                return _empEmit;
            }
            set {
                ReportPropertyChanging("empEmit");
                // empEmit is a plain non-nullable flag set by CreatePessoa.
                _empEmit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("empEmit");
            }
        }
        private global::System.Boolean _empEmit;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idVendedor {
            get {
                return _idVendedor;
            }
            set {
                ReportPropertyChanging("idVendedor");
                // A nullable int with no navigation property of its own in this class. Only the
                // value stored here ties it to another row.
                _idVendedor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idVendedor");
            }
        }
        private Nullable<global::System.Int32> _idVendedor;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idResponsavel {
            get {
                return _idResponsavel;
            }
            set {
                // idResponsavel is a nullable int stored on its own. No navigation property of
                // this class reads it.
                ReportPropertyChanging("idResponsavel");
                _idResponsavel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idResponsavel");
            }
        }
        private Nullable<global::System.Int32> _idResponsavel;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idGruposPessoa {
            get {
                return _idGruposPessoa;
            }
            set {
                // Stored apart from the GruposPessoa reference. Nothing here keeps the number and
                // the reference in agreement.
                ReportPropertyChanging("idGruposPessoa");
                _idGruposPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idGruposPessoa");
            }
        }
        private Nullable<global::System.Int32> _idGruposPessoa;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idPlanosPessoa {
            get {
                return _idPlanosPessoa;
            }
            set {
                // Stored apart from the PlanosPessoa reference in the same way as idGruposPessoa
                // is apart from GruposPessoa.
                ReportPropertyChanging("idPlanosPessoa");
                _idPlanosPessoa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idPlanosPessoa");
            }
        }
        private Nullable<global::System.Int32> _idPlanosPessoa;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idFichasTreino {
            get {
                return _idFichasTreino;
            }
            set {
                // Stored apart from FichasTreino3, the single FichasTreino reference. This class
                // copies neither into the other.
                ReportPropertyChanging("idFichasTreino");
                _idFichasTreino = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idFichasTreino");
            }
        }
        private Nullable<global::System.Int32> _idFichasTreino;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean bloquearAcesso {
            get {
                return _bloquearAcesso;
            }
            set {
                ReportPropertyChanging("bloquearAcesso");
                // bloquearAcesso is a plain flag. No other member of this class reads it.
                _bloquearAcesso = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("bloquearAcesso");
            }
        }
        private global::System.Boolean _bloquearAcesso;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String enfermidade {
            get {
                return _enfermidade;
            }
            set {
                // enfermidade, medicacao, alergia, emergenciaLevarPara and planoSaude are
                // free-text nullable strings with no entry in PessoaMetadata and no length rule
                // here.
                ReportPropertyChanging("enfermidade");
                _enfermidade = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("enfermidade");
            }
        }
        private global::System.String _enfermidade;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String medicacao {
            get {
                return _medicacao;
            }
            set {
                ReportPropertyChanging("medicacao");
                _medicacao = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("medicacao");
            }
        }
        private global::System.String _medicacao;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String alergia {
            get {
                return _alergia;
            }
            set {
                ReportPropertyChanging("alergia");
                _alergia = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("alergia");
            }
        }
        private global::System.String _alergia;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String emergenciaLevarPara {
            get {
                return _emergenciaLevarPara;
            }
            set {
                // emergenciaLevarPara stores the text as given, null included.
                ReportPropertyChanging("emergenciaLevarPara");
                _emergenciaLevarPara = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("emergenciaLevarPara");
            }
        }
        private global::System.String _emergenciaLevarPara;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String planoSaude {
            get {
                return _planoSaude;
            }
            set {
                ReportPropertyChanging("planoSaude");
                _planoSaude = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("planoSaude");
            }
        }
        private global::System.String _planoSaude;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String paiFoneRes {
            get {
                return _paiFoneRes;
            }
            set {
                // paiFoneRes and the other parent and guardian phone fields have no member in
                // PessoaMetadata, so the 20-character phone rule does not reach them.
                ReportPropertyChanging("paiFoneRes");
                _paiFoneRes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("paiFoneRes");
            }
        }
        private global::System.String _paiFoneRes;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String maeFoneRes {
            get {
                return _maeFoneRes;
            }
            set {
                ReportPropertyChanging("maeFoneRes");
                _maeFoneRes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("maeFoneRes");
            }
        }
        private global::System.String _maeFoneRes;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String responsavelFoneRes {
            get {
                return _responsavelFoneRes;
            }
            set {
                ReportPropertyChanging("responsavelFoneRes");
                _responsavelFoneRes = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("responsavelFoneRes");
            }
        }
        private global::System.String _responsavelFoneRes;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String paiFoneCom {
            get {
                return _paiFoneCom;
            }
            set {
                ReportPropertyChanging("paiFoneCom");
                _paiFoneCom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("paiFoneCom");
            }
        }
        private global::System.String _paiFoneCom;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String maeFoneCom {
            get {
                return _maeFoneCom;
            }
            set {
                ReportPropertyChanging("maeFoneCom");
                _maeFoneCom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("maeFoneCom");
            }
        }
        private global::System.String _maeFoneCom;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String responsavelFoneCom {
            get {
                return _responsavelFoneCom;
            }
            set {
                ReportPropertyChanging("responsavelFoneCom");
                _responsavelFoneCom = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("responsavelFoneCom");
            }
        }
        private global::System.String _responsavelFoneCom;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String paiEMail {
            get {
                return _paiEMail;
            }
            set {
                // paiEMail, maeEmail and responsavelEMail are spelled with different
                // capitalization. Handlers that compare the name passed to PropertyChanged must
                // match each spelling exactly.
                ReportPropertyChanging("paiEMail");
                _paiEMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("paiEMail");
            }
        }
        private global::System.String _paiEMail;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String maeEmail {
            get {
                return _maeEmail;
            }
            set {
                ReportPropertyChanging("maeEmail");
                _maeEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("maeEmail");
            }
        }
        private global::System.String _maeEmail;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String responsavelEMail {
            get {
                return _responsavelEMail;
            }
            set {
                ReportPropertyChanging("responsavelEMail");
                _responsavelEMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("responsavelEMail");
            }
        }
        private global::System.String _responsavelEMail;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String digital1 {
            get {
                return _digital1;
            }
            set {
                // digital1 through digital5 are five separate strings. This class does not require
                // them to be filled in order or to differ from each other.
                ReportPropertyChanging("digital1");
                _digital1 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("digital1");
            }
        }
        private global::System.String _digital1;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String digital2 {
            get {
                return _digital2;
            }
            set {
                ReportPropertyChanging("digital2");
                _digital2 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("digital2");
            }
        }
        private global::System.String _digital2;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String digital3 {
            get {
                return _digital3;
            }
            set {
                ReportPropertyChanging("digital3");
                _digital3 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("digital3");
            }
        }
        private global::System.String _digital3;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String digital4 {
            get {
                return _digital4;
            }
            set {
                ReportPropertyChanging("digital4");
                _digital4 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("digital4");
            }
        }
        private global::System.String _digital4;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String digital5 {
            get {
                return _digital5;
            }
            set {
                ReportPropertyChanging("digital5");
                _digital5 = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("digital5");
            }
        }
        private global::System.String _digital5;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String senhaAcesso {
            get {
                return _senhaAcesso;
            }
            set {
                ReportPropertyChanging("senhaAcesso");
                // senhaAcesso is stored exactly as assigned. This class applies no transformation
                // to it, and PessoaMetadata has no rule for it.
                _senhaAcesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("senhaAcesso");
            }
        }
        private global::System.String _senhaAcesso;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String cartaoAcesso {
            get {
                return _cartaoAcesso;
            }
            set {
                ReportPropertyChanging("cartaoAcesso");
                // cartaoAcesso is a free string. No uniqueness across Pessoa rows is checked here.
                _cartaoAcesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("cartaoAcesso");
            }
        }
        private global::System.String _cartaoAcesso;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String usuarioAcesso {
            get {
                return _usuarioAcesso;
            }
            set {
                ReportPropertyChanging("usuarioAcesso");
                // usuarioAcesso has no rule in PessoaMetadata, and this class does not check it
                // for uniqueness.
                _usuarioAcesso = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("usuarioAcesso");
            }
        }
        private global::System.String _usuarioAcesso;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idTipoIE {
            get {
                return _idTipoIE;
            }
            set {
                // idTipoIE is stored apart from the TipoIE reference, and this class does not keep
                // them in agreement.
                ReportPropertyChanging("idTipoIE");
                _idTipoIE = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idTipoIE");
            }
        }
        private Nullable<global::System.Int32> _idTipoIE;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataTolerancia {
            get {
                return _dataTolerancia;
            }
            set {
                // dataTolerancia is a nullable date. Null and any DateTime are accepted, with no
                // comparison against dataCadastro or any other date.
                ReportPropertyChanging("dataTolerancia");
                _dataTolerancia = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataTolerancia");
            }
        }
        private Nullable<global::System.DateTime> _dataTolerancia;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idDevices {
            get {
                return _idDevices;
            }
            set {
                // idDevices is stored apart from the Devices reference in the same way as idTipoIE
                // is apart from TipoIE.
                ReportPropertyChanging("idDevices");
                _idDevices = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("idDevices");
            }
        }
        private Nullable<global::System.Int32> _idDevices;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataUltCompra {
            get {
                return _dataUltCompra;
            }
            set {
                // Nothing in this class updates dataUltCompra; it changes only when assigned.
                ReportPropertyChanging("dataUltCompra");
                _dataUltCompra = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("dataUltCompra");
            }
        }
        private Nullable<global::System.DateTime> _dataUltCompra;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean adm {
            get {
                return _adm;
            }
            set {
                ReportPropertyChanging("adm");
                // adm is non-nullable but is not a CreatePessoa parameter, so it stays false until
                // set.
                _adm = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("adm");
            }
        }
        private global::System.Boolean _adm;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean app {
            get {
                return _app;
            }
            set {
                ReportPropertyChanging("app");
                // app follows the same rule as adm: false until set.
                _app = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("app");
            }
        }
        private global::System.Boolean _app;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean enviarSMS {
            get {
                return _enviarSMS;
            }
            set {
                ReportPropertyChanging("enviarSMS");
                // enviarSMS and querReceberSMS are separate non-nullable flags, and this class
                // never combines them.
                _enviarSMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("enviarSMS");
            }
        }
        private global::System.Boolean _enviarSMS;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String hashEnd {
            get {
                return _hashEnd;
            }
            set {
                ReportPropertyChanging("hashEnd");
                // hashEnd is not computed from the address fields in this class; it holds whatever
                // string was assigned.
                _hashEnd = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("hashEnd");
            }
        }
        private global::System.String _hashEnd;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> latitudeEnd {
            get {
                return _latitudeEnd;
            }
            set {
                ReportPropertyChanging("latitudeEnd");
                // latitudeEnd and longitudeEnd are independent nullable decimals. One may be set
                // while the other is null, and no range check applies.
                _latitudeEnd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("latitudeEnd");
            }
        }
        private Nullable<global::System.Decimal> _latitudeEnd;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> longitudeEnd {
            get {
                return _longitudeEnd;
            }
            set {
                ReportPropertyChanging("longitudeEnd");
                _longitudeEnd = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("longitudeEnd");
            }
        }
        private Nullable<global::System.Decimal> _longitudeEnd;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean naoExibirNasBuscas {
            get {
                return _naoExibirNasBuscas;
            }
            set {
                ReportPropertyChanging("naoExibirNasBuscas");
                // naoExibirNasBuscas is false until set, since it is not a CreatePessoa parameter.
                _naoExibirNasBuscas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("naoExibirNasBuscas");
            }
        }
        private global::System.Boolean _naoExibirNasBuscas;
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean querReceberSMS {
            get {
                return _querReceberSMS;
            }
            set {
                ReportPropertyChanging("querReceberSMS");
                // querReceberSMS is likewise false until set.
                _querReceberSMS = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("querReceberSMS");
            }
        }
        private global::System.Boolean _querReceberSMS;
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_AvaliacoesFisicas_Pessoa", "AvaliacoesFisicas")]
        public EntityCollection<AvaliacoesFisicas> AvaliacoesFisicas {
            // Pessoa's graph has cycles: every association can be reached from both ends, and
            // several associations link Pessoa to Pessoa. DataContractAttribute(IsReference=true)
            // on the class lets DataContract serialization write each object once and refer back
            // to it. XmlIgnore and SoapIgnore keep the XML and SOAP serializers off these
            // properties.
            get {
                // GetRelatedCollection never returns null. Until the rows are loaded, the
                // collection is empty, so an empty result alone does not show that no
                // AvaliacoesFisicas point at this Pessoa.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AvaliacoesFisicas>("DadosModel.FK_AvaliacoesFisicas_Pessoa", "AvaliacoesFisicas");
            }
            set {
                // Assigning null is ignored, so it never clears the relationship; to unlink rows,
                // remove them from the collection or call Clear. A non-null value goes to
                // InitializeRelatedCollection, which attaches a whole collection to a new or
                // deserialized object. The DataContract serializer needs this setter because of
                // the DataMember attribute.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AvaliacoesFisicas>("DadosModel.FK_AvaliacoesFisicas_Pessoa", "AvaliacoesFisicas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_AvaliacoesFisicas_Pessoa1", "AvaliacoesFisicas")]
        public EntityCollection<AvaliacoesFisicas> AvaliacoesFisicas1 {
            // AvaliacoesFisicas, AvaliacoesFisicas1 and AvaliacoesFisicas2 are three different
            // foreign keys from AvaliacoesFisicas to Pessoa. A row can sit in any of them
            // independently, and only the association name tells which key each one stands for.
            get {
                // Reads through FK_AvaliacoesFisicas_Pessoa1. An ObjectQuery Include path for this
                // end must use the property name AvaliacoesFisicas1, not the association name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AvaliacoesFisicas>("DadosModel.FK_AvaliacoesFisicas_Pessoa1", "AvaliacoesFisicas");
            }
            // Null is ignored here, as for AvaliacoesFisicas.
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AvaliacoesFisicas>("DadosModel.FK_AvaliacoesFisicas_Pessoa1", "AvaliacoesFisicas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_AvaliacoesFisicas_Pessoa2", "AvaliacoesFisicas")]
        public EntityCollection<AvaliacoesFisicas> AvaliacoesFisicas2 {
            get {
                // The FK_AvaliacoesFisicas_Pessoa2 end. No member of PessoaMetadata covers any of
                // the three AvaliacoesFisicas collections, so none is sent to RIA clients with a
                // Pessoa.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<AvaliacoesFisicas>("DadosModel.FK_AvaliacoesFisicas_Pessoa2", "AvaliacoesFisicas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<AvaliacoesFisicas>("DadosModel.FK_AvaliacoesFisicas_Pessoa2", "AvaliacoesFisicas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cedentes_Pessoa", "Cedentes")]
        public EntityCollection<Cedentes> Cedentes {
            get {
                // Cedentes rows pointing at this Pessoa through FK_Cedentes_Pessoa. The collection
                // is empty until loaded, and PessoaMetadata gives it no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cedentes>("DadosModel.FK_Cedentes_Pessoa", "Cedentes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cedentes>("DadosModel.FK_Cedentes_Pessoa", "Cedentes", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CertificadosDigitais_Pessoa", "CertificadosDigitais")]
        public EntityCollection<CertificadosDigitais> CertificadosDigitais {
            get {
                // CertificadosDigitais rows linked through FK_CertificadosDigitais_Pessoa.
                // PessoaMetadata has no entry for this collection, so RIA clients do not receive
                // it with a Pessoa.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CertificadosDigitais>("DadosModel.FK_CertificadosDigitais_Pessoa", "CertificadosDigitais");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CertificadosDigitais>("DadosModel.FK_CertificadosDigitais_Pessoa", "CertificadosDigitais", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ClienteExcursao_ClienteExcursao", "ClienteExcursao")]
        public EntityCollection<ClienteExcursao> ClienteExcursao {
            // The association string is FK_ClienteExcursao_ClienteExcursao, even though the end
            // returned is Pessoa's collection of ClienteExcursao. The name must stay exactly as
            // the model declares it.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ClienteExcursao>("DadosModel.FK_ClienteExcursao_ClienteExcursao", "ClienteExcursao");
            }
            set {
                // A non-null collection goes to InitializeRelatedCollection under the same
                // association string and role that the getter reads, so a deserialized collection
                // lands on the same end.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ClienteExcursao>("DadosModel.FK_ClienteExcursao_ClienteExcursao", "ClienteExcursao", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Clientes_Pessoa", "Clientes")]
        public Clientes Clientes {
            get {
                // Value is null both when no Clientes row is related and when the reference has
                // not been loaded. ClientesReference.IsLoaded tells the two cases apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Clientes>("DadosModel.FK_Clientes_Pessoa", "Clientes").Value;
            }
            // Unlike the ClientesReference setter, null passes through here. Assigning null
            // removes the relationship instead of being ignored.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Clientes>("DadosModel.FK_Clientes_Pessoa", "Clientes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Clientes> ClientesReference {
            // The EntityReference itself carries Load() and IsLoaded for the Clientes end.
            // BrowsableAttribute(false) keeps it out of designers and property grids.
            get {
                // Returns the EntityReference object rather than the Clientes row, so callers can
                // call Load or check IsLoaded before reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Clientes>("DadosModel.FK_Clientes_Pessoa", "Clientes");
            }
            set {
                // Only a non-null EntityReference is taken. InitializeRelatedReference attaches it
                // to this object when a serializer sets the DataMember.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Clientes>("DadosModel.FK_Clientes_Pessoa", "Clientes", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contador_Pessoa", "Contador")]
        public Contador Contador {
            get {
                // Value of the FK_Contador_Pessoa reference. PessoaMetadata marks Contador with
                // [Include], so a loaded Contador goes to RIA clients.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Contador>("DadosModel.FK_Contador_Pessoa", "Contador").Value;
            }
            // Writing null removes the FK_Contador_Pessoa link, and writing another Contador
            // replaces it; the reference holds at most one entity.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Contador>("DadosModel.FK_Contador_Pessoa", "Contador").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Contador> ContadorReference {
            get {
                // The same EntityReference the Contador property goes through, so Value on this
                // object and Contador always agree.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Contador>("DadosModel.FK_Contador_Pessoa", "Contador");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Contador>("DadosModel.FK_Contador_Pessoa", "Contador", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Contas_Pessoa", "Contas")]
        public EntityCollection<Contas> Contas {
            get {
                // Adding a Contas row here sets its end of FK_Contas_Pessoa to this Pessoa, and
                // removing it clears that end. PessoaMetadata lists Contas without [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Contas>("DadosModel.FK_Contas_Pessoa", "Contas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Contas>("DadosModel.FK_Contas_Pessoa", "Contas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Pessoa", "CupomFiscalVenda")]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda {
            // CupomFiscalVenda, CupomFiscalVenda1 and CupomFiscalVenda2 each map their own foreign
            // key. Only CupomFiscalVenda carries [Include] in PessoaMetadata, so only that one is
            // sent to the client along with a Pessoa.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Pessoa", "CupomFiscalVenda");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Pessoa", "CupomFiscalVenda", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Pessoa1", "CupomFiscalVenda")]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda1 {
            get {
                // CupomFiscalVenda1 maps FK_CupomFiscalVenda_Pessoa1 and has no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Pessoa1", "CupomFiscalVenda");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Pessoa1", "CupomFiscalVenda", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CupomFiscalVenda_Pessoa2", "CupomFiscalVenda")]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda2 {
            get {
                // CupomFiscalVenda2 maps FK_CupomFiscalVenda_Pessoa2 and, like CupomFiscalVenda1,
                // has no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Pessoa2", "CupomFiscalVenda");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CupomFiscalVenda>("DadosModel.FK_CupomFiscalVenda_Pessoa2", "CupomFiscalVenda", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_Pessoa", "DAV")]
        public EntityCollection<DAV> DAV {
            // DAV and DAV1 are two separate foreign keys from DAV to Pessoa. [Include] in
            // PessoaMetadata covers DAV only.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DAV>("DadosModel.FK_DAV_Pessoa", "DAV");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DAV>("DadosModel.FK_DAV_Pessoa", "DAV", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DAV_Pessoa1", "DAV")]
        public EntityCollection<DAV> DAV1 {
            get {
                // DAV1 maps FK_DAV_Pessoa1. A DAV row can be in DAV and DAV1 of the same Pessoa,
                // or of two different ones, because the two keys are independent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DAV>("DadosModel.FK_DAV_Pessoa1", "DAV");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DAV>("DadosModel.FK_DAV_Pessoa1", "DAV", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasFuncionarios_Pessoa", "DespesasFuncionarios")]
        public EntityCollection<DespesasFuncionarios> DespesasFuncionarios {
            get {
                // DespesasFuncionarios rows linked through FK_DespesasFuncionarios_Pessoa; no
                // [Include], so they stay on the server.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DespesasFuncionarios>("DadosModel.FK_DespesasFuncionarios_Pessoa", "DespesasFuncionarios");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DespesasFuncionarios>("DadosModel.FK_DespesasFuncionarios_Pessoa", "DespesasFuncionarios", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DespesasVeiculos_Pessoa", "DespesasVeiculos")]
        public EntityCollection<DespesasVeiculos> DespesasVeiculos {
            get {
                // DespesasVeiculos rows linked through FK_DespesasVeiculos_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DespesasVeiculos>("DadosModel.FK_DespesasVeiculos_Pessoa", "DespesasVeiculos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DespesasVeiculos>("DadosModel.FK_DespesasVeiculos_Pessoa", "DespesasVeiculos", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_Pessoa", "Devolucoes")]
        public EntityCollection<Devolucoes> Devolucoes {
            // Devolucoes, Devolucoes1 and Devolucoes2 map three distinct foreign keys. Adding a
            // row to one does not set the others.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_Pessoa", "Devolucoes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_Pessoa", "Devolucoes", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_Pessoa1", "Devolucoes")]
        public EntityCollection<Devolucoes> Devolucoes1 {
            get {
                // Devolucoes1 maps FK_Devolucoes_Pessoa1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_Pessoa1", "Devolucoes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_Pessoa1", "Devolucoes", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Devolucoes_Pessoa2", "Devolucoes")]
        public EntityCollection<Devolucoes> Devolucoes2 {
            get {
                // Devolucoes2 maps FK_Devolucoes_Pessoa2. None of the three Devolucoes collections
                // has a member in PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_Pessoa2", "Devolucoes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Devolucoes>("DadosModel.FK_Devolucoes_Pessoa2", "Devolucoes", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_DuplicatasRecebimento_Pessoa", "DuplicatasRecebimento")]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento {
            get {
                // DuplicatasRecebimento rows linked through FK_DuplicatasRecebimento_Pessoa; no
                // [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_Pessoa", "DuplicatasRecebimento");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DuplicatasRecebimento>("DadosModel.FK_DuplicatasRecebimento_Pessoa", "DuplicatasRecebimento", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Empresas_Pessoa", "Empresas")]
        public Empresas Empresas {
            get {
                // Empresas is a single reference over FK_Empresas_Pessoa, and [Include] in
                // PessoaMetadata sends it when it has been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresas>("DadosModel.FK_Empresas_Pessoa", "Empresas").Value;
            }
            // If this Pessoa is tracked and the assigned Empresas is not, the context starts
            // tracking the assigned object as Added.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresas>("DadosModel.FK_Empresas_Pessoa", "Empresas").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Empresas> EmpresasReference {
            get {
                // Gives access to Load and IsLoaded for the Empresas end, which the Empresas
                // property alone cannot report.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Empresas>("DadosModel.FK_Empresas_Pessoa", "Empresas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Empresas>("DadosModel.FK_Empresas_Pessoa", "Empresas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Enderecos_Pessoa", "Enderecos")]
        public EntityCollection<Enderecos> Enderecos {
            get {
                // Enderecos rows are a separate association from the inline logradouro, numero and
                // bairro columns of this class, and nothing here copies between them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Enderecos>("DadosModel.FK_Enderecos_Pessoa", "Enderecos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Enderecos>("DadosModel.FK_Enderecos_Pessoa", "Enderecos", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_Pessoa", "EntradaSaida")]
        public EntityCollection<EntradaSaida> EntradaSaida {
            // EntradaSaida has four ends on Pessoa: this one, EntradaSaida1, EntradaSaida2 and
            // EntradaSaida3. Each one is its own foreign key.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_Pessoa", "EntradaSaida");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_Pessoa", "EntradaSaida", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_Pessoa1", "EntradaSaida")]
        public EntityCollection<EntradaSaida> EntradaSaida1 {
            get {
                // EntradaSaida1 maps FK_EntradaSaida_Pessoa1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_Pessoa1", "EntradaSaida");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_Pessoa1", "EntradaSaida", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_Pessoa2", "EntradaSaida")]
        public EntityCollection<EntradaSaida> EntradaSaida2 {
            get {
                // EntradaSaida2 maps FK_EntradaSaida_Pessoa2. None of the four EntradaSaida ends
                // has a member in PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_Pessoa2", "EntradaSaida");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_Pessoa2", "EntradaSaida", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FichasTreino_Pessoa", "FichasTreino")]
        public EntityCollection<FichasTreino> FichasTreino {
            get {
                // FichasTreino rows pointing here through FK_FichasTreino_Pessoa, the first of
                // three keys from FichasTreino to Pessoa.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FichasTreino>("DadosModel.FK_FichasTreino_Pessoa", "FichasTreino");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FichasTreino>("DadosModel.FK_FichasTreino_Pessoa", "FichasTreino", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FichasTreino_Pessoa1", "FichasTreino")]
        public EntityCollection<FichasTreino> FichasTreino1 {
            get {
                // FichasTreino1 maps FK_FichasTreino_Pessoa1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FichasTreino>("DadosModel.FK_FichasTreino_Pessoa1", "FichasTreino");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FichasTreino>("DadosModel.FK_FichasTreino_Pessoa1", "FichasTreino", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FichasTreino_Pessoa2", "FichasTreino")]
        public EntityCollection<FichasTreino> FichasTreino2 {
            get {
                // FichasTreino2 maps FK_FichasTreino_Pessoa2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FichasTreino>("DadosModel.FK_FichasTreino_Pessoa2", "FichasTreino");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FichasTreino>("DadosModel.FK_FichasTreino_Pessoa2", "FichasTreino", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_FichasTreino", "FichasTreino")]
        public FichasTreino FichasTreino3 {
            // FichasTreino3 is a single reference through FK_Pessoa_FichasTreino, where the Pessoa
            // side points at one FichasTreino. The collections FichasTreino, FichasTreino1 and
            // FichasTreino2 go the other way: they hold FichasTreino rows that point at this
            // Pessoa through three different keys.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FichasTreino>("DadosModel.FK_Pessoa_FichasTreino", "FichasTreino").Value;
            }
            // Null clears FK_Pessoa_FichasTreino. It does not remove this Pessoa from any of the
            // three FichasTreino collections, which are different associations.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FichasTreino>("DadosModel.FK_Pessoa_FichasTreino", "FichasTreino").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FichasTreino> FichasTreino3Reference {
            get {
                // The reference object behind FichasTreino3. It reads the same association string,
                // FK_Pessoa_FichasTreino, so Load here fills FichasTreino3.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FichasTreino>("DadosModel.FK_Pessoa_FichasTreino", "FichasTreino");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FichasTreino>("DadosModel.FK_Pessoa_FichasTreino", "FichasTreino", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Fornecedores_Pessoa", "Fornecedores")]
        public Fornecedores Fornecedores {
            get {
                // The Fornecedores reference over FK_Fornecedores_Pessoa, marked [Include] in
                // PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fornecedores>("DadosModel.FK_Fornecedores_Pessoa", "Fornecedores").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fornecedores>("DadosModel.FK_Fornecedores_Pessoa", "Fornecedores").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Fornecedores> FornecedoresReference {
            get {
                // Reference object for Fornecedores; check IsLoaded here to tell an unloaded link
                // from a missing one.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Fornecedores>("DadosModel.FK_Fornecedores_Pessoa", "Fornecedores");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Fornecedores>("DadosModel.FK_Fornecedores_Pessoa", "Fornecedores", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_FrequenciaPessoa_Pessoa", "FrequenciaPessoa")]
        public EntityCollection<FrequenciaPessoa> FrequenciaPessoa {
            get {
                // FrequenciaPessoa rows linked through FK_FrequenciaPessoa_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<FrequenciaPessoa>("DadosModel.FK_FrequenciaPessoa_Pessoa", "FrequenciaPessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<FrequenciaPessoa>("DadosModel.FK_FrequenciaPessoa_Pessoa", "FrequenciaPessoa", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Funcionarios_Pessoa", "Funcionarios")]
        public Funcionarios Funcionarios {
            get {
                // The Funcionarios reference over FK_Funcionarios_Pessoa, marked [Include] in
                // PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_Funcionarios_Pessoa", "Funcionarios").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_Funcionarios_Pessoa", "Funcionarios").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Funcionarios> FuncionariosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Funcionarios>("DadosModel.FK_Funcionarios_Pessoa", "Funcionarios");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Funcionarios>("DadosModel.FK_Funcionarios_Pessoa", "Funcionarios", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_GruposPessoa", "GruposPessoa")]
        public GruposPessoa GruposPessoa {
            get {
                // FK_Pessoa_GruposPessoa names Pessoa first, and here Pessoa holds a single
                // GruposPessoa reference. PessoaMetadata gives it no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GruposPessoa>("DadosModel.FK_Pessoa_GruposPessoa", "GruposPessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GruposPessoa>("DadosModel.FK_Pessoa_GruposPessoa", "GruposPessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<GruposPessoa> GruposPessoaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<GruposPessoa>("DadosModel.FK_Pessoa_GruposPessoa", "GruposPessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<GruposPessoa>("DadosModel.FK_Pessoa_GruposPessoa", "GruposPessoa", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_InsumosPessoa_Pessoa", "InsumosPessoa")]
        public EntityCollection<InsumosPessoa> InsumosPessoa {
            get {
                // InsumosPessoa rows linked through FK_InsumosPessoa_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InsumosPessoa>("DadosModel.FK_InsumosPessoa_Pessoa", "InsumosPessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InsumosPessoa>("DadosModel.FK_InsumosPessoa_Pessoa", "InsumosPessoa", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ItensDespesasFuncionarios_Pessoa", "ItensDespesasFuncionarios")]
        public EntityCollection<ItensDespesasFuncionarios> ItensDespesasFuncionarios {
            get {
                // ItensDespesasFuncionarios rows linked through
                // FK_ItensDespesasFuncionarios_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ItensDespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_Pessoa", "ItensDespesasFuncionarios");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ItensDespesasFuncionarios>("DadosModel.FK_ItensDespesasFuncionarios_Pessoa", "ItensDespesasFuncionarios", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LivroVisitas_Pessoa", "LivroVisitas")]
        public EntityCollection<LivroVisitas> LivroVisitas {
            get {
                // LivroVisitas rows linked through FK_LivroVisitas_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LivroVisitas>("DadosModel.FK_LivroVisitas_Pessoa", "LivroVisitas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LivroVisitas>("DadosModel.FK_LivroVisitas_Pessoa", "LivroVisitas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LogAtividades_Pessoa", "LogAtividades")]
        public EntityCollection<LogAtividades> LogAtividades {
            get {
                // LogAtividades is the first of three ends from LogAtividades to Pessoa, with
                // LogAtividades1 and LogAtividades2 further down.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LogAtividades>("DadosModel.FK_LogAtividades_Pessoa", "LogAtividades");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LogAtividades>("DadosModel.FK_LogAtividades_Pessoa", "LogAtividades", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LogErrosAlertas_Pessoa", "LogErrosAlertas")]
        public EntityCollection<LogErrosAlertas> LogErrosAlertas {
            get {
                // LogErrosAlertas rows linked through FK_LogErrosAlertas_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LogErrosAlertas>("DadosModel.FK_LogErrosAlertas_Pessoa", "LogErrosAlertas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LogErrosAlertas>("DadosModel.FK_LogErrosAlertas_Pessoa", "LogErrosAlertas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MaloteMovimentos_Pessoa", "MaloteMovimentos")]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos {
            get {
                // MaloteMovimentos rows linked through FK_MaloteMovimentos_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_Pessoa", "MaloteMovimentos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MaloteMovimentos>("DadosModel.FK_MaloteMovimentos_Pessoa", "MaloteMovimentos", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_MovimentoContaPessoa_Pessoa", "MovimentoContaPessoa")]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {
            get {
                // Listed in PessoaMetadata, but without [Include], so loading it on the server
                // does not send it to RIA clients.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_Pessoa", "MovimentoContaPessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<MovimentoContaPessoa>("DadosModel.FK_MovimentoContaPessoa_Pessoa", "MovimentoContaPessoa", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_municipios", "Municipios")]
        public Municipios Municipios {
            get {
                // The Municipios reference over FK_Pessoa_municipios. The lowercase municipios in
                // the association string must stay as written. [Include] in PessoaMetadata sends
                // it when loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_Pessoa_municipios", "Municipios").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_Pessoa_municipios", "Municipios").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Municipios> MunicipiosReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Municipios>("DadosModel.FK_Pessoa_municipios", "Municipios");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Municipios>("DadosModel.FK_Pessoa_municipios", "Municipios", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Pessoa", "NFE")]
        public EntityCollection<NFE> NFE {
            // NFE through NFE3 are four foreign keys from NFE to Pessoa. PessoaMetadata lists NFE,
            // NFE1 and NFE2 without [Include], so none of the four is sent to the client with a
            // Pessoa.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_Pessoa", "NFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_Pessoa", "NFE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Pessoa1", "NFE")]
        public EntityCollection<NFE> NFE1 {
            get {
                // NFE1 maps FK_NFE_Pessoa1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_Pessoa1", "NFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_Pessoa1", "NFE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Pessoa2", "NFE")]
        public EntityCollection<NFE> NFE2 {
            get {
                // NFE2 maps FK_NFE_Pessoa2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_Pessoa2", "NFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_Pessoa2", "NFE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_NFE_Pessoa3", "NFE")]
        public EntityCollection<NFE> NFE3 {
            get {
                // NFE3 maps FK_NFE_Pessoa3 and has no member in PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<NFE>("DadosModel.FK_NFE_Pessoa3", "NFE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<NFE>("DadosModel.FK_NFE_Pessoa3", "NFE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Pessoa", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico {
            // OrdemServico, OrdemServico1 and OrdemServico2 each map their own foreign key to
            // Pessoa.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Pessoa", "OrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Pessoa", "OrdemServico", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Pessoa1", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico1 {
            get {
                // OrdemServico1 maps FK_OrdemServico_Pessoa1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Pessoa1", "OrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Pessoa1", "OrdemServico", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServico_Pessoa2", "OrdemServico")]
        public EntityCollection<OrdemServico> OrdemServico2 {
            get {
                // OrdemServico2 maps FK_OrdemServico_Pessoa2. None of the three OrdemServico ends
                // has [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Pessoa2", "OrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServico>("DadosModel.FK_OrdemServico_Pessoa2", "OrdemServico", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Pessoa", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            // OrdemServicoGenerica, OrdemServicoGenerica1 and OrdemServicoGenerica2 each map their
            // own foreign key to Pessoa.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Pessoa", "OrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Pessoa", "OrdemServicoGenerica", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Pessoa1", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica1 {
            get {
                // OrdemServicoGenerica1 maps FK_OrdemServicoGenerica_Pessoa1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Pessoa1", "OrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Pessoa1", "OrdemServicoGenerica", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_OrdemServicoGenerica_Pessoa2", "OrdemServicoGenerica")]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica2 {
            get {
                // OrdemServicoGenerica2 maps FK_OrdemServicoGenerica_Pessoa2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Pessoa2", "OrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<OrdemServicoGenerica>("DadosModel.FK_OrdemServicoGenerica_Pessoa2", "OrdemServicoGenerica", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoComissoes_Pessoa", "PagamentoComissoes")]
        public EntityCollection<PagamentoComissoes> PagamentoComissoes {
            get {
                // PagamentoComissoes rows linked through FK_PagamentoComissoes_Pessoa; no
                // [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoComissoes>("DadosModel.FK_PagamentoComissoes_Pessoa", "PagamentoComissoes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoComissoes>("DadosModel.FK_PagamentoComissoes_Pessoa", "PagamentoComissoes", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentoExcursao_Pessoa", "PagamentoExcursao")]
        public EntityCollection<PagamentoExcursao> PagamentoExcursao {
            get {
                // PagamentoExcursao rows linked through FK_PagamentoExcursao_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentoExcursao>("DadosModel.FK_PagamentoExcursao_Pessoa", "PagamentoExcursao");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentoExcursao>("DadosModel.FK_PagamentoExcursao_Pessoa", "PagamentoExcursao", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_Paises", "Paises")]
        public Paises Paises {
            get {
                // The Paises reference over FK_Pessoa_Paises, marked [Include] in PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paises>("DadosModel.FK_Pessoa_Paises", "Paises").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paises>("DadosModel.FK_Pessoa_Paises", "Paises").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Paises> PaisesReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Paises>("DadosModel.FK_Pessoa_Paises", "Paises");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Paises>("DadosModel.FK_Pessoa_Paises", "Paises", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_Pessoa", "Pessoa1")]
        public EntityCollection<Pessoa> Pessoa1 {
            // The many end of FK_Pessoa_Pessoa: every Pessoa whose Pessoa2 is this object.
            // FK_Pessoa_Pessoa1 (Pessoa11 / Pessoa3) and FK_Pessoa_Pessoa2 (Pessoa12 / Pessoa4)
            // are separate links between Pessoa rows and are not related to this one.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_Pessoa", "Pessoa1");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_Pessoa", "Pessoa1", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_Pessoa", "Pessoa")]
        public Pessoa Pessoa2 {
            // Pessoa2 is the single-Pessoa end of the self-association FK_Pessoa_Pessoa. Pessoa1
            // is its many end. Setting Pessoa2 on A to B puts A into B.Pessoa1, and removing A
            // from B.Pessoa1 clears A.Pessoa2.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa", "Pessoa").Value;
            }
            // This class adds no check against a Pessoa pointing at itself through Pessoa2 or
            // forming a longer cycle.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa2Reference {
            get {
                // Reference object for Pessoa2, read with role "Pessoa" of FK_Pessoa_Pessoa, the
                // same role the Pessoa2 property uses.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa", "Pessoa", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_Pessoa1", "Pessoa1")]
        public EntityCollection<Pessoa> Pessoa11 {
            // The many end of FK_Pessoa_Pessoa1, paired with the Pessoa3 reference. It is kept
            // apart from Pessoa1 even though both use the role name "Pessoa1", because the
            // association name differs.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_Pessoa1", "Pessoa1");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Pessoa>("DadosModel.FK_Pessoa_Pessoa1", "Pessoa1", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_Pessoa1", "Pessoa")]
        public Pessoa Pessoa3 {
            // The single end of FK_Pessoa_Pessoa1. Its counterpart collection is Pessoa11, not
            // Pessoa1.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa1", "Pessoa").Value;
            }
            // Setting Pessoa3 on A to B puts A into B.Pessoa11, not B.Pessoa1.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa1", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa3Reference {
            get {
                // Reference object for Pessoa3 over FK_Pessoa_Pessoa1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa1", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa1", "Pessoa", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_PlanosPessoa", "PlanosPessoa")]
        public PlanosPessoa PlanosPessoa {
            get {
                // The PlanosPessoa reference over FK_Pessoa_PlanosPessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PlanosPessoa>("DadosModel.FK_Pessoa_PlanosPessoa", "PlanosPessoa").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PlanosPessoa>("DadosModel.FK_Pessoa_PlanosPessoa", "PlanosPessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PlanosPessoa> PlanosPessoaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PlanosPessoa>("DadosModel.FK_Pessoa_PlanosPessoa", "PlanosPessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PlanosPessoa>("DadosModel.FK_Pessoa_PlanosPessoa", "PlanosPessoa", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_RegimeTributario", "RegimeTributario")]
        public RegimeTributario RegimeTributario {
            get {
                // The RegimeTributario reference over FK_Pessoa_RegimeTributario, marked [Include]
                // in PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeTributario>("DadosModel.FK_Pessoa_RegimeTributario", "RegimeTributario").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeTributario>("DadosModel.FK_Pessoa_RegimeTributario", "RegimeTributario").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RegimeTributario> RegimeTributarioReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RegimeTributario>("DadosModel.FK_Pessoa_RegimeTributario", "RegimeTributario");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RegimeTributario>("DadosModel.FK_Pessoa_RegimeTributario", "RegimeTributario", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_Situacao", "Situacao")]
        public Situacao Situacao {
            get {
                // The Situacao reference over FK_Pessoa_Situacao, marked [Include] in
                // PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Situacao>("DadosModel.FK_Pessoa_Situacao", "Situacao").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Situacao>("DadosModel.FK_Pessoa_Situacao", "Situacao").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Situacao> SituacaoReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Situacao>("DadosModel.FK_Pessoa_Situacao", "Situacao");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Situacao>("DadosModel.FK_Pessoa_Situacao", "Situacao", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_uf", "UF")]
        public UF UF {
            get {
                // The UF reference over FK_Pessoa_uf, marked [Include] in PessoaMetadata. The
                // lowercase uf in the association string must stay as written.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_Pessoa_uf", "UF").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_Pessoa_uf", "UF").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UF> UFReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UF>("DadosModel.FK_Pessoa_uf", "UF");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UF>("DadosModel.FK_Pessoa_uf", "UF", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaConta_Pessoa", "PessoaConta")]
        public EntityCollection<PessoaConta> PessoaConta {
            get {
                // PessoaConta rows linked through FK_PessoaConta_Pessoa, marked [Include] in
                // PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoaConta>("DadosModel.FK_PessoaConta_Pessoa", "PessoaConta");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoaConta>("DadosModel.FK_PessoaConta_Pessoa", "PessoaConta", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaFisica_Pessoa", "PessoaFisica")]
        public PessoaFisica PessoaFisica {
            get {
                // PessoaFisica and PessoaJuridica are separate single references. Nothing in this
                // class stops both from being set, or neither.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaFisica>("DadosModel.FK_PessoaFisica_Pessoa", "PessoaFisica").Value;
            }
            // Assigning a PessoaFisica does not clear PessoaJuridica. Both are marked [Include] in
            // PessoaMetadata, so a client can receive both when both are loaded.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaFisica>("DadosModel.FK_PessoaFisica_Pessoa", "PessoaFisica").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PessoaFisica> PessoaFisicaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaFisica>("DadosModel.FK_PessoaFisica_Pessoa", "PessoaFisica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PessoaFisica>("DadosModel.FK_PessoaFisica_Pessoa", "PessoaFisica", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaImagens_Pessoa1", "PessoaImagens")]
        public EntityCollection<PessoaImagens> PessoaImagens {
            // The collection has no number in its name, but it maps FK_PessoaImagens_Pessoa1. Any
            // lookup by association name has to use that exact string.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoaImagens>("DadosModel.FK_PessoaImagens_Pessoa1", "PessoaImagens");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoaImagens>("DadosModel.FK_PessoaImagens_Pessoa1", "PessoaImagens", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaJuridica_Pessoa", "PessoaJuridica")]
        public PessoaJuridica PessoaJuridica {
            get {
                // The PessoaJuridica reference over FK_PessoaJuridica_Pessoa.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaJuridica>("DadosModel.FK_PessoaJuridica_Pessoa", "PessoaJuridica").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaJuridica>("DadosModel.FK_PessoaJuridica_Pessoa", "PessoaJuridica").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<PessoaJuridica> PessoaJuridicaReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PessoaJuridica>("DadosModel.FK_PessoaJuridica_Pessoa", "PessoaJuridica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PessoaJuridica>("DadosModel.FK_PessoaJuridica_Pessoa", "PessoaJuridica", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaProdutos_Pessoa", "PessoaProdutos")]
        public EntityCollection<PessoaProdutos> PessoaProdutos {
            get {
                // PessoaProdutos rows linked through FK_PessoaProdutos_Pessoa, marked [Include] in
                // PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoaProdutos>("DadosModel.FK_PessoaProdutos_Pessoa", "PessoaProdutos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoaProdutos>("DadosModel.FK_PessoaProdutos_Pessoa", "PessoaProdutos", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasOrdemServicoGenerica_Pessoa", "PessoasOrdemServicoGenerica")]
        public EntityCollection<PessoasOrdemServicoGenerica> PessoasOrdemServicoGenerica {
            get {
                // PessoasOrdemServicoGenerica rows linked through
                // FK_PessoasOrdemServicoGenerica_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoasOrdemServicoGenerica>("DadosModel.FK_PessoasOrdemServicoGenerica_Pessoa", "PessoasOrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoasOrdemServicoGenerica>("DadosModel.FK_PessoasOrdemServicoGenerica_Pessoa", "PessoasOrdemServicoGenerica", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasTurmas_Pessoa", "PessoasTurmas")]
        public EntityCollection<PessoasTurmas> PessoasTurmas {
            get {
                // PessoasTurmas rows linked through FK_PessoasTurmas_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoasTurmas>("DadosModel.FK_PessoasTurmas_Pessoa", "PessoasTurmas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoasTurmas>("DadosModel.FK_PessoasTurmas_Pessoa", "PessoasTurmas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_Pessoa", "PreVendas")]
        public EntityCollection<PreVendas> PreVendas {
            // PreVendas and PreVendas1 map two different foreign keys. [Include] in PessoaMetadata
            // covers PreVendas only.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_Pessoa", "PreVendas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_Pessoa", "PreVendas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PreVendas_Pessoa1", "PreVendas")]
        public EntityCollection<PreVendas> PreVendas1 {
            get {
                // PreVendas1 maps FK_PreVendas_Pessoa1 and has no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_Pessoa1", "PreVendas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PreVendas>("DadosModel.FK_PreVendas_Pessoa1", "PreVendas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Produtos_Pessoa", "Produtos")]
        public EntityCollection<Produtos> Produtos {
            get {
                // Produtos rows linked through FK_Produtos_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Produtos>("DadosModel.FK_Produtos_Pessoa", "Produtos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Produtos>("DadosModel.FK_Produtos_Pessoa", "Produtos", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ProdutosReservados_Pessoa", "ProdutosReservados")]
        public EntityCollection<ProdutosReservados> ProdutosReservados {
            get {
                // ProdutosReservados rows linked through FK_ProdutosReservados_Pessoa; no
                // [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_Pessoa", "ProdutosReservados");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ProdutosReservados>("DadosModel.FK_ProdutosReservados_Pessoa", "ProdutosReservados", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_Pessoa", "RPS")]
        public EntityCollection<RPS> RPS {
            // RPS and RPS1 map FK_RPS_Pessoa and FK_RPS_Pessoa1. The other two RPS ends are RPS2
            // (FK_RPS_Pessoa3) and RPS21 (FK_RPS_Pessoa2).
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RPS>("DadosModel.FK_RPS_Pessoa", "RPS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RPS>("DadosModel.FK_RPS_Pessoa", "RPS", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_Pessoa1", "RPS")]
        public EntityCollection<RPS> RPS1 {
            get {
                // RPS1 maps FK_RPS_Pessoa1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RPS>("DadosModel.FK_RPS_Pessoa1", "RPS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RPS>("DadosModel.FK_RPS_Pessoa1", "RPS", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_Pessoa3", "RPS")]
        public EntityCollection<RPS> RPS2 {
            // RPS2 reads the association FK_RPS_Pessoa3, not FK_RPS_Pessoa2. The number in the
            // property name does not follow the association name, so check the string here before
            // choosing between RPS2 and RPS21.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RPS>("DadosModel.FK_RPS_Pessoa3", "RPS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RPS>("DadosModel.FK_RPS_Pessoa3", "RPS", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SolucoesOrdemServico_Pessoa", "SolucoesOrdemServico")]
        public EntityCollection<SolucoesOrdemServico> SolucoesOrdemServico {
            get {
                // SolucoesOrdemServico rows linked through FK_SolucoesOrdemServico_Pessoa; no
                // [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SolucoesOrdemServico>("DadosModel.FK_SolucoesOrdemServico_Pessoa", "SolucoesOrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SolucoesOrdemServico>("DadosModel.FK_SolucoesOrdemServico_Pessoa", "SolucoesOrdemServico", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_SolucoesOrdemServicoGenerica_Pessoa", "SolucoesOrdemServicoGenerica")]
        public EntityCollection<SolucoesOrdemServicoGenerica> SolucoesOrdemServicoGenerica {
            get {
                // SolucoesOrdemServicoGenerica rows linked through
                // FK_SolucoesOrdemServicoGenerica_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SolucoesOrdemServicoGenerica>("DadosModel.FK_SolucoesOrdemServicoGenerica_Pessoa", "SolucoesOrdemServicoGenerica");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SolucoesOrdemServicoGenerica>("DadosModel.FK_SolucoesOrdemServicoGenerica_Pessoa", "SolucoesOrdemServicoGenerica", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Transportadoras_Pessoa", "Transportadoras")]
        public Transportadoras Transportadoras {
            get {
                // The Transportadoras reference over FK_Transportadoras_Pessoa, marked [Include]
                // in PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transportadoras>("DadosModel.FK_Transportadoras_Pessoa", "Transportadoras").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transportadoras>("DadosModel.FK_Transportadoras_Pessoa", "Transportadoras").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Transportadoras> TransportadorasReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Transportadoras>("DadosModel.FK_Transportadoras_Pessoa", "Transportadoras");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Transportadoras>("DadosModel.FK_Transportadoras_Pessoa", "Transportadoras", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Turmas_Pessoa", "Turmas")]
        public EntityCollection<Turmas> Turmas {
            get {
                // Turmas rows linked through FK_Turmas_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Turmas>("DadosModel.FK_Turmas_Pessoa", "Turmas");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Turmas>("DadosModel.FK_Turmas_Pessoa", "Turmas", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaPerfil_Pessoa", "PessoaPerfil")]
        public EntityCollection<PessoaPerfil> PessoaPerfil {
            get {
                // PessoaPerfil rows linked through FK_PessoaPerfil_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoaPerfil>("DadosModel.FK_PessoaPerfil_Pessoa", "PessoaPerfil");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoaPerfil>("DadosModel.FK_PessoaPerfil_Pessoa", "PessoaPerfil", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaPermissoes_Pessoa", "PessoaPermissoes")]
        public EntityCollection<PessoaPermissoes> PessoaPermissoes {
            get {
                // PessoaPermissoes rows linked through FK_PessoaPermissoes_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoaPermissoes>("DadosModel.FK_PessoaPermissoes_Pessoa", "PessoaPermissoes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoaPermissoes>("DadosModel.FK_PessoaPermissoes_Pessoa", "PessoaPermissoes", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_TipoIE", "TipoIE")]
        public TipoIE TipoIE {
            get {
                // The TipoIE reference over FK_Pessoa_TipoIE; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoIE>("DadosModel.FK_Pessoa_TipoIE", "TipoIE").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoIE>("DadosModel.FK_Pessoa_TipoIE", "TipoIE").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<TipoIE> TipoIEReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<TipoIE>("DadosModel.FK_Pessoa_TipoIE", "TipoIE");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<TipoIE>("DadosModel.FK_Pessoa_TipoIE", "TipoIE", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_RPS_Pessoa2", "RPS")]
        public EntityCollection<RPS> RPS21 {
            // RPS21 is the FK_RPS_Pessoa2 end. It maps a different foreign key in RPS from RPS,
            // RPS1 and RPS2. A row added here does not appear in any of those three.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RPS>("DadosModel.FK_RPS_Pessoa2", "RPS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RPS>("DadosModel.FK_RPS_Pessoa2", "RPS", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Animais_Pessoa", "Animais")]
        public EntityCollection<Animais> Animais {
            get {
                // Animais rows linked through FK_Animais_Pessoa, marked [Include] in
                // PessoaMetadata.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Animais>("DadosModel.FK_Animais_Pessoa", "Animais");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Animais>("DadosModel.FK_Animais_Pessoa", "Animais", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CuponsDescontos_Pessoa", "CuponsDescontos")]
        public EntityCollection<CuponsDescontos> CuponsDescontos {
            get {
                // CuponsDescontos rows linked through FK_CuponsDescontos_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CuponsDescontos>("DadosModel.FK_CuponsDescontos_Pessoa", "CuponsDescontos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CuponsDescontos>("DadosModel.FK_CuponsDescontos_Pessoa", "CuponsDescontos", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_EntradaSaida_Pessoa3", "EntradaSaida")]
        public EntityCollection<EntradaSaida> EntradaSaida3 {
            // The fourth EntradaSaida end, FK_EntradaSaida_Pessoa3. It is kept apart from
            // EntradaSaida, EntradaSaida1 and EntradaSaida2.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_Pessoa3", "EntradaSaida");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<EntradaSaida>("DadosModel.FK_EntradaSaida_Pessoa3", "EntradaSaida", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_Pessoa2", "Pessoa1")]
        public Pessoa Pessoa12 {
            // Pessoa12 is a single reference, not a collection like Pessoa1 and Pessoa11. It is
            // the "Pessoa1" role of FK_Pessoa_Pessoa2, and Pessoa4 is the "Pessoa" role of that
            // same association. Both ends of this self-link hold at most one Pessoa.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa2", "Pessoa1").Value;
            }
            // Writing Pessoa12 changes the FK_Pessoa_Pessoa2 link from the other side. Setting
            // A.Pessoa12 to B makes B.Pessoa4 point at A.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa2", "Pessoa1").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa12Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa2", "Pessoa1");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa2", "Pessoa1", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_Pessoa2", "Pessoa")]
        public Pessoa Pessoa4 {
            // Pessoa4 is the other end of FK_Pessoa_Pessoa2 from Pessoa12. EF keeps the two ends
            // in step: setting this on one object makes Pessoa12 of the target point back at it.
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa2", "Pessoa").Value;
            }
            // Null clears FK_Pessoa_Pessoa2 on both ends at once, since each end holds at most one
            // Pessoa.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa2", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa4Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa2", "Pessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_Pessoa_Pessoa2", "Pessoa", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Pessoa_Devices", "Devices")]
        public Devices Devices {
            get {
                // The Devices reference over FK_Pessoa_Devices; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_Pessoa_Devices", "Devices").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_Pessoa_Devices", "Devices").Value = value;
            }
        }
        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Devices> DevicesReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Devices>("DadosModel.FK_Pessoa_Devices", "Devices");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Devices>("DadosModel.FK_Pessoa_Devices", "Devices", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_CreditosPessoa_Pessoa", "CreditosPessoa")]
        public EntityCollection<CreditosPessoa> CreditosPessoa {
            get {
                // CreditosPessoa rows linked through FK_CreditosPessoa_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<CreditosPessoa>("DadosModel.FK_CreditosPessoa_Pessoa", "CreditosPessoa");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<CreditosPessoa>("DadosModel.FK_CreditosPessoa_Pessoa", "CreditosPessoa", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Pessoa", "Cte")]
        public EntityCollection<Cte> Cte {
            get {
                // Cte is the first of four ends from Cte to Pessoa, with Cte1, Cte2 and Cte3
                // below, each a separate key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cte>("DadosModel.FK_Cte_Pessoa", "Cte");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cte>("DadosModel.FK_Cte_Pessoa", "Cte", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Pessoa1", "Cte")]
        public EntityCollection<Cte> Cte1 {
            get {
                // Cte1 maps FK_Cte_Pessoa1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cte>("DadosModel.FK_Cte_Pessoa1", "Cte");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cte>("DadosModel.FK_Cte_Pessoa1", "Cte", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Pessoa2", "Cte")]
        public EntityCollection<Cte> Cte2 {
            get {
                // Cte2 maps FK_Cte_Pessoa2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cte>("DadosModel.FK_Cte_Pessoa2", "Cte");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cte>("DadosModel.FK_Cte_Pessoa2", "Cte", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_Cte_Pessoa3", "Cte")]
        public EntityCollection<Cte> Cte3 {
            get {
                // Cte3 maps FK_Cte_Pessoa3.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cte>("DadosModel.FK_Cte_Pessoa3", "Cte");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cte>("DadosModel.FK_Cte_Pessoa3", "Cte", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_ImagensOS_Pessoa", "ImagensOS")]
        public EntityCollection<ImagensOS> ImagensOS {
            get {
                // ImagensOS rows linked through FK_ImagensOS_Pessoa; a separate association from
                // PessoaImagens.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<ImagensOS>("DadosModel.FK_ImagensOS_Pessoa", "ImagensOS");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<ImagensOS>("DadosModel.FK_ImagensOS_Pessoa", "ImagensOS", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LogAtividades_Pessoa1", "LogAtividades")]
        public EntityCollection<LogAtividades> LogAtividades1 {
            get {
                // LogAtividades1 maps FK_LogAtividades_Pessoa1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LogAtividades>("DadosModel.FK_LogAtividades_Pessoa1", "LogAtividades");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LogAtividades>("DadosModel.FK_LogAtividades_Pessoa1", "LogAtividades", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_LogAtividades_Pessoa2", "LogAtividades")]
        public EntityCollection<LogAtividades> LogAtividades2 {
            get {
                // LogAtividades2 maps FK_LogAtividades_Pessoa2.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<LogAtividades>("DadosModel.FK_LogAtividades_Pessoa2", "LogAtividades");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<LogAtividades>("DadosModel.FK_LogAtividades_Pessoa2", "LogAtividades", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PagamentosCartaoToken_Pessoa", "PagamentosCartaoToken")]
        public EntityCollection<PagamentosCartaoToken> PagamentosCartaoToken {
            get {
                // PagamentosCartaoToken rows linked through FK_PagamentosCartaoToken_Pessoa; a
                // separate association from PessoaCartaoTokens.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PagamentosCartaoToken>("DadosModel.FK_PagamentosCartaoToken_Pessoa", "PagamentosCartaoToken");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PagamentosCartaoToken>("DadosModel.FK_PagamentosCartaoToken_Pessoa", "PagamentosCartaoToken", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PedidosApp_Pessoa", "PedidosApp")]
        public EntityCollection<PedidosApp> PedidosApp {
            get {
                // PedidosApp rows linked through FK_PedidosApp_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PedidosApp>("DadosModel.FK_PedidosApp_Pessoa", "PedidosApp");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PedidosApp>("DadosModel.FK_PedidosApp_Pessoa", "PedidosApp", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaCartaoTokens_Pessoa", "PessoaCartaoTokens")]
        public EntityCollection<PessoaCartaoTokens> PessoaCartaoTokens {
            get {
                // PessoaCartaoTokens rows linked through FK_PessoaCartaoTokens_Pessoa; no
                // [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoaCartaoTokens>("DadosModel.FK_PessoaCartaoTokens_Pessoa", "PessoaCartaoTokens");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoaCartaoTokens>("DadosModel.FK_PessoaCartaoTokens_Pessoa", "PessoaCartaoTokens", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaDispositivos_Pessoa", "PessoaDispositivos")]
        public EntityCollection<PessoaDispositivos> PessoaDispositivos {
            get {
                // PessoaDispositivos is a collection over FK_PessoaDispositivos_Pessoa, separate
                // from the single Devices reference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoaDispositivos>("DadosModel.FK_PessoaDispositivos_Pessoa", "PessoaDispositivos");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoaDispositivos>("DadosModel.FK_PessoaDispositivos_Pessoa", "PessoaDispositivos", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoaHistMudanca_Pessoa", "PessoaHistMudanca")]
        public EntityCollection<PessoaHistMudanca> PessoaHistMudanca {
            get {
                // PessoaHistMudanca rows linked through FK_PessoaHistMudanca_Pessoa; no [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoaHistMudanca>("DadosModel.FK_PessoaHistMudanca_Pessoa", "PessoaHistMudanca");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoaHistMudanca>("DadosModel.FK_PessoaHistMudanca_Pessoa", "PessoaHistMudanca", value);
                }
            }
        }

        /// <summary>
        /// No Metadata documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_PessoasOrdemServico_Pessoa", "PessoasOrdemServico")]
        public EntityCollection<PessoasOrdemServico> PessoasOrdemServico {
            get {
                // PessoasOrdemServico rows linked through FK_PessoasOrdemServico_Pessoa; no
                // [Include].
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<PessoasOrdemServico>("DadosModel.FK_PessoasOrdemServico_Pessoa", "PessoasOrdemServico");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<PessoasOrdemServico>("DadosModel.FK_PessoasOrdemServico_Pessoa", "PessoasOrdemServico", value);
                }
            }
        }
        #endregion

        /// <summary>
        /// Buddy class bound to Pessoa by MetadataTypeAttribute. Members are matched to Pessoa's
        /// properties by name only, and their declared types are not used. A member whose name
        /// matches no Pessoa property makes the metadata provider throw when the type is first
        /// described, so renaming an entity property means renaming the member here too.
        /// </summary>
        internal sealed class PessoaMetadata
        {
            /// <summary>
            /// Private constructor: the class is only read by reflection for its attributes and is
            /// never created.
            /// </summary>
            private PessoaMetadata()
            {
            }

            /// <summary>
            /// StringLength counts characters, including mask characters: "(00) 00000-0000" is 15
            /// and passes, and 21 characters fail. null and empty strings pass, since StringLength
            /// does not check null.
            /// </summary>
            [StringLength(20, ErrorMessage="Tamanho máximo de 20 do Telefone atingido")]
            public string telefone { get; set; }
            
            /// <summary>
            /// The same 20-character limit as telefone, with its own message text.
            /// </summary>
            [StringLength(20, ErrorMessage="Tamanho máximo de 20 do Telefone 2 atingido")]
            public string telefone2 { get; set; }
            
            /// <summary>
            /// The same 20-character limit for celular.
            /// </summary>
            [StringLength(20, ErrorMessage="Tamanho máximo de 20 do celular atingido")]
            public string celular { get; set; }
     
            /// <summary>
            /// The Display name is used as the field label in generated forms. The explicit
            /// ErrorMessage replaces the default text, which would otherwise contain that label.
            /// </summary>
            [Display(Name = "Complemento")]
            [StringLength(60, ErrorMessage = "Tamanho máximo de 60 no complemento atingido")]
            public string complemento { get; set; }
            
            /// <summary>
            /// Display only supplies the label. With no Required, null passes.
            /// </summary>
            [Display(Name = "Estado/UF")]
            public string codigoUF { get; set; }
            
            /// <summary>
            /// Display only supplies the label. With no Required, null passes.
            /// </summary>
            [Display(Name = "Município")]
            public string codigoMunicipio { get; set; }
            
            /// <summary>
            /// No attributes, so this entry adds no rule.
            /// </summary>
            public string codigoPais { get; set; } 
            
                     
            /// <summary>
            /// The check is length only, at most 8 characters. "12345678" passes, while a masked
            /// "12345-678" has 9 characters and fails.
            /// </summary>
            [StringLength(8, ErrorMessage = "Informe 8 digitos numéricos")]
            public string cep { get; set; }
            
            /// <summary>
            /// Validation is delegated to ValidationsDal.ValidarInscricaoEstadual. CustomValidation
            /// requires that method to be public and static, take the value as its first parameter
            /// (optionally followed by a ValidationContext) and return ValidationResult. The method
            /// is named by a string, so renaming it breaks validation at run time, not at compile
            /// time.
            /// </summary>
            [CustomValidation(typeof(DraleRio.Validations.ValidationsDal), "ValidarInscricaoEstadual")]
            public Nullable<long> inscricaoEstadual { get; set; } 
            
            /// <summary>
            /// Label only; any length is accepted.
            /// </summary>
            [Display(Name = "Endereço/Logradouro")]
            public string logradouro { get; set; }

            
            /// <summary>
            /// Label only; any length is accepted.
            /// </summary>
            [Display(Name = "Número")]
            public string numero { get; set; }
            
            /// <summary>
            /// Label only; any length is accepted.
            /// </summary>
            [Display(Name = "Bairro")]
            public string bairro { get; set; }

            /// <summary>
            /// No attributes, so no rule is added.
            /// </summary>
            public string messenger { get; set; }
            
            /// <summary>
            /// No [Include], so MovimentoContaPessoa rows are not sent to the client with a Pessoa,
            /// even when the server query loaded them.
            /// </summary>
            public System.Data.Objects.DataClasses.EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa { get; set; }

            /// <summary>
            /// [Include] makes RIA Services send Animais along with the Pessoa. The server query
            /// still has to load them; [Include] alone does not.
            /// </summary>
            [Include] public System.Data.Objects.DataClasses.EntityCollection<Animais> Animais { get; set; }
      
            /// <summary>
            /// Required rejects null, empty and whitespace-only values. StringLength then limits
            /// the name to 3 through 60 characters: "Ana" passes, "Al" fails, and 61 characters
            /// fail. This works together with the nome setter, which already throws on null.
            /// </summary>
            [Display(Name = "Nome/Razão social")]
            [Required(ErrorMessage = "Nome/Razão social é obrigatório")]
            [StringLength(60,MinimumLength=3, ErrorMessage = "Tamanho máximo de 60 no nome atingido")]
            public string nome { get; set; }   

            /// <summary>
            /// No attributes, so no rule is added.
            /// </summary>
            public string email { get; set; }
            
            /// <summary>
            /// Sends the loaded Empresas reference to the client with the Pessoa. An unloaded
            /// reference arrives as null.
            /// </summary>
            [Include]public Empresas Empresas { get; set; }

            /// <summary>
            /// [Include] works per property, so it covers CupomFiscalVenda only. CupomFiscalVenda1
            /// and CupomFiscalVenda2 are not sent.
            /// </summary>
            [Include]
            public System.Data.Objects.DataClasses.EntityCollection<CupomFiscalVenda> CupomFiscalVenda { get; set; }

            /// <summary>
            /// Sends a loaded Fornecedores reference with the Pessoa.
            /// </summary>
            [Include]
            public Fornecedores Fornecedores { get; set; }

            /// <summary>
            /// Sends a loaded Funcionarios reference with the Pessoa.
            /// </summary>
            [Include] public Funcionarios Funcionarios { get; set; }

            /// <summary>
            /// Covers PreVendas only, not PreVendas1.
            /// </summary>
            [Include]
            public System.Data.Objects.DataClasses.EntityCollection<PreVendas> PreVendas { get; set; }

            /// <summary>
            /// Covers DAV only, not DAV1.
            /// </summary>
            [Include]
            public System.Data.Objects.DataClasses.EntityCollection<DAV> DAV { get; set; }

            /// <summary>
            /// No [Include], so PessoaImagens rows stay on the server when a Pessoa is returned.
            /// </summary>
            public System.Data.Objects.DataClasses.EntityCollection<PessoaImagens> PessoaImagens { get; set; }


            /// <summary>
            /// On a Nullable&lt;bool&gt;, Required fails only for null. false is a valid answer and
            /// passes.
            /// </summary>
            [Required(ErrorMessage = "Marque se a pessoa é Isenta de Contribuição")]
            public Nullable<bool> isentaContribuicao { get; set; } 

            /// <summary>
            /// Each [Include] reference below is sent only if the server query loaded it. Otherwise
            /// the client sees null for it.
            /// </summary>
            [Include]
            public Clientes Clientes { get; set; }

            /// <summary>
            /// No [Include], so Contas rows are not sent with a Pessoa.
            /// </summary>
            public System.Data.Objects.DataClasses.EntityCollection<Contas> Contas { get; set; }

            /// <summary>
            /// No attributes, so no length rule.
            /// </summary>
            public string observacao { get; set; }

            /// <summary>
            /// Sends a loaded PessoaFisica.
            /// </summary>
            [Include]
            public PessoaFisica PessoaFisica { get; set; }

            /// <summary>
            /// Sends a loaded PessoaJuridica.
            /// </summary>
            [Include]
            public PessoaJuridica PessoaJuridica { get; set; }

            /// <summary>
            /// No attributes, so no rule is added.
            /// </summary>
            public string pontoReferencia { get; set; }

            /// <summary>
            /// A plain int with no attributes, matching the entity's type; it adds no rule.
            /// </summary>
            public int idSituacao { get; set; }

            /// <summary>
            /// Sends a loaded Situacao.
            /// </summary>
            [Include]
            public Situacao Situacao { get; set; }

            /// <summary>
            /// Sends a loaded Transportadoras.
            /// </summary>
            [Include]
            public Transportadoras Transportadoras { get; set; }

            /// <summary>
            /// Sends a loaded UF.
            /// </summary>
            [Include]
            public UF UF { get; set; }

            /// <summary>
            /// Sends a loaded Paises.
            /// </summary>
            [Include]
            public  Paises Paises { get; set; }
         
            /// <summary>
            /// No range attribute, so negative limits pass.
            /// </summary>
            public decimal limiteCredito { get; set; }

            /// <summary>
            /// There is no Key attribute here; RIA Services takes the key from the EF model.
            /// </summary>
            public int idPessoa { get; set; }

            /// <summary>
            /// Declared int while the entity property is Nullable&lt;int&gt;. Matching is by name,
            /// so this line adds no rule and does not change nullability.
            /// </summary>
            public int codigoRegimeTributario { get; set; }

            /// <summary>
            /// Sends a loaded RegimeTributario.
            /// </summary>
            [Include]
            public RegimeTributario RegimeTributario { get; set; }

            /// <summary>
            /// Sends a loaded Municipios.
            /// </summary>
            [Include]
            public Municipios Municipios { get; set; }

            
            /// <summary>
            /// NFE, NFE1 and NFE2 are listed without [Include], and NFE3 is not listed. None of the
            /// four NFE ends travels to the client with a Pessoa.
            /// </summary>
            public System.Data.Objects.DataClasses.EntityCollection<NFE> NFE { get; set; }

            /// <summary>
            /// No [Include].
            /// </summary>
            public System.Data.Objects.DataClasses.EntityCollection<NFE> NFE1 { get; set; }

            /// <summary>
            /// No [Include].
            /// </summary>
            public System.Data.Objects.DataClasses.EntityCollection<NFE> NFE2 { get; set; }

            /// <summary>
            /// Sends a loaded Contador.
            /// </summary>
            [Include]
            public Contador Contador { get; set; }

            /// <summary>
            /// Sends loaded PessoaProdutos rows.
            /// </summary>
            [Include]
            public System.Data.Objects.DataClasses.EntityCollection<PessoaProdutos> PessoaProdutos { get; set; }
            
            /// <summary>
            /// [Include] sends loaded PessoaConta rows with the Pessoa. The Contas collection above
            /// is a different association and is not included.
            /// </summary>
            [Include]
            public System.Data.Objects.DataClasses.EntityCollection<PessoaConta> PessoaConta { get; set; }

            /// <summary>
            /// No attribute, so DateTime.MinValue on an object never given a date passes
            /// validation.
            /// </summary>
            public System.DateTime dataCadastro { get; set; }
        }

        
        
    }
}
