// Contexto do serviço OData "apoio": um conjunto de entidades por tabela (consulta) e o AddTo (inclusão) das que o código inclui.
using DadosLib.VelbeVo.ApoioModels;
using DadosLib.VelbeVo.NormeVan;
using Microsoft.OData.Client;

namespace DadosLib.Default
{
    public partial class Container : DataServiceContext
    {
        /// <summary>
        /// The context is bound to one service root. Every entity set name below is resolved
        /// against it, so the same names must exist on whatever root is passed.
        /// </summary>
        public Container(global::System.Uri serviceRoot) : base(serviceRoot)
        {
        }

        /// <summary>
        /// Each entity set property builds its query on first read and caches it in the field
        /// below. Later reads return that same DataServiceQuery instance.
        /// </summary>
        public DataServiceQuery<AcessoRemoto> AcessoRemoto
        {
            get
            {
                // The field is null only until the first read. It is never reset, so the query is
                // built at most once per context.
                if (_AcessoRemoto == null)
                {
                    // The string must equal the entity set name in the service metadata. A wrong
                    // name is accepted here and only fails when the query runs.
                    _AcessoRemoto = CreateQuery<AcessoRemoto>("AcessoRemoto");
                }
                return _AcessoRemoto;
            }
        }
        /// <summary>
        /// The backing field is private, so the only way to set it is the getter above.
        /// </summary>
        private DataServiceQuery<AcessoRemoto> _AcessoRemoto;

        /// <summary>
        /// AddTo methods only begin tracking the object as Added. Nothing reaches the service until
        /// SaveChanges or SaveChangesAsync runs on this context.
        /// </summary>
        public void AddToAcessoRemoto(AcessoRemoto acessoRemoto)
        {
            // The set name given to AddObject must match the one used by the query for the same
            // type. AddObject throws if the same instance is already tracked.
            AddObject("AcessoRemoto", acessoRemoto);
        }

        public DataServiceQuery<Ajudas> Ajudas
        {
            get
            {
                if (_Ajudas == null)
                {
                    _Ajudas = CreateQuery<Ajudas>("Ajudas");
                }
                return _Ajudas;
            }
        }
        private DataServiceQuery<Ajudas> _Ajudas;

        public void AddToAjudas(Ajudas ajudas)
        {
            AddObject("Ajudas", ajudas);
        }

        public DataServiceQuery<Atividades> Atividades
        {
            get
            {
                if (_Atividades == null)
                {
                    _Atividades = CreateQuery<Atividades>("Atividades");
                }
                return _Atividades;
            }
        }
        private DataServiceQuery<Atividades> _Atividades;

        public void AddToAtividades(Atividades atividades)
        {
            AddObject("Atividades", atividades);
        }

        public DataServiceQuery<AtualizacaoModulos> AtualizacaoModulos
        {
            get
            {
                if (_AtualizacaoModulos == null)
                {
                    _AtualizacaoModulos = CreateQuery<AtualizacaoModulos>("AtualizacaoModulos");
                }
                return _AtualizacaoModulos;
            }
        }
        private DataServiceQuery<AtualizacaoModulos> _AtualizacaoModulos;

        public void AddToAtualizacaoModulos(AtualizacaoModulos atualizacaoModulos)
        {
            AddObject("AtualizacaoModulos", atualizacaoModulos);
        }

        public DataServiceQuery<DemandasSistema> DemandasSistema
        {
            get
            {
                if (_DemandasSistema == null)
                {
                    _DemandasSistema = CreateQuery<DemandasSistema>("DemandasSistema");
                }
                return _DemandasSistema;
            }
        }
        private DataServiceQuery<DemandasSistema> _DemandasSistema;

        public void AddToDemandasSistema(DemandasSistema demandasSistema)
        {
            AddObject("DemandasSistema", demandasSistema);
        }

        public DataServiceQuery<Licencas> Licencas
        {
            get
            {
                if (_Licencas == null)
                {
                    _Licencas = CreateQuery<Licencas>("Licencas");
                }
                return _Licencas;
            }
        }
        private DataServiceQuery<Licencas> _Licencas;

        public void AddToLicencas(Licencas licencas)
        {
            AddObject("Licencas", licencas);
        }

        public DataServiceQuery<LogErrosSistema> LogErrosSistema
        {
            get
            {
                if (_LogErrosSistema == null)
                {
                    _LogErrosSistema = CreateQuery<LogErrosSistema>("LogErrosSistema");
                }
                return _LogErrosSistema;
            }
        }
        private DataServiceQuery<LogErrosSistema> _LogErrosSistema;

