namespace DraleRio.MyModels
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Security.Principal;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'EMailDado' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed partial class EMailDado : Entity
    {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EMailDado"/> class.
        /// </summary>
        public EMailDado()
        {
            this.OnCreated();
        }
        
        #region Entity/POCO members
        
        /// <summary>
        /// The setter compares arrays by reference, not by content. Assigning a new array with the
        /// same bytes still counts as a change and is validated. Writing into the existing array in
        /// place raises no notification and is not tracked.
        /// </summary>
        private byte[] _anexo_1;
        
        /// <summary>
        /// Gets or sets the 'anexo_1' value.
        /// </summary>
        /// <returns>
        /// The 'anexo_1' value.
        /// </returns>
        [DataMember()]
        public byte[] anexo_1
        {
            get
            {
                return this._anexo_1;
            }
            set
            {
                // The test is reference equality on byte[]. Two separate arrays both holding { 1,
                // 2 } differ here, while the same array instance never does. Swap in a new array
                // whenever the attachment changes, or the change goes unnoticed.
                if ((this._anexo_1 != value))
                {
                    // RaiseDataMemberChanging runs before the field is written, so change tracking
                    // sees the entity while it still holds the old value. ValidateProperty then
                    // checks the new value, and the field is assigned only if validation returns
                    // normally. If it throws, the stored value stays as it was and no Changed
                    // notification follows.
                    this.RaiseDataMemberChanging("anexo_1");
                    this.ValidateProperty("anexo_1", value);
                    this._anexo_1 = value;
                    this.RaiseDataMemberChanged("anexo_1");
                }
            }
        }
        
        /// <summary>
        /// Each attachment is a pair: the bytes in anexo_N and its name in anexo_N_nome. The entity
        /// does not enforce that a name is present when bytes are, or the reverse. Callers must
        /// keep each pair consistent.
        /// </summary>
        private string _anexo_1_nome;
        
        /// <summary>
        /// Gets or sets the 'anexo_1_nome' value.
        /// </summary>
        /// <returns>
        /// The 'anexo_1_nome' value.
        /// </returns>
        [DataMember()]
        public string anexo_1_nome
        {
            get
            {
                return this._anexo_1_nome;
            }
            set
            {
                // String != compares by value, so assigning an equal string held in a different
                // instance raises nothing. Moving between null and "" does count as a change.
                if ((this._anexo_1_nome != value))
                {
                    this.RaiseDataMemberChanging("anexo_1_nome");
                    this.ValidateProperty("anexo_1_nome", value);
                    this._anexo_1_nome = value;
                    this.RaiseDataMemberChanged("anexo_1_nome");
                }
            }
        }
        
        private byte[] _anexo_2;
        
        /// <summary>
        /// Gets or sets the 'anexo_2' value.
        /// </summary>
        /// <returns>
        /// The 'anexo_2' value.
        /// </returns>
        [DataMember()]
        public byte[] anexo_2
        {
            get
            {
                return this._anexo_2;
            }
            set
            {
                if ((this._anexo_2 != value))
                {
                    this.RaiseDataMemberChanging("anexo_2");
                    this.ValidateProperty("anexo_2", value);
                    this._anexo_2 = value;
                    this.RaiseDataMemberChanged("anexo_2");
                }
            }
        }
        
        private string _anexo_2_nome;
        
        /// <summary>
        /// Gets or sets the 'anexo_2_nome' value.
        /// </summary>
        /// <returns>
        /// The 'anexo_2_nome' value.
        /// </returns>
        [DataMember()]
        public string anexo_2_nome
        {
            get
            {
                return this._anexo_2_nome;
            }
            set
            {
                if ((this._anexo_2_nome != value))
                {
                    this.RaiseDataMemberChanging("anexo_2_nome");
                    this.ValidateProperty("anexo_2_nome", value);
                    this._anexo_2_nome = value;
                    this.RaiseDataMemberChanged("anexo_2_nome");
                }
            }
        }
        
        private byte[] _anexo_3;
        
        /// <summary>
        /// Gets or sets the 'anexo_3' value.
        /// </summary>
        /// <returns>
        /// The 'anexo_3' value.
        /// </returns>
        [DataMember()]
        public byte[] anexo_3
        {
            get
            {
                return this._anexo_3;
            }
            set
            {
                if ((this._anexo_3 != value))
                {
                    this.RaiseDataMemberChanging("anexo_3");
                    this.ValidateProperty("anexo_3", value);
                    this._anexo_3 = value;
                    this.RaiseDataMemberChanged("anexo_3");
                }
            }
        }
        
        private string _anexo_3_nome;
        
        /// <summary>
        /// Gets or sets the 'anexo_3_nome' value.
        /// </summary>
        /// <returns>
        /// The 'anexo_3_nome' value.
        /// </returns>
        [DataMember()]
        public string anexo_3_nome
        {
            get
            {
                return this._anexo_3_nome;
            }
            set
            {
                if ((this._anexo_3_nome != value))
                {
                    this.RaiseDataMemberChanging("anexo_3_nome");
                    this.ValidateProperty("anexo_3_nome", value);
                    this._anexo_3_nome = value;
                    this.RaiseDataMemberChanged("anexo_3_nome");
                }
            }
        }
        
        private byte[] _anexo_4;
        
        /// <summary>
        /// Gets or sets the 'anexo_4' value.
        /// </summary>
        /// <returns>
        /// The 'anexo_4' value.
        /// </returns>
        [DataMember()]
        public byte[] anexo_4
        {
            get
            {
                return this._anexo_4;
            }
            set
            {
                if ((this._anexo_4 != value))
                {
                    this.RaiseDataMemberChanging("anexo_4");
                    this.ValidateProperty("anexo_4", value);
                    this._anexo_4 = value;
                    this.RaiseDataMemberChanged("anexo_4");
                }
            }
        }
        
        private string _anexo_4_nome;
        
        /// <summary>
        /// Gets or sets the 'anexo_4_nome' value.
        /// </summary>
        /// <returns>
        /// The 'anexo_4_nome' value.
        /// </returns>
        [DataMember()]
        public string anexo_4_nome
        {
            get
            {
                return this._anexo_4_nome;
            }
            set
            {
                if ((this._anexo_4_nome != value))
                {
                    this.RaiseDataMemberChanging("anexo_4_nome");
                    this.ValidateProperty("anexo_4_nome", value);
                    this._anexo_4_nome = value;
                    this.RaiseDataMemberChanged("anexo_4_nome");
                }
            }
        }
        
        private byte[] _anexo_5;
        
        /// <summary>
        /// Gets or sets the 'anexo_5' value.
        /// </summary>
        /// <returns>
        /// The 'anexo_5' value.
        /// </returns>
        [DataMember()]
        public byte[] anexo_5
        {
            get
            {
                return this._anexo_5;
            }
            set
            {
                if ((this._anexo_5 != value))
                {
                    this.RaiseDataMemberChanging("anexo_5");
                    this.ValidateProperty("anexo_5", value);
                    this._anexo_5 = value;
                    this.RaiseDataMemberChanged("anexo_5");
                }
            }
        }
        
        private string _anexo_5_nome;
        
        /// <summary>
        /// Gets or sets the 'anexo_5_nome' value.
        /// </summary>
        /// <returns>
        /// The 'anexo_5_nome' value.
        /// </returns>
        [DataMember()]
        public string anexo_5_nome
        {
            get
            {
                return this._anexo_5_nome;
            }
            set
            {
                if ((this._anexo_5_nome != value))
                {
                    this.RaiseDataMemberChanging("anexo_5_nome");
                    this.ValidateProperty("anexo_5_nome", value);
                    this._anexo_5_nome = value;
                    this.RaiseDataMemberChanged("anexo_5_nome");
                }
            }
        }
        
        private string _chaveNFE;
        
        /// <summary>
        /// Gets or sets the 'chaveNFE' value.
        /// </summary>
        /// <returns>
        /// The 'chaveNFE' value.
        /// </returns>
        [DataMember()]
        public string chaveNFE
        {
            get
            {
                return this._chaveNFE;
            }
            set
            {
                if ((this._chaveNFE != value))
                {
                    this.RaiseDataMemberChanging("chaveNFE");
                    this.ValidateProperty("chaveNFE", value);
                    this._chaveNFE = value;
                    this.RaiseDataMemberChanged("chaveNFE");
                }
            }
        }
        
        /// <summary>
        /// This is the entity key. It may be set once as an initial value and is read-only after
        /// that, as its EditableAttribute declares. RoundtripOriginal sends the original value back
        /// with updates so the server can locate the record.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Gets the 'Id' value.
        /// </summary>
        /// <returns>
        /// The 'Id' value.
        /// </returns>
        [DataMember()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged. It
                // validates and raises only PropertyChanged, so a key assignment is not recorded
                // as a data-member edit. ValidateProperty still applies the EditableAttribute
                // rule.
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        private string _mailBody;
        
        /// <summary>
        /// Gets or sets the 'MailBody' value.
        /// </summary>
        /// <returns>
        /// The 'MailBody' value.
        /// </returns>
        [DataMember()]
        public string MailBody
        {
            get
            {
                return this._mailBody;
            }
            set
            {
                if ((this._mailBody != value))
                {
                    this.RaiseDataMemberChanging("MailBody");
                    this.ValidateProperty("MailBody", value);
                    this._mailBody = value;
                    this.RaiseDataMemberChanged("MailBody");
                }
            }
        }
        
        private string _mailDest;
        
        /// <summary>
        /// Gets or sets the 'MailDest' value.
        /// </summary>
        /// <returns>
        /// The 'MailDest' value.
        /// </returns>
        [DataMember()]
        public string MailDest
        {
            get
            {
                return this._mailDest;
            }
            set
            {
                if ((this._mailDest != value))
                {
                    this.RaiseDataMemberChanging("MailDest");
                    this.ValidateProperty("MailDest", value);
                    this._mailDest = value;
                    this.RaiseDataMemberChanged("MailDest");
                }
            }
        }
        
        private string _mailDestCopia;
        
        /// <summary>
        /// Gets or sets the 'MailDestCopia' value.
        /// </summary>
        /// <returns>
        /// The 'MailDestCopia' value.
        /// </returns>
        [DataMember()]
        public string MailDestCopia
        {
            get
            {
                return this._mailDestCopia;
            }
            set
            {
                if ((this._mailDestCopia != value))
                {
                    this.RaiseDataMemberChanging("MailDestCopia");
                    this.ValidateProperty("MailDestCopia", value);
                    this._mailDestCopia = value;
                    this.RaiseDataMemberChanged("MailDestCopia");
                }
            }
        }
        
        /// <summary>
        /// A bool defaults to false, so a new e-mail is treated as plain text until this is set.
        /// </summary>
        private bool _mailIsHtml;
        
        /// <summary>
        /// Gets or sets the 'MailIsHtml' value.
        /// </summary>
        /// <returns>
        /// The 'MailIsHtml' value.
        /// </returns>
        [DataMember()]
        public bool MailIsHtml
        {
            get
            {
                return this._mailIsHtml;
            }
            set
            {
                // Assigning the current value raises no notification and no validation.
                if ((this._mailIsHtml != value))
                {
                    this.RaiseDataMemberChanging("MailIsHtml");
                    this.ValidateProperty("MailIsHtml", value);
                    this._mailIsHtml = value;
                    this.RaiseDataMemberChanged("MailIsHtml");
                }
            }
        }
        
        private string _mailSubject;
        
        /// <summary>
        /// Gets or sets the 'MailSubject' value.
        /// </summary>
        /// <returns>
        /// The 'MailSubject' value.
        /// </returns>
        [DataMember()]
        public string MailSubject
        {
            get
            {
                return this._mailSubject;
            }
            set
            {
                if ((this._mailSubject != value))
                {
                    this.RaiseDataMemberChanging("MailSubject");
                    this.ValidateProperty("MailSubject", value);
                    this._mailSubject = value;
                    this.RaiseDataMemberChanged("MailSubject");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the identity of the current 'EMailDado' instance.
        /// </summary>
        /// <returns>
        /// The identity of the current instance.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity is the boxed int key. A new instance that has not yet been given a key
            // reports 0.
            return this._id;
        }
        #endregion
    }
    
    /// <summary>
    /// The 'EstoqueInfoDado' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed partial class EstoqueInfoDado : Entity
    {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EstoqueInfoDado"/> class.
        /// </summary>
        public EstoqueInfoDado()
        {
            this.OnCreated();
        }
        
        #region Entity/POCO members
        
        /// <summary>
        /// In this entity codigo is an ordinary editable value. The key is idProdutos.
        /// </summary>
        private string _codigo;
        
        /// <summary>
        /// Gets or sets the 'codigo' value.
        /// </summary>
        /// <returns>
        /// The 'codigo' value.
        /// </returns>
        [DataMember()]
        public string codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                if ((this._codigo != value))
                {
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }
        
        /// <summary>
        /// The physical and fiscal stock are separate fields. Neither setter changes the other, and
        /// no rule here ties them together.
        /// </summary>
        private decimal _estoque;
        
        /// <summary>
        /// Gets or sets the 'estoque' value.
        /// </summary>
        /// <returns>
        /// The 'estoque' value.
        /// </returns>
        [DataMember()]
        public decimal estoque
        {
            get
            {
                return this._estoque;
            }
            set
            {
                // Decimal equality ignores scale. Changing 5.0 to 5.00 counts as no change, so
                // nothing is raised and the stored value keeps its old scale.
                if ((this._estoque != value))
                {
                    this.RaiseDataMemberChanging("estoque");
                    this.ValidateProperty("estoque", value);
                    this._estoque = value;
                    this.RaiseDataMemberChanged("estoque");
                }
            }
        }
        
        private decimal _estoqueFiscal;
        
        /// <summary>
        /// Gets or sets the 'estoqueFiscal' value.
        /// </summary>
        /// <returns>
        /// The 'estoqueFiscal' value.
        /// </returns>
        [DataMember()]
        public decimal estoqueFiscal
        {
            get
            {
                return this._estoqueFiscal;
            }
            set
            {
                if ((this._estoqueFiscal != value))
                {
                    this.RaiseDataMemberChanging("estoqueFiscal");
                    this.ValidateProperty("estoqueFiscal", value);
                    this._estoqueFiscal = value;
                    this.RaiseDataMemberChanged("estoqueFiscal");
                }
            }
        }
        
        /// <summary>
        /// Like the attachments, the photo compares by reference. Replace the array rather than
        /// editing its bytes, or the edit is not tracked.
        /// </summary>
        private byte[] _foto;
        
        /// <summary>
        /// Gets or sets the 'foto' value.
        /// </summary>
        /// <returns>
        /// The 'foto' value.
        /// </returns>
        [DataMember()]
        public byte[] foto
        {
            get
            {
                return this._foto;
            }
            set
            {
                if ((this._foto != value))
                {
                    this.RaiseDataMemberChanging("foto");
                    this.ValidateProperty("foto", value);
                    this._foto = value;
                    this.RaiseDataMemberChanged("foto");
                }
            }
        }
        
        /// <summary>
        /// idProdutos is both the key and the identity of this entity, so there can be at most one
        /// stock record per product value.
        /// </summary>
        private int _idProdutos;
        
        /// <summary>
        /// Gets the 'idProdutos' value.
        /// </summary>
        /// <returns>
        /// The 'idProdutos' value.
        /// </returns>
        [DataMember()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int idProdutos
        {
            get
            {
                return this._idProdutos;
            }
            set
            {
                // The key setter raises only PropertyChanged, with no data-member change events,
                // as with the other keys.
                if ((this._idProdutos != value))
                {
                    this.ValidateProperty("idProdutos", value);
                    this._idProdutos = value;
                    this.RaisePropertyChanged("idProdutos");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the identity of the current 'EstoqueInfoDado' instance.
        /// </summary>
        /// <returns>
        /// The identity of the current instance.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity reported here is the product key, boxed.
            return this._idProdutos;
        }
        #endregion
    }
    
    /// <summary>
    /// The 'EstoqueReservadoDado' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.MyModels")]
    public sealed partial class EstoqueReservadoDado : Entity
    {
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EstoqueReservadoDado"/> class.
        /// </summary>
        public EstoqueReservadoDado()
        {
            this.OnCreated();
        }
        
        #region Entity/POCO members
        
        private string _codigo;
        
        /// <summary>
        /// Gets or sets the 'codigo' value.
        /// </summary>
        /// <returns>
        /// The 'codigo' value.
        /// </returns>
        [DataMember()]
        public string codigo
        {
            get
            {
                return this._codigo;
            }
            set
            {
                if ((this._codigo != value))
                {
                    this.RaiseDataMemberChanging("codigo");
                    this.ValidateProperty("codigo", value);
                    this._codigo = value;
                    this.RaiseDataMemberChanged("codigo");
                }
            }
        }
        
        /// <summary>
        /// datasVendas is stored as a single string, not a date. Its format is not checked here.
        /// </summary>
        private string _datasVendas;
        
        /// <summary>
        /// Gets or sets the 'datasVendas' value.
        /// </summary>
        /// <returns>
        /// The 'datasVendas' value.
        /// </returns>
        [DataMember()]
        public string datasVendas
        {
            get
            {
                return this._datasVendas;
            }
            set
            {
                if ((this._datasVendas != value))
                {
                    this.RaiseDataMemberChanging("datasVendas");
                    this.ValidateProperty("datasVendas", value);
                    this._datasVendas = value;
                    this.RaiseDataMemberChanged("datasVendas");
                }
            }
        }
        
        private string _descricao;
        
        /// <summary>
        /// Gets or sets the 'descricao' value.
        /// </summary>
        /// <returns>
        /// The 'descricao' value.
        /// </returns>
        [DataMember()]
        public string descricao
        {
            get
            {
                return this._descricao;
            }
            set
            {
                if ((this._descricao != value))
                {
                    this.RaiseDataMemberChanging("descricao");
                    this.ValidateProperty("descricao", value);
                    this._descricao = value;
                    this.RaiseDataMemberChanged("descricao");
                }
            }
        }
        
        /// <summary>
        /// The reserved quantity is a decimal. Its range and sign are left to validation attributes
        /// and server rules, since this setter sets no limit itself.
        /// </summary>
        private decimal _estoqueReservado;
        
        /// <summary>
        /// Gets or sets the 'estoqueReservado' value.
        /// </summary>
        /// <returns>
        /// The 'estoqueReservado' value.
        /// </returns>
        [DataMember()]
        public decimal estoqueReservado
        {
            get
            {
                return this._estoqueReservado;
            }
            set
            {
                // Decimal equality ignores scale here too: 2.50 replacing 2.5 is not a change.
                if ((this._estoqueReservado != value))
                {
                    this.RaiseDataMemberChanging("estoqueReservado");
                    this.ValidateProperty("estoqueReservado", value);
                    this._estoqueReservado = value;
                    this.RaiseDataMemberChanged("estoqueReservado");
                }
            }
        }
        
        /// <summary>
        /// id is the key of the reservation. idProduto, idCliente and idVenda are ordinary editable
        /// values and are not part of its identity.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Gets the 'id' value.
        /// </summary>
        /// <returns>
        /// The 'id' value.
        /// </returns>
        [DataMember()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.ValidateProperty("id", value);
                    this._id = value;
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        /// <summary>
        /// idCliente and nomeCliente are set independently. Nothing here keeps the name in step
        /// with the id.
        /// </summary>
        private int _idCliente;
        
        /// <summary>
        /// Gets or sets the 'idCliente' value.
        /// </summary>
        /// <returns>
        /// The 'idCliente' value.
        /// </returns>
        [DataMember()]
        public int idCliente
        {
            get
            {
                return this._idCliente;
            }
            set
            {
                if ((this._idCliente != value))
                {
                    this.RaiseDataMemberChanging("idCliente");
                    this.ValidateProperty("idCliente", value);
                    this._idCliente = value;
                    this.RaiseDataMemberChanged("idCliente");
                }
            }
        }
        
        /// <summary>
        /// idProduto is a plain int here, with no association or check against
        /// EstoqueInfoDado.idProdutos.
        /// </summary>
        private int _idProduto;
        
        /// <summary>
        /// Gets or sets the 'idProduto' value.
        /// </summary>
        /// <returns>
        /// The 'idProduto' value.
        /// </returns>
        [DataMember()]
        public int idProduto
        {
            get
            {
                return this._idProduto;
            }
            set
            {
                if ((this._idProduto != value))
                {
                    this.RaiseDataMemberChanging("idProduto");
                    this.ValidateProperty("idProduto", value);
                    this._idProduto = value;
                    this.RaiseDataMemberChanged("idProduto");
                }
            }
        }
        
        /// <summary>
        /// An int defaults to 0, so an unset sale id reads as 0 rather than as absent.
        /// </summary>
        private int _idVenda;
        
        /// <summary>
        /// Gets or sets the 'idVenda' value.
        /// </summary>
        /// <returns>
        /// The 'idVenda' value.
        /// </returns>
        [DataMember()]
        public int idVenda
        {
            get
            {
                return this._idVenda;
            }
            set
            {
                if ((this._idVenda != value))
                {
                    this.RaiseDataMemberChanging("idVenda");
                    this.ValidateProperty("idVenda", value);
                    this._idVenda = value;
                    this.RaiseDataMemberChanged("idVenda");
                }
            }
        }
        
        private string _nomeCliente;
        
        /// <summary>
        /// Gets or sets the 'nomeCliente' value.
        /// </summary>
        /// <returns>
        /// The 'nomeCliente' value.
        /// </returns>
        [DataMember()]
        public string nomeCliente
        {
            get
            {
                return this._nomeCliente;
            }
            set
            {
                if ((this._nomeCliente != value))
                {
                    this.RaiseDataMemberChanging("nomeCliente");
                    this.ValidateProperty("nomeCliente", value);
                    this._nomeCliente = value;
                    this.RaiseDataMemberChanged("nomeCliente");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the identity of the current 'EstoqueReservadoDado' instance.
        /// </summary>
        /// <returns>
        /// The identity of the current instance.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity is the boxed id, which is 0 for a reservation that has not been
            // assigned a key.
            return this._id;
        }
        #endregion
    }
}
