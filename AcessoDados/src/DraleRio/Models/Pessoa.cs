/*
 * Defines the client-side Pessoa entity for a WCF RIA Services domain client. It holds one person
 * record with many scalar fields, plus references and collections that link it to other entities.
 * Every scalar property sends each write through the base Entity's changing, validation and
 * changed hooks. Association properties are built lazily as EntityRef or EntityCollection objects,
 * which pick matching cached rows by running the private Filter methods over key values. The
 * Attach and Detach callbacks and the paired setters keep both ends of each link in step.
 * Foreign-key setters write the key property before they store the reference, so later filter runs
 * agree with it.
 */
namespace DraleRio.Models {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    /// <summary>
    /// Client-side entity for one person record. Scalar members travel in the data contract, and
    /// association properties are rebuilt on the client from the key values. Every scalar setter
    /// runs the same steps in the same order: compare, raise changing, validate, store, raise
    /// changed.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/DraleRio.Models")]
    public sealed class Pessoa : Entity {
        /// <summary>
        /// Backing fields hold raw values with no defaulting. Value types start at their CLR
        /// default (false, 0, DateTime.MinValue) until the server or a setter fills them.
        /// </summary>
        private decimal _acreDescAutomatico;
        
        /// <summary>
        /// Backs adm. The setter's guard compares the new value with the one already held.
        /// Assigning false to a new Pessoa, whose flag already reads false, therefore raises no
        /// changing or changed event at all. Only a real flip from false to true, or back, reaches
        /// ValidateProperty and the field write.
        /// </summary>
        private bool _adm;
        
        /// <summary>
        /// Backs alergia. The 200-character cap is the StringLength attribute on the property, so
        /// it is checked only when a value passes through that setter. A value of 201 characters
        /// fails validation. A value of 200 or fewer passes, and so does null, because StringLength
        /// accepts null.
        /// </summary>
        private string _alergia;
        
        /// <summary>
        /// Collection and reference fields stay null until their property is first read. The
        /// getters create the EntityCollection or EntityRef on demand, so the first read must
        /// happen after the entity is attached for the filters to see loaded rows.
        /// </summary>
        private EntityCollection<Animais> _animais;
        
        /// <summary>
        /// Backs apelido, a second name string with its own 200-character cap. Unlike nome, it has
        /// no Required attribute and no minimum length, so null, the empty string and a single
        /// character all pass validation.
        /// </summary>
        private string _apelido;
        
        /// <summary>
        /// Backs app. The setter changes only this flag. No association property in this class
        /// reads it, so setting it adds no row to PedidosApp or to any other collection, and
        /// removes none.
        /// </summary>
        private bool _app;
        
        /// <summary>
        /// Backs bairro. The address parts logradouro, numero, complemento, bairro and cep are
        /// separate strings. No method in this class joins them or checks them against each other.
        /// Nothing copies them to or from the rows in the Enderecos collection either, so the two
        /// kinds of address are edited independently.
        /// </summary>
        private string _bairro;
        
        /// <summary>
        /// Backs bloquearAcesso. It sits beside cartaoAcesso, usuarioAcesso, senhaAcesso and the
        /// digital fields, but none of their setters reads this flag. Each of those values can
        /// therefore still be changed while the flag is true.
        /// </summary>
        private bool _bloquearAcesso;
        
        /// <summary>
        /// Backs cartaoAcesso. Its property allows up to 300 characters, the same cap used by
        /// usuarioAcesso, senhaAcesso and digital1 to digital5. A value of 301 characters fails in
        /// any of them, and null passes in all of them.
        /// </summary>
        private string _cartaoAcesso;
        
        /// <summary>
        /// Stays null until Cedentes is first read. From then on it holds the one EntityCollection
        /// that lists cached Cedentes rows whose idPessoa equals this person's key. Later reads
        /// reuse that same instance.
        /// </summary>
        private EntityCollection<Cedentes> _cedentes;
        
        /// <summary>
        /// Backs celular. The 20-character limit counts every character, so spaces, parentheses and
        /// dashes typed into a number use part of that budget. For example, "(11) 91234-5678" is 15
        /// characters and passes.
        /// </summary>
        private string _celular;
        
        /// <summary>
        /// Backs cep. The property's StringLength(8) sets only an upper bound, with no
        /// MinimumLength and no pattern. A 5-character value, or one that contains letters, passes
        /// validation. Only values of 9 or more characters fail.
        /// </summary>
        private string _cep;
        
        /// <summary>
        /// Created on first read of CertificadosDigitais and reused afterwards. It lists cached
        /// certificates whose idPessoa equals this person's key.
        /// </summary>
        private EntityCollection<CertificadosDigitais> _certificadosDigitais;
        
        /// <summary>
        /// One-to-one references where this person's key is matched against the other side's key.
        /// The lookup is by idPessoa and not by a foreign key held here.
        /// </summary>
        private EntityRef<Clientes> _clientes;
        
        /// <summary>
        /// Backs cnaeFiscal as text of up to 50 characters. No numeric parsing or range check
        /// happens on the client, so punctuation and leading zeros are kept exactly as assigned.
        /// </summary>
        private string _cnaeFiscal;
        
        /// <summary>
        /// Backs codigoMunicipio, up to 7 characters. It doubles as the foreign key of the
        /// Municipios reference: that setter writes it and FilterMunicipios compares it. Writing
        /// this string directly runs only the scalar setter and does not touch _municipios or any
        /// municipality's Pessoa collection.
        /// </summary>
        private string _codigoMunicipio;
        
        /// <summary>
        /// Backs codigoPais, up to 5 characters. The Paises setter near the end of the class writes
        /// the country's code here, or null when the country is cleared. FilterPaises then compares
        /// this value with each cached country's own codigoPais.
        /// </summary>
        private string _codigoPais;
        
        /// <summary>
        /// Backs codigoProdutoPadrao, up to 50 characters. No association in this class uses it as
        /// a key, so on the client it is plain text and resolves to no entity.
        /// </summary>
        private string _codigoProdutoPadrao;
        
        /// <summary>
        /// Backs codigoRegimeTributario. The RegimeTributario setter near the end of the class
        /// writes the regime's own code here, and writes null when that reference is cleared.
        /// FilterRegimeTributario reads it back when the reference is resolved.
        /// </summary>
        private Nullable<int> _codigoRegimeTributario;
        
        /// <summary>
        /// Backs codigoUF, up to 2 characters. The UF setter writes it and FilterUF compares it.
        /// The string comparison is ordinal, so "AB" and "ab" are different keys and would match
        /// different UF rows.
        /// </summary>
        private string _codigoUF;
        
        /// <summary>
        /// codProd1 to codProd6 back six independent code slots of up to 60 characters each.
        /// Nothing here checks that a slot with a code also has a value in the matching valorProd
        /// slot, or the reverse. Slots can also be filled out of order, for example slot 4 with
        /// slot 1 empty.
        /// </summary>
        private string _codProd1;
        
        private string _codProd2;
        
        private string _codProd3;
        
        private string _codProd4;
        
        private string _codProd5;
        
        private string _codProd6;
        
        /// <summary>
        /// Backs complemento, up to 60 characters. Its StringLength carries a custom message in
        /// place of the attribute's default text.
        /// </summary>
        private string _complemento;
        
        /// <summary>
        /// Backs cont. The Contador reference is resolved by key alone. Neither its getter nor its
        /// setter reads or writes this flag, so the two can disagree.
        /// </summary>
        private bool _cont;
        
        /// <summary>
        /// Shared-key reference: FilterContador matches the Contador whose idContador equals this
        /// idPessoa. Its setter links both ends through the partner's Pessoa property and writes no
        /// key field on this entity.
        /// </summary>
        private EntityRef<Contador> _contador;
        
        /// <summary>
        /// Backs creditarPessoa. The CreditosPessoa collection does not consult this flag; its
        /// filter uses only idPessoa, so credits are listed whether the flag is true or false.
        /// </summary>
        private bool _creditarPessoa;
        
        /// <summary>
        /// Lists cached CreditosPessoa rows whose idPessoa equals this key. It is created on the
        /// first read of CreditosPessoa and reused afterwards.
        /// </summary>
        private EntityCollection<CreditosPessoa> _creditosPessoa;
        
        /// <summary>
        /// _cte to _cte3 are four separate collections over the same Cte type, one per key column:
        /// idPessoaDestinatario, idPessoaEmitente, idPessoaRemetente and idPessoaTomador. A single
        /// Cte row appears in several of them when more than one of those columns holds this
        /// person's key. For example, a row whose emitente and tomador are both person 4 is listed
        /// in Cte1 and Cte3 of person 4.
        /// </summary>
        private EntityCollection<Cte> _cte;
        
        private EntityCollection<Cte> _cte1;

        private EntityCollection<Cte> _cte2;

        private EntityCollection<Cte> _cte3;

        /// <summary>
        /// Three CupomFiscalVenda collections, keyed by idClientes, idPessoaCancelou and
        /// idParceiro. For example, a receipt whose idClientes and idParceiro are both 5 appears in
        /// CupomFiscalVenda and CupomFiscalVenda2 of person 5, and in no collection of person 6.
        /// </summary>
        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda;

        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda1;

        private EntityCollection<CupomFiscalVenda> _cupomFiscalVenda2;

        /// <summary>
        /// Non-nullable DateTime, so a new record holds DateTime.MinValue until a value is
        /// assigned. Code that checks for a missing date cannot test for null here.
        /// </summary>
        private System.DateTime _dataCadastro;

        /// <summary>
        /// Backs dataTolerancia. Null means no date. The lifted != in the setter treats null and
        /// any date as different, so clearing a date that is set raises both change events, while
        /// assigning null over null raises nothing.
        /// </summary>
        private Nullable<System.DateTime> _dataTolerancia;

        /// <summary>
        /// Backs dataUltCompra. No method in this class updates it, so it changes only when a
        /// caller or loaded data assigns it.
        /// </summary>
        private Nullable<System.DateTime> _dataUltCompra;

        /// <summary>
        /// Backs dataUltUpdate. Every scalar setter here writes only its own field, so editing
        /// other members does not stamp this date on the client.
        /// </summary>
        private Nullable<System.DateTime> _dataUltUpdate;

        /// <summary>
        /// Two DAV collections over the same type. _dav matches idClientes and pairs with
        /// DAV.Pessoa, while _dav1 matches idParceiro and pairs with DAV.Pessoa1.
        /// </summary>
        private EntityCollection<DAV> _dav;

        private EntityCollection<DAV> _dav1;

        /// <summary>
        /// Holds DespesasFuncionarios rows matched by their idCliente column, not by an idPessoa
        /// column.
        /// </summary>
        private EntityCollection<DespesasFuncionarios> _despesasFuncionarios;

        /// <summary>
        /// Holds DespesasVeiculos rows whose idMotorista equals this person's key.
        /// </summary>
        private EntityCollection<DespesasVeiculos> _despesasVeiculos;

        /// <summary>
        /// Foreign-key reference resolved through idDevices. The Devices setter updates this
        /// EntityRef, idDevices and the device's own Pessoa collection together.
        /// </summary>
        private EntityRef<Devices> _devices;

        /// <summary>
        /// Three Devolucoes collections keyed by idCliente, idFuncionario and idOperador. They pair
        /// with the back-references Pessoa, Pessoa1 and Pessoa2 on Devolucoes, in that order.
        /// </summary>
        private EntityCollection<Devolucoes> _devolucoes;

        private EntityCollection<Devolucoes> _devolucoes1;

        private EntityCollection<Devolucoes> _devolucoes2;

        /// <summary>
        /// Backs diaVencimento. No Range attribute is applied, so values such as 0, 31 or 45 all
        /// pass client validation. Null stands for no chosen day.
        /// </summary>
        private Nullable<int> _diaVencimento;

        /// <summary>
        /// digital1 to digital5 back five independent text slots of up to 300 characters each. None
        /// of them is tied to the others or to bloquearAcesso.
        /// </summary>
        private string _digital1;

        private string _digital2;

        private string _digital3;

        private string _digital4;

        private string _digital5;

        /// <summary>
        /// Lists DuplicatasRecebimento rows whose idPessoa equals this key. It is built on the
        /// first read of that property.
        /// </summary>
        private EntityCollection<DuplicatasRecebimento> _duplicatasRecebimento;

        /// <summary>
        /// Backs email, capped at 60 characters. No EmailAddress or pattern attribute is applied,
        /// so any text of that length passes. The maeEmail, paiEMail and responsavelEMail fields
        /// allow 200 characters instead.
        /// </summary>
        private string _email;

        /// <summary>
        /// Backs emergenciaLevarPara, up to 200 characters. It shares that cap with alergia,
        /// enfermidade, medicacao and planoSaude, and none of them is required.
        /// </summary>
        private string _emergenciaLevarPara;

        /// <summary>
        /// Backs empEmit. Like the other role flags, it is separate from the Empresas reference,
        /// whose setter neither reads nor writes it.
        /// </summary>
        private bool _empEmit;

        /// <summary>
        /// Shared-key reference: FilterEmpresas matches the Empresas whose idEmpresa equals this
        /// idPessoa. The setter links both ends through Empresas.Pessoa.
        /// </summary>
        private EntityRef<Empresas> _empresas;

        /// <summary>
        /// Lists Enderecos rows whose idPessoa equals this key. The scalar address fields on this
        /// entity are kept apart from these rows, and nothing copies between them.
        /// </summary>
        private EntityCollection<Enderecos> _enderecos;

        private string _enfermidade;

        /// <summary>
        /// Four EntradaSaida collections keyed by idEntidade, idOperador, idFuncionario and
        /// idTransportadora. They pair with the back-references Pessoa, Pessoa1, Pessoa2 and
        /// Pessoa3 on EntradaSaida, in that order.
        /// </summary>
        private EntityCollection<EntradaSaida> _entradaSaida;

        private EntityCollection<EntradaSaida> _entradaSaida1;

        private EntityCollection<EntradaSaida> _entradaSaida2;

        private EntityCollection<EntradaSaida> _entradaSaida3;

        /// <summary>
        /// Backs enviarSMS. querReceberSMS is a separate flag, and no setter here keeps the two in
        /// step.
        /// </summary>
        private bool _enviarSMS;

        /// <summary>
        /// Backs exFunc. The Funcionarios reference does not read it, so a person can keep that
        /// reference while this flag is true.
        /// </summary>
        private bool _exFunc;

        private string _facebook;

        private string _fax;

        /// <summary>
        /// Backs filiacao, up to 200 characters. It is separate from the mae and pai contact
        /// fields, and nothing fills one from the other.
        /// </summary>
        private string _filiacao;

        private bool _forn;

        /// <summary>
        /// Shared-key reference resolved where the Fornecedores row's idFornecedores equals this
        /// idPessoa. Its setter leaves the forn flag untouched.
        /// </summary>
        private EntityRef<Fornecedores> _fornecedores;

        private bool _func;

        /// <summary>
        /// Shared-key reference resolved where the Funcionarios row's idFuncionarios equals this
        /// idPessoa. The func and exFunc flags are not touched by its setter.
        /// </summary>
        private EntityRef<Funcionarios> _funcionarios;

        /// <summary>
        /// Foreign-key reference resolved through idGruposPessoa. Its setter also moves this person
        /// from one group's Pessoa collection to another's.
        /// </summary>
        private EntityRef<GruposPessoa> _gruposPessoa;

        /// <summary>
        /// Backs hashEnd, up to 500 characters. Nothing in this class computes it from the address
        /// fields, so it changes only when it is assigned.
        /// </summary>
        private string _hashEnd;

        /// <summary>
        /// Foreign key for Devices. Null means no device. The Devices setter writes this value
        /// before storing the reference, and FilterDevices compares it.
        /// </summary>
        private Nullable<int> _idDevices;

        /// <summary>
        /// Backs idEstrangeiro as text of up to 20 characters, despite the id prefix. No
        /// association uses it as a key.
        /// </summary>
        private string _idEstrangeiro;

        /// <summary>
        /// Backs idFichasTreino. No reference property in this class is keyed on it, so setting it
        /// links nothing on the client.
        /// </summary>
        private Nullable<int> _idFichasTreino;

        /// <summary>
        /// Foreign key for GruposPessoa. That setter writes the group's key here and writes null
        /// when the group is cleared.
        /// </summary>
        private Nullable<int> _idGruposPessoa;

        /// <summary>
        /// Store-generated identity key. Every filter below compares child foreign keys with this
        /// value, so child collections only resolve once it holds the server-assigned number.
        /// </summary>
        private int _idPessoa;

        /// <summary>
        /// Foreign key for PlanosPessoa. Its setter writes the plan's key here, or null when the
        /// plan is cleared.
        /// </summary>
        private Nullable<int> _idPlanosPessoa;

        /// <summary>
        /// Foreign key for Pessoa3, and the value every other person's FilterPessoa11 compares with
        /// its own idPessoa. A null here leaves this person out of all Pessoa11 collections,
        /// because a null int? never equals an int key.
        /// </summary>
        private Nullable<int> _idResponsavel;

        /// <summary>
        /// Non-nullable foreign key to Situacao. Clearing the Situacao reference writes 0 here, not
        /// null.
        /// </summary>
        private int _idSituacao;

        /// <summary>
        /// Foreign key for the TipoIE reference declared near the end of the class. That setter
        /// writes it, and FilterTipoIE compares it.
        /// </summary>
        private Nullable<int> _idTipoIE;

        /// <summary>
        /// Foreign key for Pessoa2. It holds another Pessoa's idPessoa. A value of 7 makes
        /// FilterPessoa1 on person 7 list this record, and makes FilterPessoa2 on this record pick
        /// person 7.
        /// </summary>
        private Nullable<int> _idVendedor;

        /// <summary>
        /// Backs iest as text of up to 20 characters. By contrast, inscricaoEstadual is held as a
        /// number.
        /// </summary>
        private string _iest;

        /// <summary>
        /// Lists ImagensOS rows whose idAnalista equals this key.
        /// </summary>
        private EntityCollection<ImagensOS> _imagensOS;

        /// <summary>
        /// Backs importada. No setter or filter in this class reads it.
        /// </summary>
        private bool _importada;

        /// <summary>
        /// Held as a number, so any leading zeros typed in the source text are not kept.
        /// </summary>
        private Nullable<long> _inscricaoEstadual;

        /// <summary>
        /// Lists InsumosPessoa rows whose idPessoa equals this key.
        /// </summary>
        private EntityCollection<InsumosPessoa> _insumosPessoa;

        /// <summary>
        /// Nullable only so the Required check can tell "not chosen" from false. A null value fails
        /// validation with the message on the attribute.
        /// </summary>
        private Nullable<bool> _isentaContribuicao;

        /// <summary>
        /// Matches ItensDespesasFuncionarios rows by idFuncionario. DespesasFuncionarios matches by
        /// idCliente instead, so the two collections can hold unrelated sets for the same person.
        /// </summary>
        private EntityCollection<ItensDespesasFuncionarios> _itensDespesasFuncionarios;

        /// <summary>
        /// latitudeEnd and longitudeEnd are independent nullable decimals. No Range attribute is
        /// applied, so a latitude of 200 passes. Either one can be set while the other stays null.
        /// </summary>
        private Nullable<decimal> _latitudeEnd;

        /// <summary>
        /// Backs limiteCredito, a non-nullable decimal that starts at 0m on a new entity. No
        /// attribute limits its sign or size, so a negative limit passes client validation.
        /// </summary>
        private decimal _limiteCredito;

        /// <summary>
        /// Lists LivroVisitas rows whose idPessoa equals this key.
        /// </summary>
        private EntityCollection<LivroVisitas> _livroVisitas;

        /// <summary>
        /// Three LogAtividades collections keyed by idPessoa, id1 and id2. They pair with the
        /// back-references Pessoa, Pessoa1 and Pessoa2, in that order.
        /// </summary>
        private EntityCollection<LogAtividades> _logAtividades;

        private EntityCollection<LogAtividades> _logAtividades1;

        private EntityCollection<LogAtividades> _logAtividades2;

        /// <summary>
        /// Lists LogErrosAlertas rows whose idPessoa equals this key.
        /// </summary>
        private EntityCollection<LogErrosAlertas> _logErrosAlertas;

        private string _logradouro;

        /// <summary>
        /// Backs longitudeEnd. See latitudeEnd for how the pair is handled: no range attribute, and
        /// null allowed for each one separately.
        /// </summary>
        private Nullable<decimal> _longitudeEnd;

        /// <summary>
        /// The mae, pai and responsavel contact groups each hold one e-mail of up to 200 characters
        /// and two phones of up to 30. No setter copies between the groups, and none of these
        /// fields is required.
        /// </summary>
        private string _maeEmail;

        private string _maeFoneCom;

        private string _maeFoneRes;

        /// <summary>
        /// Lists MaloteMovimentos rows whose idPessoa equals this key.
        /// </summary>
        private EntityCollection<MaloteMovimentos> _maloteMovimentos;

        private string _medicacao;

        private string _messenger;

        /// <summary>
        /// Lists MovimentoContaPessoa rows whose idOperador, not an idPessoa column, equals this
        /// key.
        /// </summary>
        private EntityCollection<MovimentoContaPessoa> _movimentoContaPessoa;

        /// <summary>
        /// Foreign-key reference resolved through the string codigoMunicipio rather than a numeric
        /// id.
        /// </summary>
        private EntityRef<Municipios> _municipios;

