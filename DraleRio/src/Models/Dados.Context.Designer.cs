#pragma warning disable 1591

namespace DraleRio.Models
{
    #region Contexts
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class DadosEntities : global::System.Data.Objects.ObjectContext
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new DadosEntities object using the connection string found in the 'DadosEntities' section of the application configuration file.
        /// </summary>
        public DadosEntities() : base("name=DadosEntities", "DadosEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new DadosEntities object.
        /// </summary>
        public DadosEntities(string connectionString) : base(connectionString, "DadosEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new DadosEntities object.
        /// </summary>
        public DadosEntities(global::System.Data.EntityClient.EntityConnection connection) : base(connection, "DadosEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
        #endregion
    
        #region Partial Methods
    
        partial void OnContextCreated();
    
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<ArquivosNFE> ArquivosNFE
        {
            get
            {
                if ((_ArquivosNFE == null))
                {
                    _ArquivosNFE = base.CreateObjectSet<ArquivosNFE>("ArquivosNFE");
                }
                return _ArquivosNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<ArquivosNFE> _ArquivosNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<DFe> DFe
        {
            get
            {
                if ((_DFe == null))
                {
                    _DFe = base.CreateObjectSet<DFe>("DFe");
                }
                return _DFe;
            }
        }
        private global::System.Data.Objects.ObjectSet<DFe> _DFe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<DuplicatasNFE> DuplicatasNFE
        {
            get
            {
                if ((_DuplicatasNFE == null))
                {
                    _DuplicatasNFE = base.CreateObjectSet<DuplicatasNFE>("DuplicatasNFE");
                }
                return _DuplicatasNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<DuplicatasNFE> _DuplicatasNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<FinalidadeNotaNFE> FinalidadeNotaNFE
        {
            get
            {
                if ((_FinalidadeNotaNFE == null))
                {
                    _FinalidadeNotaNFE = base.CreateObjectSet<FinalidadeNotaNFE>("FinalidadeNotaNFE");
                }
                return _FinalidadeNotaNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<FinalidadeNotaNFE> _FinalidadeNotaNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<FormaEmissaoNFE> FormaEmissaoNFE
        {
            get
            {
                if ((_FormaEmissaoNFE == null))
                {
                    _FormaEmissaoNFE = base.CreateObjectSet<FormaEmissaoNFE>("FormaEmissaoNFE");
                }
                return _FormaEmissaoNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<FormaEmissaoNFE> _FormaEmissaoNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<IdentificaPresencialNFE> IdentificaPresencialNFE
        {
            get
            {
                if ((_IdentificaPresencialNFE == null))
                {
                    _IdentificaPresencialNFE = base.CreateObjectSet<IdentificaPresencialNFE>("IdentificaPresencialNFE");
                }
                return _IdentificaPresencialNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<IdentificaPresencialNFE> _IdentificaPresencialNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<ItensMultiTransf> ItensMultiTransf
        {
            get
            {
                if ((_ItensMultiTransf == null))
                {
                    _ItensMultiTransf = base.CreateObjectSet<ItensMultiTransf>("ItensMultiTransf");
                }
                return _ItensMultiTransf;
            }
        }
        private global::System.Data.Objects.ObjectSet<ItensMultiTransf> _ItensMultiTransf;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<ItensNFE> ItensNFE
        {
            get
            {
                if ((_ItensNFE == null))
                {
                    _ItensNFE = base.CreateObjectSet<ItensNFE>("ItensNFE");
                }
                return _ItensNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<ItensNFE> _ItensNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<ItensNotaMultiTransf> ItensNotaMultiTransf
        {
            get
            {
                if ((_ItensNotaMultiTransf == null))
                {
                    _ItensNotaMultiTransf = base.CreateObjectSet<ItensNotaMultiTransf>("ItensNotaMultiTransf");
                }
                return _ItensNotaMultiTransf;
            }
        }
        private global::System.Data.Objects.ObjectSet<ItensNotaMultiTransf> _ItensNotaMultiTransf;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<ModalidadeFrete> ModalidadeFrete
        {
            get
            {
                if ((_ModalidadeFrete == null))
                {
                    _ModalidadeFrete = base.CreateObjectSet<ModalidadeFrete>("ModalidadeFrete");
                }
                return _ModalidadeFrete;
            }
        }
        private global::System.Data.Objects.ObjectSet<ModalidadeFrete> _ModalidadeFrete;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<MovimentoContaPessoa> MovimentoContaPessoa
        {
            get
            {
                if ((_MovimentoContaPessoa == null))
                {
                    _MovimentoContaPessoa = base.CreateObjectSet<MovimentoContaPessoa>("MovimentoContaPessoa");
                }
                return _MovimentoContaPessoa;
            }
        }
        private global::System.Data.Objects.ObjectSet<MovimentoContaPessoa> _MovimentoContaPessoa;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<NaturezaOperacaoNFE> NaturezaOperacaoNFE
        {
            get
            {
                if ((_NaturezaOperacaoNFE == null))
                {
                    _NaturezaOperacaoNFE = base.CreateObjectSet<NaturezaOperacaoNFE>("NaturezaOperacaoNFE");
                }
                return _NaturezaOperacaoNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<NaturezaOperacaoNFE> _NaturezaOperacaoNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<NFE> NFE
        {
            get
            {
                if ((_NFE == null))
                {
                    _NFE = base.CreateObjectSet<NFE>("NFE");
                }
                return _NFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<NFE> _NFE;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<NFEImportadas> NFEImportadas
        {
            get
            {
                if ((_NFEImportadas == null))
                {
                    _NFEImportadas = base.CreateObjectSet<NFEImportadas>("NFEImportadas");
                }
                return _NFEImportadas;
            }
        }
        private global::System.Data.Objects.ObjectSet<NFEImportadas> _NFEImportadas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<PagamentosNFCe> PagamentosNFCe
        {
            get
            {
                if ((_PagamentosNFCe == null))
                {
                    _PagamentosNFCe = base.CreateObjectSet<PagamentosNFCe>("PagamentosNFCe");
                }
                return _PagamentosNFCe;
            }
        }
        private global::System.Data.Objects.ObjectSet<PagamentosNFCe> _PagamentosNFCe;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<RegimeTributario> RegimeTributario
        {
            get
            {
                if ((_RegimeTributario == null))
                {
                    _RegimeTributario = base.CreateObjectSet<RegimeTributario>("RegimeTributario");
                }
                return _RegimeTributario;
            }
        }
        private global::System.Data.Objects.ObjectSet<RegimeTributario> _RegimeTributario;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<StatusNFE> StatusNFE
        {
            get
            {
                if ((_StatusNFE == null))
                {
                    _StatusNFE = base.CreateObjectSet<StatusNFE>("StatusNFE");
                }
                return _StatusNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<StatusNFE> _StatusNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<TipoDANFE> TipoDANFE
        {
            get
            {
                if ((_TipoDANFE == null))
                {
                    _TipoDANFE = base.CreateObjectSet<TipoDANFE>("TipoDANFE");
                }
                return _TipoDANFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<TipoDANFE> _TipoDANFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<TipoDocumentoNFE> TipoDocumentoNFE
        {
            get
            {
                if ((_TipoDocumentoNFE == null))
                {
                    _TipoDocumentoNFE = base.CreateObjectSet<TipoDocumentoNFE>("TipoDocumentoNFE");
                }
                return _TipoDocumentoNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<TipoDocumentoNFE> _TipoDocumentoNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<TipoNFE> TipoNFE
        {
            get
            {
                if ((_TipoNFE == null))
                {
                    _TipoNFE = base.CreateObjectSet<TipoNFE>("TipoNFE");
                }
                return _TipoNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<TipoNFE> _TipoNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<TipoPagamentoNFE> TipoPagamentoNFE
        {
            get
            {
                if ((_TipoPagamentoNFE == null))
                {
                    _TipoPagamentoNFE = base.CreateObjectSet<TipoPagamentoNFE>("TipoPagamentoNFE");
                }
                return _TipoPagamentoNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<TipoPagamentoNFE> _TipoPagamentoNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<TransmiteNFE> TransmiteNFE
        {
            get
            {
                if ((_TransmiteNFE == null))
                {
                    _TransmiteNFE = base.CreateObjectSet<TransmiteNFE>("TransmiteNFE");
                }
                return _TransmiteNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<TransmiteNFE> _TransmiteNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<VolumesNFE> VolumesNFE
        {
            get
            {
                if ((_VolumesNFE == null))
                {
                    _VolumesNFE = base.CreateObjectSet<VolumesNFE>("VolumesNFE");
                }
                return _VolumesNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<VolumesNFE> _VolumesNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<ArquivosXML> ArquivosXML
        {
            get
            {
                if ((_ArquivosXML == null))
                {
                    _ArquivosXML = base.CreateObjectSet<ArquivosXML>("ArquivosXML");
                }
                return _ArquivosXML;
            }
        }
        private global::System.Data.Objects.ObjectSet<ArquivosXML> _ArquivosXML;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Devices> Devices
        {
            get
            {
                if ((_Devices == null))
                {
                    _Devices = base.CreateObjectSet<Devices>("Devices");
                }
                return _Devices;
            }
        }
        private global::System.Data.Objects.ObjectSet<Devices> _Devices;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<DestinoNFE> DestinoNFE
        {
            get
            {
                if ((_DestinoNFE == null))
                {
                    _DestinoNFE = base.CreateObjectSet<DestinoNFE>("DestinoNFE");
                }
                return _DestinoNFE;
            }
        }
        private global::System.Data.Objects.ObjectSet<DestinoNFE> _DestinoNFE;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Enderecos> Enderecos
        {
            get
            {
                if ((_Enderecos == null))
                {
                    _Enderecos = base.CreateObjectSet<Enderecos>("Enderecos");
                }
                return _Enderecos;
            }
        }
        private global::System.Data.Objects.ObjectSet<Enderecos> _Enderecos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Municipios> Municipios
        {
            get
            {
                if ((_Municipios == null))
                {
                    _Municipios = base.CreateObjectSet<Municipios>("Municipios");
                }
                return _Municipios;
            }
        }
        private global::System.Data.Objects.ObjectSet<Municipios> _Municipios;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<Pessoa> Pessoa
        {
            get
            {
                if ((_Pessoa == null))
                {
                    _Pessoa = base.CreateObjectSet<Pessoa>("Pessoa");
                }
                return _Pessoa;
            }
        }
        private global::System.Data.Objects.ObjectSet<Pessoa> _Pessoa;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<RegimeEspecialTributacao> RegimeEspecialTributacao
        {
            get
            {
                if ((_RegimeEspecialTributacao == null))
                {
                    _RegimeEspecialTributacao = base.CreateObjectSet<RegimeEspecialTributacao>("RegimeEspecialTributacao");
                }
                return _RegimeEspecialTributacao;
            }
        }
        private global::System.Data.Objects.ObjectSet<RegimeEspecialTributacao> _RegimeEspecialTributacao;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public global::System.Data.Objects.ObjectSet<UF> UF
        {
            get
            {
                if ((_UF == null))
                {
                    _UF = base.CreateObjectSet<UF>("UF");
                }
                return _UF;
            }
        }
        private global::System.Data.Objects.ObjectSet<UF> _UF;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ArquivosNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToArquivosNFE(ArquivosNFE arquivosNFE)
        {
            base.AddObject("ArquivosNFE", arquivosNFE);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DFe EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDFe(DFe dFe)
        {
            base.AddObject("DFe", dFe);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DuplicatasNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDuplicatasNFE(DuplicatasNFE duplicatasNFE)
        {
            base.AddObject("DuplicatasNFE", duplicatasNFE);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the FinalidadeNotaNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFinalidadeNotaNFE(FinalidadeNotaNFE finalidadeNotaNFE)
        {
            base.AddObject("FinalidadeNotaNFE", finalidadeNotaNFE);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the FormaEmissaoNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFormaEmissaoNFE(FormaEmissaoNFE formaEmissaoNFE)
        {
            base.AddObject("FormaEmissaoNFE", formaEmissaoNFE);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the IdentificaPresencialNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToIdentificaPresencialNFE(IdentificaPresencialNFE identificaPresencialNFE)
        {
            base.AddObject("IdentificaPresencialNFE", identificaPresencialNFE);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ItensMultiTransf EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToItensMultiTransf(ItensMultiTransf itensMultiTransf)
        {
            base.AddObject("ItensMultiTransf", itensMultiTransf);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ItensNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToItensNFE(ItensNFE itensNFE)
        {
            base.AddObject("ItensNFE", itensNFE);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ItensNotaMultiTransf EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToItensNotaMultiTransf(ItensNotaMultiTransf itensNotaMultiTransf)
        {
            base.AddObject("ItensNotaMultiTransf", itensNotaMultiTransf);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the ModalidadeFrete EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToModalidadeFrete(ModalidadeFrete modalidadeFrete)
        {
            base.AddObject("ModalidadeFrete", modalidadeFrete);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the MovimentoContaPessoa EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMovimentoContaPessoa(MovimentoContaPessoa movimentoContaPessoa)
        {
            base.AddObject("MovimentoContaPessoa", movimentoContaPessoa);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the NaturezaOperacaoNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNaturezaOperacaoNFE(NaturezaOperacaoNFE naturezaOperacaoNFE)
        {
            base.AddObject("NaturezaOperacaoNFE", naturezaOperacaoNFE);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the NFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNFE(NFE nFE)
        {
            base.AddObject("NFE", nFE);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the NFEImportadas EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToNFEImportadas(NFEImportadas nFEImportadas)
        {
            base.AddObject("NFEImportadas", nFEImportadas);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the PagamentosNFCe EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPagamentosNFCe(PagamentosNFCe pagamentosNFCe)
        {
            base.AddObject("PagamentosNFCe", pagamentosNFCe);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RegimeTributario EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRegimeTributario(RegimeTributario regimeTributario)
        {
            base.AddObject("RegimeTributario", regimeTributario);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the StatusNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToStatusNFE(StatusNFE statusNFE)
        {
            base.AddObject("StatusNFE", statusNFE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TipoDANFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTipoDANFE(TipoDANFE tipoDANFE)
        {
            base.AddObject("TipoDANFE", tipoDANFE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TipoDocumentoNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTipoDocumentoNFE(TipoDocumentoNFE tipoDocumentoNFE)
        {
            base.AddObject("TipoDocumentoNFE", tipoDocumentoNFE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TipoNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTipoNFE(TipoNFE tipoNFE)
        {
            base.AddObject("TipoNFE", tipoNFE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TipoPagamentoNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTipoPagamentoNFE(TipoPagamentoNFE tipoPagamentoNFE)
        {
            base.AddObject("TipoPagamentoNFE", tipoPagamentoNFE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the TransmiteNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTransmiteNFE(TransmiteNFE transmiteNFE)
        {
            base.AddObject("TransmiteNFE", transmiteNFE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the VolumesNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToVolumesNFE(VolumesNFE volumesNFE)
        {
            base.AddObject("VolumesNFE", volumesNFE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ArquivosXML EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToArquivosXML(ArquivosXML arquivosXML)
        {
            base.AddObject("ArquivosXML", arquivosXML);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Devices EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDevices(Devices devices)
        {
            base.AddObject("Devices", devices);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the DestinoNFE EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDestinoNFE(DestinoNFE destinoNFE)
        {
            base.AddObject("DestinoNFE", destinoNFE);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Enderecos EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnderecos(Enderecos enderecos)
        {
            base.AddObject("Enderecos", enderecos);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Municipios EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMunicipios(Municipios municipios)
        {
            base.AddObject("Municipios", municipios);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Pessoa EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPessoa(Pessoa pessoa)
        {
            base.AddObject("Pessoa", pessoa);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the RegimeEspecialTributacao EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRegimeEspecialTributacao(RegimeEspecialTributacao regimeEspecialTributacao)
        {
            base.AddObject("RegimeEspecialTributacao", regimeEspecialTributacao);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UF EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUF(UF uF)
        {
            base.AddObject("UF", uF);
        }

        #endregion
    }
    

    #endregion
    
}
