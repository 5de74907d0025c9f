using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
	/// <summary>
	/// Dependency: This is a binding to a specific TACACS+ provider created under fabric node.
	/// 
	/// Type:(L) 
	/// </summary>
	public class FabricRsResTacacsPlusEp:ManagedObject
	{
	
		/// <summary>
		/// Parameterless form for ClassFactory and LoadFromXml; the object has no parent until one
		/// is set.
		/// </summary>
		public FabricRsResTacacsPlusEp()
		{
		}

		/// <summary>
		/// Attaches the new relation under pMo. The parent link is set first, then the object is
		/// added to the parent's children, so both directions of the tree stay consistent.
		/// </summary>
		public FabricRsResTacacsPlusEp(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
    		pMo.AddManagedObject(this);
    	}

		/// <summary>
		/// Used to mark an object as dirty with out modifying any properties. This can be used if one wants to write back an object without modifying any properties. 
		/// </summary>
		public override void MarkDirty()
		{
			// Sets every bit of FLD_MASK0 in the dirty mask, so the object counts as changed
			// without any property value changing.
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
		/// Range: unspecified, aaaTacacsPlusEp
		/// Default value: aaaTacacsPlusEp
		///
		/// </summary>
		public string TCl { get { return tCl; }}

		/// <summary>
		/// Target-dn
		///
		/// polUni/fabricInst/tacacsplusep-{name}
		/// 
		/// Type: Reference
		/// Default value: polUni/fabricInst/tacacsplusep-default
		///
		///
        /// Note:
    	/// If the Status is either created or modified, the value can be set. If left unset, the default value [polUni/fabricInst/tacacsplusep-default] will be set. If the property already has a stored configured value, and the Status is set to created or modified, the value will be replaced by the default value [polUni/fabricInst/tacacsplusep-default]
		/// </summary>
		public string TDn { get { return tDn; }}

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
		/// Used to add a child to the managed object.   One of the variants of this method must be called before WriteXml method is called
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// Children added here are written out by childWriteXml after this object's own
			// attributes.
			child.Add(mo);
		}

		 /// <summary>
		 /// This method Writes Managed object as XML using xmlwriter 'w'.  WriteXmlOption can be used to customize the XML output based on a dirty bit, a naming property or "none" to write all children,  
		 /// </summary>		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// The element name must match the name used in the Meta below and the one ClassFactory
			// sees when reading it back.
			WriteXml(w, "fabricRsResTacacsPlusEp", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an unchanged object writes nothing at all, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			// With any option other than All, the element is written with no attributes, but its
			// children are still written.
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
			{
				// A null field is written as an empty attribute, not left out, so every attribute
				// is always present in All mode.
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
				w.WriteAttributeString("rType", ((rType != null ? rType : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				// When rn is empty but dn is set, rn is the last dn segment. The pattern strips
				// everything up to the final slash:
				// "uni/fabric/secRelnHolder/rsresTacacsPlusEp" gives "rsresTacacsPlusEp".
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
				w.WriteAttributeString("tDn", ((tDn != null ? tDn : "").ToString()));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("tType", ((tType != null ? tType : "").ToString()));
			}

			// Children are written inside this element, before it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// This method load managed object from Xml string
		/// </summary>        
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving onto the attributes, because once the reader sits on an attribute
			// node IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);

			// Attributes are taken in document order, so each case sees only the fields already
			// read before it.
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

						case "rType":
							rType = r.Value;
							continue;

						case "rn":
							// The dn fallback only works if dn came earlier in the element. If rn
							// comes before dn, an empty rn stays empty.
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

						case "tDn":
							tDn = r.Value;
							continue;

						case "tType":
							tType = r.Value;
							continue;

					default:
							// An attribute with no field here is kept, with its first letter
							// upper-cased, rather than dropped.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							continue;
					}
				}
				catch
				{
					// If a case throws, the raw value goes to the extra properties as well.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag, so reading further would
			// consume the next element's nodes.
			if (isEmpty)
				return;

			while (r.Read())
			{
				// Nested children read their own end tags in their own LoadFromXml, so the first
				// end element seen here belongs to this object.
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType != XmlNodeType.Element)
					continue;

				// The element name picks the class. The object is added before it loads, so it
				// stays in the tree even if its load stops part way.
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
			// Always the same fixed parent path. No naming property is used, so it never returns
			// null.
			return string.Format(@"uni/fabric/secRelnHolder");
		}

		public static string[] AccessPrivilege = { "admin" };


		/// <summary>
		/// Each meta gives the display name, the XML attribute name, the type, the access level,
		/// optional length bounds and pattern, the allowed values, and the ranges.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes"  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"  }, new string[] { "0-4294967295" }); 
		/// <summary>
		/// Timestamps are date, then "T", then time with optional three-digit fractions and
		/// optional +hh:mm offset. "never" is also accepted.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never"  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service"  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed"  }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none"  }, new string[] { "0-4294967295" }); 
		/// <summary>
		/// Status is one of the few writable fields. It may hold up to three comma-separated
		/// actions, such as "created,modified", or nothing.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "aaaTacacsPlusEp", "defaultValue", "unspecified"  }, new string[] { "0-4294967295" }); 
		/// <summary>
		/// tDn is writable here, unlike the other relation fields. It is limited to 0 to 256
		/// characters.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name"  }, new string[] { "0-4294967295" }); 

		/// <summary>
		/// The class is output only, with no child classes and "admin" access. The property list
		/// order follows the attribute order used by WriteXml.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsResTacacsPlusEp", "fabricRsResTacacsPlusEp", "rsresTacacsPlusEp", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta });
		
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
	
		/// <summary>
		/// Maps attribute names to numeric ids. The ids are not contiguous, so no id can be
		/// computed from a position in this list.
		/// </summary>
		private static Dictionary<string, int> propertyIds = new Dictionary<string, int> { { "childAction", 1 }, { "forceResolve", 2 }, { "lcOwn", 3 }, { "modTs", 4 },  { "rType", 5 }, { "state", 6 }, { "stateQual", 7 },  { "tCl", 9 }, { "tDn", 10 }, { "tType", 11 },  };
	
		/// <summary>
		/// The mask MarkDirty copies into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0b_1111;
	}
}