        private bool _naoExibirNasBuscas;

        /// <summary>
        /// Four NFE collections keyed by idPessoaEmitente, idPessoaDestinatario,
        /// idPessoaTransportadora and idOperador. They pair with Pessoa, Pessoa1, Pessoa2 and
        /// Pessoa3 on NFE, in that order.
        /// </summary>
        private EntityCollection<NFE> _nfe;

        private EntityCollection<NFE> _nfe1;

        private EntityCollection<NFE> _nfe2;

        private EntityCollection<NFE> _nfe3;

        /// <summary>
        /// Backs nome, the only string here that has both Required and a minimum length.
        /// </summary>
        private string _nome;

        /// <summary>
        /// Backs numero as text of up to 60 characters, so values that are not pure numbers are
        /// kept exactly as typed.
        /// </summary>
        private string _numero;

        /// <summary>
        /// Backs observacao. obsMotivo is a second free-text field, and it also has no length cap.
        /// </summary>
        private string _observacao;

        private string _obsMotivo;

        /// <summary>
        /// Backs operador as free text of up to 200 characters. It is separate from the idOperador
        /// keys that several child collections use.
        /// </summary>
        private string _operador;

        /// <summary>
        /// Three OrdemServico collections keyed by idPessoaRecebeu, idDestinatario and
        /// idAnalistaInicial, in that order.
        /// </summary>
        private EntityCollection<OrdemServico> _ordemServico;

        private EntityCollection<OrdemServico> _ordemServico1;

        private EntityCollection<OrdemServico> _ordemServico2;

        /// <summary>
        /// Three OrdemServicoGenerica collections. Their key order differs from OrdemServico. Here
        /// the unnumbered one matches idDestinatario and the first numbered one matches
        /// idPessoaRecebeu, the reverse of the OrdemServico pair.
        /// </summary>
        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica;

        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica1;

        private EntityCollection<OrdemServicoGenerica> _ordemServicoGenerica2;

        /// <summary>
        /// Lists PagamentoComissoes rows whose idFuncParc equals this key.
        /// </summary>
        private EntityCollection<PagamentoComissoes> _pagamentoComissoes;

        /// <summary>
        /// Lists PagamentosCartaoToken rows whose idPessoa equals this key.
        /// </summary>
        private EntityCollection<PagamentosCartaoToken> _pagamentosCartaoToken;

        private string _paiEMail;

        private string _paiFoneCom;

        private string _paiFoneRes;

        /// <summary>
        /// Lists PedidosApp rows whose idCliente equals this key.
        /// </summary>
        private EntityCollection<PedidosApp> _pedidosApp;

        /// <summary>
        /// Other Pessoa rows whose idVendedor equals this person's key.
        /// </summary>
        private EntityCollection<Pessoa> _pessoa1;

        /// <summary>
        /// Other Pessoa rows whose idResponsavel equals this person's key.
        /// </summary>
        private EntityCollection<Pessoa> _pessoa11;

        /// <summary>
        /// _pessoa12 and _pessoa4 are the two ends of Pessoa_Pessoa2. Both of their filters compare
        /// idPessoa with idPessoa.
        /// </summary>
        private EntityRef<Pessoa> _pessoa12;

        /// <summary>
        /// Seller reference, resolved by comparing this entity's idVendedor with the other person's
        /// idPessoa.
        /// </summary>
        private EntityRef<Pessoa> _pessoa2;

        /// <summary>
        /// Responsible-person reference, resolved by comparing this entity's idResponsavel with the
        /// other person's idPessoa.
        /// </summary>
        private EntityRef<Pessoa> _pessoa3;

        private EntityRef<Pessoa> _pessoa4;

        /// <summary>
        /// Lists PessoaCartaoTokens rows whose idPessoa equals this key.
        /// </summary>
        private EntityCollection<PessoaCartaoTokens> _pessoaCartaoTokens;

        private EntityCollection<PessoaConta> _pessoaConta;

        private EntityCollection<PessoaDispositivos> _pessoaDispositivos;

        /// <summary>
        /// Shared-key reference matched where idPessoaFisica equals this idPessoa. PessoaJuridica
        /// uses the same pattern with idPessoaJuridica, and nothing here stops both from resolving
        /// for the same key.
        /// </summary>
        private EntityRef<PessoaFisica> _pessoaFisica;

        /// <summary>
        /// PessoaHistMudanca, PessoaImagens, PessoaPerfil and PessoaProdutos are each matched by
        /// their own idPessoa column against this key.
        /// </summary>
        private EntityCollection<PessoaHistMudanca> _pessoaHistMudanca;

        private EntityCollection<PessoaImagens> _pessoaImagens;

        private EntityRef<PessoaJuridica> _pessoaJuridica;

        private EntityCollection<PessoaPerfil> _pessoaPerfil;

        private EntityCollection<PessoaProdutos> _pessoaProdutos;

        private bool _pessoaRMA;

        /// <summary>
        /// PessoasOrdemServico and PessoasOrdemServicoGenerica both match their idPessoa column
        /// against this key.
        /// </summary>
        private EntityCollection<PessoasOrdemServico> _pessoasOrdemServico;

        private EntityCollection<PessoasOrdemServicoGenerica> _pessoasOrdemServicoGenerica;

        private string _planoSaude;

        /// <summary>
        /// Foreign-key reference resolved through the nullable idPlanosPessoa.
        /// </summary>
        private EntityRef<PlanosPessoa> _planosPessoa;

        private string _pontoReferencia;

        /// <summary>
        /// Two PreVendas collections keyed by idClientes and idParceiro. They pair with Pessoa and
        /// Pessoa1 on PreVendas.
        /// </summary>
        private EntityCollection<PreVendas> _preVendas;

        private EntityCollection<PreVendas> _preVendas1;

        /// <summary>
        /// Lists Produtos rows whose idPessoa equals this key. ProdutosReservados below uses the
        /// same column on its own type.
        /// </summary>
        private EntityCollection<Produtos> _produtos;

        private EntityCollection<ProdutosReservados> _produtosReservados;

        /// <summary>
        /// Backs querReceberSMS. It is independent of enviarSMS.
        /// </summary>
        private bool _querReceberSMS;

        private bool _recebeMerchan;

        private string _responsavelEMail;

        private string _responsavelFoneCom;

        private string _responsavelFoneRes;

        /// <summary>
        /// Four RPS collections keyed by idPessoaEmitente, idPessoaDestinatario, idOperador and
        /// idPessoaIntermediaria. The last one's field, property and back-reference use 21, not 3.
        /// </summary>
        private EntityCollection<RPS> _rps;

        private EntityCollection<RPS> _rps1;

        private EntityCollection<RPS> _rps2;

        private EntityCollection<RPS> _rps21;

        /// <summary>
        /// Backs senhaAcesso as a plain string of up to 300 characters. Like every DataMember
        /// scalar here, it travels with the entity's other scalar members.
        /// </summary>
        private string _senhaAcesso;

        /// <summary>
        /// Backs sinaliza. valorUltSinaliza is stored separately, and no setter links the two.
        /// </summary>
        private bool _sinaliza;
        
        /// <summary>
        /// Foreign-key reference resolved through the non-nullable idSituacao.
        /// </summary>
        private EntityRef<Situacao> _situacao;
        
        /// <summary>
        /// SolucoesOrdemServico and SolucoesOrdemServicoGenerica both match idAnalista against this
        /// key, each on its own type.
        /// </summary>
        private EntityCollection<SolucoesOrdemServico> _solucoesOrdemServico;
        
        private EntityCollection<SolucoesOrdemServicoGenerica> _solucoesOrdemServicoGenerica;
        
        private string _telefone;
        
        private string _telefone2;
        
        /// <summary>
        /// Backs tipoAcreDesc. acreDescAutomatico holds the amount, and nothing in this class reads
        /// this flag to interpret it.
        /// </summary>
        private bool _tipoAcreDesc;
        
        /// <summary>
        /// Backs transp. The Transportadoras reference neither reads nor writes it.
        /// </summary>
        private bool _transp;
        
        /// <summary>
        /// Shared-key reference matched where idTransportadoras equals this idPessoa.
        /// </summary>
        private EntityRef<Transportadoras> _transportadoras;
        
        /// <summary>
        /// Foreign-key reference resolved through the two-character codigoUF.
        /// </summary>
        private EntityRef<UF> _uf;
        
        /// <summary>
        /// Backs usuarioAcesso, up to 300 characters. No uniqueness check happens on the client.
        /// </summary>
        private string _usuarioAcesso;
        
        /// <summary>
        /// valorProd1 to valorProd6 are nullable decimals, so null and 0m are distinct values.
        /// Switching between them raises the change events.
        /// </summary>
        private Nullable<decimal> _valorProd1;
        
        private Nullable<decimal> _valorProd2;
        
        private Nullable<decimal> _valorProd3;
        
        private Nullable<decimal> _valorProd4;
        
        private Nullable<decimal> _valorProd5;
        
        private Nullable<decimal> _valorProd6;
        
        /// <summary>
        /// Backs valorUltSinaliza, a non-nullable decimal. It cannot hold null, and a new entity
        /// reads 0m.
        /// </summary>
        private decimal _valorUltSinaliza;
        
        /// <summary>
        /// Backs whatsMessenger, capped at 50 characters, shorter than the 200 that messenger
        /// allows.
        /// </summary>
        private string _whatsMessenger;

        [DataMember()]
        public decimal acreDescAutomatico {
            // Decimal equality ignores trailing zeros. When 5.0m is stored, assigning 5.00m counts
            // as no change, the field is not rewritten, and the getter keeps returning 5.0m with
            // its original scale.
            get {
                return this._acreDescAutomatico;
            }
            // Standard scalar setter. The equality guard skips all events when the value is
            // unchanged, so assigning the same value twice never marks the entity as modified.
            set {
                // The guard compares with the operator, so assigning an equal value is a no-op
                // even if it is a different boxed or string instance.
                if ((this._acreDescAutomatico != value)) {
                    // Raising "changing" before validating lets the base class snapshot the
                    // original value for change tracking before anything else happens.
                    this.RaiseDataMemberChanging("acreDescAutomatico");
                    // Validation runs before the field is written, so a value that breaks a data
                    // annotation throws here and the old value stays in place.
                    this.ValidateProperty("acreDescAutomatico", value);
                    // The field is only written after validation succeeds. Moving this line above
                    // ValidateProperty would leave an invalid value stored when validation throws.
                    this._acreDescAutomatico = value;
                    // "Changed" is raised last, so bound UI and dirty tracking see the new value
                    // only once it is stored.
                    this.RaiseDataMemberChanged("acreDescAutomatico");
                }
            }
        }
        
