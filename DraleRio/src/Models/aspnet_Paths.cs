/*
 * Maps one row of the DadosModel "aspnet_Paths" entity set to an Entity Framework EntityObject
 * that carries two Guids and two strings, with PathId as the entity key. The factory creates an
 * instance by sending each required value through its property setter. Every setter runs the same
 * fixed sequence: a partial "changing" hook, change reporting to the framework, validation, change
 * reporting again, then a partial "changed" hook. The navigation properties do not hold their own
 * state. They read and write through the entity's RelationshipManager, so the related objects live
 * in the framework's relationship graph. Several of those relationships are also declared, under
 * the same relationship names, on the personalization entities.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace DraleRio.Models
{
	/// <summary>
	/// There are no comments for DadosModel.aspnet_Paths in the schema.
	/// </summary>
#pragma warning disable 675
	[EdmEntityTypeAttribute(NamespaceName="DadosModel", Name="aspnet_Paths")]
	[Serializable()]
	[DataContractAttribute(IsReference=true)]
	public partial class aspnet_Paths : EntityObject
	{
		#region Factory Method
		
		/// <summary>
		/// Create a new aspnet_Paths object.
		/// </summary>
		/// <param name="applicationId">Initial value of the ApplicationId property.</param>
		/// <param name="pathId">Initial value of the PathId property.</param>
		/// <param name="path">Initial value of the Path property.</param>
		/// <param name="loweredPath">Initial value of the LoweredPath property.</param>
		public static aspnet_Paths Createaspnet_Paths(global::System.Guid applicationId, global::System.Guid pathId, global::System.String path, global::System.String loweredPath)
		{
			// Each value is assigned through its public setter rather than its backing field, so
			// the validation, change notifications and partial hooks run for every required value,
			// just as a later assignment would. Only the non-nullable columns appear as
			// parameters. Related entities are attached afterwards through the navigation
			// properties.
			aspnet_Paths aspnet_Paths = new aspnet_Paths();
			aspnet_Paths.ApplicationId = applicationId;
			aspnet_Paths.PathId = pathId;
			aspnet_Paths.Path = path;
			aspnet_Paths.LoweredPath = loweredPath;
			return aspnet_Paths;
		}

		#endregion
		#region Primitive Properties
		
		
		/// <summary>
		/// There are no comments for ApplicationId in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid ApplicationId
		{
			get
			{
				return this._ApplicationId;
			}
			// The steps run in this order: the changing hook, ReportPropertyChanging, storing the
			// validated value, ReportPropertyChanged, then the changed hook. The framework needs
			// the changing report before the field is written and the changed report after it, so
			// it can track the modification. Unlike the PathId setter, this one has no equality
			// check, so assigning the current value still raises both notifications.
			set
			{
				this.OnApplicationIdChanging(value);
				this.ReportPropertyChanging("ApplicationId");
				// Guid is a value type, so this overload validates without any nullability
				// argument, which matches IsNullable=false on this property.
				this._ApplicationId = StructuralObject.SetValidValue(value);
				this.ReportPropertyChanged("ApplicationId");
				this.OnApplicationIdChanged();
			}
		}
		/// <summary>
		/// Backing store for ApplicationId. It is written only through the setter, so every change
		/// passes through the notification sequence.
		/// </summary>
		private global::System.Guid _ApplicationId;
	    /// <summary>
	    /// These partial methods have no body here. By the C# rules for partial methods, the
	    /// compiler removes the calls when no other part of the class implements them, so they cost
	    /// nothing unless something hooks them.
	    /// </summary>
	    partial void OnApplicationIdChanging(global::System.Guid value);
	    partial void OnApplicationIdChanged();
		
		
		/// <summary>
		/// There are no comments for PathId in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid PathId
		{
			get
			{
				return this._PathId;
			}
			set
			{
				// PathId is the entity key (EntityKeyProperty=true), so change notifications are
				// raised only when the value actually differs. Assigning the same key again is a
				// no-op. Entity Framework does not allow the key of an entity it is tracking to
				// change, so a different value on an attached instance fails at
				// ReportPropertyChanging, before the field is written.
				if (this._PathId != value)
				{
					this.OnPathIdChanging(value);
					this.ReportPropertyChanging("PathId");
					this._PathId = StructuralObject.SetValidValue(value);
					this.ReportPropertyChanged("PathId");
					this.OnPathIdChanged();
				}
			}
		}
		private global::System.Guid _PathId;
	    partial void OnPathIdChanging(global::System.Guid value);
	    partial void OnPathIdChanged();
		
		
		/// <summary>
		/// There are no comments for Path in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String Path
		{
			get
			{
				return this._Path;
			}
			set
			{
				this.OnPathChanging(value);
				this.ReportPropertyChanging("Path");
				// The false argument declares that the string is not nullable, in line with
				// IsNullable=false on the attribute. The column is a required string for the
				// model.
				this._Path = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("Path");
				this.OnPathChanged();
			}
		}
		private global::System.String _Path;
	    partial void OnPathChanging(global::System.String value);
	    partial void OnPathChanged();
		
		
		/// <summary>
		/// There are no comments for LoweredPath in the schema.
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.String LoweredPath
		{
			get
			{
				return this._LoweredPath;
			}
			set
			{
				this.OnLoweredPathChanging(value);
				this.ReportPropertyChanging("LoweredPath");
				// Nothing in this class derives LoweredPath from Path. The two columns are set
				// independently, so code that changes Path has to set LoweredPath to match.
				this._LoweredPath = StructuralObject.SetValidValue(value, false);
				this.ReportPropertyChanged("LoweredPath");
				this.OnLoweredPathChanged();
			}
		}
		private global::System.String _LoweredPath;
	    partial void OnLoweredPathChanging(global::System.String value);
	    partial void OnLoweredPathChanged();

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pa__Appli__270FB757", "aspnet_Applications")]
		public aspnet_Applications aspnet_Applications
		{
			get
			{
				// This returns the Value of the single-valued end of the relationship named in the
				// attribute. The RelationshipManager looks up the relationship by its qualified
				// name and by the target role name "aspnet_Applications", and both strings have to
				// match the model metadata. Assigning to the property replaces which application
				// this path is related to under that relationship.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("DadosModel.FK__aspnet_Pa__Appli__270FB757", "aspnet_Applications").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("DadosModel.FK__aspnet_Pa__Appli__270FB757", "aspnet_Applications").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<aspnet_Applications> aspnet_ApplicationsReference
		{
			get
			{
				// This exposes the EntityReference itself instead of its Value, so callers can
				// check whether the reference is loaded or load it explicitly. It addresses the
				// same relationship and role as the aspnet_Applications property above.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("DadosModel.FK__aspnet_Pa__Appli__270FB757", "aspnet_Applications");
			}
			set
			{
				// A null assignment is silently ignored. A non-null reference is handed to
				// InitializeRelatedReference so the framework can take it over as this entity's
				// reference for the relationship. The guard means this setter can never clear the
				// relationship.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Applications>("DadosModel.FK__aspnet_Pa__Appli__270FB757", "aspnet_Applications", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pa__Appli__2724C5F0", "aspnet_Applications")]
		public aspnet_Applications aspnet_Applications1
		{
			get
			{
				// This is a second, separate relationship to the same aspnet_Applications type,
				// under a different relationship name and with the same role name. Its value is
				// tracked apart from aspnet_Applications, and setting one does not change the
				// other.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("DadosModel.FK__aspnet_Pa__Appli__2724C5F0", "aspnet_Applications").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("DadosModel.FK__aspnet_Pa__Appli__2724C5F0", "aspnet_Applications").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<aspnet_Applications> aspnet_Applications1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_Applications>("DadosModel.FK__aspnet_Pa__Appli__2724C5F0", "aspnet_Applications");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_Applications>("DadosModel.FK__aspnet_Pa__Appli__2724C5F0", "aspnet_Applications", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pe__PathI__30992191", "aspnet_PersonalizationAllUsers")]
		public aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers
		{
			get
			{
				// The relationship name here is the same as the one on
				// aspnet_PersonalizationAllUsers.aspnet_Paths, so these are the two ends of one
				// association. This end is single-valued and uses the role
				// "aspnet_PersonalizationAllUsers".
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_PersonalizationAllUsers>("DadosModel.FK__aspnet_Pe__PathI__30992191", "aspnet_PersonalizationAllUsers").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_PersonalizationAllUsers>("DadosModel.FK__aspnet_Pe__PathI__30992191", "aspnet_PersonalizationAllUsers").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsersReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_PersonalizationAllUsers>("DadosModel.FK__aspnet_Pe__PathI__30992191", "aspnet_PersonalizationAllUsers");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_PersonalizationAllUsers>("DadosModel.FK__aspnet_Pe__PathI__30992191", "aspnet_PersonalizationAllUsers", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pe__PathI__30AE302A", "aspnet_PersonalizationAllUsers")]
		public aspnet_PersonalizationAllUsers aspnet_PersonalizationAllUsers1
		{
			get
			{
				// This is the other ends-of-one-association pair, shared with
				// aspnet_PersonalizationAllUsers.aspnet_Paths1 under its own relationship name. It
				// is tracked independently of aspnet_PersonalizationAllUsers.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_PersonalizationAllUsers>("DadosModel.FK__aspnet_Pe__PathI__30AE302A", "aspnet_PersonalizationAllUsers").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_PersonalizationAllUsers>("DadosModel.FK__aspnet_Pe__PathI__30AE302A", "aspnet_PersonalizationAllUsers").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<aspnet_PersonalizationAllUsers> aspnet_PersonalizationAllUsers1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<aspnet_PersonalizationAllUsers>("DadosModel.FK__aspnet_Pe__PathI__30AE302A", "aspnet_PersonalizationAllUsers");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<aspnet_PersonalizationAllUsers>("DadosModel.FK__aspnet_Pe__PathI__30AE302A", "aspnet_PersonalizationAllUsers", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pe__PathI__318D45CA", "aspnet_PersonalizationPerUser")]
		public EntityCollection<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser
		{
			get
			{
				// This end is many-valued, so the getter returns an EntityCollection instead of a
				// single Value. Adding or removing items changes this path's relationship to
				// per-user rows. The relationship name matches
				// aspnet_PersonalizationPerUser.aspnet_Paths.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_PersonalizationPerUser>("DadosModel.FK__aspnet_Pe__PathI__318D45CA", "aspnet_PersonalizationPerUser");
			}
			set
			{
				// As with the reference setters, null is ignored and a non-null collection is
				// passed to InitializeRelatedCollection. Assigning null therefore leaves the
				// existing collection in place.
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_PersonalizationPerUser>("DadosModel.FK__aspnet_Pe__PathI__318D45CA", "aspnet_PersonalizationPerUser", value);
				}
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnore]
		[SoapIgnore]
		[DataMemberAttribute()]
		[System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("DadosModel", "FK__aspnet_Pe__PathI__31A25463", "aspnet_PersonalizationPerUser")]
		public EntityCollection<aspnet_PersonalizationPerUser> aspnet_PersonalizationPerUser1
		{
			get
			{
				// This is the collection end of the relationship whose single-valued end is
				// aspnet_PersonalizationPerUser.aspnet_Paths1. It is separate from
				// aspnet_PersonalizationPerUser even though both hold the same element type.
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<aspnet_PersonalizationPerUser>("DadosModel.FK__aspnet_Pe__PathI__31A25463", "aspnet_PersonalizationPerUser");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<aspnet_PersonalizationPerUser>("DadosModel.FK__aspnet_Pe__PathI__31A25463", "aspnet_PersonalizationPerUser", value);
				}
			}
		}

        #endregion

    }
#pragma warning restore 675
}
