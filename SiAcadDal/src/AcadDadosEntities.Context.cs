/*
 * Exposes the academic database tables as Entity Framework object sets through one ObjectContext
 * subclass, and lets callers queue new rows for insertion. Each constructor takes its connection
 * from a different source, but all bind to the same entity container and turn lazy loading on.
 * Each table property builds its ObjectSet on first read and caches it in a private field, so
 * later reads return the same instance. The AddTo methods place an entity in the context as added
 * under a named entity set, and nothing reaches the database until the caller runs SaveChanges on
 * this context.
 */
using System.Data.Objects;

namespace SiAcadDal.AcadModels
{
    public class AcadDadosEntities : System.Data.Objects.ObjectContext
    {
        /// <summary>
        /// Cache fields behind the table properties; each stays null until its property is first
        /// read, then holds that ObjectSet for the life of the context.
        /// </summary>
        private System.Data.Objects.ObjectSet<TB_ALUNO> _TB_ALUNO;
        private System.Data.Objects.ObjectSet<TB_CARNET_TEMP> _TB_CARNET_TEMP;
        private System.Data.Objects.ObjectSet<TB_CLASSIFICACAO_TEMP> _TB_CLASSIFICACAO_TEMP;
        private System.Data.Objects.ObjectSet<TB_DISCIPLINA> _TB_DISCIPLINA;
        private System.Data.Objects.ObjectSet<TB_GRADE> _TB_GRADE;
        private System.Data.Objects.ObjectSet<TB_HIS_TEMP> _TB_HIS_TEMP;
        private System.Data.Objects.ObjectSet<TB_NOTA> _TB_NOTA;
        private System.Data.Objects.ObjectSet<TB_PROFESSOR> _TB_PROFESSOR;
        private System.Data.Objects.ObjectSet<TB_RENDIMENTO> _TB_RENDIMENTO;
        private System.Data.Objects.ObjectSet<TB_SERIE> _TB_SERIE;
        private System.Data.Objects.ObjectSet<TB_USUARIO> _TB_USUARIO;
        private System.Data.Objects.ObjectSet<TB_USUARIO_TRANSACAO> _TB_USUARIO_TRANSACAO;
        private System.Data.Objects.ObjectSet<TB_VALOR_MENSALIDADE> _TB_VALOR_MENSALIDADE;
        private System.Data.Objects.ObjectSet<TB_DESCONTO_TEMP> _TB_DESCONTO_TEMP;
        private System.Data.Objects.ObjectSet<TB_EGRESSO> _TB_EGRESSO;
        private System.Data.Objects.ObjectSet<TB_INADIMPLENTE_n> _TB_INADIMPLENTE_n;
        private System.Data.Objects.ObjectSet<TB_PARAMETRO> _TB_PARAMETRO;
        private System.Data.Objects.ObjectSet<TB_RECUPERACAO_PARALELA_TEMP> _TB_RECUPERACAO_PARALELA_TEMP;

        #region Constructors
    