        [DataMember()]
        public bool adm {
            get {
                return this._adm;
            }
            set {
                if ((this._adm != value)) {
                    this.RaiseDataMemberChanging("adm");
                    this.ValidateProperty("adm", value);
                    this._adm = value;
                    this.RaiseDataMemberChanged("adm");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string alergia {
            get {
                return this._alergia;
            }
            set {
                // String != is an ordinal comparison of contents. Going from null to "" counts as
                // a change and raises the events. Assigning a new "abc" over "abc" does not, while
                // changing "abc" to "ABC" does.
                if ((this._alergia != value)) {
                    this.RaiseDataMemberChanging("alergia");
                    this.ValidateProperty("alergia", value);
                    this._alergia = value;
                    this.RaiseDataMemberChanged("alergia");
                }
            }
        }
        
        /// <summary>
        /// The attribute lists the association name, then this side's key, then the other side's
        /// key. It must describe the same comparison as FilterAnimais, entity.idPessoa ==
        /// this.idPessoa. Otherwise the attribute and the filter would describe two different
        /// links.
        /// </summary>
        [Association("Pessoa_Animais", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Animais> Animais {
            get {
                // Created lazily with three callbacks. Filter picks which loaded Animais rows
                // belong here, and Attach/Detach set the child's back-reference when rows are
                // added or removed through this collection.
                if ((this._animais == null)) {
                    // The string "Animais" is the property name the framework reports in change
                    // notifications. It must match the property name exactly.
                    this._animais = new EntityCollection<Animais>(this, "Animais", this.FilterAnimais, this.AttachAnimais, this.DetachAnimais);
                }
                return this._animais;
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string apelido {
            get {
                return this._apelido;
            }
            set {
                if ((this._apelido != value)) {
                    this.RaiseDataMemberChanging("apelido");
                    this.ValidateProperty("apelido", value);
                    this._apelido = value;
                    this.RaiseDataMemberChanged("apelido");
                }
            }
        }
        
        [DataMember()]
        public bool app {
            get {
                return this._app;
            }
            set {
                if ((this._app != value)) {
                    this.RaiseDataMemberChanging("app");
                    this.ValidateProperty("app", value);
                    this._app = value;
                    this.RaiseDataMemberChanged("app");
                }
            }
        }
        
        /// <summary>
        /// The 60-character cap has no ErrorMessage, so the attribute's built-in message text is
        /// used when a longer value is assigned.
        /// </summary>
        [DataMember()]
        [Display(Name="Bairro")]
        [StringLength(60)]
        public string bairro {
            get {
                return this._bairro;
            }
            set {
                if ((this._bairro != value)) {
                    this.RaiseDataMemberChanging("bairro");
                    this.ValidateProperty("bairro", value);
                    this._bairro = value;
                    this.RaiseDataMemberChanged("bairro");
                }
            }
        }
        
        [DataMember()]
        public bool bloquearAcesso {
            get {
                return this._bloquearAcesso;
            }
            set {
                if ((this._bloquearAcesso != value)) {
                    this.RaiseDataMemberChanging("bloquearAcesso");
                    this.ValidateProperty("bloquearAcesso", value);
                    this._bloquearAcesso = value;
                    this.RaiseDataMemberChanged("bloquearAcesso");
                }
            }
        }
        
        [DataMember()]
        [StringLength(300)]
        public string cartaoAcesso {
            get {
                return this._cartaoAcesso;
            }
            set {
                if ((this._cartaoAcesso != value)) {
                    this.RaiseDataMemberChanging("cartaoAcesso");
                    this.ValidateProperty("cartaoAcesso", value);
                    this._cartaoAcesso = value;
                    this.RaiseDataMemberChanged("cartaoAcesso");
                }
            }
        }
        
        [Association("Pessoa_Cedentes", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Cedentes> Cedentes {
            get {
                if ((this._cedentes == null)) {
                    this._cedentes = new EntityCollection<Cedentes>(this, "Cedentes", this.FilterCedentes, this.AttachCedentes, this.DetachCedentes);
                }
                return this._cedentes;
            }
        }
        
        /// <summary>
        /// Only the maximum is checked. A 21-character value fails with the custom message, and a
        /// 20-character value passes whatever characters it holds.
        /// </summary>
        [DataMember()]
        [StringLength(20, ErrorMessage="Tamanho máximo de 20 do celular atingido")]
        public string celular {
            get {
                return this._celular;
            }
            set {
                if ((this._celular != value)) {
                    this.RaiseDataMemberChanging("celular");
                    this.ValidateProperty("celular", value);
                    this._celular = value;
                    this.RaiseDataMemberChanged("celular");
                }
            }
        }
        
        [DataMember()]
        [StringLength(8, ErrorMessage="Informe 8 digitos numéricos")]
        public string cep {
            get {
                return this._cep;
            }
            set {
                if ((this._cep != value)) {
                    this.RaiseDataMemberChanging("cep");
                    this.ValidateProperty("cep", value);
                    this._cep = value;
                    this.RaiseDataMemberChanged("cep");
                }
            }
        }
        
        [Association("Pessoa_CertificadosDigitais", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<CertificadosDigitais> CertificadosDigitais {
            get {
                if ((this._certificadosDigitais == null)) {
                    this._certificadosDigitais = new EntityCollection<CertificadosDigitais>(this, "CertificadosDigitais", this.FilterCertificadosDigitais, this.AttachCertificadosDigitais, this.DetachCertificadosDigitais);
                }
                return this._certificadosDigitais;
            }
        }
        
        /// <summary>
        /// Shares the primary key: a Clientes row belongs to this person when its idClientes equals
        /// idPessoa. No key here is changed when the reference is set.
        /// </summary>
        [Association("Pessoa_Clientes", "idPessoa", "idClientes")]
        [System.Xml.Serialization.XmlIgnore()]
        public Clientes Clientes {
            get {
                // EntityRef is created on first read. Its Entity value is resolved through
                // FilterClientes against the loaded Clientes rows.
                if ((this._clientes == null)) {
                    this._clientes = new EntityRef<Clientes>(this, "Clientes", this.FilterClientes);
                }
                return this._clientes.Entity;
            }
            set {
                // The current value is read through the getter, so the EntityRef exists before the
                // setter touches _clientes below.
                Clientes previous = this.Clientes;
                // Reference inequality means reassigning the same instance does nothing, so the
                // two-sided update below never runs against itself.
                if ((previous != value)) {
                    // Validation comes before unlinking, so a rejected value leaves both the old
                    // and the new side untouched.
                    this.ValidateProperty("Clientes", value);
                    if ((previous != null)) {
                        // The local side is cleared before the previous partner's back-reference.
                        // When the partner's setter calls back into this property, the getter then
                        // reads null, the previous != value check fails, and the mutual update
                        // stops.
                        this._clientes.Entity = null;
                        // Clears the other side so the old Clientes no longer points at this
                        // person. Skipping it would leave a one-sided link in memory.
                        previous.Pessoa = null;
                    }
                    // Set locally before touching the new partner, for the same reason as the
                    // clearing step: the partner's reverse assignment finds this side already
                    // equal and returns at once.
                    this._clientes.Entity = value;
                    if ((value != null)) {
                        // Completes the two-way link on the new Clientes. This runs after the
                        // local assignment to prevent endless recursion between the two setters.
                        value.Pessoa = this;
                    }
                    // Only a property change is raised, with no data-member change. Navigation
                    // properties do not mark the entity dirty by themselves.
                    this.RaisePropertyChanged("Clientes");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string cnaeFiscal {
            get {
                return this._cnaeFiscal;
            }
            set {
                if ((this._cnaeFiscal != value)) {
                    this.RaiseDataMemberChanging("cnaeFiscal");
                    this.ValidateProperty("cnaeFiscal", value);
                    this._cnaeFiscal = value;
                    this.RaiseDataMemberChanged("cnaeFiscal");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal keeps the loaded value so it is sent back with the current value on
        /// update. The Municipios setter writes through this property, so its writes pass through
        /// the same equality guard and validation as direct ones.
        /// </summary>
        [DataMember()]
        [Display(Name="Município")]
        [StringLength(7)]
        [RoundtripOriginal()]
        public string codigoMunicipio {
            get {
                return this._codigoMunicipio;
            }
            set {
                if ((this._codigoMunicipio != value)) {
                    this.RaiseDataMemberChanging("codigoMunicipio");
                    this.ValidateProperty("codigoMunicipio", value);
                    this._codigoMunicipio = value;
                    this.RaiseDataMemberChanged("codigoMunicipio");
                }
            }
        }
        
        [DataMember()]
        [StringLength(5)]
        public string codigoPais {
            get {
                return this._codigoPais;
            }
            set {
                if ((this._codigoPais != value)) {
                    this.RaiseDataMemberChanging("codigoPais");
                    this.ValidateProperty("codigoPais", value);
                    this._codigoPais = value;
                    this.RaiseDataMemberChanged("codigoPais");
                }
            }
        }
        
        [DataMember()]
        [StringLength(50)]
        public string codigoProdutoPadrao {
            get {
                return this._codigoProdutoPadrao;
            }
            set {
                if ((this._codigoProdutoPadrao != value)) {
                    this.RaiseDataMemberChanging("codigoProdutoPadrao");
                    this.ValidateProperty("codigoProdutoPadrao", value);
                    this._codigoProdutoPadrao = value;
                    this.RaiseDataMemberChanged("codigoProdutoPadrao");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> codigoRegimeTributario {
            get {
                return this._codigoRegimeTributario;
            }
            set {
                // Lifted != on int?: null to 1 and 1 to null are changes, while null to null is
                // not. Clearing a code that is already null therefore raises nothing.
                if ((this._codigoRegimeTributario != value)) {
                    this.RaiseDataMemberChanging("codigoRegimeTributario");
                    this.ValidateProperty("codigoRegimeTributario", value);
                    this._codigoRegimeTributario = value;
                    this.RaiseDataMemberChanged("codigoRegimeTributario");
                }
            }
        }
        
        /// <summary>
        /// Same pairing as codigoMunicipio: StringLength(2) and RoundtripOriginal. The UF setter
        /// writes through this property, so a 3-character code copied from a UF row would fail
        /// validation here.
        /// </summary>
        [DataMember()]
        [Display(Name="Estado/UF")]
        [StringLength(2)]
        [RoundtripOriginal()]
        public string codigoUF {
            get {
                return this._codigoUF;
            }
            set {
                if ((this._codigoUF != value)) {
                    this.RaiseDataMemberChanging("codigoUF");
                    this.ValidateProperty("codigoUF", value);
                    this._codigoUF = value;
                    this.RaiseDataMemberChanged("codigoUF");
                }
            }
        }
        
        /// <summary>
        /// codProd1 to codProd6 each pair with valorProd1 to valorProd6 by number, but nothing in
        /// this class links the two fields in any way.
        /// </summary>
        [DataMember()]
        [StringLength(60)]
        public string codProd1 {
            get {
                return this._codProd1;
            }
            set {
                if ((this._codProd1 != value)) {
                    this.RaiseDataMemberChanging("codProd1");
                    this.ValidateProperty("codProd1", value);
                    this._codProd1 = value;
                    this.RaiseDataMemberChanged("codProd1");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string codProd2 {
            get {
                return this._codProd2;
            }
            set {
                if ((this._codProd2 != value)) {
                    this.RaiseDataMemberChanging("codProd2");
                    this.ValidateProperty("codProd2", value);
                    this._codProd2 = value;
                    this.RaiseDataMemberChanged("codProd2");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string codProd3 {
            get {
                return this._codProd3;
            }
            set {
                if ((this._codProd3 != value)) {
                    this.RaiseDataMemberChanging("codProd3");
                    this.ValidateProperty("codProd3", value);
                    this._codProd3 = value;
                    this.RaiseDataMemberChanged("codProd3");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string codProd4 {
            get {
                return this._codProd4;
            }
            set {
                if ((this._codProd4 != value)) {
                    this.RaiseDataMemberChanging("codProd4");
                    this.ValidateProperty("codProd4", value);
                    this._codProd4 = value;
                    this.RaiseDataMemberChanged("codProd4");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string codProd5 {
            get {
                return this._codProd5;
            }
            set {
                if ((this._codProd5 != value)) {
                    this.RaiseDataMemberChanging("codProd5");
                    this.ValidateProperty("codProd5", value);
                    this._codProd5 = value;
                    this.RaiseDataMemberChanged("codProd5");
                }
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string codProd6 {
            get {
                return this._codProd6;
            }
            set {
                if ((this._codProd6 != value)) {
                    this.RaiseDataMemberChanging("codProd6");
                    this.ValidateProperty("codProd6", value);
                    this._codProd6 = value;
                    this.RaiseDataMemberChanged("codProd6");
                }
            }
        }
        
        /// <summary>
        /// A 61-character value fails with the custom message. Null passes because StringLength
        /// accepts null.
        /// </summary>
        [DataMember()]
        [Display(Name="Complemento")]
        [StringLength(60, ErrorMessage="Tamanho máximo de 60 no complemento atingido")]
        public string complemento {
            get {
                return this._complemento;
            }
            set {
                if ((this._complemento != value)) {
                    this.RaiseDataMemberChanging("complemento");
                    this.ValidateProperty("complemento", value);
                    this._complemento = value;
                    this.RaiseDataMemberChanged("complemento");
                }
            }
        }
        
        [DataMember()]
        public bool cont {
            get {
                return this._cont;
            }
            set {
                if ((this._cont != value)) {
                    this.RaiseDataMemberChanging("cont");
                    this.ValidateProperty("cont", value);
                    this._cont = value;
                    this.RaiseDataMemberChanged("cont");
                }
            }
        }
        
        /// <summary>
        /// idContador on the Contador side is compared with this idPessoa. A Contador shares this
        /// person's key instead of storing a separate reference on this entity.
        /// </summary>
        [Association("Pessoa_Contador", "idPessoa", "idContador")]
        [System.Xml.Serialization.XmlIgnore()]
        public Contador Contador {
            get {
                if ((this._contador == null)) {
                    this._contador = new EntityRef<Contador>(this, "Contador", this.FilterContador);
                }
                return this._contador.Entity;
            }
            // Same two-sided update as Clientes. Clear locally, clear the old partner, set
            // locally, then set the new partner, so both setters stop once the two sides agree.
            set {
                Contador previous = this.Contador;
                if ((previous != value)) {
                    this.ValidateProperty("Contador", value);
                    if ((previous != null)) {
                        this._contador.Entity = null;
                        previous.Pessoa = null;
                    }
                    this._contador.Entity = value;
                    if ((value != null)) {
                        value.Pessoa = this;
                    }
                    this.RaisePropertyChanged("Contador");
                }
            }
        }
        
        [DataMember()]
        public bool creditarPessoa {
            get {
                return this._creditarPessoa;
            }
            set {
                if ((this._creditarPessoa != value)) {
                    this.RaiseDataMemberChanging("creditarPessoa");
                    this.ValidateProperty("creditarPessoa", value);
                    this._creditarPessoa = value;
                    this.RaiseDataMemberChanged("creditarPessoa");
                }
            }
        }
        
        [Association("Pessoa_CreditosPessoa", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<CreditosPessoa> CreditosPessoa {
            get {
                if ((this._creditosPessoa == null)) {
                    this._creditosPessoa = new EntityCollection<CreditosPessoa>(this, "CreditosPessoa", this.FilterCreditosPessoa, this.AttachCreditosPessoa, this.DetachCreditosPessoa);
                }
                return this._creditosPessoa;
            }
        }
        
        /// <summary>
        /// idPessoaDestinatario, the other-side key here, must stay the same column that FilterCte
        /// compares. Changing one without the other makes the attribute and the filter describe
        /// different links.
        /// </summary>
        [Association("Pessoa_Cte", "idPessoa", "idPessoaDestinatario")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Cte> Cte {
            get {
                if ((this._cte == null)) {
                    this._cte = new EntityCollection<Cte>(this, "Cte", this.FilterCte, this.AttachCte, this.DetachCte);
                }
                return this._cte;
            }
        }
        
        [Association("Pessoa_Cte1", "idPessoa", "idPessoaEmitente")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Cte> Cte1 {
            get {
                if ((this._cte1 == null)) {
                    this._cte1 = new EntityCollection<Cte>(this, "Cte1", this.FilterCte1, this.AttachCte1, this.DetachCte1);
                }
                return this._cte1;
            }
        }
        
        [Association("Pessoa_Cte2", "idPessoa", "idPessoaRemetente")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Cte> Cte2 {
            get {
                if ((this._cte2 == null)) {
                    this._cte2 = new EntityCollection<Cte>(this, "Cte2", this.FilterCte2, this.AttachCte2, this.DetachCte2);
                }
                return this._cte2;
            }
        }
        
        [Association("Pessoa_Cte3", "idPessoa", "idPessoaTomador")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Cte> Cte3 {
            get {
                if ((this._cte3 == null)) {
                    this._cte3 = new EntityCollection<Cte>(this, "Cte3", this.FilterCte3, this.AttachCte3, this.DetachCte3);
                }
                return this._cte3;
            }
        }
        
        [Association("Pessoa_CupomFiscalVenda", "idPessoa", "idClientes")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda {
            get {
                if ((this._cupomFiscalVenda == null)) {
                    this._cupomFiscalVenda = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda", this.FilterCupomFiscalVenda, this.AttachCupomFiscalVenda, this.DetachCupomFiscalVenda);
                }
                return this._cupomFiscalVenda;
            }
        }
        
        [Association("Pessoa_CupomFiscalVenda1", "idPessoa", "idPessoaCancelou")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda1 {
            get {
                if ((this._cupomFiscalVenda1 == null)) {
                    this._cupomFiscalVenda1 = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda1", this.FilterCupomFiscalVenda1, this.AttachCupomFiscalVenda1, this.DetachCupomFiscalVenda1);
                }
                return this._cupomFiscalVenda1;
            }
        }
        
        [Association("Pessoa_CupomFiscalVenda2", "idPessoa", "idParceiro")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<CupomFiscalVenda> CupomFiscalVenda2 {
            get {
                if ((this._cupomFiscalVenda2 == null)) {
                    this._cupomFiscalVenda2 = new EntityCollection<CupomFiscalVenda>(this, "CupomFiscalVenda2", this.FilterCupomFiscalVenda2, this.AttachCupomFiscalVenda2, this.DetachCupomFiscalVenda2);
                }
                return this._cupomFiscalVenda2;
            }
        }
        
        [DataMember()]
        public System.DateTime dataCadastro {
            get {
                return this._dataCadastro;
            }
            set {
                // DateTime != compares ticks only. Replacing a value with the same instant marked
                // with another DateTimeKind counts as no change, so the old Kind is kept.
                if ((this._dataCadastro != value)) {
                    this.RaiseDataMemberChanging("dataCadastro");
                    this.ValidateProperty("dataCadastro", value);
                    this._dataCadastro = value;
                    this.RaiseDataMemberChanged("dataCadastro");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataTolerancia {
            get {
                return this._dataTolerancia;
            }
            set {
                if ((this._dataTolerancia != value)) {
                    this.RaiseDataMemberChanging("dataTolerancia");
                    this.ValidateProperty("dataTolerancia", value);
                    this._dataTolerancia = value;
                    this.RaiseDataMemberChanged("dataTolerancia");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataUltCompra {
            get {
                return this._dataUltCompra;
            }
            set {
                if ((this._dataUltCompra != value)) {
                    this.RaiseDataMemberChanging("dataUltCompra");
                    this.ValidateProperty("dataUltCompra", value);
                    this._dataUltCompra = value;
                    this.RaiseDataMemberChanged("dataUltCompra");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> dataUltUpdate {
            get {
                return this._dataUltUpdate;
            }
            set {
                if ((this._dataUltUpdate != value)) {
                    this.RaiseDataMemberChanging("dataUltUpdate");
                    this.ValidateProperty("dataUltUpdate", value);
                    this._dataUltUpdate = value;
                    this.RaiseDataMemberChanged("dataUltUpdate");
                }
            }
        }
        
        /// <summary>
        /// DAV and DAV1 share the DAV type. A DAV row whose idClientes and idParceiro both equal
        /// this key is listed in both collections.
        /// </summary>
        [Association("Pessoa_DAV", "idPessoa", "idClientes")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<DAV> DAV {
            get {
                if ((this._dav == null)) {
                    this._dav = new EntityCollection<DAV>(this, "DAV", this.FilterDAV, this.AttachDAV, this.DetachDAV);
                }
                return this._dav;
            }
        }
        
        [Association("Pessoa_DAV1", "idPessoa", "idParceiro")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<DAV> DAV1 {
            get {
                if ((this._dav1 == null)) {
                    this._dav1 = new EntityCollection<DAV>(this, "DAV1", this.FilterDAV1, this.AttachDAV1, this.DetachDAV1);
                }
                return this._dav1;
            }
        }
        
        /// <summary>
        /// The other-side key is idCliente, which is the same column FilterDespesasFuncionarios
        /// compares.
        /// </summary>
        [Association("Pessoa_DespesasFuncionarios", "idPessoa", "idCliente")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<DespesasFuncionarios> DespesasFuncionarios {
            get {
                if ((this._despesasFuncionarios == null)) {
                    this._despesasFuncionarios = new EntityCollection<DespesasFuncionarios>(this, "DespesasFuncionarios", this.FilterDespesasFuncionarios, this.AttachDespesasFuncionarios, this.DetachDespesasFuncionarios);
                }
                return this._despesasFuncionarios;
            }
        }
        
        [Association("Pessoa_DespesasVeiculos", "idPessoa", "idMotorista")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<DespesasVeiculos> DespesasVeiculos {
            get {
                if ((this._despesasVeiculos == null)) {
                    this._despesasVeiculos = new EntityCollection<DespesasVeiculos>(this, "DespesasVeiculos", this.FilterDespesasVeiculos, this.AttachDespesasVeiculos, this.DetachDespesasVeiculos);
                }
                return this._despesasVeiculos;
            }
        }
        
        /// <summary>
        /// Real foreign key held on this entity. Unlike the shared-key references above, the setter
        /// also writes idDevices so the key and the reference stay in step.
        /// </summary>
        [Association("Devices_Pessoa", "idDevices", "idDevices", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public Devices Devices {
            // The first read builds the EntityRef around FilterDevices, which compares idDevices.
            // Later reads reuse that EntityRef.
            get {
                if ((this._devices == null)) {
                    this._devices = new EntityRef<Devices>(this, "Devices", this.FilterDevices);
                }
                return this._devices.Entity;
            }
            set {
                // Read through the getter so the EntityRef exists before the fields are touched.
                Devices previous = this.Devices;
                if ((previous != value)) {
                    this.ValidateProperty("Devices", value);
                    if ((previous != null)) {
                        // Cleared before removing from the old device's collection, so the Detach
                        // callback on that side finds nothing left to undo here.
                        this._devices.Entity = null;
                        // Devices.Pessoa is a collection, so the old link is undone with Remove
                        // instead of assigning null.
                        previous.Pessoa.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is written before the reference is stored. FilterDevices
                        // compares idDevices, so the key must already match when the new entity is
                        // read back.
                        this.idDevices = value.idDevices;
                    }
                    else {
                        // Clearing the reference also clears the key to null, so a later read of
                        // Devices resolves to nothing.
                        this.idDevices = default(Nullable<int>);
                    }
                    // Stored after the key is updated, so the reference and the key agree before
                    // the new device's collection is touched.
                    this._devices.Entity = value;
                    if ((value != null)) {
                        // Adding to the device's collection fires that side's attach callback. It
                        // finds this reference already set and stops there.
                        value.Pessoa.Add(this);
                    }
                    this.RaisePropertyChanged("Devices");
                }
            }
        }
        
        [Association("Pessoa_Devolucoes", "idPessoa", "idCliente")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Devolucoes> Devolucoes {
            get {
                if ((this._devolucoes == null)) {
                    this._devolucoes = new EntityCollection<Devolucoes>(this, "Devolucoes", this.FilterDevolucoes, this.AttachDevolucoes, this.DetachDevolucoes);
                }
                return this._devolucoes;
            }
        }
        
        [Association("Pessoa_Devolucoes1", "idPessoa", "idFuncionario")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Devolucoes> Devolucoes1 {
            get {
                if ((this._devolucoes1 == null)) {
                    this._devolucoes1 = new EntityCollection<Devolucoes>(this, "Devolucoes1", this.FilterDevolucoes1, this.AttachDevolucoes1, this.DetachDevolucoes1);
                }
                return this._devolucoes1;
            }
        }
        
        [Association("Pessoa_Devolucoes2", "idPessoa", "idOperador")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Devolucoes> Devolucoes2 {
            get {
                if ((this._devolucoes2 == null)) {
                    this._devolucoes2 = new EntityCollection<Devolucoes>(this, "Devolucoes2", this.FilterDevolucoes2, this.AttachDevolucoes2, this.DetachDevolucoes2);
                }
                return this._devolucoes2;
            }
        }
        
        [DataMember()]
        public Nullable<int> diaVencimento {
            get {
                return this._diaVencimento;
            }
            set {
                // Lifted comparison: going from null to 10 raises the events, and going from 10 to
                // 10 does not.
                if ((this._diaVencimento != value)) {
                    this.RaiseDataMemberChanging("diaVencimento");
                    this.ValidateProperty("diaVencimento", value);
                    this._diaVencimento = value;
                    this.RaiseDataMemberChanged("diaVencimento");
                }
            }
        }
        
        [DataMember()]
        [StringLength(300)]
        public string digital1 {
            get {
                return this._digital1;
            }
            set {
                if ((this._digital1 != value)) {
                    this.RaiseDataMemberChanging("digital1");
                    this.ValidateProperty("digital1", value);
                    this._digital1 = value;
                    this.RaiseDataMemberChanged("digital1");
                }
            }
        }
        
        [DataMember()]
        [StringLength(300)]
        public string digital2 {
            get {
                return this._digital2;
            }
            set {
                if ((this._digital2 != value)) {
                    this.RaiseDataMemberChanging("digital2");
                    this.ValidateProperty("digital2", value);
                    this._digital2 = value;
                    this.RaiseDataMemberChanged("digital2");
                }
            }
        }
        
        [DataMember()]
        [StringLength(300)]
        public string digital3 {
            get {
                return this._digital3;
            }
            set {
                if ((this._digital3 != value)) {
                    this.RaiseDataMemberChanging("digital3");
                    this.ValidateProperty("digital3", value);
                    this._digital3 = value;
                    this.RaiseDataMemberChanged("digital3");
                }
            }
        }
        
        [DataMember()]
        [StringLength(300)]
        public string digital4 {
            get {
                return this._digital4;
            }
            set {
                if ((this._digital4 != value)) {
                    this.RaiseDataMemberChanging("digital4");
                    this.ValidateProperty("digital4", value);
                    this._digital4 = value;
                    this.RaiseDataMemberChanged("digital4");
                }
            }
        }
        
        [DataMember()]
        [StringLength(300)]
        public string digital5 {
            get {
                return this._digital5;
            }
            set {
                if ((this._digital5 != value)) {
                    this.RaiseDataMemberChanging("digital5");
                    this.ValidateProperty("digital5", value);
                    this._digital5 = value;
                    this.RaiseDataMemberChanged("digital5");
                }
            }
        }
        
        [Association("Pessoa_DuplicatasRecebimento", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<DuplicatasRecebimento> DuplicatasRecebimento {
            get {
                if ((this._duplicatasRecebimento == null)) {
                    this._duplicatasRecebimento = new EntityCollection<DuplicatasRecebimento>(this, "DuplicatasRecebimento", this.FilterDuplicatasRecebimento, this.AttachDuplicatasRecebimento, this.DetachDuplicatasRecebimento);
                }
                return this._duplicatasRecebimento;
            }
        }
        
        [DataMember()]
        [StringLength(60)]
        public string email {
            get {
                return this._email;
            }
            set {
                if ((this._email != value)) {
                    this.RaiseDataMemberChanging("email");
                    this.ValidateProperty("email", value);
                    this._email = value;
                    this.RaiseDataMemberChanged("email");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string emergenciaLevarPara {
            get {
                return this._emergenciaLevarPara;
            }
            set {
                if ((this._emergenciaLevarPara != value)) {
                    this.RaiseDataMemberChanging("emergenciaLevarPara");
                    this.ValidateProperty("emergenciaLevarPara", value);
                    this._emergenciaLevarPara = value;
                    this.RaiseDataMemberChanged("emergenciaLevarPara");
                }
            }
        }
        
        [DataMember()]
        public bool empEmit {
            get {
                return this._empEmit;
            }
            set {
                if ((this._empEmit != value)) {
                    this.RaiseDataMemberChanging("empEmit");
                    this.ValidateProperty("empEmit", value);
                    this._empEmit = value;
                    this.RaiseDataMemberChanged("empEmit");
                }
            }
        }
        
        /// <summary>
        /// idEmpresa on the Empresas side is compared with this idPessoa. No key field on this
        /// entity changes when the reference is set.
        /// </summary>
        [Association("Pessoa_Empresas", "idPessoa", "idEmpresa")]
        [System.Xml.Serialization.XmlIgnore()]
        public Empresas Empresas {
            get {
                if ((this._empresas == null)) {
                    this._empresas = new EntityRef<Empresas>(this, "Empresas", this.FilterEmpresas);
                }
                return this._empresas.Entity;
            }
            // Same mutual-update order as the other shared-key references, so the recursion ends
            // once both sides agree.
            set {
                Empresas previous = this.Empresas;
                if ((previous != value)) {
                    this.ValidateProperty("Empresas", value);
                    if ((previous != null)) {
                        this._empresas.Entity = null;
                        previous.Pessoa = null;
                    }
                    this._empresas.Entity = value;
                    if ((value != null)) {
                        value.Pessoa = this;
                    }
                    this.RaisePropertyChanged("Empresas");
                }
            }
        }
        
        [Association("Pessoa_Enderecos", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Enderecos> Enderecos {
            get {
                if ((this._enderecos == null)) {
                    this._enderecos = new EntityCollection<Enderecos>(this, "Enderecos", this.FilterEnderecos, this.AttachEnderecos, this.DetachEnderecos);
                }
                return this._enderecos;
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string enfermidade {
            get {
                return this._enfermidade;
            }
            set {
                if ((this._enfermidade != value)) {
                    this.RaiseDataMemberChanging("enfermidade");
                    this.ValidateProperty("enfermidade", value);
                    this._enfermidade = value;
                    this.RaiseDataMemberChanged("enfermidade");
                }
            }
        }
        
        /// <summary>
        /// Holds EntradaSaida rows whose idEntidade equals this key. The other three EntradaSaida
        /// collections use different columns, so one row can appear in several of them.
        /// </summary>
        [Association("Pessoa_EntradaSaida", "idPessoa", "idEntidade")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<EntradaSaida> EntradaSaida {
            get {
                if ((this._entradaSaida == null)) {
                    this._entradaSaida = new EntityCollection<EntradaSaida>(this, "EntradaSaida", this.FilterEntradaSaida, this.AttachEntradaSaida, this.DetachEntradaSaida);
                }
                return this._entradaSaida;
            }
        }
        
        [Association("Pessoa_EntradaSaida1", "idPessoa", "idOperador")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<EntradaSaida> EntradaSaida1 {
            get {
                if ((this._entradaSaida1 == null)) {
                    this._entradaSaida1 = new EntityCollection<EntradaSaida>(this, "EntradaSaida1", this.FilterEntradaSaida1, this.AttachEntradaSaida1, this.DetachEntradaSaida1);
                }
                return this._entradaSaida1;
            }
        }
        
        [Association("Pessoa_EntradaSaida2", "idPessoa", "idFuncionario")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<EntradaSaida> EntradaSaida2 {
            get {
                if ((this._entradaSaida2 == null)) {
                    this._entradaSaida2 = new EntityCollection<EntradaSaida>(this, "EntradaSaida2", this.FilterEntradaSaida2, this.AttachEntradaSaida2, this.DetachEntradaSaida2);
                }
                return this._entradaSaida2;
            }
        }
        
        [Association("Pessoa_EntradaSaida3", "idPessoa", "idTransportadora")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<EntradaSaida> EntradaSaida3 {
            get {
                if ((this._entradaSaida3 == null)) {
                    this._entradaSaida3 = new EntityCollection<EntradaSaida>(this, "EntradaSaida3", this.FilterEntradaSaida3, this.AttachEntradaSaida3, this.DetachEntradaSaida3);
                }
                return this._entradaSaida3;
            }
        }
        
        [DataMember()]
        public bool enviarSMS {
            get {
                return this._enviarSMS;
            }
            set {
                if ((this._enviarSMS != value)) {
                    this.RaiseDataMemberChanging("enviarSMS");
                    this.ValidateProperty("enviarSMS", value);
                    this._enviarSMS = value;
                    this.RaiseDataMemberChanged("enviarSMS");
                }
            }
        }
        
        [DataMember()]
        public bool exFunc {
            get {
                return this._exFunc;
            }
            set {
                if ((this._exFunc != value)) {
                    this.RaiseDataMemberChanging("exFunc");
                    this.ValidateProperty("exFunc", value);
                    this._exFunc = value;
                    this.RaiseDataMemberChanged("exFunc");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string facebook {
            get {
                return this._facebook;
            }
            set {
                if ((this._facebook != value)) {
                    this.RaiseDataMemberChanging("facebook");
                    this.ValidateProperty("facebook", value);
                    this._facebook = value;
                    this.RaiseDataMemberChanged("facebook");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string fax {
            get {
                return this._fax;
            }
            set {
                if ((this._fax != value)) {
                    this.RaiseDataMemberChanging("fax");
                    this.ValidateProperty("fax", value);
                    this._fax = value;
                    this.RaiseDataMemberChanged("fax");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string filiacao {
            get {
                return this._filiacao;
            }
            set {
                if ((this._filiacao != value)) {
                    this.RaiseDataMemberChanging("filiacao");
                    this.ValidateProperty("filiacao", value);
                    this._filiacao = value;
                    this.RaiseDataMemberChanged("filiacao");
                }
            }
        }
        
        /// <summary>
        /// The boolean role flags (forn, func, cont, transp, adm and others) are separate from the
        /// matching references such as Fornecedores. This class does not keep a flag and its
        /// reference in step.
        /// </summary>
        [DataMember()]
        public bool forn {
            get {
                return this._forn;
            }
            set {
                if ((this._forn != value)) {
                    this.RaiseDataMemberChanging("forn");
                    this.ValidateProperty("forn", value);
                    this._forn = value;
                    this.RaiseDataMemberChanged("forn");
                }
            }
        }
        
        /// <summary>
        /// A match needs idFornecedores on the other side to equal this idPessoa. The forn flag is
        /// kept separately.
        /// </summary>
        [Association("Pessoa_Fornecedores", "idPessoa", "idFornecedores")]
        [System.Xml.Serialization.XmlIgnore()]
        public Fornecedores Fornecedores {
            get {
                if ((this._fornecedores == null)) {
                    this._fornecedores = new EntityRef<Fornecedores>(this, "Fornecedores", this.FilterFornecedores);
                }
                return this._fornecedores.Entity;
            }
            set {
                Fornecedores previous = this.Fornecedores;
                if ((previous != value)) {
                    this.ValidateProperty("Fornecedores", value);
                    if ((previous != null)) {
                        this._fornecedores.Entity = null;
                        previous.Pessoa = null;
                    }
                    this._fornecedores.Entity = value;
                    if ((value != null)) {
                        value.Pessoa = this;
                    }
                    this.RaisePropertyChanged("Fornecedores");
                }
            }
        }
        
        [DataMember()]
        public bool func {
            get {
                return this._func;
            }
            set {
                if ((this._func != value)) {
                    this.RaiseDataMemberChanging("func");
                    this.ValidateProperty("func", value);
                    this._func = value;
                    this.RaiseDataMemberChanged("func");
                }
            }
        }
        
        /// <summary>
        /// A match needs idFuncionarios on the other side to equal this idPessoa. The func and
        /// exFunc flags are kept separately.
        /// </summary>
        [Association("Pessoa_Funcionarios", "idPessoa", "idFuncionarios")]
        [System.Xml.Serialization.XmlIgnore()]
        public Funcionarios Funcionarios {
            get {
                if ((this._funcionarios == null)) {
                    this._funcionarios = new EntityRef<Funcionarios>(this, "Funcionarios", this.FilterFuncionarios);
                }
                return this._funcionarios.Entity;
            }
            set {
                Funcionarios previous = this.Funcionarios;
                if ((previous != value)) {
                    this.ValidateProperty("Funcionarios", value);
                    if ((previous != null)) {
                        this._funcionarios.Entity = null;
                        previous.Pessoa = null;
                    }
                    this._funcionarios.Entity = value;
                    if ((value != null)) {
                        value.Pessoa = this;
                    }
                    this.RaisePropertyChanged("Funcionarios");
                }
            }
        }
        
        /// <summary>
        /// Many persons to one group, with the key held here. Setting the reference writes
        /// idGruposPessoa, and clearing it sets the key to null.
        /// </summary>
        [Association("GruposPessoa_Pessoa", "idGruposPessoa", "idGruposPessoa", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public GruposPessoa GruposPessoa {
            // The first read creates the EntityRef around FilterGruposPessoa, which compares the
            // nullable idGruposPessoa on both sides.
            get {
                if ((this._gruposPessoa == null)) {
                    this._gruposPessoa = new EntityRef<GruposPessoa>(this, "GruposPessoa", this.FilterGruposPessoa);
                }
                return this._gruposPessoa.Entity;
            }
            set {
                // Worked case, moving from group 3 to group 8. The setter clears the reference and
                // removes this person from group 3's Pessoa. It then sets idGruposPessoa to 8 and
                // stores the reference. Finally it adds this person to group 8's Pessoa and raises
                // one GruposPessoa change.
                GruposPessoa previous = this.GruposPessoa;
                if ((previous != value)) {
                    this.ValidateProperty("GruposPessoa", value);
                    if ((previous != null)) {
                        this._gruposPessoa.Entity = null;
                        // Removing from the old group's collection runs that side's detach, which
                        // finds this reference already cleared.
                        previous.Pessoa.Remove(this);
                    }
                    if ((value != null)) {
                        // The key is written before the reference is stored, so FilterGruposPessoa
                        // matches the new group when it is read back.
                        this.idGruposPessoa = value.idGruposPessoa;
                    }
                    else {
                        this.idGruposPessoa = default(Nullable<int>);
                    }
                    this._gruposPessoa.Entity = value;
                    if ((value != null)) {
                        // Adding to the group's collection lets the collection's attach callback
                        // find this side already linked and do nothing further.
                        value.Pessoa.Add(this);
                    }
                    this.RaisePropertyChanged("GruposPessoa");
                }
            }
        }
        
        [DataMember()]
        [StringLength(500)]
        public string hashEnd {
            get {
                return this._hashEnd;
            }
            set {
                if ((this._hashEnd != value)) {
                    this.RaiseDataMemberChanging("hashEnd");
                    this.ValidateProperty("hashEnd", value);
                    this._hashEnd = value;
                    this.RaiseDataMemberChanged("hashEnd");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idDevices {
            get {
                return this._idDevices;
            }
            set {
                if ((this._idDevices != value)) {
                    this.RaiseDataMemberChanging("idDevices");
                    this.ValidateProperty("idDevices", value);
                    this._idDevices = value;
                    this.RaiseDataMemberChanged("idDevices");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string idEstrangeiro {
            get {
                return this._idEstrangeiro;
            }
            set {
                if ((this._idEstrangeiro != value)) {
                    this.RaiseDataMemberChanging("idEstrangeiro");
                    this.ValidateProperty("idEstrangeiro", value);
                    this._idEstrangeiro = value;
                    this.RaiseDataMemberChanged("idEstrangeiro");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> idFichasTreino {
            get {
                return this._idFichasTreino;
            }
            set {
                if ((this._idFichasTreino != value)) {
                    this.RaiseDataMemberChanging("idFichasTreino");
                    this.ValidateProperty("idFichasTreino", value);
                    this._idFichasTreino = value;
                    this.RaiseDataMemberChanged("idFichasTreino");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idGruposPessoa {
            get {
                return this._idGruposPessoa;
            }
            set {
                if ((this._idGruposPessoa != value)) {
                    this.RaiseDataMemberChanging("idGruposPessoa");
                    this.ValidateProperty("idGruposPessoa", value);
                    this._idGruposPessoa = value;
                    this.RaiseDataMemberChanged("idGruposPessoa");
                }
            }
        }
        
        /// <summary>
        /// Identity column: on insert the store assigns the value, and the client value is replaced
        /// once the save returns.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int idPessoa {
            get {
                return this._idPessoa;
            }
            // The key has a plain setter like other members. The Pessoa4 setter also writes it, as
            // it copies the partner's idPessoa here.
            set {
                if ((this._idPessoa != value)) {
                    this.RaiseDataMemberChanging("idPessoa");
                    // Key, DatabaseGenerated and RoundtripOriginal do not derive from
                    // ValidationAttribute. No range or required rule applies to the key value
                    // here.
                    this.ValidateProperty("idPessoa", value);
                    this._idPessoa = value;
                    this.RaiseDataMemberChanged("idPessoa");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idPlanosPessoa {
            get {
                return this._idPlanosPessoa;
            }
            set {
                if ((this._idPlanosPessoa != value)) {
                    this.RaiseDataMemberChanging("idPlanosPessoa");
                    this.ValidateProperty("idPlanosPessoa", value);
                    this._idPlanosPessoa = value;
                    this.RaiseDataMemberChanged("idPlanosPessoa");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idResponsavel {
            get {
                return this._idResponsavel;
            }
            set {
                if ((this._idResponsavel != value)) {
                    this.RaiseDataMemberChanging("idResponsavel");
                    this.ValidateProperty("idResponsavel", value);
                    this._idResponsavel = value;
                    this.RaiseDataMemberChanged("idResponsavel");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public int idSituacao {
            get {
                return this._idSituacao;
            }
            set {
                if ((this._idSituacao != value)) {
                    this.RaiseDataMemberChanging("idSituacao");
                    this.ValidateProperty("idSituacao", value);
                    this._idSituacao = value;
                    this.RaiseDataMemberChanged("idSituacao");
                }
            }
        }
        
        /// <summary>
        /// Written by the TipoIE setter. A direct write leaves _tipoIE and the type's Pessoa
        /// collection as they are.
        /// </summary>
        [DataMember()]
        public Nullable<int> idTipoIE {
            get {
                return this._idTipoIE;
            }
            set {
                if ((this._idTipoIE != value)) {
                    this.RaiseDataMemberChanging("idTipoIE");
                    this.ValidateProperty("idTipoIE", value);
                    this._idTipoIE = value;
                    this.RaiseDataMemberChanged("idTipoIE");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> idVendedor {
            get {
                return this._idVendedor;
            }
            set {
                if ((this._idVendedor != value)) {
                    this.RaiseDataMemberChanging("idVendedor");
                    this.ValidateProperty("idVendedor", value);
                    this._idVendedor = value;
                    this.RaiseDataMemberChanged("idVendedor");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20)]
        public string iest {
            get {
                return this._iest;
            }
            set {
                if ((this._iest != value)) {
                    this.RaiseDataMemberChanging("iest");
                    this.ValidateProperty("iest", value);
                    this._iest = value;
                    this.RaiseDataMemberChanged("iest");
                }
            }
        }
        
        [Association("Pessoa_ImagensOS", "idPessoa", "idAnalista")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<ImagensOS> ImagensOS {
            get {
                if ((this._imagensOS == null)) {
                    this._imagensOS = new EntityCollection<ImagensOS>(this, "ImagensOS", this.FilterImagensOS, this.AttachImagensOS, this.DetachImagensOS);
                }
                return this._imagensOS;
            }
        }
        
        [DataMember()]
        public bool importada {
            get {
                return this._importada;
            }
            set {
                if ((this._importada != value)) {
                    this.RaiseDataMemberChanging("importada");
                    this.ValidateProperty("importada", value);
                    this._importada = value;
                    this.RaiseDataMemberChanged("importada");
                }
            }
        }
        
        /// <summary>
        /// Nullable long, so values up to 9,223,372,036,854,775,807 fit and null means none. No
        /// length or pattern attribute applies.
        /// </summary>
        [DataMember()]
        public Nullable<long> inscricaoEstadual {
            get {
                return this._inscricaoEstadual;
            }
            set {
                if ((this._inscricaoEstadual != value)) {
                    this.RaiseDataMemberChanging("inscricaoEstadual");
                    this.ValidateProperty("inscricaoEstadual", value);
                    this._inscricaoEstadual = value;
                    this.RaiseDataMemberChanged("inscricaoEstadual");
                }
            }
        }
        
        [Association("Pessoa_InsumosPessoa", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<InsumosPessoa> InsumosPessoa {
            get {
                if ((this._insumosPessoa == null)) {
                    this._insumosPessoa = new EntityCollection<InsumosPessoa>(this, "InsumosPessoa", this.FilterInsumosPessoa, this.AttachInsumosPessoa, this.DetachInsumosPessoa);
                }
                return this._insumosPessoa;
            }
        }
        
        [DataMember()]
        [Required(ErrorMessage="Marque se a pessoa é Isenta de Contribuição")]
        public Nullable<bool> isentaContribuicao {
            get {
                return this._isentaContribuicao;
            }
            set {
                // Lifted != on bool?: null to false counts as a change, so the first explicit
                // false reaches ValidateProperty. Assigning null over null raises nothing.
                if ((this._isentaContribuicao != value)) {
                    this.RaiseDataMemberChanging("isentaContribuicao");
                    this.ValidateProperty("isentaContribuicao", value);
                    this._isentaContribuicao = value;
                    this.RaiseDataMemberChanged("isentaContribuicao");
                }
            }
        }
        
        [Association("Pessoa_ItensDespesasFuncionarios", "idPessoa", "idFuncionario")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<ItensDespesasFuncionarios> ItensDespesasFuncionarios {
            get {
                if ((this._itensDespesasFuncionarios == null)) {
                    this._itensDespesasFuncionarios = new EntityCollection<ItensDespesasFuncionarios>(this, "ItensDespesasFuncionarios", this.FilterItensDespesasFuncionarios, this.AttachItensDespesasFuncionarios, this.DetachItensDespesasFuncionarios);
                }
                return this._itensDespesasFuncionarios;
            }
        }
        
        [DataMember()]
        public Nullable<decimal> latitudeEnd {
            get {
                return this._latitudeEnd;
            }
            set {
                if ((this._latitudeEnd != value)) {
                    this.RaiseDataMemberChanging("latitudeEnd");
                    this.ValidateProperty("latitudeEnd", value);
                    this._latitudeEnd = value;
                    this.RaiseDataMemberChanged("latitudeEnd");
                }
            }
        }
        
        [DataMember()]
        public decimal limiteCredito {
            get {
                return this._limiteCredito;
            }
            set {
                // Same decimal guard as acreDescAutomatico. When 100.00m is stored, assigning 100m
                // counts as no change and the stored scale is kept.
                if ((this._limiteCredito != value)) {
                    this.RaiseDataMemberChanging("limiteCredito");
                    this.ValidateProperty("limiteCredito", value);
                    this._limiteCredito = value;
                    this.RaiseDataMemberChanged("limiteCredito");
                }
            }
        }
        
        [Association("Pessoa_LivroVisitas", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<LivroVisitas> LivroVisitas {
            get {
                if ((this._livroVisitas == null)) {
                    this._livroVisitas = new EntityCollection<LivroVisitas>(this, "LivroVisitas", this.FilterLivroVisitas, this.AttachLivroVisitas, this.DetachLivroVisitas);
                }
                return this._livroVisitas;
            }
        }
        
        [Association("Pessoa_LogAtividades", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<LogAtividades> LogAtividades {
            get {
                if ((this._logAtividades == null)) {
                    this._logAtividades = new EntityCollection<LogAtividades>(this, "LogAtividades", this.FilterLogAtividades, this.AttachLogAtividades, this.DetachLogAtividades);
                }
                return this._logAtividades;
            }
        }
        
        /// <summary>
        /// A row appears here only when id1 on LogAtividades equals this key. LogAtividades2 uses
        /// id2 in the same way.
        /// </summary>
        [Association("Pessoa_LogAtividades1", "idPessoa", "id1")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<LogAtividades> LogAtividades1 {
            get {
                if ((this._logAtividades1 == null)) {
                    this._logAtividades1 = new EntityCollection<LogAtividades>(this, "LogAtividades1", this.FilterLogAtividades1, this.AttachLogAtividades1, this.DetachLogAtividades1);
                }
                return this._logAtividades1;
            }
        }
        
        [Association("Pessoa_LogAtividades2", "idPessoa", "id2")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<LogAtividades> LogAtividades2 {
            get {
                if ((this._logAtividades2 == null)) {
                    this._logAtividades2 = new EntityCollection<LogAtividades>(this, "LogAtividades2", this.FilterLogAtividades2, this.AttachLogAtividades2, this.DetachLogAtividades2);
                }
                return this._logAtividades2;
            }
        }
        
        [Association("Pessoa_LogErrosAlertas", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<LogErrosAlertas> LogErrosAlertas {
            get {
                if ((this._logErrosAlertas == null)) {
                    this._logErrosAlertas = new EntityCollection<LogErrosAlertas>(this, "LogErrosAlertas", this.FilterLogErrosAlertas, this.AttachLogErrosAlertas, this.DetachLogErrosAlertas);
                }
                return this._logErrosAlertas;
            }
        }
        
        /// <summary>
        /// The Display name here only labels the member. The 60-character cap has no custom
        /// message, so the attribute's built-in text applies.
        /// </summary>
        [DataMember()]
        [Display(Name="Endereço/Logradouro")]
        [StringLength(60)]
        public string logradouro {
            get {
                return this._logradouro;
            }
            set {
                if ((this._logradouro != value)) {
                    this.RaiseDataMemberChanging("logradouro");
                    this.ValidateProperty("logradouro", value);
                    this._logradouro = value;
                    this.RaiseDataMemberChanged("logradouro");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> longitudeEnd {
            get {
                return this._longitudeEnd;
            }
            set {
                if ((this._longitudeEnd != value)) {
                    this.RaiseDataMemberChanging("longitudeEnd");
                    this.ValidateProperty("longitudeEnd", value);
                    this._longitudeEnd = value;
                    this.RaiseDataMemberChanged("longitudeEnd");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string maeEmail {
            get {
                return this._maeEmail;
            }
            set {
                if ((this._maeEmail != value)) {
                    this.RaiseDataMemberChanging("maeEmail");
                    this.ValidateProperty("maeEmail", value);
                    this._maeEmail = value;
                    this.RaiseDataMemberChanged("maeEmail");
                }
            }
        }
        
        [DataMember()]
        [StringLength(30)]
        public string maeFoneCom {
            get {
                return this._maeFoneCom;
            }
            set {
                if ((this._maeFoneCom != value)) {
                    this.RaiseDataMemberChanging("maeFoneCom");
                    this.ValidateProperty("maeFoneCom", value);
                    this._maeFoneCom = value;
                    this.RaiseDataMemberChanged("maeFoneCom");
                }
            }
        }
        
        [DataMember()]
        [StringLength(30)]
        public string maeFoneRes {
            get {
                return this._maeFoneRes;
            }
            set {
                if ((this._maeFoneRes != value)) {
                    this.RaiseDataMemberChanging("maeFoneRes");
                    this.ValidateProperty("maeFoneRes", value);
                    this._maeFoneRes = value;
                    this.RaiseDataMemberChanged("maeFoneRes");
                }
            }
        }
        
        [Association("Pessoa_MaloteMovimentos", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<MaloteMovimentos> MaloteMovimentos {
            get {
                if ((this._maloteMovimentos == null)) {
                    this._maloteMovimentos = new EntityCollection<MaloteMovimentos>(this, "MaloteMovimentos", this.FilterMaloteMovimentos, this.AttachMaloteMovimentos, this.DetachMaloteMovimentos);
                }
                return this._maloteMovimentos;
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string medicacao {
            get {
                return this._medicacao;
            }
            set {
                if ((this._medicacao != value)) {
                    this.RaiseDataMemberChanging("medicacao");
                    this.ValidateProperty("medicacao", value);
                    this._medicacao = value;
                    this.RaiseDataMemberChanged("medicacao");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string messenger {
            get {
                return this._messenger;
            }
            set {
                if ((this._messenger != value)) {
                    this.RaiseDataMemberChanging("messenger");
                    this.ValidateProperty("messenger", value);
                    this._messenger = value;
                    this.RaiseDataMemberChanged("messenger");
                }
            }
        }
        
        [Association("Pessoa_MovimentoContaPessoa", "idPessoa", "idOperador")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<MovimentoContaPessoa> MovimentoContaPessoa {
            get {
                if ((this._movimentoContaPessoa == null)) {
                    this._movimentoContaPessoa = new EntityCollection<MovimentoContaPessoa>(this, "MovimentoContaPessoa", this.FilterMovimentoContaPessoa, this.AttachMovimentoContaPessoa, this.DetachMovimentoContaPessoa);
                }
                return this._movimentoContaPessoa;
            }
        }
        
        /// <summary>
        /// Foreign key by string code and not by number. The setter writes codigoMunicipio, and
        /// FilterMunicipios compares the codes with string equality, which is case-sensitive.
        /// </summary>
        [Association("Municipios_Pessoa", "codigoMunicipio", "codigoMunicipio", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public Municipios Municipios {
            // The first read builds the EntityRef around FilterMunicipios, which compares
            // codigoMunicipio strings.
            get {
                if ((this._municipios == null)) {
                    this._municipios = new EntityRef<Municipios>(this, "Municipios", this.FilterMunicipios);
                }
                return this._municipios.Entity;
            }
            set {
                // Worked case, moving from municipality A to B. The setter clears the reference
                // and removes this person from A's Pessoa. It copies B's codigoMunicipio into
                // codigoMunicipio and stores the reference. It then adds this person to B's Pessoa
                // and raises one Municipios change.
                Municipios previous = this.Municipios;
                if ((previous != value)) {
                    this.ValidateProperty("Municipios", value);
                    if ((previous != null)) {
                        this._municipios.Entity = null;
                        // Removes this person from the old municipality's collection only after
                        // the local reference is cleared, so the callback from that side ends at
                        // once.
                        previous.Pessoa.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the code before storing the reference, so the filter and the
                        // reference agree.
                        this.codigoMunicipio = value.codigoMunicipio;
                    }
                    else {
                        // Clearing the reference sets the code to null, and the code then fails no
                        // length check since StringLength accepts null.
                        this.codigoMunicipio = null;
                    }
                    this._municipios.Entity = value;
                    if ((value != null)) {
                        // Adding to the municipality's collection runs its attach callback, which
                        // finds this side already set.
                        value.Pessoa.Add(this);
                    }
                    this.RaisePropertyChanged("Municipios");
                }
            }
        }
        
        [DataMember()]
        public bool naoExibirNasBuscas {
            get {
                return this._naoExibirNasBuscas;
            }
            set {
                if ((this._naoExibirNasBuscas != value)) {
                    this.RaiseDataMemberChanging("naoExibirNasBuscas");
                    this.ValidateProperty("naoExibirNasBuscas", value);
                    this._naoExibirNasBuscas = value;
                    this.RaiseDataMemberChanged("naoExibirNasBuscas");
                }
            }
        }
        
        [Association("Pessoa_NFE", "idPessoa", "idPessoaEmitente")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<NFE> NFE {
            get {
                if ((this._nfe == null)) {
                    this._nfe = new EntityCollection<NFE>(this, "NFE", this.FilterNFE, this.AttachNFE, this.DetachNFE);
                }
                return this._nfe;
            }
        }
        
        [Association("Pessoa_NFE1", "idPessoa", "idPessoaDestinatario")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<NFE> NFE1 {
            get {
                if ((this._nfe1 == null)) {
                    this._nfe1 = new EntityCollection<NFE>(this, "NFE1", this.FilterNFE1, this.AttachNFE1, this.DetachNFE1);
                }
                return this._nfe1;
            }
        }
        
        [Association("Pessoa_NFE2", "idPessoa", "idPessoaTransportadora")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<NFE> NFE2 {
            get {
                if ((this._nfe2 == null)) {
                    this._nfe2 = new EntityCollection<NFE>(this, "NFE2", this.FilterNFE2, this.AttachNFE2, this.DetachNFE2);
                }
                return this._nfe2;
            }
        }
        
        [Association("Pessoa_NFE3", "idPessoa", "idOperador")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<NFE> NFE3 {
            get {
                if ((this._nfe3 == null)) {
                    this._nfe3 = new EntityCollection<NFE>(this, "NFE3", this.FilterNFE3, this.AttachNFE3, this.DetachNFE3);
                }
                return this._nfe3;
            }
        }
        
        /// <summary>
        /// Worked cases: "Jo" fails the 3-character minimum and 61 characters fail the maximum.
        /// Null, "" and "   " fail Required, since RequiredAttribute rejects empty and
        /// whitespace-only strings by default.
        /// </summary>
        [DataMember()]
        [Display(Name="Nome/Razão social")]
        [Required(ErrorMessage="Nome/Razão social é obrigatório")]
        [StringLength(60, ErrorMessage="Tamanho máximo de 60 no nome atingido", MinimumLength=3)]
        public string nome {
            get {
                return this._nome;
            }
            set {
                if ((this._nome != value)) {
                    this.RaiseDataMemberChanging("nome");
                    this.ValidateProperty("nome", value);
                    this._nome = value;
                    this.RaiseDataMemberChanged("nome");
                }
            }
        }
        
        /// <summary>
        /// numero is text, so values such as "12A" are valid. Only lengths over 60 fail.
        /// </summary>
        [DataMember()]
        [Display(Name="Número")]
        [StringLength(60)]
        public string numero {
            get {
                return this._numero;
            }
            set {
                if ((this._numero != value)) {
                    this.RaiseDataMemberChanging("numero");
                    this.ValidateProperty("numero", value);
                    this._numero = value;
                    this.RaiseDataMemberChanged("numero");
                }
            }
        }
        
        /// <summary>
        /// No length attribute, so the client puts no limit on this text.
        /// </summary>
        [DataMember()]
        public string observacao {
            get {
                return this._observacao;
            }
            set {
                if ((this._observacao != value)) {
                    this.RaiseDataMemberChanging("observacao");
                    this.ValidateProperty("observacao", value);
                    this._observacao = value;
                    this.RaiseDataMemberChanged("observacao");
                }
            }
        }
        
        /// <summary>
        /// There is no StringLength here either, so the client puts no cap on obsMotivo.
        /// </summary>
        [DataMember()]
        public string obsMotivo {
            get {
                return this._obsMotivo;
            }
            set {
                if ((this._obsMotivo != value)) {
                    this.RaiseDataMemberChanging("obsMotivo");
                    this.ValidateProperty("obsMotivo", value);
                    this._obsMotivo = value;
                    this.RaiseDataMemberChanged("obsMotivo");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string operador {
            get {
                return this._operador;
            }
            set {
                if ((this._operador != value)) {
                    this.RaiseDataMemberChanging("operador");
                    this.ValidateProperty("operador", value);
                    this._operador = value;
                    this.RaiseDataMemberChanged("operador");
                }
            }
        }
        
        /// <summary>
        /// OrdemServico, OrdemServico1 and OrdemServico2 match idPessoaRecebeu, idDestinatario and
        /// idAnalistaInicial. The OrdemServicoGenerica collections use a different order.
        /// </summary>
        [Association("Pessoa_OrdemServico", "idPessoa", "idPessoaRecebeu")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico {
            get {
                if ((this._ordemServico == null)) {
                    this._ordemServico = new EntityCollection<OrdemServico>(this, "OrdemServico", this.FilterOrdemServico, this.AttachOrdemServico, this.DetachOrdemServico);
                }
                return this._ordemServico;
            }
        }
        
        [Association("Pessoa_OrdemServico1", "idPessoa", "idDestinatario")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico1 {
            get {
                if ((this._ordemServico1 == null)) {
                    this._ordemServico1 = new EntityCollection<OrdemServico>(this, "OrdemServico1", this.FilterOrdemServico1, this.AttachOrdemServico1, this.DetachOrdemServico1);
                }
                return this._ordemServico1;
            }
        }
        
        [Association("Pessoa_OrdemServico2", "idPessoa", "idAnalistaInicial")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<OrdemServico> OrdemServico2 {
            get {
                if ((this._ordemServico2 == null)) {
                    this._ordemServico2 = new EntityCollection<OrdemServico>(this, "OrdemServico2", this.FilterOrdemServico2, this.AttachOrdemServico2, this.DetachOrdemServico2);
                }
                return this._ordemServico2;
            }
        }
        
        /// <summary>
        /// Unlike OrdemServico, the unnumbered OrdemServicoGenerica matches idDestinatario, and
        /// OrdemServicoGenerica1 matches idPessoaRecebeu.
        /// </summary>
        [Association("Pessoa_OrdemServicoGenerica", "idPessoa", "idDestinatario")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica {
            get {
                if ((this._ordemServicoGenerica == null)) {
                    this._ordemServicoGenerica = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica", this.FilterOrdemServicoGenerica, this.AttachOrdemServicoGenerica, this.DetachOrdemServicoGenerica);
                }
                return this._ordemServicoGenerica;
            }
        }
        
        [Association("Pessoa_OrdemServicoGenerica1", "idPessoa", "idPessoaRecebeu")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica1 {
            get {
                if ((this._ordemServicoGenerica1 == null)) {
                    this._ordemServicoGenerica1 = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica1", this.FilterOrdemServicoGenerica1, this.AttachOrdemServicoGenerica1, this.DetachOrdemServicoGenerica1);
                }
                return this._ordemServicoGenerica1;
            }
        }
        
        [Association("Pessoa_OrdemServicoGenerica2", "idPessoa", "idAnalistaInicial")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<OrdemServicoGenerica> OrdemServicoGenerica2 {
            get {
                if ((this._ordemServicoGenerica2 == null)) {
                    this._ordemServicoGenerica2 = new EntityCollection<OrdemServicoGenerica>(this, "OrdemServicoGenerica2", this.FilterOrdemServicoGenerica2, this.AttachOrdemServicoGenerica2, this.DetachOrdemServicoGenerica2);
                }
                return this._ordemServicoGenerica2;
            }
        }
        
        /// <summary>
        /// idFuncParc on PagamentoComissoes is compared with this key.
        /// </summary>
        [Association("Pessoa_PagamentoComissoes", "idPessoa", "idFuncParc")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PagamentoComissoes> PagamentoComissoes {
            get {
                if ((this._pagamentoComissoes == null)) {
                    this._pagamentoComissoes = new EntityCollection<PagamentoComissoes>(this, "PagamentoComissoes", this.FilterPagamentoComissoes, this.AttachPagamentoComissoes, this.DetachPagamentoComissoes);
                }
                return this._pagamentoComissoes;
            }
        }
        
        [Association("Pessoa_PagamentosCartaoToken", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PagamentosCartaoToken> PagamentosCartaoToken {
            get {
                if ((this._pagamentosCartaoToken == null)) {
                    this._pagamentosCartaoToken = new EntityCollection<PagamentosCartaoToken>(this, "PagamentosCartaoToken", this.FilterPagamentosCartaoToken, this.AttachPagamentosCartaoToken, this.DetachPagamentosCartaoToken);
                }
                return this._pagamentosCartaoToken;
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string paiEMail {
            get {
                return this._paiEMail;
            }
            set {
                if ((this._paiEMail != value)) {
                    this.RaiseDataMemberChanging("paiEMail");
                    this.ValidateProperty("paiEMail", value);
                    this._paiEMail = value;
                    this.RaiseDataMemberChanged("paiEMail");
                }
            }
        }
        
        [DataMember()]
        [StringLength(30)]
        public string paiFoneCom {
            get {
                return this._paiFoneCom;
            }
            set {
                if ((this._paiFoneCom != value)) {
                    this.RaiseDataMemberChanging("paiFoneCom");
                    this.ValidateProperty("paiFoneCom", value);
                    this._paiFoneCom = value;
                    this.RaiseDataMemberChanged("paiFoneCom");
                }
            }
        }
        
        [DataMember()]
        [StringLength(30)]
        public string paiFoneRes {
            get {
                return this._paiFoneRes;
            }
            set {
                if ((this._paiFoneRes != value)) {
                    this.RaiseDataMemberChanging("paiFoneRes");
                    this.ValidateProperty("paiFoneRes", value);
                    this._paiFoneRes = value;
                    this.RaiseDataMemberChanged("paiFoneRes");
                }
            }
        }
        
        /// <summary>
        /// PedidosApp rows match by idCliente and pair with PedidosApp.Pessoa.
        /// </summary>
        [Association("Pessoa_PedidosApp", "idPessoa", "idCliente")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PedidosApp> PedidosApp {
            get {
                if ((this._pedidosApp == null)) {
                    this._pedidosApp = new EntityCollection<PedidosApp>(this, "PedidosApp", this.FilterPedidosApp, this.AttachPedidosApp, this.DetachPedidosApp);
                }
                return this._pedidosApp;
            }
        }
        
        /// <summary>
        /// Self-association "Pessoa_Pessoa" seen from the seller side: every person whose
        /// idVendedor equals this person's key. Its other end is Pessoa2.
        /// </summary>
        [Association("Pessoa_Pessoa", "idPessoa", "idVendedor")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Pessoa> Pessoa1 {
            // The first read builds the collection with FilterPessoa1, AttachPessoa1 and
            // DetachPessoa1. Add and Remove on it therefore go through the child's Pessoa2 setter.
            get {
                if ((this._pessoa1 == null)) {
                    this._pessoa1 = new EntityCollection<Pessoa>(this, "Pessoa1", this.FilterPessoa1, this.AttachPessoa1, this.DetachPessoa1);
                }
                return this._pessoa1;
            }
        }
        
        /// <summary>
        /// Self-association "Pessoa_Pessoa1" seen from the responsible side: every person whose
        /// idResponsavel equals this key. Its other end is Pessoa3.
        /// </summary>
        [Association("Pessoa_Pessoa1", "idPessoa", "idResponsavel")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Pessoa> Pessoa11 {
            // Same construction for the responsible side, wired to FilterPessoa11, AttachPessoa11
            // and DetachPessoa11. These drive the child's Pessoa3 setter.
            get {
                if ((this._pessoa11 == null)) {
                    this._pessoa11 = new EntityCollection<Pessoa>(this, "Pessoa11", this.FilterPessoa11, this.AttachPessoa11, this.DetachPessoa11);
                }
                return this._pessoa11;
            }
        }
        
        /// <summary>
        /// One end of "Pessoa_Pessoa2", which pairs idPessoa with idPessoa. Its filter matches any
        /// loaded Pessoa with the same key, including this instance, since the cache holds one
        /// entity per key.
        /// </summary>
        [Association("Pessoa_Pessoa2", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public Pessoa Pessoa12 {
            // The first read builds the EntityRef around FilterPessoa12, which compares idPessoa
            // with idPessoa.
            get {
                if ((this._pessoa12 == null)) {
                    this._pessoa12 = new EntityRef<Pessoa>(this, "Pessoa12", this.FilterPessoa12);
                }
                return this._pessoa12.Entity;
            }
            set {
                // Mutual update with Pessoa4: clear locally, clear the partner's Pessoa4, set
                // locally, then set the partner, so both setters stop once the sides agree.
                Pessoa previous = this.Pessoa12;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa12", value);
                    if ((previous != null)) {
                        this._pessoa12.Entity = null;
                        previous.Pessoa4 = null;
                    }
                    this._pessoa12.Entity = value;
                    if ((value != null)) {
                        value.Pessoa4 = this;
                    }
                    this.RaisePropertyChanged("Pessoa12");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key end of the seller self-association. Setting it writes idVendedor and moves
        /// this person between sellers' Pessoa1 collections.
        /// </summary>
        [Association("Pessoa_Pessoa", "idVendedor", "idPessoa", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public Pessoa Pessoa2 {
            get {
                if ((this._pessoa2 == null)) {
                    this._pessoa2 = new EntityRef<Pessoa>(this, "Pessoa2", this.FilterPessoa2);
                }
                return this._pessoa2.Entity;
            }
            set {
                // Worked case, with person 3 as the previous seller and person 7 as the new one.
                // This person leaves 3's Pessoa1 and idVendedor becomes 7. The reference is
                // stored, this person joins 7's Pessoa1, and one Pessoa2 change is raised.
                Pessoa previous = this.Pessoa2;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa2", value);
                    if ((previous != null)) {
                        this._pessoa2.Entity = null;
                        // Removing from the old seller's collection runs DetachPessoa1, which sets
                        // Pessoa2 to null. The reference is already null, so that call returns at
                        // once.
                        previous.Pessoa1.Remove(this);
                    }
                    if ((value != null)) {
                        // The seller's key is copied before the reference is stored, so
                        // FilterPessoa2 resolves to the same seller on the next read.
                        this.idVendedor = value.idPessoa;
                    }
                    else {
                        // With no seller, idVendedor becomes null.
                        this.idVendedor = default(Nullable<int>);
                    }
                    this._pessoa2.Entity = value;
                    if ((value != null)) {
                        // AttachPessoa1 on the seller sets this Pessoa2 to the seller again. The
                        // equality guard ends that call.
                        value.Pessoa1.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa2");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key end of the responsible self-association. Setting it writes idResponsavel and
        /// moves this person between Pessoa11 collections.
        /// </summary>
        [Association("Pessoa_Pessoa1", "idResponsavel", "idPessoa", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public Pessoa Pessoa3 {
            get {
                if ((this._pessoa3 == null)) {
                    this._pessoa3 = new EntityRef<Pessoa>(this, "Pessoa3", this.FilterPessoa3);
                }
                return this._pessoa3.Entity;
            }
            set {
                // Worked case, clearing responsible person 9. This person is removed from 9's
                // Pessoa11, idResponsavel is set to null, and null is stored. The Add branch is
                // skipped, and one Pessoa3 change is raised.
                Pessoa previous = this.Pessoa3;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa3", value);
                    if ((previous != null)) {
                        this._pessoa3.Entity = null;
                        previous.Pessoa11.Remove(this);
                    }
                    if ((value != null)) {
                        // Copied before storing the reference so FilterPessoa3 matches the new
                        // responsible person.
                        this.idResponsavel = value.idPessoa;
                    }
                    else {
                        // With no responsible person, idResponsavel becomes null.
                        this.idResponsavel = default(Nullable<int>);
                    }
                    this._pessoa3.Entity = value;
                    if ((value != null)) {
                        value.Pessoa11.Add(this);
                    }
                    this.RaisePropertyChanged("Pessoa3");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key end of "Pessoa_Pessoa2", and the key it writes is this entity's own
        /// idPessoa.
        /// </summary>
        [Association("Pessoa_Pessoa2", "idPessoa", "idPessoa", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public Pessoa Pessoa4 {
            get {
                if ((this._pessoa4 == null)) {
                    this._pessoa4 = new EntityRef<Pessoa>(this, "Pessoa4", this.FilterPessoa4);
                }
                return this._pessoa4.Entity;
            }
            set {
                // Worked case, with this entity at idPessoa 0 and a partner at 12. previous is
                // null, idPessoa becomes 12, and the reference is stored. The partner's Pessoa12
                // is then set to this entity before one Pessoa4 change is raised.
                Pessoa previous = this.Pessoa4;
                if ((previous != value)) {
                    this.ValidateProperty("Pessoa4", value);
                    if ((previous != null)) {
                        this._pessoa4.Entity = null;
                        // The old partner's Pessoa12 is cleared after the local reference, so its
                        // setter finds this side already null and stops.
                        previous.Pessoa12 = null;
                    }
                    if ((value != null)) {
                        // Assigning a partner copies the partner's idPessoa into this entity's
                        // key, which also changes what GetIdentity returns and what every child
                        // filter compares with.
                        this.idPessoa = value.idPessoa;
                    }
                    else {
                        // Clearing the reference sets this entity's key to 0, so the key-based
                        // child collections then match only rows whose foreign key is 0.
                        this.idPessoa = default(int);
                    }
                    this._pessoa4.Entity = value;
                    if ((value != null)) {
                        // Sets the partner's Pessoa12 to this instance. That setter then finds
                        // Pessoa4 already equal and returns.
                        value.Pessoa12 = this;
                    }
                    this.RaisePropertyChanged("Pessoa4");
                }
            }
        }
        
        [Association("Pessoa_PessoaCartaoTokens", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PessoaCartaoTokens> PessoaCartaoTokens {
            get {
                if ((this._pessoaCartaoTokens == null)) {
                    this._pessoaCartaoTokens = new EntityCollection<PessoaCartaoTokens>(this, "PessoaCartaoTokens", this.FilterPessoaCartaoTokens, this.AttachPessoaCartaoTokens, this.DetachPessoaCartaoTokens);
                }
                return this._pessoaCartaoTokens;
            }
        }
        
        [Association("Pessoa_PessoaConta", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PessoaConta> PessoaConta {
            get {
                if ((this._pessoaConta == null)) {
                    this._pessoaConta = new EntityCollection<PessoaConta>(this, "PessoaConta", this.FilterPessoaConta, this.AttachPessoaConta, this.DetachPessoaConta);
                }
                return this._pessoaConta;
            }
        }
        
        [Association("Pessoa_PessoaDispositivos", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PessoaDispositivos> PessoaDispositivos {
            get {
                if ((this._pessoaDispositivos == null)) {
                    this._pessoaDispositivos = new EntityCollection<PessoaDispositivos>(this, "PessoaDispositivos", this.FilterPessoaDispositivos, this.AttachPessoaDispositivos, this.DetachPessoaDispositivos);
                }
                return this._pessoaDispositivos;
            }
        }
        
        /// <summary>
        /// A match needs idPessoaFisica on the other side to equal this idPessoa. The setter links
        /// through PessoaFisica.Pessoa without writing any key.
        /// </summary>
        [Association("Pessoa_PessoaFisica", "idPessoa", "idPessoaFisica")]
        [System.Xml.Serialization.XmlIgnore()]
        public PessoaFisica PessoaFisica {
            get {
                if ((this._pessoaFisica == null)) {
                    this._pessoaFisica = new EntityRef<PessoaFisica>(this, "PessoaFisica", this.FilterPessoaFisica);
                }
                return this._pessoaFisica.Entity;
            }
            // Same mutual-update order as the other shared-key references.
            set {
                PessoaFisica previous = this.PessoaFisica;
                if ((previous != value)) {
                    this.ValidateProperty("PessoaFisica", value);
                    if ((previous != null)) {
                        this._pessoaFisica.Entity = null;
                        previous.Pessoa = null;
                    }
                    this._pessoaFisica.Entity = value;
                    if ((value != null)) {
                        value.Pessoa = this;
                    }
                    this.RaisePropertyChanged("PessoaFisica");
                }
            }
        }
        
        [Association("Pessoa_PessoaHistMudanca", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PessoaHistMudanca> PessoaHistMudanca {
            get {
                if ((this._pessoaHistMudanca == null)) {
                    this._pessoaHistMudanca = new EntityCollection<PessoaHistMudanca>(this, "PessoaHistMudanca", this.FilterPessoaHistMudanca, this.AttachPessoaHistMudanca, this.DetachPessoaHistMudanca);
                }
                return this._pessoaHistMudanca;
            }
        }
        
        [Association("Pessoa_PessoaImagens", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PessoaImagens> PessoaImagens {
            get {
                if ((this._pessoaImagens == null)) {
                    this._pessoaImagens = new EntityCollection<PessoaImagens>(this, "PessoaImagens", this.FilterPessoaImagens, this.AttachPessoaImagens, this.DetachPessoaImagens);
                }
                return this._pessoaImagens;
            }
        }
        
        /// <summary>
        /// Same shared-key shape as PessoaFisica, matched on idPessoaJuridica.
        /// </summary>
        [Association("Pessoa_PessoaJuridica", "idPessoa", "idPessoaJuridica")]
        [System.Xml.Serialization.XmlIgnore()]
        public PessoaJuridica PessoaJuridica {
            get {
                if ((this._pessoaJuridica == null)) {
                    this._pessoaJuridica = new EntityRef<PessoaJuridica>(this, "PessoaJuridica", this.FilterPessoaJuridica);
                }
                return this._pessoaJuridica.Entity;
            }
            set {
                PessoaJuridica previous = this.PessoaJuridica;
                if ((previous != value)) {
                    this.ValidateProperty("PessoaJuridica", value);
                    if ((previous != null)) {
                        this._pessoaJuridica.Entity = null;
                        previous.Pessoa = null;
                    }
                    this._pessoaJuridica.Entity = value;
                    if ((value != null)) {
                        value.Pessoa = this;
                    }
                    this.RaisePropertyChanged("PessoaJuridica");
                }
            }
        }
        
        [Association("Pessoa_PessoaPerfil", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PessoaPerfil> PessoaPerfil {
            get {
                if ((this._pessoaPerfil == null)) {
                    this._pessoaPerfil = new EntityCollection<PessoaPerfil>(this, "PessoaPerfil", this.FilterPessoaPerfil, this.AttachPessoaPerfil, this.DetachPessoaPerfil);
                }
                return this._pessoaPerfil;
            }
        }
        
        [Association("Pessoa_PessoaProdutos", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PessoaProdutos> PessoaProdutos {
            get {
                if ((this._pessoaProdutos == null)) {
                    this._pessoaProdutos = new EntityCollection<PessoaProdutos>(this, "PessoaProdutos", this.FilterPessoaProdutos, this.AttachPessoaProdutos, this.DetachPessoaProdutos);
                }
                return this._pessoaProdutos;
            }
        }
        
        [DataMember()]
        public bool pessoaRMA {
            get {
                return this._pessoaRMA;
            }
            set {
                if ((this._pessoaRMA != value)) {
                    this.RaiseDataMemberChanging("pessoaRMA");
                    this.ValidateProperty("pessoaRMA", value);
                    this._pessoaRMA = value;
                    this.RaiseDataMemberChanged("pessoaRMA");
                }
            }
        }
        
        [Association("Pessoa_PessoasOrdemServico", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PessoasOrdemServico> PessoasOrdemServico {
            get {
                if ((this._pessoasOrdemServico == null)) {
                    this._pessoasOrdemServico = new EntityCollection<PessoasOrdemServico>(this, "PessoasOrdemServico", this.FilterPessoasOrdemServico, this.AttachPessoasOrdemServico, this.DetachPessoasOrdemServico);
                }
                return this._pessoasOrdemServico;
            }
        }
        
        [Association("Pessoa_PessoasOrdemServicoGenerica", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PessoasOrdemServicoGenerica> PessoasOrdemServicoGenerica {
            get {
                if ((this._pessoasOrdemServicoGenerica == null)) {
                    this._pessoasOrdemServicoGenerica = new EntityCollection<PessoasOrdemServicoGenerica>(this, "PessoasOrdemServicoGenerica", this.FilterPessoasOrdemServicoGenerica, this.AttachPessoasOrdemServicoGenerica, this.DetachPessoasOrdemServicoGenerica);
                }
                return this._pessoasOrdemServicoGenerica;
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string planoSaude {
            get {
                return this._planoSaude;
            }
            set {
                if ((this._planoSaude != value)) {
                    this.RaiseDataMemberChanging("planoSaude");
                    this.ValidateProperty("planoSaude", value);
                    this._planoSaude = value;
                    this.RaiseDataMemberChanged("planoSaude");
                }
            }
        }
        
        /// <summary>
        /// Many persons to one plan, with the key held here. The setter keeps idPlanosPessoa and
        /// the reference in step, and clearing sets the key to null.
        /// </summary>
        [Association("PlanosPessoa_Pessoa", "idPlanosPessoa", "idPlanosPessoa", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public PlanosPessoa PlanosPessoa {
            // The first read builds the EntityRef around FilterPlanosPessoa, which compares
            // nullable plan keys.
            get {
                if ((this._planosPessoa == null)) {
                    this._planosPessoa = new EntityRef<PlanosPessoa>(this, "PlanosPessoa", this.FilterPlanosPessoa);
                }
                return this._planosPessoa.Entity;
            }
            set {
                // Same order as GruposPessoa: clear locally, leave the old plan's Pessoa, write
                // idPlanosPessoa, store the reference, join the new plan's Pessoa, then raise one
                // change.
                PlanosPessoa previous = this.PlanosPessoa;
                if ((previous != value)) {
                    this.ValidateProperty("PlanosPessoa", value);
                    if ((previous != null)) {
                        this._planosPessoa.Entity = null;
                        previous.Pessoa.Remove(this);
                    }
                    if ((value != null)) {
                        // The plan key is written before the reference is stored so
                        // FilterPlanosPessoa agrees with it.
                        this.idPlanosPessoa = value.idPlanosPessoa;
                    }
                    else {
                        this.idPlanosPessoa = default(Nullable<int>);
                    }
                    this._planosPessoa.Entity = value;
                    if ((value != null)) {
                        value.Pessoa.Add(this);
                    }
                    this.RaisePropertyChanged("PlanosPessoa");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string pontoReferencia {
            get {
                return this._pontoReferencia;
            }
            set {
                if ((this._pontoReferencia != value)) {
                    this.RaiseDataMemberChanging("pontoReferencia");
                    this.ValidateProperty("pontoReferencia", value);
                    this._pontoReferencia = value;
                    this.RaiseDataMemberChanged("pontoReferencia");
                }
            }
        }
        
        [Association("Pessoa_PreVendas", "idPessoa", "idClientes")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PreVendas> PreVendas {
            get {
                if ((this._preVendas == null)) {
                    this._preVendas = new EntityCollection<PreVendas>(this, "PreVendas", this.FilterPreVendas, this.AttachPreVendas, this.DetachPreVendas);
                }
                return this._preVendas;
            }
        }
        
        [Association("Pessoa_PreVendas1", "idPessoa", "idParceiro")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<PreVendas> PreVendas1 {
            get {
                if ((this._preVendas1 == null)) {
                    this._preVendas1 = new EntityCollection<PreVendas>(this, "PreVendas1", this.FilterPreVendas1, this.AttachPreVendas1, this.DetachPreVendas1);
                }
                return this._preVendas1;
            }
        }
        
        [Association("Pessoa_Produtos", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<Produtos> Produtos {
            get {
                if ((this._produtos == null)) {
                    this._produtos = new EntityCollection<Produtos>(this, "Produtos", this.FilterProdutos, this.AttachProdutos, this.DetachProdutos);
                }
                return this._produtos;
            }
        }
        
        [Association("Pessoa_ProdutosReservados", "idPessoa", "idPessoa")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<ProdutosReservados> ProdutosReservados {
            get {
                if ((this._produtosReservados == null)) {
                    this._produtosReservados = new EntityCollection<ProdutosReservados>(this, "ProdutosReservados", this.FilterProdutosReservados, this.AttachProdutosReservados, this.DetachProdutosReservados);
                }
                return this._produtosReservados;
            }
        }
        
        [DataMember()]
        public bool querReceberSMS {
            get {
                return this._querReceberSMS;
            }
            set {
                if ((this._querReceberSMS != value)) {
                    this.RaiseDataMemberChanging("querReceberSMS");
                    this.ValidateProperty("querReceberSMS", value);
                    this._querReceberSMS = value;
                    this.RaiseDataMemberChanged("querReceberSMS");
                }
            }
        }
        
        [DataMember()]
        public bool recebeMerchan {
            get {
                return this._recebeMerchan;
            }
            set {
                if ((this._recebeMerchan != value)) {
                    this.RaiseDataMemberChanging("recebeMerchan");
                    this.ValidateProperty("recebeMerchan", value);
                    this._recebeMerchan = value;
                    this.RaiseDataMemberChanged("recebeMerchan");
                }
            }
        }
        
        [DataMember()]
        [StringLength(200)]
        public string responsavelEMail {
            get {
                return this._responsavelEMail;
            }
            set {
                if ((this._responsavelEMail != value)) {
                    this.RaiseDataMemberChanging("responsavelEMail");
                    this.ValidateProperty("responsavelEMail", value);
                    this._responsavelEMail = value;
                    this.RaiseDataMemberChanged("responsavelEMail");
                }
            }
        }
        
        [DataMember()]
        [StringLength(30)]
        public string responsavelFoneCom {
            get {
                return this._responsavelFoneCom;
            }
            set {
                if ((this._responsavelFoneCom != value)) {
                    this.RaiseDataMemberChanging("responsavelFoneCom");
                    this.ValidateProperty("responsavelFoneCom", value);
                    this._responsavelFoneCom = value;
                    this.RaiseDataMemberChanged("responsavelFoneCom");
                }
            }
        }
        
        [DataMember()]
        [StringLength(30)]
        public string responsavelFoneRes {
            get {
                return this._responsavelFoneRes;
            }
            set {
                if ((this._responsavelFoneRes != value)) {
                    this.RaiseDataMemberChanging("responsavelFoneRes");
                    this.ValidateProperty("responsavelFoneRes", value);
                    this._responsavelFoneRes = value;
                    this.RaiseDataMemberChanged("responsavelFoneRes");
                }
            }
        }
        
        /// <summary>
        /// RPS rows match by idPessoaEmitente and pair with RPS.Pessoa.
        /// </summary>
        [Association("Pessoa_RPS", "idPessoa", "idPessoaEmitente")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<RPS> RPS {
            get {
                if ((this._rps == null)) {
                    this._rps = new EntityCollection<RPS>(this, "RPS", this.FilterRPS, this.AttachRPS, this.DetachRPS);
                }
                return this._rps;
            }
        }
        
        [Association("Pessoa_RPS1", "idPessoa", "idPessoaDestinatario")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<RPS> RPS1 {
            get {
                if ((this._rps1 == null)) {
                    this._rps1 = new EntityCollection<RPS>(this, "RPS1", this.FilterRPS1, this.AttachRPS1, this.DetachRPS1);
                }
                return this._rps1;
            }
        }
        
        [Association("Pessoa_RPS2", "idPessoa", "idOperador")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<RPS> RPS2 {
            get {
                if ((this._rps2 == null)) {
                    this._rps2 = new EntityCollection<RPS>(this, "RPS2", this.FilterRPS2, this.AttachRPS2, this.DetachRPS2);
                }
                return this._rps2;
            }
        }
        
        /// <summary>
        /// The association name ends in 3 but the property and back-reference are RPS21 and
        /// Pessoa21. The three names must be changed together, since the string below must equal
        /// the property name.
        /// </summary>
        [Association("Pessoa_RPS3", "idPessoa", "idPessoaIntermediaria")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<RPS> RPS21 {
            get {
                if ((this._rps21 == null)) {
                    this._rps21 = new EntityCollection<RPS>(this, "RPS21", this.FilterRPS21, this.AttachRPS21, this.DetachRPS21);
                }
                return this._rps21;
            }
        }
        
        /// <summary>
        /// Same 300-character cap and setter order as the other access fields. This setter applies
        /// no hashing or other transformation.
        /// </summary>
        [DataMember()]
        [StringLength(300)]
        public string senhaAcesso {
            get {
                return this._senhaAcesso;
            }
            set {
                if ((this._senhaAcesso != value)) {
                    this.RaiseDataMemberChanging("senhaAcesso");
                    this.ValidateProperty("senhaAcesso", value);
                    this._senhaAcesso = value;
                    this.RaiseDataMemberChanged("senhaAcesso");
                }
            }
        }
        
        [DataMember()]
        public bool sinaliza {
            get {
                return this._sinaliza;
            }
            set {
                if ((this._sinaliza != value)) {
                    this.RaiseDataMemberChanging("sinaliza");
                    this.ValidateProperty("sinaliza", value);
                    this._sinaliza = value;
                    this.RaiseDataMemberChanged("sinaliza");
                }
            }
        }
        
        /// <summary>
        /// Required foreign key by type: idSituacao is a non-nullable int, so clearing the
        /// reference writes 0 rather than null.
        /// </summary>
        [Association("Situacao_Pessoa", "idSituacao", "idSituacao", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public Situacao Situacao {
            // The first read builds the EntityRef around FilterSituacao, which compares the
            // non-nullable idSituacao values.
            get {
                if ((this._situacao == null)) {
                    this._situacao = new EntityRef<Situacao>(this, "Situacao", this.FilterSituacao);
                }
                return this._situacao.Entity;
            }
            set {
                // Worked case, moving from status 2 to status 5. This person is removed from
                // status 2's Pessoa and 5 is written into idSituacao. The reference is stored,
                // this person is added to status 5's Pessoa, and one Situacao change is raised.
                Situacao previous = this.Situacao;
                if ((previous != value)) {
                    this.ValidateProperty("Situacao", value);
                    if ((previous != null)) {
                        this._situacao.Entity = null;
                        // Removes this person from the old status's collection after the local
                        // reference is cleared, so that side's callback finds nothing to undo.
                        previous.Pessoa.Remove(this);
                    }
                    if ((value != null)) {
                        // Copies the status key before storing the reference so FilterSituacao
                        // resolves back to it.
                        this.idSituacao = value.idSituacao;
                    }
                    else {
                        // With no status the key becomes 0, and FilterSituacao then matches any
                        // loaded Situacao whose key is 0.
                        this.idSituacao = default(int);
                    }
                    this._situacao.Entity = value;
                    if ((value != null)) {
                        value.Pessoa.Add(this);
                    }
                    this.RaisePropertyChanged("Situacao");
                }
            }
        }
        
        [Association("Pessoa_SolucoesOrdemServico", "idPessoa", "idAnalista")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<SolucoesOrdemServico> SolucoesOrdemServico {
            get {
                if ((this._solucoesOrdemServico == null)) {
                    this._solucoesOrdemServico = new EntityCollection<SolucoesOrdemServico>(this, "SolucoesOrdemServico", this.FilterSolucoesOrdemServico, this.AttachSolucoesOrdemServico, this.DetachSolucoesOrdemServico);
                }
                return this._solucoesOrdemServico;
            }
        }
        
        [Association("Pessoa_SolucoesOrdemServicoGenerica", "idPessoa", "idAnalista")]
        [System.Xml.Serialization.XmlIgnore()]
        public EntityCollection<SolucoesOrdemServicoGenerica> SolucoesOrdemServicoGenerica {
            get {
                if ((this._solucoesOrdemServicoGenerica == null)) {
                    this._solucoesOrdemServicoGenerica = new EntityCollection<SolucoesOrdemServicoGenerica>(this, "SolucoesOrdemServicoGenerica", this.FilterSolucoesOrdemServicoGenerica, this.AttachSolucoesOrdemServicoGenerica, this.DetachSolucoesOrdemServicoGenerica);
                }
                return this._solucoesOrdemServicoGenerica;
            }
        }
        
        /// <summary>
        /// A 21-character value fails with the custom message. telefone2 has the same 20-character
        /// rule with its own message.
        /// </summary>
        [DataMember()]
        [StringLength(20, ErrorMessage="Tamanho máximo de 20 do Telefone atingido")]
        public string telefone {
            get {
                return this._telefone;
            }
            set {
                if ((this._telefone != value)) {
                    this.RaiseDataMemberChanging("telefone");
                    this.ValidateProperty("telefone", value);
                    this._telefone = value;
                    this.RaiseDataMemberChanged("telefone");
                }
            }
        }
        
        [DataMember()]
        [StringLength(20, ErrorMessage="Tamanho máximo de 20 do Telefone 2 atingido")]
        public string telefone2 {
            get {
                return this._telefone2;
            }
            set {
                if ((this._telefone2 != value)) {
                    this.RaiseDataMemberChanging("telefone2");
                    this.ValidateProperty("telefone2", value);
                    this._telefone2 = value;
                    this.RaiseDataMemberChanged("telefone2");
                }
            }
        }
        
        [DataMember()]
        public bool tipoAcreDesc {
            get {
                return this._tipoAcreDesc;
            }
            set {
                if ((this._tipoAcreDesc != value)) {
                    this.RaiseDataMemberChanging("tipoAcreDesc");
                    this.ValidateProperty("tipoAcreDesc", value);
                    this._tipoAcreDesc = value;
                    this.RaiseDataMemberChanged("tipoAcreDesc");
                }
            }
        }
        
        [DataMember()]
        public bool transp {
            get {
                return this._transp;
            }
            set {
                if ((this._transp != value)) {
                    this.RaiseDataMemberChanging("transp");
                    this.ValidateProperty("transp", value);
                    this._transp = value;
                    this.RaiseDataMemberChanged("transp");
                }
            }
        }
        
        /// <summary>
        /// A match needs idTransportadoras on the other side to equal this idPessoa. The transp
        /// flag is not touched.
        /// </summary>
        [Association("Pessoa_Transportadoras", "idPessoa", "idTransportadoras")]
        [System.Xml.Serialization.XmlIgnore()]
        public Transportadoras Transportadoras {
            get {
                if ((this._transportadoras == null)) {
                    this._transportadoras = new EntityRef<Transportadoras>(this, "Transportadoras", this.FilterTransportadoras);
                }
                return this._transportadoras.Entity;
            }
            set {
                Transportadoras previous = this.Transportadoras;
                if ((previous != value)) {
                    this.ValidateProperty("Transportadoras", value);
                    if ((previous != null)) {
                        this._transportadoras.Entity = null;
                        previous.Pessoa = null;
                    }
                    this._transportadoras.Entity = value;
                    if ((value != null)) {
                        value.Pessoa = this;
                    }
                    this.RaisePropertyChanged("Transportadoras");
                }
            }
        }
        
        /// <summary>
        /// Foreign key by two-letter code. The setter writes codigoUF, and FilterUF compares the
        /// codes with case-sensitive string equality.
        /// </summary>
        [Association("UF_Pessoa", "codigoUF", "codigoUF", IsForeignKey=true)]
        [System.Xml.Serialization.XmlIgnore()]
        public UF UF {
            // The first read builds the EntityRef around FilterUF, which compares codigoUF
            // strings.
            get {
                if ((this._uf == null)) {
                    this._uf = new EntityRef<UF>(this, "UF", this.FilterUF);
                }
                return this._uf.Entity;
            }
            set {
                // Same order as Municipios: clear locally, leave the old UF's Pessoa, write
                // codigoUF, store the reference, join the new UF's Pessoa, then raise one change.
                UF previous = this.UF;
                if ((previous != value)) {
                    this.ValidateProperty("UF", value);
                    if ((previous != null)) {
                        this._uf.Entity = null;
                        previous.Pessoa.Remove(this);
                    }
                    if ((value != null)) {
                        // Copied before the reference is stored, so the key and the reference
                        // agree when the UF's collection attach runs.
                        this.codigoUF = value.codigoUF;
                    }
                    else {
                        // Clearing the reference sets codigoUF to null.
                        this.codigoUF = null;
                    }
                    this._uf.Entity = value;
                    if ((value != null)) {
                        value.Pessoa.Add(this);
                    }
                    this.RaisePropertyChanged("UF");
                }
            }
        }
        
        /// <summary>
        /// Up to 300 characters, like cartaoAcesso and senhaAcesso.
        /// </summary>
        [DataMember()]
        [StringLength(300)]
        public string usuarioAcesso {
            get {
                return this._usuarioAcesso;
            }
            set {
                if ((this._usuarioAcesso != value)) {
                    this.RaiseDataMemberChanging("usuarioAcesso");
                    this.ValidateProperty("usuarioAcesso", value);
                    this._usuarioAcesso = value;
                    this.RaiseDataMemberChanged("usuarioAcesso");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorProd1 {
            get {
                return this._valorProd1;
            }
            set {
                // Lifted != on decimal?: null to 0m is a change, but 0m to 0.00m is not, because
                // decimal equality ignores scale.
                if ((this._valorProd1 != value)) {
                    this.RaiseDataMemberChanging("valorProd1");
                    this.ValidateProperty("valorProd1", value);
                    this._valorProd1 = value;
                    this.RaiseDataMemberChanged("valorProd1");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorProd2 {
            get {
                return this._valorProd2;
            }
            set {
                if ((this._valorProd2 != value)) {
                    this.RaiseDataMemberChanging("valorProd2");
                    this.ValidateProperty("valorProd2", value);
                    this._valorProd2 = value;
                    this.RaiseDataMemberChanged("valorProd2");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorProd3 {
            get {
                return this._valorProd3;
            }
            set {
                if ((this._valorProd3 != value)) {
                    this.RaiseDataMemberChanging("valorProd3");
                    this.ValidateProperty("valorProd3", value);
                    this._valorProd3 = value;
                    this.RaiseDataMemberChanged("valorProd3");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorProd4 {
            get {
                return this._valorProd4;
            }
            set {
                if ((this._valorProd4 != value)) {
                    this.RaiseDataMemberChanging("valorProd4");
                    this.ValidateProperty("valorProd4", value);
                    this._valorProd4 = value;
                    this.RaiseDataMemberChanged("valorProd4");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorProd5 {
            get {
                return this._valorProd5;
            }
            set {
                if ((this._valorProd5 != value)) {
                    this.RaiseDataMemberChanging("valorProd5");
                    this.ValidateProperty("valorProd5", value);
                    this._valorProd5 = value;
                    this.RaiseDataMemberChanged("valorProd5");
                }
            }
        }
        
        [DataMember()]
        public Nullable<decimal> valorProd6 {
            get {
                return this._valorProd6;
            }
            set {
                if ((this._valorProd6 != value)) {
                    this.RaiseDataMemberChanging("valorProd6");
                    this.ValidateProperty("valorProd6", value);
                    this._valorProd6 = value;
                    this.RaiseDataMemberChanged("valorProd6");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable decimal, so this property cannot be cleared to null.
        /// </summary>
        [DataMember()]
        public decimal valorUltSinaliza {
            get {
                return this._valorUltSinaliza;
            }
            set {
                if ((this._valorUltSinaliza != value)) {
                    this.RaiseDataMemberChanging("valorUltSinaliza");
                    this.ValidateProperty("valorUltSinaliza", value);
                    this._valorUltSinaliza = value;
                    this.RaiseDataMemberChanged("valorUltSinaliza");
                }
            }
        }
        
        /// <summary>
        /// The 50-character cap counts every character, including any formatting typed with a
        /// number.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        public string whatsMessenger {
            get {
                return this._whatsMessenger;
            }
            set {
                if ((this._whatsMessenger != value)) {
                    this.RaiseDataMemberChanging("whatsMessenger");
                    this.ValidateProperty("whatsMessenger", value);
                    this._whatsMessenger = value;
                    this.RaiseDataMemberChanged("whatsMessenger");
                }
            }
        }

        /// <summary>
        /// Attach callbacks run when a child is added through the matching collection. Each sets
        /// the child's back-reference, which in turn sets the child's foreign key on that side.
        /// </summary>
        private void AttachAnimais(Animais entity) {
            // Assigning this instance also makes the child match FilterAnimais, since the child's
            // key then follows this person's idPessoa.
            entity.Pessoa = this;
        }
        
        /// <summary>
        /// Detach callbacks run when a child is removed from the collection. Setting the
        /// back-reference to null clears the link from the child side.
        /// </summary>
        private void DetachAnimais(Animais entity) {
            entity.Pessoa = null;
        }
        
        /// <summary>
        /// Filters decide which cached rows show in a collection. They compare keys only, so a new
        /// child whose key is still 0 matches a new person whose idPessoa is also 0.
        /// </summary>
        private bool FilterAnimais(Animais entity) {
            // Worked case: for person 42, an Animais row with idPessoa 42 is listed and one with
            // 41 is not. The filter reads only the key and ignores any reference the row holds.
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// Same attach, detach and filter trio as Animais, for Cedentes matched on idPessoa.
        /// </summary>
        private void AttachCedentes(Cedentes entity) {
            entity.Pessoa = this;
        }
        
        private void DetachCedentes(Cedentes entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterCedentes(Cedentes entity) {
            return (entity.idPessoa == this.idPessoa);
        }
 
        /// <summary>
        /// Same trio for CertificadosDigitais, matched on idPessoa.
        /// </summary>
        private void AttachCertificadosDigitais(CertificadosDigitais entity) {
            entity.Pessoa = this;
        }
        
        private void DetachCertificadosDigitais(CertificadosDigitais entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterCertificadosDigitais(CertificadosDigitais entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Shared-key lookup: the Clientes key itself is compared with this person's key.
        /// </summary>
        private bool FilterClientes(Clientes entity) {
            // Worked case: person 15 resolves the Clientes row whose idClientes is 15. If no such
            // row is cached, Clientes reads null.
            return (entity.idClientes == this.idPessoa);
        }
        
        private bool FilterContador(Contador entity) {
            // Same shared-key test for Contador: idContador must equal this idPessoa.
            return (entity.idContador == this.idPessoa);
        }
        
        /// <summary>
        /// CreditosPessoa trio, matched on idPessoa.
        /// </summary>
        private void AttachCreditosPessoa(CreditosPessoa entity) {
            entity.Pessoa = this;
        }
        
        private void DetachCreditosPessoa(CreditosPessoa entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterCreditosPessoa(CreditosPessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// For the numbered collections, each Attach/Detach pair must set the same numbered
        /// back-reference that its filter's key belongs to. Swapping them would link a row through
        /// one role while matching it by another.
        /// </summary>
        private void AttachCte(Cte entity) {
            entity.Pessoa = this;
        }
        
        private void DetachCte(Cte entity) {
            entity.Pessoa = null;
        }
        
        /// <summary>
        /// Matches rows whose idPessoaDestinatario equals this key. AttachCte and DetachCte above
        /// use the unnumbered Cte.Pessoa for this role.
        /// </summary>
        private bool FilterCte(Cte entity) {
            return (entity.idPessoaDestinatario == this.idPessoa);
        }

        /// <summary>
        /// Cte1 pairs with Cte.Pessoa1 and idPessoaEmitente.
        /// </summary>
        private void AttachCte1(Cte entity) {
            entity.Pessoa1 = this;
        }
        
        private void DetachCte1(Cte entity) {
            entity.Pessoa1 = null;
        }
        
        private bool FilterCte1(Cte entity) {
            return (entity.idPessoaEmitente == this.idPessoa);
        }
 
        /// <summary>
        /// Cte2 pairs with Cte.Pessoa2 and idPessoaRemetente.
        /// </summary>
        private void AttachCte2(Cte entity) {
            entity.Pessoa2 = this;
        }
        
        private void DetachCte2(Cte entity) {
            entity.Pessoa2 = null;
        }
        
        private bool FilterCte2(Cte entity) {
            return (entity.idPessoaRemetente == this.idPessoa);
        }
 
        /// <summary>
        /// Cte3 pairs with Cte.Pessoa3 and idPessoaTomador.
        /// </summary>
        private void AttachCte3(Cte entity) {
            entity.Pessoa3 = this;
        }
        
        private void DetachCte3(Cte entity) {
            entity.Pessoa3 = null;
        }
        
        private bool FilterCte3(Cte entity) {
            return (entity.idPessoaTomador == this.idPessoa);
        }

        /// <summary>
        /// CupomFiscalVenda trio: the unnumbered Pessoa back-reference with the idClientes key.
        /// </summary>
        private void AttachCupomFiscalVenda(CupomFiscalVenda entity) {
            entity.Pessoa = this;
        }
        
        private void DetachCupomFiscalVenda(CupomFiscalVenda entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterCupomFiscalVenda(CupomFiscalVenda entity) {
            return (entity.idClientes == this.idPessoa);
        }

        /// <summary>
        /// CupomFiscalVenda1 pairs Pessoa1 with idPessoaCancelou.
        /// </summary>
        private void AttachCupomFiscalVenda1(CupomFiscalVenda entity) {
            entity.Pessoa1 = this;
        }
        
        private void DetachCupomFiscalVenda1(CupomFiscalVenda entity) {
            entity.Pessoa1 = null;
        }
        
        private bool FilterCupomFiscalVenda1(CupomFiscalVenda entity) {
            return (entity.idPessoaCancelou == this.idPessoa);
        }

        /// <summary>
        /// CupomFiscalVenda2 pairs Pessoa2 with idParceiro.
        /// </summary>
        private void AttachCupomFiscalVenda2(CupomFiscalVenda entity) {
            entity.Pessoa2 = this;
        }
        
        private void DetachCupomFiscalVenda2(CupomFiscalVenda entity) {
            entity.Pessoa2 = null;
        }
        
        private bool FilterCupomFiscalVenda2(CupomFiscalVenda entity) {
            return (entity.idParceiro == this.idPessoa);
        }

        /// <summary>
        /// DAV trio: the Pessoa back-reference with the idClientes key. DAV1 below pairs Pessoa1
        /// with idParceiro.
        /// </summary>
        private void AttachDAV(DAV entity) {
            entity.Pessoa = this;
        }
        
        private void DetachDAV(DAV entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterDAV(DAV entity) {
            return (entity.idClientes == this.idPessoa);
        }
 
        private void AttachDAV1(DAV entity) {
            entity.Pessoa1 = this;
        }
        
        private void DetachDAV1(DAV entity) {
            entity.Pessoa1 = null;
        }
        
        private bool FilterDAV1(DAV entity) {
            return (entity.idParceiro == this.idPessoa);
        }

        /// <summary>
        /// DespesasFuncionarios trio, keyed by idCliente.
        /// </summary>
        private void AttachDespesasFuncionarios(DespesasFuncionarios entity) {
            entity.Pessoa = this;
        }
        
        private void DetachDespesasFuncionarios(DespesasFuncionarios entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterDespesasFuncionarios(DespesasFuncionarios entity) {
            return (entity.idCliente == this.idPessoa);
        }

        /// <summary>
        /// DespesasVeiculos trio, keyed by idMotorista.
        /// </summary>
        private void AttachDespesasVeiculos(DespesasVeiculos entity) {
            entity.Pessoa = this;
        }
        
        private void DetachDespesasVeiculos(DespesasVeiculos entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterDespesasVeiculos(DespesasVeiculos entity) {
            return (entity.idMotorista == this.idPessoa);
        }

        /// <summary>
        /// Compares two nullable ints: when both are null the result is true in C#, so a person
        /// without a device matches any loaded device whose key is also null.
        /// </summary>
        private bool FilterDevices(Devices entity) {
            return (entity.idDevices == this.idDevices);
        }

        /// <summary>
        /// Devolucoes pairs Pessoa with idCliente, Devolucoes1 pairs Pessoa1 with idFuncionario,
        /// and Devolucoes2 pairs Pessoa2 with idOperador.
        /// </summary>
        private void AttachDevolucoes(Devolucoes entity) {
            entity.Pessoa = this;
        }
        
        private void DetachDevolucoes(Devolucoes entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterDevolucoes(Devolucoes entity) {
            return (entity.idCliente == this.idPessoa);
        }
        
        private void AttachDevolucoes1(Devolucoes entity) {
            entity.Pessoa1 = this;
        }
        
        private void DetachDevolucoes1(Devolucoes entity) {
            entity.Pessoa1 = null;
        }
        
        private bool FilterDevolucoes1(Devolucoes entity) {
            return (entity.idFuncionario == this.idPessoa);
        }
        
        private void AttachDevolucoes2(Devolucoes entity) {
            entity.Pessoa2 = this;
        }
        
        private void DetachDevolucoes2(Devolucoes entity) {
            entity.Pessoa2 = null;
        }
        
        private bool FilterDevolucoes2(Devolucoes entity) {
            return (entity.idOperador == this.idPessoa);
        }

        /// <summary>
        /// DuplicatasRecebimento trio, keyed by idPessoa.
        /// </summary>
        private void AttachDuplicatasRecebimento(DuplicatasRecebimento entity) {
            entity.Pessoa = this;
        }
        
        private void DetachDuplicatasRecebimento(DuplicatasRecebimento entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterDuplicatasRecebimento(DuplicatasRecebimento entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        private bool FilterEmpresas(Empresas entity) {
            // Shared-key test: matches the Empresas row whose idEmpresa equals this idPessoa.
            return (entity.idEmpresa == this.idPessoa);
        }

        /// <summary>
        /// Enderecos trio, keyed by idPessoa.
        /// </summary>
        private void AttachEnderecos(Enderecos entity) {
            entity.Pessoa = this;
        }
        
        private void DetachEnderecos(Enderecos entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterEnderecos(Enderecos entity) {
            return (entity.idPessoa == this.idPessoa);
        }
         
        /// <summary>
        /// EntradaSaida pairs Pessoa with idEntidade. The numbered trios below pair Pessoa1 with
        /// idOperador, Pessoa2 with idFuncionario and Pessoa3 with idTransportadora.
        /// </summary>
        private void AttachEntradaSaida(EntradaSaida entity) {
            entity.Pessoa = this;
        }
        
        private void DetachEntradaSaida(EntradaSaida entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterEntradaSaida(EntradaSaida entity) {
            return (entity.idEntidade == this.idPessoa);
        }

        private void AttachEntradaSaida1(EntradaSaida entity) {
            entity.Pessoa1 = this;
        }
        
        private void DetachEntradaSaida1(EntradaSaida entity) {
            entity.Pessoa1 = null;
        }
        
        private bool FilterEntradaSaida1(EntradaSaida entity) {
            return (entity.idOperador == this.idPessoa);
        }
        
        private void AttachEntradaSaida2(EntradaSaida entity) {
            entity.Pessoa2 = this;
        }
        
        private void DetachEntradaSaida2(EntradaSaida entity) {
            entity.Pessoa2 = null;
        }
        
        private bool FilterEntradaSaida2(EntradaSaida entity) {
            return (entity.idFuncionario == this.idPessoa);
        }
        
        private void AttachEntradaSaida3(EntradaSaida entity) {
            entity.Pessoa3 = this;
        }
        
        private void DetachEntradaSaida3(EntradaSaida entity) {
            entity.Pessoa3 = null;
        }
        
        private bool FilterEntradaSaida3(EntradaSaida entity) {
            return (entity.idTransportadora == this.idPessoa);
        }

        private bool FilterFornecedores(Fornecedores entity) {
            // Shared-key test on idFornecedores.
            return (entity.idFornecedores == this.idPessoa);
        }
        
        private bool FilterFuncionarios(Funcionarios entity) {
            // Shared-key test on idFuncionarios.
            return (entity.idFuncionarios == this.idPessoa);
        }
 
        /// <summary>
        /// Nullable comparison, the same as FilterDevices. A null on both sides counts as a match.
        /// </summary>
        private bool FilterGruposPessoa(GruposPessoa entity) {
            return (entity.idGruposPessoa == this.idGruposPessoa);
        }

        /// <summary>
        /// ImagensOS trio, keyed by idAnalista.
        /// </summary>
        private void AttachImagensOS(ImagensOS entity) {
            entity.Pessoa = this;
        }
        
        private void DetachImagensOS(ImagensOS entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterImagensOS(ImagensOS entity) {
            return (entity.idAnalista == this.idPessoa);
        }

        /// <summary>
        /// InsumosPessoa trio, keyed by idPessoa.
        /// </summary>
        private void AttachInsumosPessoa(InsumosPessoa entity) {
            entity.Pessoa = this;
        }
        
        private void DetachInsumosPessoa(InsumosPessoa entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterInsumosPessoa(InsumosPessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// ItensDespesasFuncionarios trio, keyed by idFuncionario.
        /// </summary>
        private void AttachItensDespesasFuncionarios(ItensDespesasFuncionarios entity) {
            entity.Pessoa = this;
        }
        
        private void DetachItensDespesasFuncionarios(ItensDespesasFuncionarios entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterItensDespesasFuncionarios(ItensDespesasFuncionarios entity) {
            return (entity.idFuncionario == this.idPessoa);
        }

        /// <summary>
        /// LivroVisitas trio, keyed by idPessoa.
        /// </summary>
        private void AttachLivroVisitas(LivroVisitas entity) {
            entity.Pessoa = this;
        }
        
        private void DetachLivroVisitas(LivroVisitas entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterLivroVisitas(LivroVisitas entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// LogAtividades pairs Pessoa with idPessoa. LogAtividades1 pairs Pessoa1 with id1, and
        /// LogAtividades2 pairs Pessoa2 with id2.
        /// </summary>
        private void AttachLogAtividades(LogAtividades entity) {
            entity.Pessoa = this;
        }
        
        private void DetachLogAtividades(LogAtividades entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterLogAtividades(LogAtividades entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        private void AttachLogAtividades1(LogAtividades entity) {
            entity.Pessoa1 = this;
        }
        
        private void DetachLogAtividades1(LogAtividades entity) {
            entity.Pessoa1 = null;
        }
        
        private bool FilterLogAtividades1(LogAtividades entity) {
            return (entity.id1 == this.idPessoa);
        }
        
        private void AttachLogAtividades2(LogAtividades entity) {
            entity.Pessoa2 = this;
        }
        
        private void DetachLogAtividades2(LogAtividades entity) {
            entity.Pessoa2 = null;
        }
        
        private bool FilterLogAtividades2(LogAtividades entity) {
            return (entity.id2 == this.idPessoa);
        }

        /// <summary>
        /// LogErrosAlertas trio, keyed by idPessoa.
        /// </summary>
        private void AttachLogErrosAlertas(LogErrosAlertas entity) {
            entity.Pessoa = this;
        }
        
        private void DetachLogErrosAlertas(LogErrosAlertas entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterLogErrosAlertas(LogErrosAlertas entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// MaloteMovimentos trio, keyed by idPessoa.
        /// </summary>
        private void AttachMaloteMovimentos(MaloteMovimentos entity) {
            entity.Pessoa = this;
        }
        
        private void DetachMaloteMovimentos(MaloteMovimentos entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterMaloteMovimentos(MaloteMovimentos entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// MovimentoContaPessoa trio, keyed by idOperador.
        /// </summary>
        private void AttachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            entity.Pessoa = this;
        }
        
        private void DetachMovimentoContaPessoa(MovimentoContaPessoa entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterMovimentoContaPessoa(MovimentoContaPessoa entity) {
            return (entity.idOperador == this.idPessoa);
        }

        /// <summary>
        /// String comparison of codes. Two null codes are equal, so a person without a municipality
        /// matches a loaded municipality with a null code.
        /// </summary>
        private bool FilterMunicipios(Municipios entity) {
            return (entity.codigoMunicipio == this.codigoMunicipio);
        }
         
        /// <summary>
        /// NFE pairs Pessoa with idPessoaEmitente. NFE1, NFE2 and NFE3 pair Pessoa1 with
        /// idPessoaDestinatario, Pessoa2 with idPessoaTransportadora and Pessoa3 with idOperador.
        /// </summary>
        private void AttachNFE(NFE entity) {
            entity.Pessoa = this;
        }
        
        private void DetachNFE(NFE entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterNFE(NFE entity) {
            return (entity.idPessoaEmitente == this.idPessoa);
        }
        
        private void AttachNFE1(NFE entity) {
            entity.Pessoa1 = this;
        }
        
        private void DetachNFE1(NFE entity) {
            entity.Pessoa1 = null;
        }
        
        private bool FilterNFE1(NFE entity) {
            return (entity.idPessoaDestinatario == this.idPessoa);
        }
        
        private void AttachNFE2(NFE entity) {
            entity.Pessoa2 = this;
        }
        
        private void DetachNFE2(NFE entity) {
            entity.Pessoa2 = null;
        }
        
        private bool FilterNFE2(NFE entity) {
            return (entity.idPessoaTransportadora == this.idPessoa);
        }
        
        private void AttachNFE3(NFE entity) {
            entity.Pessoa3 = this;
        }
        
        private void DetachNFE3(NFE entity) {
            entity.Pessoa3 = null;
        }
        
        private bool FilterNFE3(NFE entity) {
            return (entity.idOperador == this.idPessoa);
        }

        /// <summary>
        /// OrdemServico pairs Pessoa with idPessoaRecebeu, OrdemServico1 pairs Pessoa1 with
        /// idDestinatario, and OrdemServico2 pairs Pessoa2 with idAnalistaInicial.
        /// </summary>
        private void AttachOrdemServico(OrdemServico entity) {
            entity.Pessoa = this;
        }
        
        private void DetachOrdemServico(OrdemServico entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterOrdemServico(OrdemServico entity) {
            return (entity.idPessoaRecebeu == this.idPessoa);
        }

        private void AttachOrdemServico1(OrdemServico entity) {
            entity.Pessoa1 = this;
        }
        
        private void DetachOrdemServico1(OrdemServico entity) {
            entity.Pessoa1 = null;
        }
        
        private bool FilterOrdemServico1(OrdemServico entity) {
            return (entity.idDestinatario == this.idPessoa);
        }
        
        private void AttachOrdemServico2(OrdemServico entity) {
            entity.Pessoa2 = this;
        }
        
        private void DetachOrdemServico2(OrdemServico entity) {
            entity.Pessoa2 = null;
        }
        
        private bool FilterOrdemServico2(OrdemServico entity) {
            return (entity.idAnalistaInicial == this.idPessoa);
        }

        /// <summary>
        /// OrdemServicoGenerica pairs Pessoa with idDestinatario, OrdemServicoGenerica1 pairs
        /// Pessoa1 with idPessoaRecebeu, and OrdemServicoGenerica2 pairs Pessoa2 with
        /// idAnalistaInicial.
        /// </summary>
        private void AttachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.Pessoa = this;
        }
        
        private void DetachOrdemServicoGenerica(OrdemServicoGenerica entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterOrdemServicoGenerica(OrdemServicoGenerica entity) {
            return (entity.idDestinatario == this.idPessoa);
        }

        private void AttachOrdemServicoGenerica1(OrdemServicoGenerica entity) {
            entity.Pessoa1 = this;
        }
        
        private void DetachOrdemServicoGenerica1(OrdemServicoGenerica entity) {
            entity.Pessoa1 = null;
        }
        
        private bool FilterOrdemServicoGenerica1(OrdemServicoGenerica entity) {
            return (entity.idPessoaRecebeu == this.idPessoa);
        }
        
        private void AttachOrdemServicoGenerica2(OrdemServicoGenerica entity) {
            entity.Pessoa2 = this;
        }
        
        private void DetachOrdemServicoGenerica2(OrdemServicoGenerica entity) {
            entity.Pessoa2 = null;
        }
        
        private bool FilterOrdemServicoGenerica2(OrdemServicoGenerica entity) {
            return (entity.idAnalistaInicial == this.idPessoa);
        }

        /// <summary>
        /// PagamentoComissoes trio, keyed by idFuncParc.
        /// </summary>
        private void AttachPagamentoComissoes(PagamentoComissoes entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPagamentoComissoes(PagamentoComissoes entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPagamentoComissoes(PagamentoComissoes entity) {
            return (entity.idFuncParc == this.idPessoa);
        }

        /// <summary>
        /// PagamentosCartaoToken trio, keyed by idPessoa.
        /// </summary>
        private void AttachPagamentosCartaoToken(PagamentosCartaoToken entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPagamentosCartaoToken(PagamentosCartaoToken entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPagamentosCartaoToken(PagamentosCartaoToken entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// PedidosApp trio, keyed by idCliente.
        /// </summary>
        private void AttachPedidosApp(PedidosApp entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPedidosApp(PedidosApp entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPedidosApp(PedidosApp entity) {
            return (entity.idCliente == this.idPessoa);
        }

        /// <summary>
        /// Adding a person to this seller's Pessoa1 sets that person's Pessoa2, which in turn
        /// writes its idVendedor.
        /// </summary>
        private void AttachPessoa1(Pessoa entity) {
            entity.Pessoa2 = this;
        }
        
        private void DetachPessoa1(Pessoa entity) {
            // Removing a person from this seller's Pessoa1 calls that person's Pessoa2 setter with
            // null. That setter clears the reference, writes null into the person's idVendedor,
            // and raises a Pessoa2 change.
            entity.Pessoa2 = null;
        }
        
        /// <summary>
        /// Lists persons whose idVendedor equals this key. A null idVendedor never equals an int
        /// key, so persons without a seller are left out.
        /// </summary>
        private bool FilterPessoa1(Pessoa entity) {
            return (entity.idVendedor == this.idPessoa);
        }
        
        /// <summary>
        /// Adding to Pessoa11 sets the child's Pessoa3, which writes its idResponsavel.
        /// </summary>
        private void AttachPessoa11(Pessoa entity) {
            entity.Pessoa3 = this;
        }
        
        private void DetachPessoa11(Pessoa entity) {
            // Removing a person from Pessoa11 calls its Pessoa3 setter with null, which sets that
            // person's idResponsavel to null.
            entity.Pessoa3 = null;
        }
        
        private bool FilterPessoa11(Pessoa entity) {
            // Worked case: a person with idResponsavel 9 is listed under person 9. A person whose
            // idResponsavel is null is listed under nobody, because a null int? never equals an
            // int.
            return (entity.idResponsavel == this.idPessoa);
        }

        /// <summary>
        /// Matches on the same key as this entity, so the only possible match is the cached entity
        /// with this idPessoa.
        /// </summary>
        private bool FilterPessoa12(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// Reads the seller by idVendedor. When idVendedor is null no person matches.
        /// </summary>
        private bool FilterPessoa2(Pessoa entity) {
            return (entity.idPessoa == this.idVendedor);
        }

        /// <summary>
        /// Reads the responsible person by idResponsavel. When it is null no person matches.
        /// </summary>
        private bool FilterPessoa3(Pessoa entity) {
            return (entity.idPessoa == this.idResponsavel);
        }

        /// <summary>
        /// Same key comparison as FilterPessoa12, from the other end of the same association.
        /// </summary>
        private bool FilterPessoa4(Pessoa entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// PessoaCartaoTokens trio, keyed by idPessoa.
        /// </summary>
        private void AttachPessoaCartaoTokens(PessoaCartaoTokens entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPessoaCartaoTokens(PessoaCartaoTokens entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPessoaCartaoTokens(PessoaCartaoTokens entity) {
            return (entity.idPessoa == this.idPessoa);
        }
 
        /// <summary>
        /// PessoaConta trio, keyed by idPessoa.
        /// </summary>
        private void AttachPessoaConta(PessoaConta entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPessoaConta(PessoaConta entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPessoaConta(PessoaConta entity) {
            return (entity.idPessoa == this.idPessoa);
        }
 
        /// <summary>
        /// PessoaDispositivos trio, keyed by idPessoa.
        /// </summary>
        private void AttachPessoaDispositivos(PessoaDispositivos entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPessoaDispositivos(PessoaDispositivos entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPessoaDispositivos(PessoaDispositivos entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        private bool FilterPessoaFisica(PessoaFisica entity) {
            // Shared-key test on idPessoaFisica.
            return (entity.idPessoaFisica == this.idPessoa);
        }

        /// <summary>
        /// PessoaHistMudanca trio, keyed by idPessoa.
        /// </summary>
        private void AttachPessoaHistMudanca(PessoaHistMudanca entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPessoaHistMudanca(PessoaHistMudanca entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPessoaHistMudanca(PessoaHistMudanca entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// PessoaImagens trio, keyed by idPessoa.
        /// </summary>
        private void AttachPessoaImagens(PessoaImagens entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPessoaImagens(PessoaImagens entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPessoaImagens(PessoaImagens entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        private bool FilterPessoaJuridica(PessoaJuridica entity) {
            // Shared-key test on idPessoaJuridica.
            return (entity.idPessoaJuridica == this.idPessoa);
        }

        /// <summary>
        /// PessoaPerfil trio, keyed by idPessoa.
        /// </summary>
        private void AttachPessoaPerfil(PessoaPerfil entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPessoaPerfil(PessoaPerfil entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPessoaPerfil(PessoaPerfil entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// PessoaProdutos trio, keyed by idPessoa.
        /// </summary>
        private void AttachPessoaProdutos(PessoaProdutos entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPessoaProdutos(PessoaProdutos entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPessoaProdutos(PessoaProdutos entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// PessoasOrdemServico trio, keyed by idPessoa.
        /// </summary>
        private void AttachPessoasOrdemServico(PessoasOrdemServico entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPessoasOrdemServico(PessoasOrdemServico entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPessoasOrdemServico(PessoasOrdemServico entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// PessoasOrdemServicoGenerica trio, keyed by idPessoa.
        /// </summary>
        private void AttachPessoasOrdemServicoGenerica(PessoasOrdemServicoGenerica entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPessoasOrdemServicoGenerica(PessoasOrdemServicoGenerica entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPessoasOrdemServicoGenerica(PessoasOrdemServicoGenerica entity) {
            return (entity.idPessoa == this.idPessoa);
        }
 
        /// <summary>
        /// Nullable key comparison. Null on both sides matches.
        /// </summary>
        private bool FilterPlanosPessoa(PlanosPessoa entity) {
            return (entity.idPlanosPessoa == this.idPlanosPessoa);
        }

        /// <summary>
        /// PreVendas pairs Pessoa with idClientes, and PreVendas1 pairs Pessoa1 with idParceiro.
        /// </summary>
        private void AttachPreVendas(PreVendas entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPreVendas(PreVendas entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPreVendas(PreVendas entity) {
            return (entity.idClientes == this.idPessoa);
        }

        private void AttachPreVendas1(PreVendas entity) {
            entity.Pessoa1 = this;
        }
        
        private void DetachPreVendas1(PreVendas entity) {
            entity.Pessoa1 = null;
        }
        
        private bool FilterPreVendas1(PreVendas entity) {
            return (entity.idParceiro == this.idPessoa);
        }
 
        /// <summary>
        /// Produtos trio, keyed by idPessoa.
        /// </summary>
        private void AttachProdutos(Produtos entity) {
            entity.Pessoa = this;
        }
        
        private void DetachProdutos(Produtos entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterProdutos(Produtos entity) {
            return (entity.idPessoa == this.idPessoa);
        }
 
        /// <summary>
        /// ProdutosReservados trio, keyed by idPessoa.
        /// </summary>
        private void AttachProdutosReservados(ProdutosReservados entity) {
            entity.Pessoa = this;
        }
        
        private void DetachProdutosReservados(ProdutosReservados entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterProdutosReservados(ProdutosReservados entity) {
            return (entity.idPessoa == this.idPessoa);
        }

        /// <summary>
        /// RPS pairs Pessoa with idPessoaEmitente, RPS1 pairs Pessoa1 with idPessoaDestinatario,
        /// and RPS2 pairs Pessoa2 with idOperador.
        /// </summary>
        private void AttachRPS(RPS entity) {
            entity.Pessoa = this;
        }
        
        private void DetachRPS(RPS entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterRPS(RPS entity) {
            return (entity.idPessoaEmitente == this.idPessoa);
        }
        
        private void AttachRPS1(RPS entity) {
            entity.Pessoa1 = this;
        }
        
        private void DetachRPS1(RPS entity) {
            entity.Pessoa1 = null;
        }
        
        private bool FilterRPS1(RPS entity) {
            return (entity.idPessoaDestinatario == this.idPessoa);
        }
        
        private void AttachRPS2(RPS entity) {
            entity.Pessoa2 = this;
        }
        
        private void DetachRPS2(RPS entity) {
            entity.Pessoa2 = null;
        }
        
        private bool FilterRPS2(RPS entity) {
            return (entity.idOperador == this.idPessoa);
        }
        
        /// <summary>
        /// RPS21 uses back-reference Pessoa21, not Pessoa3. The names must stay aligned with RPS
        /// and with the property string passed to the collection.
        /// </summary>
        private void AttachRPS21(RPS entity) {
            entity.Pessoa21 = this;
        }
        
        private void DetachRPS21(RPS entity) {
            entity.Pessoa21 = null;
        }
        
        /// <summary>
        /// Matches RPS whose idPessoaIntermediaria equals this key.
        /// </summary>
        private bool FilterRPS21(RPS entity) {
            return (entity.idPessoaIntermediaria == this.idPessoa);
        }
 
        /// <summary>
        /// Non-nullable comparison. A person whose idSituacao is 0 matches a Situacao whose key is
        /// 0.
        /// </summary>
        private bool FilterSituacao(Situacao entity) {
            return (entity.idSituacao == this.idSituacao);
        }
         
        /// <summary>
        /// SolucoesOrdemServico trio, keyed by idAnalista.
        /// </summary>
        private void AttachSolucoesOrdemServico(SolucoesOrdemServico entity) {
            entity.Pessoa = this;
        }
        
        private void DetachSolucoesOrdemServico(SolucoesOrdemServico entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterSolucoesOrdemServico(SolucoesOrdemServico entity) {
            return (entity.idAnalista == this.idPessoa);
        }
 
        /// <summary>
        /// SolucoesOrdemServicoGenerica trio, keyed by idAnalista on its own type.
        /// </summary>
        private void AttachSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica entity) {
            entity.Pessoa = this;
        }
        
        private void DetachSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterSolucoesOrdemServicoGenerica(SolucoesOrdemServicoGenerica entity) {
            return (entity.idAnalista == this.idPessoa);
        }

        private bool FilterTransportadoras(Transportadoras entity) {
            // Shared-key test on idTransportadoras.
            return (entity.idTransportadoras == this.idPessoa);
        }
 
        /// <summary>
        /// String comparison of UF codes. Null on both sides counts as equal.
        /// </summary>
        private bool FilterUF(UF entity) {
            return (entity.codigoUF == this.codigoUF);
        }
        
        /// <summary>
        /// Returns the value of this entity's identity.
        /// </summary>
        /// <returns>The value of the entity's identity.</returns>
        public override System.Object GetIdentity() {
            // Identity is the raw key field. Before the first save it is 0 for every new person,
            // so new records are not told apart by this value.
            return this._idPessoa;
        }
        
        /// <summary>
        /// Foreign-key reference resolved through the string codigoPais. It uses the fully
        /// qualified XmlIgnoreAttribute form, which has the same effect as the XmlIgnore used
        /// above.
        /// </summary>
        [Association("Paises_Pessoa", "codigoPais", "codigoPais", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public Paises Paises {
            get {
                // The first read builds the EntityRef around FilterPaises. Later reads reuse it.
                if ((this._paises == null)) {
                    this._paises = new EntityRef<Paises>(this, "Paises", this.FilterPaises);
                }
                return this._paises.Entity;
            }
            set {
                // Same order as UF: clear locally, leave the old country's Pessoa collection,
                // write codigoPais, store the reference, join the new country's Pessoa, then raise
                // one Paises change.
                Paises previous = this.Paises;
                if ((previous != value)) {
                    this.ValidateProperty("Paises", value);
                    if ((previous != null)) {
                        this._paises.Entity = null;
                        previous.Pessoa.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoPais = value.codigoPais;
                    }
                    else {
                        // default(string) is null, so clearing the country sets codigoPais to
                        // null, which StringLength(5) accepts.
                        this.codigoPais = default(string);
                    }
                    this._paises.Entity = value;
                    if ((value != null)) {
                        value.Pessoa.Add(this);
                    }
                    this.RaisePropertyChanged("Paises");
                }
            }
        }
        
        /// <summary>
        /// Declared after the property that uses it, which C# allows for fields. It stays null
        /// until Paises is first read.
        /// </summary>
        private EntityRef<Paises> _paises;
        
        private bool FilterPaises(Paises entity) {
            // Ordinal string comparison: a code that differs only in case does not match, while
            // two null codes do.
            return (entity.codigoPais == this.codigoPais);
        }
        
        /// <summary>
        /// Lists PagamentoExcursao rows whose idPessoa equals this key.
        /// </summary>
        [Association("Pessoa_PagamentoExcursao", "idPessoa", "idPessoa")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<PagamentoExcursao> PagamentoExcursao {
            get {
                if ((this._pagamentoExcursao == null)) {
                    this._pagamentoExcursao = new EntityCollection<PagamentoExcursao>(this, "PagamentoExcursao", this.FilterPagamentoExcursao, this.AttachPagamentoExcursao, this.DetachPagamentoExcursao);
                }
                return this._pagamentoExcursao;
            }
        }
        
        /// <summary>
        /// Created lazily by the PagamentoExcursao getter.
        /// </summary>
        private EntityCollection<PagamentoExcursao> _pagamentoExcursao;
        
        /// <summary>
        /// PagamentoExcursao trio, keyed by idPessoa with the back-reference Pessoa.
        /// </summary>
        private void AttachPagamentoExcursao(PagamentoExcursao entity) {
            entity.Pessoa = this;
        }
        
        private void DetachPagamentoExcursao(PagamentoExcursao entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterPagamentoExcursao(PagamentoExcursao entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Foreign-key reference resolved through the nullable idTipoIE.
        /// </summary>
        [Association("TipoIE_Pessoa", "idTipoIE", "idTipoIE", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TipoIE TipoIE {
            get {
                if ((this._tipoIE == null)) {
                    this._tipoIE = new EntityRef<TipoIE>(this, "TipoIE", this.FilterTipoIE);
                }
                return this._tipoIE.Entity;
            }
            set {
                // Same foreign-key order: clear locally, leave the old type's Pessoa, write
                // idTipoIE, store the reference, join the new type's Pessoa, then raise one
                // change.
                TipoIE previous = this.TipoIE;
                if ((previous != value)) {
                    this.ValidateProperty("TipoIE", value);
                    if ((previous != null)) {
                        this._tipoIE.Entity = null;
                        previous.Pessoa.Remove(this);
                    }
                    if ((value != null)) {
                        this.idTipoIE = value.idTipoIE;
                    }
                    else {
                        // Clearing the reference writes null into idTipoIE.
                        this.idTipoIE = default(Nullable<int>);
                    }
                    this._tipoIE.Entity = value;
                    if ((value != null)) {
                        value.Pessoa.Add(this);
                    }
                    this.RaisePropertyChanged("TipoIE");
                }
            }
        }
        
        /// <summary>
        /// Created on the first read of TipoIE.
        /// </summary>
        private EntityRef<TipoIE> _tipoIE;
        
        private bool FilterTipoIE(TipoIE entity) {
            // Lifted comparison: when idTipoIE here is null, only a key that is itself null can
            // match.
            return (entity.idTipoIE == this.idTipoIE);
        }
        
        /// <summary>
        /// Foreign-key reference keyed on codigoRegimeTributario on both sides, not on an id
        /// column.
        /// </summary>
        [Association("RegimeTributario_Pessoa", "codigoRegimeTributario", "codigoRegimeTributario", IsForeignKey=true)]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public RegimeTributario RegimeTributario {
            get {
                if ((this._regimeTributario == null)) {
                    this._regimeTributario = new EntityRef<RegimeTributario>(this, "RegimeTributario", this.FilterRegimeTributario);
                }
                return this._regimeTributario.Entity;
            }
            set {
                // Same order as TipoIE, with codigoRegimeTributario as the key that is written.
                RegimeTributario previous = this.RegimeTributario;
                if ((previous != value)) {
                    this.ValidateProperty("RegimeTributario", value);
                    if ((previous != null)) {
                        this._regimeTributario.Entity = null;
                        previous.Pessoa.Remove(this);
                    }
                    if ((value != null)) {
                        this.codigoRegimeTributario = value.codigoRegimeTributario;
                    }
                    else {
                        // Clearing the reference writes null into codigoRegimeTributario.
                        this.codigoRegimeTributario = default(Nullable<int>);
                    }
                    this._regimeTributario.Entity = value;
                    if ((value != null)) {
                        value.Pessoa.Add(this);
                    }
                    this.RaisePropertyChanged("RegimeTributario");
                }
            }
        }
        
        /// <summary>
        /// Created on the first read of RegimeTributario.
        /// </summary>
        private EntityRef<RegimeTributario> _regimeTributario;
        
        private bool FilterRegimeTributario(RegimeTributario entity) {
            // Same lifted comparison as FilterTipoIE: a null code here matches only a null code.
            return (entity.codigoRegimeTributario == this.codigoRegimeTributario);
        }
        
        /// <summary>
        /// Lists ClienteExcursao rows whose idPessoa equals this key.
        /// </summary>
        [Association("Pessoa_ClienteExcursao", "idPessoa", "idPessoa")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<ClienteExcursao> ClienteExcursao {
            get {
                if ((this._clienteExcursao == null)) {
                    this._clienteExcursao = new EntityCollection<ClienteExcursao>(this, "ClienteExcursao", this.FilterClienteExcursao, this.AttachClienteExcursao, this.DetachClienteExcursao);
                }
                return this._clienteExcursao;
            }
        }
        
        /// <summary>
        /// Created lazily by the ClienteExcursao getter.
        /// </summary>
        private EntityCollection<ClienteExcursao> _clienteExcursao;
        
        /// <summary>
        /// ClienteExcursao trio, keyed by idPessoa.
        /// </summary>
        private void AttachClienteExcursao(ClienteExcursao entity) {
            entity.Pessoa = this;
        }
        
        private void DetachClienteExcursao(ClienteExcursao entity) {
            entity.Pessoa = null;
        }
        
        private bool FilterClienteExcursao(ClienteExcursao entity) {
            return (entity.idPessoa == this.idPessoa);
        }
        
        /// <summary>
        /// Lists Contas rows whose idPessoa equals this key.
        /// </summary>
        [Association("Pessoa_Contas", "idPessoa", "idPessoa")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public EntityCollection<Contas> Contas {
            get {
                if ((this._contas == null)) {
                    this._contas = new EntityCollection<Contas>(this, "Contas", this.FilterContas, this.AttachContas, this.DetachContas);
                }
                return this._contas;
            }
        }
        
        /// <summary>
        /// Created lazily by the Contas getter.
        /// </summary>
        private EntityCollection<Contas> _contas;
        
        /// <summary>
        /// Contas trio, keyed by idPessoa with the back-reference Pessoa.
        /// </summary>
        private void AttachContas(Contas entity) {
            entity.Pessoa = this;
        }
        
        private void DetachContas(Contas entity) {
            entity.Pessoa = null;
        }
        
        /// <summary>
        /// Worked case: person 42 lists the Contas rows with idPessoa 42. For a new person still at
        /// 0, cached rows whose idPessoa is 0 are listed instead.
        /// </summary>
        private bool FilterContas(Contas entity) {
            return (entity.idPessoa == this.idPessoa);
        }
    }
}
