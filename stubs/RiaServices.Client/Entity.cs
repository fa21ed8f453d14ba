// Substituto de Entity, EntityState e EntityKey do cliente WCF RIA Services (System.ServiceModel.DomainServices.Client):
// acompanha as mudanças de cada entidade (valores originais, estado), valida as propriedades pelas anotações de dados
// e avisa quem escuta (PropertyChanged); como IRevertibleChangeTracking, aceita ou desfaz as mudanças dela.
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace System.ServiceModel.DomainServices.Client
{
    public enum EntityState
    {
        Detached = 0,
        Unmodified = 1,
        Modified = 2,
        New = 3,
        Deleted = 4
    }

    [DataContract]
    public abstract class Entity : INotifyPropertyChanged, IRevertibleChangeTracking
    {
        private EntityState estado;
        private EntitySet entitySet;
        private Dictionary<string, object> valoresOriginais;
        private List<ValidationResult> errosValidacao;
        private List<object> associacoes;
        private bool restaurando;

        public event PropertyChangedEventHandler PropertyChanged;

        [XmlIgnore]
        public EntityState EntityState
        {
            get { return this.estado; }
            internal set
            {
                if (this.estado != value)
                {
                    this.estado = value;
                    this.RaisePropertyChanged("EntityState");
                    this.RaisePropertyChanged("HasChanges");
                }
            }
        }

        internal EntitySet EntitySet
        {
            get { return this.entitySet; }
            set { this.entitySet = value; }
        }

        internal EntityContainer Container
        {
            get { return this.entitySet == null ? null : this.entitySet.EntityContainer; }
        }

        [XmlIgnore]
        public bool HasChanges
        {
            get { return this.estado == EntityState.New || this.estado == EntityState.Modified || this.estado == EntityState.Deleted; }
        }

        [XmlIgnore]
        public ICollection<ValidationResult> ValidationErrors
        {
            get
            {
                if (this.errosValidacao == null)
                {
                    this.errosValidacao = new List<ValidationResult>();
                }
                return this.errosValidacao;
            }
        }

        [XmlIgnore]
        public bool HasValidationErrors
        {
            get { return this.errosValidacao != null && this.errosValidacao.Count > 0; }
        }

        internal IEnumerable<object> Associacoes
        {
            get { return this.associacoes ?? Enumerable.Empty<object>(); }
        }

        internal void RegistraAssociacao(object associacao)
        {
            if (this.associacoes == null)
            {
                this.associacoes = new List<object>();
            }
            this.associacoes.Add(associacao);
        }

        /// <summary>A identidade da entidade (a chave); as entidades geradas a devolvem.</summary>
        public virtual object GetIdentity()
        {
            return null;
        }

        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (this.restaurando)
            {
                return;
            }
            if (this.estado == EntityState.Unmodified && this.valoresOriginais == null)
            {
                this.valoresOriginais = this.LeValores();
            }
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
            this.RaisePropertyChanged(propertyName);
            if (!this.restaurando && this.estado == EntityState.Unmodified)
            {
                this.EntityState = EntityState.Modified;
            }
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            this.OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Valida o valor que a propriedade vai receber pelas anotações dela; os erros substituem os anteriores da mesma
        /// propriedade em ValidationErrors (não lança).
        /// </summary>
        protected void ValidateProperty(string propertyName, object value)
        {
            if (this.restaurando)
            {
                return;
            }
            var resultados = new List<ValidationResult>();
            var contexto = new ValidationContext(this, null, null) { MemberName = propertyName };
            Validator.TryValidateProperty(value, contexto, resultados);
            this.SubstituiErros(propertyName, resultados);
        }

        internal void SubstituiErros(string propertyName, IEnumerable<ValidationResult> novos)
        {
            List<ValidationResult> erros = (List<ValidationResult>)this.ValidationErrors;
            bool tinha = erros.RemoveAll(r => r.MemberNames.Contains(propertyName)) > 0;
            int antes = erros.Count;
            erros.AddRange(novos);
            if (tinha || erros.Count != antes)
            {
                this.AvisaErros();
            }
        }

        internal void AvisaErros()
        {
            this.RaisePropertyChanged("HasValidationErrors");
        }

        /// <summary>Valida a entidade inteira (todas as propriedades e as regras da classe), como antes do envio.</summary>
        internal bool ValidaEntidade()
        {
            var resultados = new List<ValidationResult>();
            Validator.TryValidateObject(this, new ValidationContext(this, null, null), resultados, true);
            this.ValidationErrors.Clear();
            foreach (var r in resultados)
            {
                this.ValidationErrors.Add(r);
            }
            this.AvisaErros();
            return resultados.Count == 0;
        }

        private static readonly Dictionary<Type, PropertyInfo[]> membrosDados = new Dictionary<Type, PropertyInfo[]>();

        private static PropertyInfo[] MembrosDados(Type tipo)
        {
            lock (membrosDados)
            {
                PropertyInfo[] props;
                if (!membrosDados.TryGetValue(tipo, out props))
                {
                    props = tipo.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                        .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.IsDefined(typeof(DataMemberAttribute), true))
                        .ToArray();
                    membrosDados[tipo] = props;
                }
                return props;
            }
        }

        private Dictionary<string, object> LeValores()
        {
            var valores = new Dictionary<string, object>();
            foreach (var p in MembrosDados(this.GetType()))
            {
                valores[p.Name] = p.GetValue(this, null);
            }
            return valores;
        }

        private void RestauraValores(Dictionary<string, object> valores)
        {
            this.restaurando = true;
            try
            {
                foreach (var p in MembrosDados(this.GetType()))
                {
                    object valor;
                    if (valores.TryGetValue(p.Name, out valor) && !object.Equals(p.GetValue(this, null), valor))
                    {
                        p.SetValue(this, valor, null);
                    }
                }
            }
            finally
            {
                this.restaurando = false;
            }
        }

        /// <summary>Uma cópia desanexada da entidade com os valores de antes das mudanças (null se não mudou).</summary>
        public Entity GetOriginal()
        {
            if (this.valoresOriginais == null)
            {
                return null;
            }
            var original = (Entity)Activator.CreateInstance(this.GetType());
            original.RestauraValores(this.valoresOriginais);
            return original;
        }

        internal void AceitaMudancas()
        {
            this.valoresOriginais = null;
        }

        /// <summary>Desfaz as mudanças de valores (volta aos originais) e limpa os erros de validação.</summary>
        internal void DesfazValores()
        {
            if (this.valoresOriginais != null)
            {
                this.RestauraValores(this.valoresOriginais);
            }
            this.valoresOriginais = null;
            if (this.HasValidationErrors)
            {
                this.errosValidacao.Clear();
                this.AvisaErros();
            }
        }

        bool IChangeTracking.IsChanged
        {
            get { return this.HasChanges; }
        }

        /// <summary>Aceita as mudanças da entidade, como o envio bem-sucedido.</summary>
        void IChangeTracking.AcceptChanges()
        {
            if (this.entitySet != null)
            {
                this.entitySet.AceitaEntidade(this);
            }
            else
            {
                this.AceitaMudancas();
            }
        }

        /// <summary>Desfaz as mudanças da entidade, como o RejectChanges do contexto faz com cada uma.</summary>
        void IRevertibleChangeTracking.RejectChanges()
        {
            if (this.entitySet != null)
            {
                this.entitySet.DesfazEntidade(this);
            }
            else
            {
                this.DesfazValores();
            }
        }

        public override string ToString()
        {
            object id = this.GetIdentity();
            return id == null ? this.GetType().FullName : this.GetType().FullName + " : " + id;
        }
    }

    /// <summary>Chave composta de uma entidade (EntityKey.Create(a, b) em GetIdentity).</summary>
    public class EntityKey
    {
        private readonly object[] valores;

        private EntityKey(object[] valores)
        {
            this.valores = valores;
        }

        public static EntityKey Create<T1, T2>(T1 v1, T2 v2)
        {
            return new EntityKey(new object[] { v1, v2 });
        }

        public static EntityKey Create(params object[] keyValues)
        {
            return new EntityKey((object[])keyValues.Clone());
        }

        public override bool Equals(object obj)
        {
            var outra = obj as EntityKey;
            return outra != null && this.valores.SequenceEqual(outra.valores);
        }

        public override int GetHashCode()
        {
            int hash = 17;
            foreach (var v in this.valores)
            {
                hash = hash * 31 + (v == null ? 0 : v.GetHashCode());
            }
            return hash;
        }

        public override string ToString()
        {
            return "{" + string.Join(",", this.valores.Select(v => v == null ? "null" : v.ToString())) + "}";
        }
    }
}
