using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	/// <summary>
	/// Dependency: Reference to this TechSupPol from the Fabric level.
	/// 
	/// Type:(L) 
	/// </summary>
	public class FabricRsResTechSupP:ManagedObject
	{
	
		/// <summary>
		/// Parameterless form for ClassFactory and LoadFromXml; the object has no parent until one
		/// is set.
		/// </summary>
		public FabricRsResTechSupP()
		{
		}

		/// <summary>
		/// Attaches the new relation under pMo. The parent link is set before the object joins the
		/// parent's children.
		/// </summary>
		public FabricRsResTechSupP(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
    		pMo.AddManagedObject(this);
    	}

		/// <summary>
		/// Used to mark an object as dirty with out modifying any properties. This can be used if one wants to write back an object without modifying any properties. 
		/// </summary>
		public override void MarkDirty()
		{
			// Sets every bit of FLD_MASK0 in the dirty mask without changing any property value.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; }}

		/// <summary>
		/// Force Resolve
		///
		/// A value of resolve indicates that the reference should be re-resolved by the cluster. For example, this flag can be set by a user during a database restore event to instruct a target node to resolve the reference from the source or a new destination.
		///
		/// Type:  Enum
		/// Range: yes, no
		/// Default value: yes
		///
		/// </summary>
		public string ForceResolve { get { return forceResolve; }}

		/// <summary>
		/// Local Owner
		///
		/// Ownership tag of the object created by the service.
		/// 
		/// Type:  Enum
		/// Range: local, implicit, policy, replica, resolveOnBehalf
		/// Default value: local
		///
		/// </summary>
		public string LcOwn { get { return lcOwn; }}

		/// <summary>
		/// Modification Timestamp
		///
		/// Modification timestamp.
		/// 
		/// Type:  Timestamp
		/// Range: 
		/// Default value: 0
		///
		/// </summary>
		public string ModTs { get { return modTs; }}

		/// <summary>
		/// Monitoring Policy
		///
		/// OARC - Self-configurable, expected manual or automatic configuration available in future releases. Expected policy for monitoring should be configured here.
		/// 
		/// Type: Reference
		/// Default value: uni/fabric/monfab-default
		///
		///
        /// Note:
    	/// If the Status is either created or modified, the value can be set. If left unset, the default value [uni/fabric/monfab-default] will be set. If the property already has a stored configured value, and the Status is set to created or modified, the value will be replaced by the default value [uni/fabric/monfab-default]
		/// </summary>
		public string MonPolDn { get { return monPolDn; }}

		/// <summary>
		/// Relation Lineage
		///
		/// Relation lineage
		/// 
		/// Type:  Enum
		/// Range: local, service, mo
		/// Default value: mo
		///
		/// </summary>
		public string RType { get { return rType; }}

		/// <summary>
		/// Relation State
		///
		/// indicates state of the relationship. 
		/// 
		/// Type:  Enum
		/// Range: formed, unformed, missing-target, invalid-target
		/// Default value: formed
		///
		/// </summary>
		public string State { get { return state; }}

		/// <summary>
		/// Relation State Qualifier
		///
		/// indicates a State Qualifier . 
		/// 
		/// Type:  Enum
		/// Range: none, default-target, mismatch-target
		/// Default value: none
		///
		/// </summary>
		public string StateQual { get { return stateQual; }}

		/// <summary>
		/// Target-class
		///
		/// Target-class
		/// 
		/// Type:  Enum
		/// Range: unspecified, dbgexpTechSupP
		/// Default value: dbgexpTechSupP
		///
		/// </summary>
		public string TCl { get { return tCl; }}

		/// <summary>
		/// Target-dn
		///
		/// This TechSupPol is referenced from the Fabric level containing NodePGrps.
		/// 
		/// Type:  Reference
		/// Range: 
		///
		/// </summary>
		public string TContextDn { get { return tContextDn; }}

		/// <summary>
		/// Target-dn
		///
		/// This TechSupPol is referenced from the Fabric level containing NodePGrps.
		/// 
		/// Type:  Mapped
		/// Range: 
		///
		/// </summary>
		public string TDn { get { return tDn; }}

		/// <summary>
		/// Target-rn
		///
		/// This TechSupPol is referenced from the Fabric level containing NodePGrps.
		/// 
		/// Type:  String
		/// Range: [0-512]
		///
		/// </summary>
		public string TRn { get { return tRn; }}

		/// <summary>
		/// Target-subtree-class
		///
		/// Represents target subtree class.
		/// 
		/// Type:  Enum
		/// Range: name, mo, all
		/// Default value: mo
		///
		/// </summary>
		public string TType { get { return tType; }}

		/// <summary>
		/// Target-rn
		///
		/// tech support policy
		/// 
		/// Type:  String
		/// Range: ([\-\.:_a-zA-Z0-9]){0,64}
		/// Default value: 
		///
		///
        /// Note:
    	/// If the Status is either created or modified, the value can be set. If left unset, the default value [] will be set. If the property already has a stored configured value, and the Status is set to created or modified, the value will be replaced by the default value []
		/// </summary>
		public string TnDbgexpTechSupPName { get { return tnDbgexpTechSupPName; }}
		
		/// <summary>
		/// Used to add a child to the managed object.   One of the variants of this method must be called before WriteXml method is called
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// Children added here are written by childWriteXml inside this object's element.
			child.Add(mo);
		}

		 /// <summary>
		 /// This method Writes Managed object as XML using xmlwriter 'w'.  WriteXmlOption can be used to customize the XML output based on a dirty bit, a naming property or "none" to write all children,  
		 /// </summary>		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The element name must match the Meta name so a written object can be read back
			// through ClassFactory.
			WriteXml(w, "fabricRsResTechSupP", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object is skipped entirely, children included.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			// Attributes are written only in All mode. Other modes give a bare element that still
			// holds its children.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				// Null fields become empty attributes, so All mode always emits the full attribute
				// set.
				w.WriteAttributeString("childAction", ((childAction != null ? childAction : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", ((dn != null ? dn : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("forceResolve", ((forceResolve != null ? forceResolve : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", ((lcOwn != null ? lcOwn : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", ((modTs != null ? modTs : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				// Written like any other attribute, although its meta marks it read only.
				w.WriteAttributeString("monPolDn", ((monPolDn != null ? monPolDn : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rType", ((rType != null ? rType : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				// An empty rn falls back to the text after the last slash of dn. For example,
				// "uni/fabric/rsresTechSupP" gives "rsresTechSupP".
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("state", ((state != null ? state : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("stateQual", ((stateQual != null ? stateQual : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", ((status != null ? status : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tCl", ((tCl != null ? tCl : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tContextDn", ((tContextDn != null ? tContextDn : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tDn", ((tDn != null ? tDn : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tRn", ((tRn != null ? tRn : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", ((tType != null ? tType : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				// The only writable naming field besides status. Its meta allows 0 to 64
				// characters from letters, digits and "-.:_".
				w.WriteAttributeString("tnDbgexpTechSupPName", ((tnDbgexpTechSupPName != null ? tnDbgexpTechSupPName : "").ToString()));
			}

			// Children go inside this element, before the end tag.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// This method load managed object from Xml string
		/// </summary>        
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute walk, while the reader is still on the element node.
			// On an attribute node IsEmptyElement no longer reflects the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Attributes are processed in document order. A later duplicate of a known attribute
			// overwrites the earlier value.
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							childAction = r.Value;
							continue;

						case "dn":
							dn = r.Value;
							continue;

						case "forceResolve":
							forceResolve = r.Value;
							continue;

						case "lcOwn":
							lcOwn = r.Value;
							continue;

						case "modTs":
							modTs = r.Value;
							continue;

						case "monPolDn":
							monPolDn = r.Value;
							continue;

						case "rType":
							rType = r.Value;
							continue;

						case "rn":
							// Deriving rn from dn needs dn to appear earlier in the element.
							// Otherwise an empty rn stays empty.
							rn =  string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :  r.Value;
							continue;

						case "state":
							state = r.Value;
							continue;

						case "stateQual":
							stateQual = r.Value;
							continue;

						case "status":
							status = r.Value;
							continue;

						case "tCl":
							tCl = r.Value;
							continue;

						case "tContextDn":
							tContextDn = r.Value;
							continue;

						case "tDn":
							tDn = r.Value;
							continue;

						case "tRn":
							tRn = r.Value;
							continue;

						case "tType":
							tType = r.Value;
							continue;

						case "tnDbgexpTechSupPName":
							tnDbgexpTechSupPName = r.Value;
							continue;

					default:
							// Unknown attributes are kept under a name with its first letter
							// upper-cased, so newer fields survive a read.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							continue;
					}
				}
				catch
				{
					// On any exception in a case, the value is stored as an extra property too.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no end tag, so the child loop must not run.
			if (isEmpty)
				return;

			while (r.Read())
			{
				// Each child consumes its own end tag in its own LoadFromXml, so the first end
				// element seen here closes this object.
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				// Text, whitespace and comments between children are skipped.
				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The class comes from the element name. The child is linked before loading, so it
				// stays attached even if its load stops part way.
				AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);

				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// This method constructs parent distinguished name.  This method can be called by an object instance 
		/// once the parent relationship has been set or by giving all it's naming properties. 
		/// If sufficient naming properties are not present then this method returns null
		/// </summary>
		public string MakePDn()
		{
			// A fixed parent path that uses no naming property and never returns null.
			return string.Format(@"uni/fabric");
		}

		public static string[] AccessPrivilege = { "admin" };


		/// <summary>
		/// Meta entries give the display name, the attribute name, the type, the access level,
		/// optional min and max length, a pattern, the allowed values and the ranges.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] { "0-4294967295" }); 
		/// <summary>
		/// Accepts date "T" time, an optional three-digit fraction and an optional +hh:mm offset,
		/// or "never".
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service"  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed"  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"  }, new string[] { "0-4294967295" }); 
		/// <summary>
		/// Writable. Up to three comma-separated actions from created, modified and deleted, for
		/// example "modified,deleted", or empty.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "dbgexpTechSupP", "defaultValue", "unspecified"  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 
		/// <summary>
		/// tRn allows up to 512 characters, twice the 256 allowed for the dn fields.
		/// </summary>
		public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name"  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta TnDbgexpTechSupPNameMeta = new AciPropertyMeta("TnDbgexpTechSupPName", "tnDbgexpTechSupPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" }); 

		/// <summary>
		/// Output-only class whose children may be FaultCounts, FaultInst and HealthInst. The
		/// property order matches the attribute order in WriteXml.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResTechSupP", "fabricRsResTechSupP", "rsresTechSupP", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnDbgexpTechSupPNameMeta });
		
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tContextDn;
		private string tDn;
		private string tRn;
		private string tType;
		private string tnDbgexpTechSupPName;
	
		/// <summary>
		/// Attribute-name to id lookup. The ids skip some numbers, so they cannot be derived from
		/// list positions.
		/// </summary>
		private static Dictionary<string, int> propertyIds = new Dictionary<string, int> { { "childAction", 1 }, { "forceResolve", 2 }, { "lcOwn", 3 }, { "modTs", 4 }, { "monPolDn", 5 }, { "rType", 6 }, { "state", 7 }, { "stateQual", 8 }, { "tCl", 10 }, { "tContextDn", 11 }, { "tDn", 12 }, { "tRn", 13 }, { "tType", 14 }, { "tnDbgexpTechSupPName", 15 },  };
	
		/// <summary>
		/// The mask MarkDirty copies into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0b_1111;
	}
}
