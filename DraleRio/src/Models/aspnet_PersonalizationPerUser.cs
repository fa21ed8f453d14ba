/*
 * Maps one row of the DadosModel "aspnet_PersonalizationPerUser" entity to an Entity Framework
 * EntityObject keyed by its own Id Guid. It carries nullable PathId and UserId columns, a required
 * byte-array settings payload and a last-updated timestamp. Every setter runs the same sequence of
 * hooks, change reports and validation, and only the key setter checks for an unchanged value. The
 * navigation properties form two pairs, one to aspnet_Paths and one to aspnet_Users, each held in
 * the RelationshipManager. The path relationships are the same ones that aspnet_Paths exposes as
 * collections.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace DraleRio.Models
{
	/// <summary>
	/// There are no comments for DadosModel.aspnet_PersonalizationPerUser in the schema.
	/// </summary>
#pragma warning disable 675
	[EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="aspnet_PersonalizationPerUser")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class aspnet_PersonalizationPerUser : EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new aspnet_PersonalizationPerUser object.
		/// </summary>
		/// <param name="id">Initial value of the Id property.</param>
		/// <param name="pageSettings">Initial value of the PageSettings property.</param>
		/// <param name="lastUpdatedDate">Initial value of the LastUpdatedDate property.</param>
		public static aspnet_PersonalizationPerUser Createaspnet_PersonalizationPerUser(global::System.Guid id, global::System.Byte[] pageSettings, global::System.DateTime lastUpdatedDate)
		{
			// Only Id, PageSettings and LastUpdatedDate are parameters. PathId and UserId are left
			// at null, the default for Nullable<Guid>, until a caller sets them.
			aspnet_PersonalizationPerUser aspnet_PersonalizationPerUser = new aspnet_PersonalizationPerUser();
			aspnet_PersonalizationPerUser.Id = id;
			aspnet_PersonalizationPerUser.PageSettings = pageSettings;
			aspnet_PersonalizationPerUser.LastUpdatedDate = lastUpdatedDate;
			return aspnet_PersonalizationPerUser;
		}

		#endregion
		#region Primitive Properties
		
		
		/// <summary>
		/// There are no comments for Id in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				// Id is the entity key, so an unchanged value skips the notifications, and a
				// changed key on a tracked instance is rejected when the change is reported.
				if (this._Id != value)
				{
					this.OnIdChanging(value);
					this.ReportPropertyChanging("Id");
					this._Id = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("Id");
					this.OnIdChanged();
				}
			}
		}
		private global::System.Guid _Id;
	    partial void OnIdChanging(global::System.Guid value);
	    partial void OnIdChanged();
		
		
		/// <summary>
		/// There are no comments for PathId in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Guid> PathId
		{
			get
			{
				return this._PathId;
			}
			set
			{
				// This non-key nullable column has no equality guard, so every assignment,
				// including one that repeats the value or assigns null, raises the full
				// notification sequence.
				this.OnPathIdChanging(value);
				this.ReportPropertyChanging("PathId");
				// This overload takes a Nullable<Guid> and has no nullability flag, which matches
				// IsNullable=true. Null is an accepted value here.
				this._PathId = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("PathId");
				this.OnPathIdChanged();
			}
		}
		private Nullable<global::System.Guid> _PathId;
	    partial void OnPathIdChanging(Nullable<global::System.Guid> value);
	    partial void OnPathIdChanged();
		
		
		/// <summary>
		/// There are no comments for UserId in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Guid> UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				// UserId behaves like PathId: it is nullable, has no equality check and is stored
				// separately from the aspnet_Users navigation properties below.
				this.OnUserIdChanging(value);
				this.ReportPropertyChanging("UserId");
				this._UserId = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("UserId");
				this.OnUserIdChanged();
			}
		}
		private Nullable<global::System.Guid> _UserId;
	    partial void OnUserIdChanging(Nullable<global::System.Guid> value);
	    partial void OnUserIdChanged();
		
		
		/// <summary>
		/// There are no comments for PageSettings in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Byte[] PageSettings
		{
			get
			{
				// Binary reads go through GetValidValue, as in aspnet_PersonalizationAllUsers.
				return StructuralObject.GetValidValue(this._PageSettings);
			}
			set
			{
				this.OnPageSettingsChanging(value);
				this.ReportPropertyChanging("PageSettings");
				// The false argument marks the payload as required, in line with IsNullable=false,
				// even though the key columns around it are nullable.
				this._PageSettings = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("PageSettings");
				this.OnPageSettingsChanged();
			}
		}
		private global::System.Byte[] _PageSettings;
	    partial void OnPageSettingsChanging(global::System.Byte[] value);
	    partial void OnPageSettingsChanged();
		
		
		/// <summary>
		/// There are no comments for LastUpdatedDate in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.DateTime LastUpdatedDate
		{
			get
			{
				return this._LastUpdatedDate;
			}
			set
			{
				this.OnLastUpdatedDateChanging(value);
				this.ReportPropertyChanging("LastUpdatedDate");
				// DateTime is a value type, so there is no nullability flag, and every assignment
				// raises notifications.
				this._LastUpdatedDate = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("LastUpdatedDate");
				this.OnLastUpdatedDateChanged();
			}
		}
		private global::System.DateTime _LastUpdatedDate;
	    partial void OnLastUpdatedDateChanging(global::System.DateTime value);
	    partial void OnLastUpdatedDateChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pe__PathI__318D45CA", "aspnet_Paths")]
		public aspnet_Paths aspnet_Paths
		{
			get
			{
				// This is the single-valued end of the relationship whose collection end is
				// aspnet_Paths.aspnet_PersonalizationPerUser. The accessor writes only the
				// relationship and leaves the scalar PathId field alone, so the two are not
				// synchronized by anything in this class.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__318D45CA", "aspnet_Paths").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__318D45CA", "aspnet_Paths").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<aspnet_Paths> aspnet_PathsReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__318D45CA", "aspnet_Paths");
			}
			set
			{
				// A null assignment is skipped, so this setter cannot detach the path. Only a
				// non-null reference is passed to InitializeRelatedReference.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__318D45CA", "aspnet_Paths", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pe__PathI__31A25463", "aspnet_Paths")]
		public aspnet_Paths aspnet_Paths1
		{
			get
			{
				// This is the single-valued end matching
				// aspnet_Paths.aspnet_PersonalizationPerUser1. It is a separate relationship from
				// aspnet_Paths, although both resolve to the same entity type.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__31A25463", "aspnet_Paths").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__31A25463", "aspnet_Paths").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<aspnet_Paths> aspnet_Paths1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__31A25463", "aspnet_Paths");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Paths>("DadosModel.FK__aspnet_Pe__PathI__31A25463", "aspnet_Paths", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pe__UserI__32816A03", "aspnet_Users")]
		public aspnet_Users aspnet_Users
		{
			get
			{
				// This links to aspnet_Users through its own relationship name. As with the path
				// navigation, reading or writing it does not touch the UserId field.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("DadosModel.FK__aspnet_Pe__UserI__32816A03", "aspnet_Users").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("DadosModel.FK__aspnet_Pe__UserI__32816A03", "aspnet_Users").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<aspnet_Users> aspnet_UsersReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("DadosModel.FK__aspnet_Pe__UserI__32816A03", "aspnet_Users");
			}
			set
			{
				// A null reference is ignored and a non-null one is handed to
				// InitializeRelatedReference, the same rule the other reference setters follow.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("DadosModel.FK__aspnet_Pe__UserI__32816A03", "aspnet_Users", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pe__UserI__3296789C", "aspnet_Users")]
		public aspnet_Users aspnet_Users1
		{
			get
			{
				// This is a second relationship to aspnet_Users under a different name. It is
				// tracked independently of aspnet_Users, so the two can refer to different users.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("DadosModel.FK__aspnet_Pe__UserI__3296789C", "aspnet_Users").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("DadosModel.FK__aspnet_Pe__UserI__3296789C", "aspnet_Users").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<aspnet_Users> aspnet_Users1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Users>("DadosModel.FK__aspnet_Pe__UserI__3296789C", "aspnet_Users");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Users>("DadosModel.FK__aspnet_Pe__UserI__3296789C", "aspnet_Users", value);
				}
			}
		}

        #endregion

    }
#pragma warning restore 675
}
