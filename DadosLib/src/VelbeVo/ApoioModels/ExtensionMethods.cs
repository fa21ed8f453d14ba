using Microsoft.OData.Client;
using System.Collections.Generic;

namespace DadosLib.VelbeVo.ApoioModels
{
	/// <summary>
	/// Key lookups for the entity sets exposed by the data service: each type gets one overload
	/// taking a key dictionary and one taking the single integer id, which wraps it in a one-entry
	/// dictionary.
	/// </summary>
	public static class ExtensionMethods
	{
		/// <summary>
		/// There are no comments for Licencas in the schema.
		/// </summary>
		public static LicencasSingle ByKey(this DataServiceQuery<Licencas> source, Dictionary<string, object> keys)
		{
			// The key dictionary is turned into the key segment of the URI by the serializer bound
			// to the query's context, so property names must match the schema exactly.
			return new LicencasSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for Licencas in the schema.
		/// </summary>
		public static LicencasSingle ByKey(this DataServiceQuery<Licencas> source, int idLicencas)
		{
			// The single-key overloads all follow this shape, and the dictionary key is the
			// entity's key property name, so renaming a property in the schema means changing the
			// string here too.
			Dictionary<string, object> keys = new Dictionary<string, object>();
			// The name given here must match the entity's key property in the service schema,
			// otherwise the request addresses a key the service does not know.
			keys.Add("idLicencas", idLicencas);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for NCMEAN in the schema.
		/// </summary>
		public static NCMEANSingle ByKey(this DataServiceQuery<NCMEAN> source, Dictionary<string, object> keys)
		{
			// Same key-path construction as for licences; a dictionary with several entries
			// addresses an entity by a composite key.
			return new NCMEANSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for NCMEAN in the schema.
		/// </summary>
		public static NCMEANSingle ByKey(this DataServiceQuery<NCMEAN> source, int idNCMEAN)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idNCMEAN", idNCMEAN);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for Suporte in the schema.
		/// </summary>
		public static SuporteSingle ByKey(this DataServiceQuery<Suporte> source, Dictionary<string, object> keys)
		{
			// Passing an empty or mismatched dictionary yields a key path the service rejects, not
			// a local exception from this method.
			return new SuporteSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for Suporte in the schema.
		/// </summary>
		public static SuporteSingle ByKey(this DataServiceQuery<Suporte> source, int idSuporte)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idSuporte", idSuporte);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for AcessoRemoto in the schema.
		/// </summary>
		public static AcessoRemotoSingle ByKey(this DataServiceQuery<AcessoRemoto> source, Dictionary<string, object> keys)
		{
			// Same pattern: the Single type wraps the context and the computed path for a later
			// load or navigation.
			return new AcessoRemotoSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for AcessoRemoto in the schema.
		/// </summary>
		public static AcessoRemotoSingle ByKey(this DataServiceQuery<AcessoRemoto> source, int idAcessoRemoto)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idAcessoRemoto", idAcessoRemoto);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for Usuarios in the schema.
		/// </summary>
		public static UsuariosSingle ByKey(this DataServiceQuery<Usuarios> source, Dictionary<string, object> keys)
		{
			// Users are addressed by key through the same shared context, so these lookups go to
			// the service the context points at.
			return new UsuariosSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for Usuarios in the schema.
		/// </summary>
		public static UsuariosSingle ByKey(this DataServiceQuery<Usuarios> source, int idUsuarios)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idUsuarios", idUsuarios);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for Mensagens in the schema.
		/// </summary>
		public static MensagensSingle ByKey(this DataServiceQuery<Mensagens> source, Dictionary<string, object> keys)
		{
			// Same key-path pattern as above, for messages.
			return new MensagensSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for Mensagens in the schema.
		/// </summary>
		public static MensagensSingle ByKey(this DataServiceQuery<Mensagens> source, int idMensagens)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idMensagens", idMensagens);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for Atividades in the schema.
		/// </summary>
		public static AtividadesSingle ByKey(this DataServiceQuery<Atividades> source, Dictionary<string, object> keys)
		{
			// Same key-path pattern as above, for activities.
			return new AtividadesSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for Atividades in the schema.
		/// </summary>
		public static AtividadesSingle ByKey(this DataServiceQuery<Atividades> source, int idAtividades)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idAtividades", idAtividades);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for Modulos in the schema.
		/// </summary>
		public static ModulosSingle ByKey(this DataServiceQuery<Modulos> source, Dictionary<string, object> keys)
		{
			// Same key-path pattern as above, for modules.
			return new ModulosSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for Modulos in the schema.
		/// </summary>
		public static ModulosSingle ByKey(this DataServiceQuery<Modulos> source, int idModulos)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idModulos", idModulos);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for Telas in the schema.
		/// </summary>
		public static TelasSingle ByKey(this DataServiceQuery<Telas> source, Dictionary<string, object> keys)
		{
			// Same key-path pattern as above, for screens.
			return new TelasSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for Telas in the schema.
		/// </summary>
		public static TelasSingle ByKey(this DataServiceQuery<Telas> source, int idTelas)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idTelas", idTelas);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for ScriptSuportes in the schema.
		/// </summary>
		public static ScriptSuportesSingle ByKey(this DataServiceQuery<ScriptSuportes> source, Dictionary<string, object> keys)
		{
			// Same key-path pattern as above, for support scripts.
			return new ScriptSuportesSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for ScriptSuportes in the schema.
		/// </summary>
		public static ScriptSuportesSingle ByKey(this DataServiceQuery<ScriptSuportes> source, int idScriptSuportes)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idScriptSuportes", idScriptSuportes);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for AtualizacaoModulos in the schema.
		/// </summary>
		public static AtualizacaoModulosSingle ByKey(this DataServiceQuery<AtualizacaoModulos> source, Dictionary<string, object> keys)
		{
			// Same key-path pattern as above, for module updates.
			return new AtualizacaoModulosSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for AtualizacaoModulos in the schema.
		/// </summary>
		public static AtualizacaoModulosSingle ByKey(this DataServiceQuery<AtualizacaoModulos> source, int idAtualizacaoModulos)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idAtualizacaoModulos", idAtualizacaoModulos);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for Ajudas in the schema.
		/// </summary>
		public static AjudasSingle ByKey(this DataServiceQuery<Ajudas> source, Dictionary<string, object> keys)
		{
			// Same key-path pattern as above, for help entries.
			return new AjudasSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for Ajudas in the schema.
		/// </summary>
		public static AjudasSingle ByKey(this DataServiceQuery<Ajudas> source, int idAjudas)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idAjudas", idAjudas);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for OS in the schema.
		/// </summary>
		public static OSSingle ByKey(this DataServiceQuery<OS> source, Dictionary<string, object> keys)
		{
			// Same key-path pattern as above, for OS records.
			return new OSSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for OS in the schema.
		/// </summary>
		public static OSSingle ByKey(this DataServiceQuery<OS> source, int idOS)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idOS", idOS);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for ConsultaPessoaJuridica in the schema.
		/// </summary>
		public static ConsultaPessoaJuridicaSingle ByKey(this DataServiceQuery<ConsultaPessoaJuridica> source, Dictionary<string, object> keys)
		{
			// Same key-path pattern as above, for company lookups.
			return new ConsultaPessoaJuridicaSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for ConsultaPessoaJuridica in the schema.
		/// </summary>
		public static ConsultaPessoaJuridicaSingle ByKey(this DataServiceQuery<ConsultaPessoaJuridica> source, int idConsultaPessoaJuridica)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idConsultaPessoaJuridica", idConsultaPessoaJuridica);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for DemandasSistema in the schema.
		/// </summary>
		public static DemandasSistemaSingle ByKey(this DataServiceQuery<DemandasSistema> source, Dictionary<string, object> keys)
		{
			// Same key-path pattern as above, for system demands.
			return new DemandasSistemaSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for DemandasSistema in the schema.
		/// </summary>
		public static DemandasSistemaSingle ByKey(this DataServiceQuery<DemandasSistema> source, int idDemandasSistema)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idDemandasSistema", idDemandasSistema);
			return source.ByKey(keys);
		}
		
		/// <summary>
		/// There are no comments for LogErrosSistema in the schema.
		/// </summary>
		public static LogErrosSistemaSingle ByKey(this DataServiceQuery<LogErrosSistema> source, Dictionary<string, object> keys)
		{
			// Same key-path pattern as above, for error log entries.
			return new LogErrosSistemaSingle(source.Context, source.GetKeyPath(Serializer.GetKeyString(source.Context, keys)));
		}
		
		/// <summary>
		/// There are no comments for LogErrosSistema in the schema.
		/// </summary>
		public static LogErrosSistemaSingle ByKey(this DataServiceQuery<LogErrosSistema> source, int idLogErrosSistema)
		{
			Dictionary<string, object> keys = new Dictionary<string, object>();
			keys.Add("idLogErrosSistema", idLogErrosSistema);
			return source.ByKey(keys);
		}
	}
}