        /// <summary>
        /// Passing "name=AcadDadosEntities" makes ObjectContext look up a connection string of that
        /// name in the application configuration, so construction fails if that entry is absent;
        /// the second argument is the default entity container used to resolve the short set names
        /// used below.
        /// </summary>
        public AcadDadosEntities()
            : base("name=AcadDadosEntities", "AcadDadosEntities")
        {

            // With lazy loading on, reading a navigation property on a tracked entity queries the
            // database when the related data is not yet loaded, which needs this context to still
            // be undisposed at that moment.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Accepts either a full entity connection string or a "name=" reference, and uses the same
        /// container name as the parameterless constructor.
        /// </summary>
        public AcadDadosEntities(string connectionString)
            : base(connectionString, "AcadDadosEntities")
        {
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// Uses a caller-built EntityConnection instead of configuration, so the context works
        /// against that connection and the metadata it carries.
        /// </summary>
        public AcadDadosEntities(System.Data.EntityClient.EntityConnection connection)
            : base(connection, "AcadDadosEntities")
        {
            // Each constructor sets this flag on its own, so any added constructor must set it too
            // to keep loading behaviour the same.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion
        
        /// <summary>
        /// The string passed to CreateObjectSet must match an entity set name in the
        /// AcadDadosEntities container for the given entity type; a mismatch throws when the
        /// property is first read, not when the context is built.
        /// </summary>
        public ObjectSet<TB_ALUNO> TB_ALUNO
        {
            get
            {
                // Example: the first read of TB_ALUNO finds the field null, creates the set and
                // stores it; a second read finds the field set and returns that stored object, so
                // both reads yield the same instance.
                if ((_TB_ALUNO == null))
                {
                    _TB_ALUNO = base.CreateObjectSet<TB_ALUNO>("TB_ALUNO");
                }
                return _TB_ALUNO;
            }
        }
    
        /// <summary>
        /// The same lazy pattern repeats for every property below; each getter touches only its own
        /// field, so reading one table never creates another table's set.
        /// </summary>
        public ObjectSet<TB_CARNET_TEMP> TB_CARNET_TEMP
        {
            get
            {
                if ((_TB_CARNET_TEMP == null))
                {
                    _TB_CARNET_TEMP = base.CreateObjectSet<TB_CARNET_TEMP>("TB_CARNET_TEMP");
                }
                return _TB_CARNET_TEMP;
            }
        }
    
        public ObjectSet<TB_CLASSIFICACAO_TEMP> TB_CLASSIFICACAO_TEMP
        {
            get
            {
                if ((_TB_CLASSIFICACAO_TEMP == null))
                {
                    _TB_CLASSIFICACAO_TEMP = base.CreateObjectSet<TB_CLASSIFICACAO_TEMP>("TB_CLASSIFICACAO_TEMP");
                }
                return _TB_CLASSIFICACAO_TEMP;
            }
        }
    
        public ObjectSet<TB_DISCIPLINA> TB_DISCIPLINA
        {
            get
            {
                if ((_TB_DISCIPLINA == null))
                {
                    _TB_DISCIPLINA = base.CreateObjectSet<TB_DISCIPLINA>("TB_DISCIPLINA");
                }
                return _TB_DISCIPLINA;
            }
        }
    
        public ObjectSet<TB_GRADE> TB_GRADE
        {
            get
            {
                if ((_TB_GRADE == null))
                {
                    _TB_GRADE = base.CreateObjectSet<TB_GRADE>("TB_GRADE");
                }
                return _TB_GRADE;
            }
        }
    
        public ObjectSet<TB_HIS_TEMP> TB_HIS_TEMP
        {
            get
            {
                if ((_TB_HIS_TEMP == null))
                {
                    _TB_HIS_TEMP = base.CreateObjectSet<TB_HIS_TEMP>("TB_HIS_TEMP");
                }
                return _TB_HIS_TEMP;
            }
        }
    
        public ObjectSet<TB_NOTA> TB_NOTA
        {
            get
            {
                if ((_TB_NOTA == null))
                {
                    _TB_NOTA = base.CreateObjectSet<TB_NOTA>("TB_NOTA");
                }
                return _TB_NOTA;
            }
        }
    
        public ObjectSet<TB_PROFESSOR> TB_PROFESSOR
        {
            get
            {
                if ((_TB_PROFESSOR == null))
                {
                    _TB_PROFESSOR = base.CreateObjectSet<TB_PROFESSOR>("TB_PROFESSOR");
                }
                return _TB_PROFESSOR;
            }
        }
    
        public ObjectSet<TB_RENDIMENTO> TB_RENDIMENTO
        {
            get
            {
                if ((_TB_RENDIMENTO == null))
                {
                    _TB_RENDIMENTO = base.CreateObjectSet<TB_RENDIMENTO>("TB_RENDIMENTO");
                }
                return _TB_RENDIMENTO;
            }
        }
    
        public ObjectSet<TB_SERIE> TB_SERIE
        {
            get
            {
                if ((_TB_SERIE == null))
                {
                    _TB_SERIE = base.CreateObjectSet<TB_SERIE>("TB_SERIE");
                }
                return _TB_SERIE;
            }
        }
    
        public ObjectSet<TB_USUARIO> TB_USUARIO
        {
            get
            {
                if ((_TB_USUARIO == null))
                {
                    _TB_USUARIO = base.CreateObjectSet<TB_USUARIO>("TB_USUARIO");
                }
                return _TB_USUARIO;
            }
        }
    
        public ObjectSet<TB_USUARIO_TRANSACAO> TB_USUARIO_TRANSACAO
        {
            get
            {
                if ((_TB_USUARIO_TRANSACAO == null))
                {
                    _TB_USUARIO_TRANSACAO = base.CreateObjectSet<TB_USUARIO_TRANSACAO>("TB_USUARIO_TRANSACAO");
                }
                return _TB_USUARIO_TRANSACAO;
            }
        }
    
        public ObjectSet<TB_VALOR_MENSALIDADE> TB_VALOR_MENSALIDADE
        {
            get
            {
                if ((_TB_VALOR_MENSALIDADE == null))
                {
                    _TB_VALOR_MENSALIDADE = base.CreateObjectSet<TB_VALOR_MENSALIDADE>("TB_VALOR_MENSALIDADE");
                }
                return _TB_VALOR_MENSALIDADE;
            }
        }
    
        public ObjectSet<TB_DESCONTO_TEMP> TB_DESCONTO_TEMP
        {
            get
            {
                if ((_TB_DESCONTO_TEMP == null))
                {
                    _TB_DESCONTO_TEMP = base.CreateObjectSet<TB_DESCONTO_TEMP>("TB_DESCONTO_TEMP");
                }
                return _TB_DESCONTO_TEMP;
            }
        }
    
        public ObjectSet<TB_EGRESSO> TB_EGRESSO
        {
            get
            {
                if ((_TB_EGRESSO == null))
                {
                    _TB_EGRESSO = base.CreateObjectSet<TB_EGRESSO>("TB_EGRESSO");
                }
                return _TB_EGRESSO;
            }
        }
    
        /// <summary>
        /// The set name string keeps the exact casing of the entity set, lower-case suffix
        /// included, because the lookup in the container is by that name.
        /// </summary>
        public ObjectSet<TB_INADIMPLENTE_n> TB_INADIMPLENTE_n
        {
            get
            {
                if ((_TB_INADIMPLENTE_n == null))
                {
                    _TB_INADIMPLENTE_n = base.CreateObjectSet<TB_INADIMPLENTE_n>("TB_INADIMPLENTE_n");
                }
                return _TB_INADIMPLENTE_n;
            }
        }
    
        public ObjectSet<TB_PARAMETRO> TB_PARAMETRO
        {
            get
            {
                if ((_TB_PARAMETRO == null))
                {
                    _TB_PARAMETRO = base.CreateObjectSet<TB_PARAMETRO>("TB_PARAMETRO");
                }
                return _TB_PARAMETRO;
            }
        }
    
        /// <summary>
        /// The order of these properties has no effect on behaviour, since each set is resolved by
        /// its name string alone.
        /// </summary>
        public ObjectSet<TB_RECUPERACAO_PARALELA_TEMP> TB_RECUPERACAO_PARALELA_TEMP
        {
            get
            {
                if ((_TB_RECUPERACAO_PARALELA_TEMP == null))
                {
                    _TB_RECUPERACAO_PARALELA_TEMP = base.CreateObjectSet<TB_RECUPERACAO_PARALELA_TEMP>("TB_RECUPERACAO_PARALELA_TEMP");
                }
                return _TB_RECUPERACAO_PARALELA_TEMP;
            }
        }

        #region AddTo Methods
    
        /// <summary>
        /// AddObject attaches the entity to this context in the Added state under the named set,
        /// and SaveChanges later issues the insert; an entity already tracked by another context
        /// cannot be added, and key values are not checked against the database until SaveChanges
        /// runs.
        /// </summary>
        public void AddToTB_ALUNO(TB_ALUNO tB_ALUNO)
        {
            base.AddObject("TB_ALUNO", tB_ALUNO);
        }
    
        public void AddToTB_CARNET_TEMP(TB_CARNET_TEMP tB_CARNET_TEMP)
        {
            base.AddObject("TB_CARNET_TEMP", tB_CARNET_TEMP);
        }
    
        public void AddToTB_CLASSIFICACAO_TEMP(TB_CLASSIFICACAO_TEMP tB_CLASSIFICACAO_TEMP)
        {
            base.AddObject("TB_CLASSIFICACAO_TEMP", tB_CLASSIFICACAO_TEMP);
        }
    
        public void AddToTB_DISCIPLINA(TB_DISCIPLINA tB_DISCIPLINA)
        {
            base.AddObject("TB_DISCIPLINA", tB_DISCIPLINA);
        }
    
        public void AddToTB_GRADE(TB_GRADE tB_GRADE)
        {
            base.AddObject("TB_GRADE", tB_GRADE);
        }
    
        public void AddToTB_HIS_TEMP(TB_HIS_TEMP tB_HIS_TEMP)
        {
            base.AddObject("TB_HIS_TEMP", tB_HIS_TEMP);
        }
    
        /// <summary>
        /// Calling AddToTB_NOTA(n) does the same as TB_NOTA.AddObject(n) on the property's set;
        /// either way the entity stays pending until SaveChanges.
        /// </summary>
        public void AddToTB_NOTA(TB_NOTA tB_NOTA)
        {
            base.AddObject("TB_NOTA", tB_NOTA);
        }
    
        public void AddToTB_PROFESSOR(TB_PROFESSOR tB_PROFESSOR)
        {
            base.AddObject("TB_PROFESSOR", tB_PROFESSOR);
        }
    
        public void AddToTB_RENDIMENTO(TB_RENDIMENTO tB_RENDIMENTO)
        {
            base.AddObject("TB_RENDIMENTO", tB_RENDIMENTO);
        }
    
        public void AddToTB_SERIE(TB_SERIE tB_SERIE)
        {
            base.AddObject("TB_SERIE", tB_SERIE);
        }
    
        public void AddToTB_USUARIO(TB_USUARIO tB_USUARIO)
        {
            base.AddObject("TB_USUARIO", tB_USUARIO);
        }
    
        public void AddToTB_USUARIO_TRANSACAO(TB_USUARIO_TRANSACAO tB_USUARIO_TRANSACAO)
        {
            base.AddObject("TB_USUARIO_TRANSACAO", tB_USUARIO_TRANSACAO);
        }
    
        public void AddToTB_VALOR_MENSALIDADE(TB_VALOR_MENSALIDADE tB_VALOR_MENSALIDADE)
        {
            base.AddObject("TB_VALOR_MENSALIDADE", tB_VALOR_MENSALIDADE);
        }
    
        public void AddToTB_DESCONTO_TEMP(TB_DESCONTO_TEMP tB_DESCONTO_TEMP)
        {
            base.AddObject("TB_DESCONTO_TEMP", tB_DESCONTO_TEMP);
        }
    
        public void AddToTB_EGRESSO(TB_EGRESSO tB_EGRESSO)
        {
            base.AddObject("TB_EGRESSO", tB_EGRESSO);
        }
    
        public void AddToTB_INADIMPLENTE_n(TB_INADIMPLENTE_n tB_INADIMPLENTE_n)
        {
            base.AddObject("TB_INADIMPLENTE_n", tB_INADIMPLENTE_n);
        }
    
        public void AddToTB_PARAMETRO(TB_PARAMETRO tB_PARAMETRO)
        {
            base.AddObject("TB_PARAMETRO", tB_PARAMETRO);
        }
    
        public void AddToTB_RECUPERACAO_PARALELA_TEMP(TB_RECUPERACAO_PARALELA_TEMP tB_RECUPERACAO_PARALELA_TEMP)
        {
            // If SaveChanges fails, entities added through these methods stay in the Added state
            // in this context, so calling SaveChanges again on the same context attempts the same
            // inserts again.
            base.AddObject("TB_RECUPERACAO_PARALELA_TEMP", tB_RECUPERACAO_PARALELA_TEMP);
        }

        #endregion
    }
}