        public void AddToLogErrosSistema(LogErrosSistema logErrosSistema)
        {
            AddObject("LogErrosSistema", logErrosSistema);
        }

        public DataServiceQuery<Mensagens> Mensagens
        {
            get
            {
                if (_Mensagens == null)
                {
                    _Mensagens = CreateQuery<Mensagens>("Mensagens");
                }
                return _Mensagens;
            }
        }
        private DataServiceQuery<Mensagens> _Mensagens;

        public void AddToMensagens(Mensagens mensagens)
        {
            AddObject("Mensagens", mensagens);
        }

        public DataServiceQuery<Modulos> Modulos
        {
            get
            {
                if (_Modulos == null)
                {
                    _Modulos = CreateQuery<Modulos>("Modulos");
                }
                return _Modulos;
            }
        }
        private DataServiceQuery<Modulos> _Modulos;

        public void AddToModulos(Modulos modulos)
        {
            AddObject("Modulos", modulos);
        }

        /// <summary>
        /// NCMEAN is used as the set name exactly as written, with no pluralisation or case change.
        /// </summary>
        public DataServiceQuery<NCMEAN> NCMEAN
        {
            get
            {
                if (_NCMEAN == null)
                {
                    _NCMEAN = CreateQuery<NCMEAN>("NCMEAN");
                }
                return _NCMEAN;
            }
        }
        private DataServiceQuery<NCMEAN> _NCMEAN;

        public void AddToNCMEAN(NCMEAN nCMEAN)
        {
            AddObject("NCMEAN", nCMEAN);
        }

        /// <summary>
        /// OS follows the same pattern. The property name, the field and the set string must stay
        /// identical.
        /// </summary>
        public DataServiceQuery<OS> OS
        {
            get
            {
                if (_OS == null)
                {
                    _OS = CreateQuery<OS>("OS");
                }
                return _OS;
            }
        }
        private DataServiceQuery<OS> _OS;

        public void AddToOS(OS oS)
        {
            AddObject("OS", oS);
        }

        public DataServiceQuery<ScriptSuportes> ScriptSuportes
        {
            get
            {
                if (_ScriptSuportes == null)
                {
                    _ScriptSuportes = CreateQuery<ScriptSuportes>("ScriptSuportes");
                }
                return _ScriptSuportes;
            }
        }
        private DataServiceQuery<ScriptSuportes> _ScriptSuportes;

        public void AddToScriptSuportes(ScriptSuportes scriptSuportes)
        {
            AddObject("ScriptSuportes", scriptSuportes);
        }

        public DataServiceQuery<Suporte> Suporte
        {
            get
            {
                if (_Suporte == null)
                {
                    _Suporte = CreateQuery<Suporte>("Suporte");
                }
                return _Suporte;
            }
        }
        private DataServiceQuery<Suporte> _Suporte;

        public void AddToSuporte(Suporte suporte)
        {
            AddObject("Suporte", suporte);
        }

        /// <summary>
        /// Telas uses the same cached-query pattern as the sets above.
        /// </summary>
        public DataServiceQuery<Telas> Telas
        {
            get
            {
                if (_Telas == null)
                {
                    _Telas = CreateQuery<Telas>("Telas");
                }
                return _Telas;
            }
        }
        private DataServiceQuery<Telas> _Telas;

        /// <summary>
        /// Usuarios is the set that UsuariosService reads through this context and adds to when it
        /// saves.
        /// </summary>
        public DataServiceQuery<Usuarios> Usuarios
        {
            get
            {
                if (_Usuarios == null)
                {
                    _Usuarios = CreateQuery<Usuarios>("Usuarios");
                }
                return _Usuarios;
            }
        }
        private DataServiceQuery<Usuarios> _Usuarios;

        public void AddToUsuarios(Usuarios usuarios)
        {
            AddObject("Usuarios", usuarios);
        }

        public DataServiceQuery<Videos> Videos
        {
            get
            {
                if (_Videos == null)
                {
                    _Videos = CreateQuery<Videos>("Videos");
                }
                return _Videos;
            }
        }
        private DataServiceQuery<Videos> _Videos;

        public void AddToVideos(Videos videos)
        {
            AddObject("Videos", videos);
        }
    }
}
