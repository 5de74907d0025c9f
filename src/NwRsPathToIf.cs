/*
 * Holds one object's read-only string attributes and moves them between XML and memory.
 * LoadFromXml fills the private fields and the inherited dn, rn and status from the attributes of
 * the current element. It keeps unknown attributes in xtraProperty and builds child objects from
 * nested elements through ClassFactory. WriteXml does the reverse: it writes the same attribute
 * set, then hands the children to childWriteXml under the same option. The static AciPropertyMeta
 * fields describe each attribute and are gathered into Meta, while MarkDirty and IsDirty decide
 * what a Dirty write emits.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace Calranex.Aci {
	public class NwRsPathToIf : ManagedObject {

        public NwRsPathToIf() {
	    }
	    /// <summary>
	    /// Links the new object to pMo both ways, first recording pMo as parent and then joining
	    /// pMo's children. pMo must not be null, since AddManagedObject is called on it.
	    /// </summary>
	    public NwRsPathToIf( ManagedObject pMo ) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public static string[] AccessPrivilege = { "admin" };

		/// <summary>
		/// Assigns the mask rather than OR-ing it in. Every call leaves exactly the low four bits
		/// (0xF from FLD_MASK0) in dirtyMask0, whatever it held before.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// These fields have no setters, and inside this class they change only in LoadFromXml. A
		/// new object keeps them all null until it is loaded.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string parentSKey;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tSKey;
		private string tType;

		protected internal string ChildAction {
			get { return childAction; }
		}

		public string ForceResolve {
			get { return forceResolve; }
		}

		public string LcOwn {
			get { return lcOwn; }
		}

		public string ModTs {
			get { return modTs; }
		}

		public string ParentSKey {
			get { return parentSKey; }
		}

		public string RType {
			get { return rType; }
		}

		public string State {
			get { return state; }
		}

		public string StateQual {
			get { return stateQual; }
		}

		public string TCl {
			get { return tCl; }
		}

		public string TDn {
			get { return tDn; }
		}

		public string TSKey {
			get { return tSKey; }
		}

		public string TType {
			get { return tType; }
		}
		/// <summary>
		/// Appends mo to the child list only. Unlike the pMo constructor, it does not set mo's
		/// parent, and it does not check for duplicates.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
		    child.Add(mo);
		}

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "nwRsPathToIf",option);
		}

		/// <summary>
		/// Writes one element named localName. With option All every attribute is written; with
		/// Dirty the whole element is skipped when IsDirty is false.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
            // Returning before WriteStartElement means a clean object under Dirty leaves nothing
            // in the output, not even an empty element.
            if ( option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
			// Every attribute sits behind option == All, so a Dirty write of a dirty object yields
			// a bare element holding only its children. XmlWriter writes a null field as an empty
			// attribute.
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("childAction",  childAction);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("dn",  dn);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("forceResolve",  forceResolve);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("lcOwn",  lcOwn);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("modTs",  modTs);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("parentSKey",  parentSKey);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("rType",  rType);
			// When rn is empty but dn is set, rn is derived from dn. The regex counts bracket
			// depth with the balancing group d, greedily matches up to the last '/' that lies
			// outside any square brackets, and removes that prefix. For dn "a/b/x-[c/d]" the slash
			// inside the brackets is passed over and "x-[c/d]" is written. A dn with no such slash
			// is written unchanged.
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("state",  state);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("stateQual",  stateQual);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("status",  status);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("tCl",  tCl);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("tDn",  tDn);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("tSKey",  tSKey);
			if ( option == WriteXmlOption.All ) 
			   w.WriteAttributeString("tType",  tType);
			// Children are written inside this element, before WriteEndElement. They get the same
			// option, so each child applies its own Dirty check.
			childWriteXml(w,option);
			w.WriteEndElement();


		}

		/// <summary>
		/// Expects r on this object's start tag. It reads the attributes and then, for a non-empty
		/// element, the child elements, stopping at this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured first, because MoveToNextAttribute puts r on an attribute, where
			// IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute name selects a field. An exception on one attribute is caught, so the
			// remaining attributes still load.
			while ( r.MoveToNextAttribute()) {
				try {
				   switch(r.Name) {
					  case "childAction"   :  childAction  = r.Value;  break;
					  case "dn"   :  dn  = r.Value;  break;
					  case "forceResolve"   :  forceResolve  = r.Value;  break;
					  case "lcOwn"   :  lcOwn  = r.Value;  break;
					  case "modTs"   :  modTs  = r.Value;  break;
					  case "parentSKey"   :  parentSKey  = r.Value;  break;
					  case "rType"   :  rType  = r.Value;  break;
					  // Attributes are handled in document order, so dn is only available here if
					  // the dn attribute came earlier. An empty rn that precedes dn stays empty,
					  // and WriteXml derives it later.
					  case "rn"   :   rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value; break;
					  case "state"   :  state  = r.Value;  break;
					  case "stateQual"   :  stateQual  = r.Value;  break;
					  case "status"   :  status  = r.Value;  break;
					  case "tCl"   :  tCl  = r.Value;  break;
					  case "tDn"   :  tDn  = r.Value;  break;
					  case "tSKey"   :  tSKey  = r.Value;  break;
					  case "tType"   :  tType  = r.Value;  break;
					  // Any attribute not listed above goes into xtraProperty, keyed by
					  // Utils.FirstCharUpper of its name.
					  default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; 
				     }
					} catch (Exception e) {
					    // When the Add or an assignment throws, the value is stored through the
					    // indexer instead, so the attribute is still kept.
					    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
					}
			}
			// A self-closing element has no end tag, so reading further would consume the nodes
			// that follow it.
			if   (empty ) return;
			while (r.Read()) {
			  // Stops at the first end tag met at this level. This relies on each child's
			  // LoadFromXml leaving r on that child's own end tag, as the loaders here do. Text
			  // and other non-element nodes are skipped.
			  if ( r.NodeType == XmlNodeType.EndElement ) break;
			  if ( r.NodeType != XmlNodeType.Element ) continue;
                // The element name selects the type that ClassFactory creates. The child is added
                // to the list before it loads, and it receives the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the fixed text "None", since string.Format with no arguments only copies its
		/// format string.
		/// </summary>
		public string MakePDn() {
		     return string.Format("None");
		}
		
		/// <summary>
		/// Low four bits set (0xF); MarkDirty copies this value into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = (uint)0x0000000FL;		

		
		private static Dictionary<string, int> propertyIndex;

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		/// <summary>
		/// Pairs the property name with its XML attribute name and access type. The string list
		/// gives the values the attribute may take: yes/no-style words plus "defaultValue".
		/// </summary>
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern accepts a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
		/// seconds 00-59, an optional three-digit fraction and an optional +hh:mm offset. "never"
		/// is listed as an allowed value as well.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Status and tDn are the only ReadWrite properties here. Status's pattern allows up to
		/// three of created, modified or deleted separated by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"arpIf", "cdpIf", "cnwAggrIf", "cnwPhysIf", "defaultValue", "dhcpClientIf", "dhcpPseudoIf", "dhcpRelayIf", "dhcpServerIf", "icmpv4If", "icmpv6If", "igmpsnoopStRtrIf", "ipv4If", "ipv6If", "isisIf", "l1PhysIf", "l2BrIf", "l2ExtIf", "l2InbandIf", "l3EncRtdIf", "l3LbRtdIf", "l3RtdIf", "lacpIf", "lldpIf", "mcpIf", "mgmtMgmtIf", "mgmtRtdMgmtIf", "ndIf", "nwIf", "ospfIf", "pcAggrIf", "regressIf", "stpIf", "sviIf", "tunnelIf", "unspecified" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Unlike most attributes, tDn is ReadWrite, yet nothing in this class builds a name from
		/// it, and the label in Meta is a fixed text.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });


		/// <summary>
		/// Binds the class to the element name "nwRsPathToIf" with the admin privilege and no
		/// parents. It registers all fourteen property metas, including Dn, Rn and Status, which
		/// describe fields this class does not declare itself.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
             /* Mo Name   : */ "NwRsPathToIf",
             /* RN format : */ "nwRsPathToIf",
		     /* Label     : */ "rspathToIf", 
		     /* Cvers     : */ _VersionMeta.Version102j, 
		     /* Access    : */ AciMoMeta.AccessType.OutputOnly, 
		     /* Parent(s) : */ new string[]{   }, 
		     /* Priv.     : */ new string[]{ "admin" },
		     /* Properties: */new AciPropertyMeta[]{ DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,ParentSKeyMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TSKeyMeta,TTypeMeta}
		);

	}
}
