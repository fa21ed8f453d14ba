using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace DraleRio.Models
{
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="AvaliacoesFisicas")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	public partial class AvaliacoesFisicas : EntityObject
	{
		#region Factory Method

		/// <summary>
		/// Create a new AvaliacoesFisicas object.
		/// </summary>
		/// <param name="idAvaliacoesFisicas">Initial value of the idAvaliacoesFisicas property.</param>
		/// <param name="idPessoa">Initial value of the idPessoa property.</param>
		/// <param name="idProfessor">Initial value of the idProfessor property.</param>
		/// <param name="dataAvaliacao">Initial value of the dataAvaliacao property.</param>
		/// <param name="peso">Initial value of the peso property.</param>
		/// <param name="altura">Initial value of the altura property.</param>
		/// <param name="ombro">Initial value of the ombro property.</param>
		/// <param name="peitoralInspirado">Initial value of the peitoralInspirado property.</param>
		/// <param name="peitoralNormal">Initial value of the peitoralNormal property.</param>
		/// <param name="quadril">Initial value of the quadril property.</param>
		/// <param name="abdomen">Initial value of the abdomen property.</param>
		/// <param name="cintura">Initial value of the cintura property.</param>
		/// <param name="direitoCoxaProximal">Initial value of the direitoCoxaProximal property.</param>
		/// <param name="direitoPerna">Initial value of the direitoPerna property.</param>
		/// <param name="direitoBracoContraido">Initial value of the direitoBracoContraido property.</param>
		/// <param name="direitoBracoRelaxado">Initial value of the direitoBracoRelaxado property.</param>
		/// <param name="direitoAntebraco">Initial value of the direitoAntebraco property.</param>
		/// <param name="direitoPunho">Initial value of the direitoPunho property.</param>
		/// <param name="esquerdoCoxaProximal">Initial value of the esquerdoCoxaProximal property.</param>
		/// <param name="esquerdoPerna">Initial value of the esquerdoPerna property.</param>
		/// <param name="esquerdoBracoContraido">Initial value of the esquerdoBracoContraido property.</param>
		/// <param name="esquerdoBracoRelaxado">Initial value of the esquerdoBracoRelaxado property.</param>
		/// <param name="esquerdoAntebraco">Initial value of the esquerdoAntebraco property.</param>
		/// <param name="esquerdoPunho">Initial value of the esquerdoPunho property.</param>
		/// <param name="peitoralMedida1">Initial value of the peitoralMedida1 property.</param>
		/// <param name="peitoralMedida2">Initial value of the peitoralMedida2 property.</param>
		/// <param name="peitoralMedida3">Initial value of the peitoralMedida3 property.</param>
		/// <param name="abdominalMedida1">Initial value of the abdominalMedida1 property.</param>
		/// <param name="abdominalMedida2">Initial value of the abdominalMedida2 property.</param>
		/// <param name="abdominalMedida3">Initial value of the abdominalMedida3 property.</param>
		/// <param name="coxaMedialMedida1">Initial value of the coxaMedialMedida1 property.</param>
		/// <param name="coxaMedialMedida2">Initial value of the coxaMedialMedida2 property.</param>
		/// <param name="coxaMedialMedida3">Initial value of the coxaMedialMedida3 property.</param>
		/// <param name="tricipitalMedida1">Initial value of the tricipitalMedida1 property.</param>
		/// <param name="tricipitalMedida2">Initial value of the tricipitalMedida2 property.</param>
		/// <param name="tricipitalMedida3">Initial value of the tricipitalMedida3 property.</param>
		/// <param name="supraLiacaMedida1">Initial value of the supraLiacaMedida1 property.</param>
		/// <param name="supraLiacaMedida2">Initial value of the supraLiacaMedida2 property.</param>
		/// <param name="supraLiacaMedida3">Initial value of the supraLiacaMedida3 property.</param>
		/// <param name="subescapularMedida1">Initial value of the subescapularMedida1 property.</param>
		/// <param name="subescapularMedida2">Initial value of the subescapularMedida2 property.</param>
		/// <param name="subescapularMedida3">Initial value of the subescapularMedida3 property.</param>
		/// <param name="axilarMedialMedida1">Initial value of the axilarMedialMedida1 property.</param>
		/// <param name="axilarMedialMedida2">Initial value of the axilarMedialMedida2 property.</param>
		/// <param name="axilarMedialMedida3">Initial value of the axilarMedialMedida3 property.</param>
		/// <param name="gorduraIdealPorCento">Initial value of the gorduraIdealPorCento property.</param>
		public static AvaliacoesFisicas CreateAvaliacoesFisicas(global::System.Int32 idAvaliacoesFisicas, global::System.Int32 idPessoa, global::System.Int32 idProfessor, global::System.DateTime dataAvaliacao, global::System.Decimal peso, global::System.Int32 altura, global::System.Decimal ombro, global::System.Decimal peitoralInspirado, global::System.Decimal peitoralNormal, global::System.Decimal quadril, global::System.Decimal abdomen, global::System.Decimal cintura, global::System.Decimal direitoCoxaProximal, global::System.Decimal direitoPerna, global::System.Decimal direitoBracoContraido, global::System.Decimal direitoBracoRelaxado, global::System.Decimal direitoAntebraco, global::System.Decimal direitoPunho, global::System.Decimal esquerdoCoxaProximal, global::System.Decimal esquerdoPerna, global::System.Decimal esquerdoBracoContraido, global::System.Decimal esquerdoBracoRelaxado, global::System.Decimal esquerdoAntebraco, global::System.Decimal esquerdoPunho, global::System.Int32 peitoralMedida1, global::System.Int32 peitoralMedida2, global::System.Int32 peitoralMedida3, global::System.Int32 abdominalMedida1, global::System.Int32 abdominalMedida2, global::System.Int32 abdominalMedida3, global::System.Int32 coxaMedialMedida1, global::System.Int32 coxaMedialMedida2, global::System.Int32 coxaMedialMedida3, global::System.Int32 tricipitalMedida1, global::System.Int32 tricipitalMedida2, global::System.Int32 tricipitalMedida3, global::System.Int32 supraLiacaMedida1, global::System.Int32 supraLiacaMedida2, global::System.Int32 supraLiacaMedida3, global::System.Int32 subescapularMedida1, global::System.Int32 subescapularMedida2, global::System.Int32 subescapularMedida3, global::System.Int32 axilarMedialMedida1, global::System.Int32 axilarMedialMedida2, global::System.Int32 axilarMedialMedida3, global::System.Decimal gorduraIdealPorCento)
		{
			AvaliacoesFisicas avaliacoesFisicas = new AvaliacoesFisicas();
			avaliacoesFisicas.idAvaliacoesFisicas = idAvaliacoesFisicas;
			avaliacoesFisicas.idPessoa = idPessoa;
			avaliacoesFisicas.idProfessor = idProfessor;
			avaliacoesFisicas.dataAvaliacao = dataAvaliacao;
			avaliacoesFisicas.peso = peso;
			avaliacoesFisicas.altura = altura;
			avaliacoesFisicas.ombro = ombro;
			avaliacoesFisicas.peitoralInspirado = peitoralInspirado;
			avaliacoesFisicas.peitoralNormal = peitoralNormal;
			avaliacoesFisicas.quadril = quadril;
			avaliacoesFisicas.abdomen = abdomen;
			avaliacoesFisicas.cintura = cintura;
			avaliacoesFisicas.direitoCoxaProximal = direitoCoxaProximal;
			avaliacoesFisicas.direitoPerna = direitoPerna;
			avaliacoesFisicas.direitoBracoContraido = direitoBracoContraido;
			avaliacoesFisicas.direitoBracoRelaxado = direitoBracoRelaxado;
			avaliacoesFisicas.direitoAntebraco = direitoAntebraco;
			avaliacoesFisicas.direitoPunho = direitoPunho;
			avaliacoesFisicas.esquerdoCoxaProximal = esquerdoCoxaProximal;
			avaliacoesFisicas.esquerdoPerna = esquerdoPerna;
			avaliacoesFisicas.esquerdoBracoContraido = esquerdoBracoContraido;
			avaliacoesFisicas.esquerdoBracoRelaxado = esquerdoBracoRelaxado;
			avaliacoesFisicas.esquerdoAntebraco = esquerdoAntebraco;
			avaliacoesFisicas.esquerdoPunho = esquerdoPunho;
			avaliacoesFisicas.peitoralMedida1 = peitoralMedida1;
			avaliacoesFisicas.peitoralMedida2 = peitoralMedida2;
			avaliacoesFisicas.peitoralMedida3 = peitoralMedida3;
			avaliacoesFisicas.abdominalMedida1 = abdominalMedida1;
			avaliacoesFisicas.abdominalMedida2 = abdominalMedida2;
			avaliacoesFisicas.abdominalMedida3 = abdominalMedida3;
			avaliacoesFisicas.coxaMedialMedida1 = coxaMedialMedida1;
			avaliacoesFisicas.coxaMedialMedida2 = coxaMedialMedida2;
			avaliacoesFisicas.coxaMedialMedida3 = coxaMedialMedida3;
			avaliacoesFisicas.tricipitalMedida1 = tricipitalMedida1;
			avaliacoesFisicas.tricipitalMedida2 = tricipitalMedida2;
			avaliacoesFisicas.tricipitalMedida3 = tricipitalMedida3;
			avaliacoesFisicas.supraLiacaMedida1 = supraLiacaMedida1;
			avaliacoesFisicas.supraLiacaMedida2 = supraLiacaMedida2;
			avaliacoesFisicas.supraLiacaMedida3 = supraLiacaMedida3;
			avaliacoesFisicas.subescapularMedida1 = subescapularMedida1;
			avaliacoesFisicas.subescapularMedida2 = subescapularMedida2;
			avaliacoesFisicas.subescapularMedida3 = subescapularMedida3;
			avaliacoesFisicas.axilarMedialMedida1 = axilarMedialMedida1;
			avaliacoesFisicas.axilarMedialMedida2 = axilarMedialMedida2;
			avaliacoesFisicas.axilarMedialMedida3 = axilarMedialMedida3;
			avaliacoesFisicas.gorduraIdealPorCento = gorduraIdealPorCento;
			return avaliacoesFisicas;
		}
		#endregion
		#region Primitive Properties
		
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 idAvaliacoesFisicas
		{
			get
			{
				return _idAvaliacoesFisicas;
			}
			set
			{
				if (_idAvaliacoesFisicas != value)
				{
					OnidAvaliacoesFisicasChanging(value);
					ReportPropertyChanging("idAvaliacoesFisicas");
					_idAvaliacoesFisicas = StructuralObject.SetValidValue(value);
					ReportPropertyChanged("idAvaliacoesFisicas");
					OnidAvaliacoesFisicasChanged();
				}
			}
		}
		private global::System.Int32 _idAvaliacoesFisicas;
        partial void OnidAvaliacoesFisicasChanging(global::System.Int32 value);
        partial void OnidAvaliacoesFisicasChanged();
    	
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idPessoa
        {
		    get
		    {
		        return _idPessoa;
		    }
		    set
		    {
		        OnidPessoaChanging(value);
		        ReportPropertyChanging("idPessoa");
		        _idPessoa = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("idPessoa");
		        OnidPessoaChanged();
		    }
        }
        private global::System.Int32 _idPessoa;
        partial void OnidPessoaChanging(global::System.Int32 value);
        partial void OnidPessoaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> idCordenador
        {
		    get
		    {
		        return _idCordenador;
		    }
		    set
		    {
		        OnidCordenadorChanging(value);
		        ReportPropertyChanging("idCordenador");
		        _idCordenador = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("idCordenador");
		        OnidCordenadorChanged();
		    }
        }
        private Nullable<global::System.Int32> _idCordenador;
        partial void OnidCordenadorChanging(Nullable<global::System.Int32> value);
        partial void OnidCordenadorChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 idProfessor
        {
		    get
		    {
		        return _idProfessor;
		    }
		    set
		    {
		        OnidProfessorChanging(value);
		        ReportPropertyChanging("idProfessor");
		        _idProfessor = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("idProfessor");
		        OnidProfessorChanged();
		    }
        }
        private global::System.Int32 _idProfessor;
        partial void OnidProfessorChanging(global::System.Int32 value);
        partial void OnidProfessorChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime dataAvaliacao
        {
		    get
		    {
		        return _dataAvaliacao;
		    }
		    set
		    {
		        OndataAvaliacaoChanging(value);
		        ReportPropertyChanging("dataAvaliacao");
		        _dataAvaliacao = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("dataAvaliacao");
		        OndataAvaliacaoChanged();
		    }
        }
        private global::System.DateTime _dataAvaliacao;
        partial void OndataAvaliacaoChanging(global::System.DateTime value);
        partial void OndataAvaliacaoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> dataValidade
        {
		    get
		    {
		        return _dataValidade;
		    }
		    set
		    {
		        OndataValidadeChanging(value);
		        ReportPropertyChanging("dataValidade");
		        _dataValidade = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("dataValidade");
		        OndataValidadeChanged();
		    }
        }
        private Nullable<global::System.DateTime> _dataValidade;
        partial void OndataValidadeChanging(Nullable<global::System.DateTime> value);
        partial void OndataValidadeChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String obs
        {
		    get
		    {
		        return _obs;
		    }
		    set
		    {
		        OnobsChanging(value);
		        ReportPropertyChanging("obs");
		        _obs = StructuralObject.SetValidValue(value, true);
		        ReportPropertyChanged("obs");
		        OnobsChanged();
		    }
        }
        private global::System.String _obs;
        partial void OnobsChanging(global::System.String value);
        partial void OnobsChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal peso
        {
		    get
		    {
		        return _peso;
		    }
		    set
		    {
		        OnpesoChanging(value);
		        ReportPropertyChanging("peso");
		        _peso = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("peso");
		        OnpesoChanged();
		    }
        }
        private global::System.Decimal _peso;
        partial void OnpesoChanging(global::System.Decimal value);
        partial void OnpesoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 altura
        {
		    get
		    {
		        return _altura;
		    }
		    set
		    {
		        OnalturaChanging(value);
		        ReportPropertyChanging("altura");
		        _altura = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("altura");
		        OnalturaChanged();
		    }
        }
        private global::System.Int32 _altura;
        partial void OnalturaChanging(global::System.Int32 value);
        partial void OnalturaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal ombro
        {
		    get
		    {
		        return _ombro;
		    }
		    set
		    {
		        OnombroChanging(value);
		        ReportPropertyChanging("ombro");
		        _ombro = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("ombro");
		        OnombroChanged();
		    }
        }
        private global::System.Decimal _ombro;
        partial void OnombroChanging(global::System.Decimal value);
        partial void OnombroChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal peitoralInspirado
        {
		    get
		    {
		        return _peitoralInspirado;
		    }
		    set
		    {
		        OnpeitoralInspiradoChanging(value);
		        ReportPropertyChanging("peitoralInspirado");
		        _peitoralInspirado = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("peitoralInspirado");
		        OnpeitoralInspiradoChanged();
		    }
        }
        private global::System.Decimal _peitoralInspirado;
        partial void OnpeitoralInspiradoChanging(global::System.Decimal value);
        partial void OnpeitoralInspiradoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal peitoralNormal
        {
		    get
		    {
		        return _peitoralNormal;
		    }
		    set
		    {
		        OnpeitoralNormalChanging(value);
		        ReportPropertyChanging("peitoralNormal");
		        _peitoralNormal = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("peitoralNormal");
		        OnpeitoralNormalChanged();
		    }
        }
        private global::System.Decimal _peitoralNormal;
        partial void OnpeitoralNormalChanging(global::System.Decimal value);
        partial void OnpeitoralNormalChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal quadril
        {
		    get
		    {
		        return _quadril;
		    }
		    set
		    {
		        OnquadrilChanging(value);
		        ReportPropertyChanging("quadril");
		        _quadril = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("quadril");
		        OnquadrilChanged();
		    }
        }
        private global::System.Decimal _quadril;
        partial void OnquadrilChanging(global::System.Decimal value);
        partial void OnquadrilChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal abdomen
        {
		    get
		    {
		        return _abdomen;
		    }
		    set
		    {
		        OnabdomenChanging(value);
		        ReportPropertyChanging("abdomen");
		        _abdomen = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("abdomen");
		        OnabdomenChanged();
		    }
        }
        private global::System.Decimal _abdomen;
        partial void OnabdomenChanging(global::System.Decimal value);
        partial void OnabdomenChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal cintura
        {
		    get
		    {
		        return _cintura;
		    }
		    set
		    {
		        OncinturaChanging(value);
		        ReportPropertyChanging("cintura");
		        _cintura = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("cintura");
		        OncinturaChanged();
		    }
        }
        private global::System.Decimal _cintura;
        partial void OncinturaChanging(global::System.Decimal value);
        partial void OncinturaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal direitoCoxaProximal
        {
		    get
		    {
		        return _direitoCoxaProximal;
		    }
		    set
		    {
		        OndireitoCoxaProximalChanging(value);
		        ReportPropertyChanging("direitoCoxaProximal");
		        _direitoCoxaProximal = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("direitoCoxaProximal");
		        OndireitoCoxaProximalChanged();
		    }
        }
        private global::System.Decimal _direitoCoxaProximal;
        partial void OndireitoCoxaProximalChanging(global::System.Decimal value);
        partial void OndireitoCoxaProximalChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal direitoPerna
        {
		    get
		    {
		        return _direitoPerna;
		    }
		    set
		    {
		        OndireitoPernaChanging(value);
		        ReportPropertyChanging("direitoPerna");
		        _direitoPerna = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("direitoPerna");
		        OndireitoPernaChanged();
		    }
        }
        private global::System.Decimal _direitoPerna;
        partial void OndireitoPernaChanging(global::System.Decimal value);
        partial void OndireitoPernaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal direitoBracoContraido
        {
		    get
		    {
		        return _direitoBracoContraido;
		    }
		    set
		    {
		        OndireitoBracoContraidoChanging(value);
		        ReportPropertyChanging("direitoBracoContraido");
		        _direitoBracoContraido = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("direitoBracoContraido");
		        OndireitoBracoContraidoChanged();
		    }
        }
        private global::System.Decimal _direitoBracoContraido;
        partial void OndireitoBracoContraidoChanging(global::System.Decimal value);
        partial void OndireitoBracoContraidoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal direitoBracoRelaxado
        {
		    get
		    {
		        return _direitoBracoRelaxado;
		    }
		    set
		    {
		        OndireitoBracoRelaxadoChanging(value);
		        ReportPropertyChanging("direitoBracoRelaxado");
		        _direitoBracoRelaxado = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("direitoBracoRelaxado");
		        OndireitoBracoRelaxadoChanged();
		    }
        }
        private global::System.Decimal _direitoBracoRelaxado;
        partial void OndireitoBracoRelaxadoChanging(global::System.Decimal value);
        partial void OndireitoBracoRelaxadoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal direitoAntebraco
        {
		    get
		    {
		        return _direitoAntebraco;
		    }
		    set
		    {
		        OndireitoAntebracoChanging(value);
		        ReportPropertyChanging("direitoAntebraco");
		        _direitoAntebraco = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("direitoAntebraco");
		        OndireitoAntebracoChanged();
		    }
        }
        private global::System.Decimal _direitoAntebraco;
        partial void OndireitoAntebracoChanging(global::System.Decimal value);
        partial void OndireitoAntebracoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal direitoPunho
        {
		    get
		    {
		        return _direitoPunho;
		    }
		    set
		    {
		        OndireitoPunhoChanging(value);
		        ReportPropertyChanging("direitoPunho");
		        _direitoPunho = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("direitoPunho");
		        OndireitoPunhoChanged();
		    }
        }
        private global::System.Decimal _direitoPunho;
        partial void OndireitoPunhoChanging(global::System.Decimal value);
        partial void OndireitoPunhoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal esquerdoCoxaProximal
        {
		    get
		    {
		        return _esquerdoCoxaProximal;
		    }
		    set
		    {
		        OnesquerdoCoxaProximalChanging(value);
		        ReportPropertyChanging("esquerdoCoxaProximal");
		        _esquerdoCoxaProximal = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("esquerdoCoxaProximal");
		        OnesquerdoCoxaProximalChanged();
		    }
        }
        private global::System.Decimal _esquerdoCoxaProximal;
        partial void OnesquerdoCoxaProximalChanging(global::System.Decimal value);
        partial void OnesquerdoCoxaProximalChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal esquerdoPerna
        {
		    get
		    {
		        return _esquerdoPerna;
		    }
		    set
		    {
		        OnesquerdoPernaChanging(value);
		        ReportPropertyChanging("esquerdoPerna");
		        _esquerdoPerna = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("esquerdoPerna");
		        OnesquerdoPernaChanged();
		    }
        }
        private global::System.Decimal _esquerdoPerna;
        partial void OnesquerdoPernaChanging(global::System.Decimal value);
        partial void OnesquerdoPernaChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal esquerdoBracoContraido
        {
		    get
		    {
		        return _esquerdoBracoContraido;
		    }
		    set
		    {
		        OnesquerdoBracoContraidoChanging(value);
		        ReportPropertyChanging("esquerdoBracoContraido");
		        _esquerdoBracoContraido = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("esquerdoBracoContraido");
		        OnesquerdoBracoContraidoChanged();
		    }
        }
        private global::System.Decimal _esquerdoBracoContraido;
        partial void OnesquerdoBracoContraidoChanging(global::System.Decimal value);
        partial void OnesquerdoBracoContraidoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal esquerdoBracoRelaxado
        {
		    get
		    {
		        return _esquerdoBracoRelaxado;
		    }
		    set
		    {
		        OnesquerdoBracoRelaxadoChanging(value);
		        ReportPropertyChanging("esquerdoBracoRelaxado");
		        _esquerdoBracoRelaxado = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("esquerdoBracoRelaxado");
		        OnesquerdoBracoRelaxadoChanged();
		    }
        }
        private global::System.Decimal _esquerdoBracoRelaxado;
        partial void OnesquerdoBracoRelaxadoChanging(global::System.Decimal value);
        partial void OnesquerdoBracoRelaxadoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal esquerdoAntebraco
        {
		    get
		    {
		        return _esquerdoAntebraco;
		    }
		    set
		    {
		        OnesquerdoAntebracoChanging(value);
		        ReportPropertyChanging("esquerdoAntebraco");
		        _esquerdoAntebraco = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("esquerdoAntebraco");
		        OnesquerdoAntebracoChanged();
		    }
        }
        private global::System.Decimal _esquerdoAntebraco;
        partial void OnesquerdoAntebracoChanging(global::System.Decimal value);
        partial void OnesquerdoAntebracoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal esquerdoPunho
        {
		    get
		    {
		        return _esquerdoPunho;
		    }
		    set
		    {
		        OnesquerdoPunhoChanging(value);
		        ReportPropertyChanging("esquerdoPunho");
		        _esquerdoPunho = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("esquerdoPunho");
		        OnesquerdoPunhoChanged();
		    }
        }
        private global::System.Decimal _esquerdoPunho;
        partial void OnesquerdoPunhoChanging(global::System.Decimal value);
        partial void OnesquerdoPunhoChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 peitoralMedida1
        {
		    get
		    {
		        return _peitoralMedida1;
		    }
		    set
		    {
		        OnpeitoralMedida1Changing(value);
		        ReportPropertyChanging("peitoralMedida1");
		        _peitoralMedida1 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("peitoralMedida1");
		        OnpeitoralMedida1Changed();
		    }
        }
        private global::System.Int32 _peitoralMedida1;
        partial void OnpeitoralMedida1Changing(global::System.Int32 value);
        partial void OnpeitoralMedida1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 peitoralMedida2
        {
		    get
		    {
		        return _peitoralMedida2;
		    }
		    set
		    {
		        OnpeitoralMedida2Changing(value);
		        ReportPropertyChanging("peitoralMedida2");
		        _peitoralMedida2 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("peitoralMedida2");
		        OnpeitoralMedida2Changed();
		    }
        }
        private global::System.Int32 _peitoralMedida2;
        partial void OnpeitoralMedida2Changing(global::System.Int32 value);
        partial void OnpeitoralMedida2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 peitoralMedida3
        {
		    get
		    {
		        return _peitoralMedida3;
		    }
		    set
		    {
		        OnpeitoralMedida3Changing(value);
		        ReportPropertyChanging("peitoralMedida3");
		        _peitoralMedida3 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("peitoralMedida3");
		        OnpeitoralMedida3Changed();
		    }
        }
        private global::System.Int32 _peitoralMedida3;
        partial void OnpeitoralMedida3Changing(global::System.Int32 value);
        partial void OnpeitoralMedida3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 abdominalMedida1
        {
		    get
		    {
		        return _abdominalMedida1;
		    }
		    set
		    {
		        OnabdominalMedida1Changing(value);
		        ReportPropertyChanging("abdominalMedida1");
		        _abdominalMedida1 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("abdominalMedida1");
		        OnabdominalMedida1Changed();
		    }
        }
        private global::System.Int32 _abdominalMedida1;
        partial void OnabdominalMedida1Changing(global::System.Int32 value);
        partial void OnabdominalMedida1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 abdominalMedida2
        {
		    get
		    {
		        return _abdominalMedida2;
		    }
		    set
		    {
		        OnabdominalMedida2Changing(value);
		        ReportPropertyChanging("abdominalMedida2");
		        _abdominalMedida2 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("abdominalMedida2");
		        OnabdominalMedida2Changed();
		    }
        }
        private global::System.Int32 _abdominalMedida2;
        partial void OnabdominalMedida2Changing(global::System.Int32 value);
        partial void OnabdominalMedida2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 abdominalMedida3
        {
		    get
		    {
		        return _abdominalMedida3;
		    }
		    set
		    {
		        OnabdominalMedida3Changing(value);
		        ReportPropertyChanging("abdominalMedida3");
		        _abdominalMedida3 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("abdominalMedida3");
		        OnabdominalMedida3Changed();
		    }
        }
        private global::System.Int32 _abdominalMedida3;
        partial void OnabdominalMedida3Changing(global::System.Int32 value);
        partial void OnabdominalMedida3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 coxaMedialMedida1
        {
		    get
		    {
		        return _coxaMedialMedida1;
		    }
		    set
		    {
		        OncoxaMedialMedida1Changing(value);
		        ReportPropertyChanging("coxaMedialMedida1");
		        _coxaMedialMedida1 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("coxaMedialMedida1");
		        OncoxaMedialMedida1Changed();
		    }
        }
        private global::System.Int32 _coxaMedialMedida1;
        partial void OncoxaMedialMedida1Changing(global::System.Int32 value);
        partial void OncoxaMedialMedida1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 coxaMedialMedida2
        {
		    get
		    {
		        return _coxaMedialMedida2;
		    }
		    set
		    {
		        OncoxaMedialMedida2Changing(value);
		        ReportPropertyChanging("coxaMedialMedida2");
		        _coxaMedialMedida2 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("coxaMedialMedida2");
		        OncoxaMedialMedida2Changed();
		    }
        }
        private global::System.Int32 _coxaMedialMedida2;
        partial void OncoxaMedialMedida2Changing(global::System.Int32 value);
        partial void OncoxaMedialMedida2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 coxaMedialMedida3
        {
		    get
		    {
		        return _coxaMedialMedida3;
		    }
		    set
		    {
		        OncoxaMedialMedida3Changing(value);
		        ReportPropertyChanging("coxaMedialMedida3");
		        _coxaMedialMedida3 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("coxaMedialMedida3");
		        OncoxaMedialMedida3Changed();
		    }
        }
        private global::System.Int32 _coxaMedialMedida3;
        partial void OncoxaMedialMedida3Changing(global::System.Int32 value);
        partial void OncoxaMedialMedida3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 tricipitalMedida1
        {
		    get
		    {
		        return _tricipitalMedida1;
		    }
		    set
		    {
		        OntricipitalMedida1Changing(value);
		        ReportPropertyChanging("tricipitalMedida1");
		        _tricipitalMedida1 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("tricipitalMedida1");
		        OntricipitalMedida1Changed();
		    }
        }
        private global::System.Int32 _tricipitalMedida1;
        partial void OntricipitalMedida1Changing(global::System.Int32 value);
        partial void OntricipitalMedida1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 tricipitalMedida2
        {
		    get
		    {
		        return _tricipitalMedida2;
		    }
		    set
		    {
		        OntricipitalMedida2Changing(value);
		        ReportPropertyChanging("tricipitalMedida2");
		        _tricipitalMedida2 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("tricipitalMedida2");
		        OntricipitalMedida2Changed();
		    }
        }
        private global::System.Int32 _tricipitalMedida2;
        partial void OntricipitalMedida2Changing(global::System.Int32 value);
        partial void OntricipitalMedida2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 tricipitalMedida3
        {
		    get
		    {
		        return _tricipitalMedida3;
		    }
		    set
		    {
		        OntricipitalMedida3Changing(value);
		        ReportPropertyChanging("tricipitalMedida3");
		        _tricipitalMedida3 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("tricipitalMedida3");
		        OntricipitalMedida3Changed();
		    }
        }
        private global::System.Int32 _tricipitalMedida3;
        partial void OntricipitalMedida3Changing(global::System.Int32 value);
        partial void OntricipitalMedida3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 supraLiacaMedida1
        {
		    get
		    {
		        return _supraLiacaMedida1;
		    }
		    set
		    {
		        OnsupraLiacaMedida1Changing(value);
		        ReportPropertyChanging("supraLiacaMedida1");
		        _supraLiacaMedida1 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("supraLiacaMedida1");
		        OnsupraLiacaMedida1Changed();
		    }
        }
        private global::System.Int32 _supraLiacaMedida1;
        partial void OnsupraLiacaMedida1Changing(global::System.Int32 value);
        partial void OnsupraLiacaMedida1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 supraLiacaMedida2
        {
		    get
		    {
		        return _supraLiacaMedida2;
		    }
		    set
		    {
		        OnsupraLiacaMedida2Changing(value);
		        ReportPropertyChanging("supraLiacaMedida2");
		        _supraLiacaMedida2 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("supraLiacaMedida2");
		        OnsupraLiacaMedida2Changed();
		    }
        }
        private global::System.Int32 _supraLiacaMedida2;
        partial void OnsupraLiacaMedida2Changing(global::System.Int32 value);
        partial void OnsupraLiacaMedida2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 supraLiacaMedida3
        {
		    get
		    {
		        return _supraLiacaMedida3;
		    }
		    set
		    {
		        OnsupraLiacaMedida3Changing(value);
		        ReportPropertyChanging("supraLiacaMedida3");
		        _supraLiacaMedida3 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("supraLiacaMedida3");
		        OnsupraLiacaMedida3Changed();
		    }
        }
        private global::System.Int32 _supraLiacaMedida3;
        partial void OnsupraLiacaMedida3Changing(global::System.Int32 value);
        partial void OnsupraLiacaMedida3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 subescapularMedida1
        {
		    get
		    {
		        return _subescapularMedida1;
		    }
		    set
		    {
		        OnsubescapularMedida1Changing(value);
		        ReportPropertyChanging("subescapularMedida1");
		        _subescapularMedida1 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("subescapularMedida1");
		        OnsubescapularMedida1Changed();
		    }
        }
        private global::System.Int32 _subescapularMedida1;
        partial void OnsubescapularMedida1Changing(global::System.Int32 value);
        partial void OnsubescapularMedida1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 subescapularMedida2
        {
		    get
		    {
		        return _subescapularMedida2;
		    }
		    set
		    {
		        OnsubescapularMedida2Changing(value);
		        ReportPropertyChanging("subescapularMedida2");
		        _subescapularMedida2 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("subescapularMedida2");
		        OnsubescapularMedida2Changed();
		    }
        }
        private global::System.Int32 _subescapularMedida2;
        partial void OnsubescapularMedida2Changing(global::System.Int32 value);
        partial void OnsubescapularMedida2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 subescapularMedida3
        {
		    get
		    {
		        return _subescapularMedida3;
		    }
		    set
		    {
		        OnsubescapularMedida3Changing(value);
		        ReportPropertyChanging("subescapularMedida3");
		        _subescapularMedida3 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("subescapularMedida3");
		        OnsubescapularMedida3Changed();
		    }
        }
        private global::System.Int32 _subescapularMedida3;
        partial void OnsubescapularMedida3Changing(global::System.Int32 value);
        partial void OnsubescapularMedida3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 axilarMedialMedida1
        {
		    get
		    {
		        return _axilarMedialMedida1;
		    }
		    set
		    {
		        OnaxilarMedialMedida1Changing(value);
		        ReportPropertyChanging("axilarMedialMedida1");
		        _axilarMedialMedida1 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("axilarMedialMedida1");
		        OnaxilarMedialMedida1Changed();
		    }
        }
        private global::System.Int32 _axilarMedialMedida1;
        partial void OnaxilarMedialMedida1Changing(global::System.Int32 value);
        partial void OnaxilarMedialMedida1Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 axilarMedialMedida2
        {
		    get
		    {
		        return _axilarMedialMedida2;
		    }
		    set
		    {
		        OnaxilarMedialMedida2Changing(value);
		        ReportPropertyChanging("axilarMedialMedida2");
		        _axilarMedialMedida2 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("axilarMedialMedida2");
		        OnaxilarMedialMedida2Changed();
		    }
        }
        private global::System.Int32 _axilarMedialMedida2;
        partial void OnaxilarMedialMedida2Changing(global::System.Int32 value);
        partial void OnaxilarMedialMedida2Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 axilarMedialMedida3
        {
		    get
		    {
		        return _axilarMedialMedida3;
		    }
		    set
		    {
		        OnaxilarMedialMedida3Changing(value);
		        ReportPropertyChanging("axilarMedialMedida3");
		        _axilarMedialMedida3 = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("axilarMedialMedida3");
		        OnaxilarMedialMedida3Changed();
		    }
        }
        private global::System.Int32 _axilarMedialMedida3;
        partial void OnaxilarMedialMedida3Changing(global::System.Int32 value);
        partial void OnaxilarMedialMedida3Changed();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal gorduraIdealPorCento
        {
		    get
		    {
		        return _gorduraIdealPorCento;
		    }
		    set
		    {
		        OngorduraIdealPorCentoChanging(value);
		        ReportPropertyChanging("gorduraIdealPorCento");
		        _gorduraIdealPorCento = StructuralObject.SetValidValue(value);
		        ReportPropertyChanged("gorduraIdealPorCento");
		        OngorduraIdealPorCentoChanged();
		    }
        }
        private global::System.Decimal _gorduraIdealPorCento;
        partial void OngorduraIdealPorCentoChanging(global::System.Decimal value);
        partial void OngorduraIdealPorCentoChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_AvaliacoesFisicas_Pessoa", "Pessoa")]
        public Pessoa Pessoa
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> PessoaReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_AvaliacoesFisicas_Pessoa1", "Pessoa")]
        public Pessoa Pessoa1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa1", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa1", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa1", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa1", "Pessoa", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("DadosModel", "FK_AvaliacoesFisicas_Pessoa2", "Pessoa")]
        public Pessoa Pessoa2
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa2", "Pessoa").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa2", "Pessoa").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Pessoa> Pessoa2Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa2", "Pessoa");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Pessoa>("DadosModel.FK_AvaliacoesFisicas_Pessoa2", "Pessoa", value);
                }
            }
        }

        #endregion
    }
}
