using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Web;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Managed object for a relation whose target is named by tDn; its relative name is built from
	/// tDn, and its metadata marks it output-only, so no property has a public setter.
	/// </summary>
	public class InfraRsFexp : ManagedObject 
	{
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
		/// Sets the low four bits (1, 2, 4, 8). In WriteXml those bits guard childAction, dn,
		/// forceResolve and lcOwn, while the other attributes are guarded by bits 0x10 to 0x1000.
		/// </summary>
		private const uint FLD_MASK0 = (uint)15u;

		public InfraRsFexp()
		{
		}

		public InfraRsFexp (ManagedObject pMo)
        {
            // Sets the parent link and then registers this object among the parent's children, so
            // a new instance is already part of the parent's tree.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public InfraRsFexp (ManagedObject pMo, string tDn)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
           	// The field is assigned directly and no dirty bit is set, since this class has no
           	// setters that track changes.
           	this.tDn = tDn;
        }


		public override void MarkDirty() 
		{
			// Replaces the mask rather than OR-ing into it. Any bit set earlier outside 0 to 3 is
			// cleared.
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return childAction; } }

		public string ForceResolve { get { return forceResolve; } }

		public string LcOwn { get { return lcOwn; } }

		public string ModTs { get { return modTs; } }

		public string RType { get { return rType; } }

		public string State { get { return state; } }

		public string StateQual { get { return stateQual; } }

		public string TCl { get { return tCl; } }

		public string TDn { get { return tDn; } }

		public string TType { get { return tType; } }

		/// <summary>
		///<para>
		///Add child to Children collection in this object.
		///</para>
		///</summary>
		///<param name="mo">
		///ManagedObject instance(One of the proper classes in Model namespace)
		///</param> 
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		///<para>
		///Write 'this' MO to XmlWriter, with the specified XmlWriteOption. (to be used by the framework) 
		///</para>
		///</summary>
		/// <param name="w">
		///XmlWriter instance
		///</param>
		/// <param name="option">
		///An instance of XmlWriteOption
		///</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
		{
			WriteXml(w,"infraRsFexp",option);
		}

		/// <summary>
		///<para>
		///Write 'this' MO to XmlWriter, with the specified tag name and XmlWriteOption. (to be used by the framework) 
		///</para>
		///</summary>
		/// <param name="w">
		///XmlWriter instance
		///</param>
		/// <param name="localName">
		///The element tag name
		///</param>
		/// <param name="option">
		///An instance of XmlWriteOption
		///</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object with no pending changes writes nothing, not even an empty
			// element, so unchanged subtrees are left out of a change request.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			// Every attribute block below writes only when option is All. Dirty mode therefore
			// emits a bare element with child elements only, and any other option emits no
			// attributes at all.
			w.WriteStartElement(localName);;
			// Each test passes when the bit is clear, so in Dirty mode a marked field is skipped.
			// The inner All check makes that outcome the same anyway.
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1)==0) 
			{
				// WriteXML, prop childAction of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("childAction", childAction);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2)==0) 
			{
				// WriteXML, prop dn of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("dn", dn);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4)==0) 
			{
				// WriteXML, prop forceResolve of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("forceResolve", forceResolve);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8)==0) 
			{
				// WriteXML, prop lcOwn of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("lcOwn", lcOwn);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x10)==0) 
			{
				// WriteXML, prop modTs of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("modTs", modTs);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x20)==0) 
			{
				// WriteXML, prop rType of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("rType", rType);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x40)==0) 
			{
				// WriteXML, prop rn of type string
				if( option == WriteXmlOption.All)
				{
					// When rn is null or empty but dn is set, the last path segment of dn is used.
					// For example, "a/b/rsfexp-[x]" becomes "rsfexp-[x]".
					w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x80)==0) 
			{
				// WriteXML, prop state of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("state", state);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x100)==0) 
			{
				// WriteXML, prop stateQual of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("stateQual", stateQual);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x200)==0) 
			{
				// WriteXML, prop status of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("status", status);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x400)==0) 
			{
				// WriteXML, prop tCl of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("tCl", tCl);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x800)==0) 
			{
				// WriteXML, prop tDn of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("tDn", tDn);
				}
			}
			if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1000)==0) 
			{
				// WriteXML, prop tType of type string
				if( option == WriteXmlOption.All)
				{
					w.WriteAttributeString("tType", tType);
				}
			}

			// Children are written inside this element with the same option, so Dirty mode
			// recurses and each child decides for itself whether to appear.
			childWriteXml(w,option);
			w.WriteEndElement();
		}


		/// <summary>
		///<para>
		///Load data from xml reader
		///</para>
		///</summary>
		/// <param name="r">
		///A properly constructed XmlReader instance
		/// </param> 
		/// <param name="Acihandle">
		///Handle to the server
		/// </param> 
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
		{
			// Read before the attributes are visited. After MoveToNextAttribute the reader sits on
			// an attribute node, so IsEmptyElement would no longer describe the element.
			bool empty = r.IsEmptyElement;
			// The same handle is passed to every child created below, so the whole loaded subtree
			// shares one handle.
			SetHandle(Acihandle);
 			while (r.MoveToNextAttribute()) 
 			{
				try 
				{
					switch(r.Name)
					{
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "forceResolve":
							forceResolve = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "rType":
							rType = r.Value;
							break;
						case "rn":
							// This uses whatever dn holds when rn is read. If "dn" comes later in
							// the element, an empty rn stays empty.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "state":
							state = r.Value;
							break;
						case "stateQual":
							stateQual = r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "tCl":
							tCl = r.Value;
							break;
						case "tDn":
							tDn = r.Value;
							break;
						case "tType":
							tType = r.Value;
							break;
						default:
							// Unknown attributes are kept under their name with a capitalised
							// first letter.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Reached when storing a known attribute throws. The raw value is then kept as
					// an extra property instead of losing it.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) 
			{
				return;
			}
			// Loops until this element's own end tag. Each child element is created from its tag
			// name and loads its own subtree, so nested end tags are consumed by the child and not
			// seen here.
			while (r.Read()) 
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			} 
		}
// Service method implementations ( Naming/Resolve/PDn ) 

		public override string MakeRn()
		{
			// The relative name wraps the target dn in brackets. For example, tDn "uni/x" gives
			// "rsfexp-[uni/x]", which matches the "rsfexp-{[TDn]}" pattern in Meta.
			return string.Format("rsfexp-[{0}]",tDn);
		}
		public string MakePDn()
		{
    		return string.Format("None");
		}

		public static string[] AccessPrivilege = new string[]{"access-connectivity-l1","admin"};

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0u, (uint?)256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraFexP", "unspecified"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, (uint?)0u, (uint?)256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		/// <summary>
		/// OutputOnly access and an empty list of child classes describe an object that is read
		/// from the controller but not created through this class.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraRsFexp", "infraRsFexp", "rsfexp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1","admin"}, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
	}
}
