namespace DraleRio.Models {
    #region Contexts
    
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    #endregion
    
    /// <summary>
    /// There are no comments for ConfigSiteApp in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="ConfigSiteApp")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ConfigSiteApp : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new ConfigSiteApp object.
        /// </summary>
        /// <param name="idConfigSiteApp">Initial value of the idConfigSiteApp property.</param>
        public static ConfigSiteApp CreateConfigSiteApp(int idConfigSiteApp) {
            // The entity stores only its key, so the factory needs no other value.
            ConfigSiteApp configSiteApp = new ConfigSiteApp();
            configSiteApp.idConfigSiteApp = idConfigSiteApp;
            return configSiteApp;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// There are no comments for Property idConfigSiteApp in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int idConfigSiteApp {
            get {
                return _idConfigSiteApp;
            }
            set {
                // The equality guard lets the current key be reassigned without error; the context
                // rejects key changes on attached entities.
                if (_idConfigSiteApp != value) {
                    ReportPropertyChanging("idConfigSiteApp");
                    _idConfigSiteApp = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("idConfigSiteApp");
                }
            }
        }
        private int _idConfigSiteApp;
        #endregion
    }
}
