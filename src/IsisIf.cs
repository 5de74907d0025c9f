/*
 * Models one read-only object that is filled from an XML element and written back as an "isisIf"
 * element, with its relative name built as "if-[id]". LoadFromXml copies known attributes into
 * private fields and parses the three numeric ones with XmlConvert. Unknown or unparsable
 * attributes go into xtraProperty. It then walks nested elements, creating each child through
 * ClassFactory and letting the child read its own subtree. WriteXml writes attributes only under
 * the All option and then hands children to childWriteXml. The static meta fields record each
 * property's type, access, keywords, pattern and ranges, and Meta gathers them.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci
{
/// <summary>
/// dn, rn, status, child, xtraProperty and dirtyMask0 are not declared here, so they come from
/// ManagedObject or its bases and are shared with the code there.
/// </summary>
public class IsisIf : ManagedObject
{
		/// <summary>
		/// Value that MarkDirty copies into dirtyMask0; nothing else in this class reads it.
		/// </summary>
		private const uint FLD_MASK0 = 15;
		/// <summary>
		/// Holds the same five privilege names that Meta is built with; keep the two lists in step
		/// when one changes.
		/// </summary>
		public static String[] AccessPrivilege = { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
		/// <summary>
		/// Each field is written only by LoadFromXml (id also by the two-argument constructor) and
		/// is exposed through a getter with no setter. Each therefore stays null or zero until an
		/// element is loaded.
		/// </summary>
		private String adminSt;
		private String childAction;
		private String cktT;
		private String ctrl;
		private String descr;
		/// <summary>
		/// The three numeric fields (this one, iibIdx and localCktId) are parsed with XmlConvert on
		/// load and formatted with it on write, so their text is culture-invariant in both
		/// directions.
		/// </summary>
		private UInt32 extdLocalCktId;
		private String id;
		private UInt16 iibIdx;
		private String iibState;
		private String iibUpCtrl;
		private String initError;
		private String lcOwn;
		private UInt16 localCktId;
		private String lspRefreshIntvl;
		private String metric;
		private String modTs;
		private String monPolDn;
		private String name;
		private String nextIIHTs;
		private String p2pCktId;

        public IsisIf()
        {
        }

		/// <summary>
		/// Links both ways: it sets the parent on this object and adds this object to the parent.
		/// pMo must be non-null, because the second call dereferences it.
		/// </summary>
		public IsisIf(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public IsisIf(ManagedObject pMo, String id)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			// id is assigned after linking, and MakeRn reads it, so an id of "eth1/1" gives the
			// relative name "if-[eth1/1]".
			this.id = id;
		}

		public override void MarkDirty()
		{
            // This assigns rather than ORs, so dirtyMask0 ends up holding exactly FLD_MASK0 and
            // replaces any bits set before.
            dirtyMask0 = FLD_MASK0;
		}
        
		public String AdminSt
		{
			get
			{
				return adminSt;
			}		
		}

		/// <summary>
		/// This getter is protected internal, unlike the others, so only this assembly and derived
		/// classes can read it. WriteXml still writes it as an attribute.
		/// </summary>
		protected internal String ChildAction
		{
			get
			{
				return childAction;
			}
		}

		public String CktT
		{
			get
			{
				return cktT;
			}		
		}

		public String Ctrl
		{
			get
			{
				return ctrl;
			}		
		}

		public String Descr
		{
			get
			{
				return descr;
			}		
		}

		public UInt32 ExtdLocalCktId
		{
			get
			{
				return extdLocalCktId;
			}		
		}

		public String Id
		{
			get
			{
				return id;
			}		
		}

		public UInt16 IibIdx
		{
			get
			{
				return iibIdx;
			}		
		}

		public String IibState
		{
			get
			{
				return iibState;
			}		
		}

		public String IibUpCtrl
		{
			get
			{
				return iibUpCtrl;
			}		
		}

		public String InitError
		{
			get
			{
				return initError;
			}		
		}

		public String LcOwn
		{
			get
			{
				return lcOwn;
			}		
		}

		public UInt16 LocalCktId
		{
			get
			{
				return localCktId;
			}		
		}

		public String LspRefreshIntvl
		{
			get
			{
				return lspRefreshIntvl;
			}		
		}

		public String Metric
		{
			get
			{
				return metric;
			}		
		}

		public String ModTs
		{
			get
			{
				return modTs;
			}		
		}

		public String MonPolDn
		{
			get
			{
				return monPolDn;
			}		
		}

		public String Name
		{
			get
			{
				return name;
			}		
		}

		public String NextIIHTs
		{
			get
			{
				return nextIIHTs;
			}		
		}

		public String P2pCktId
		{
			get
			{
				return p2pCktId;
			}		
		}

		public void AddChild(ManagedObject mo)
		{
			// Appends to child directly. Unlike the parent constructor, it does not call
			// SetParentManagedObject on mo, so mo's parent is left as it was.
			child.Add(mo);
		}

         public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "isisIf" as the element name; the overload below lets a caller write the same
            // attributes under another name.
            WriteXml(w, "isisIf", option);
        }

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// Under Dirty, the whole element, children included, is skipped unless IsDirty reports
			// a change.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);

			// Every attribute below is gated on All, so any other option that passes the check
			// above writes the element and its children with none of its own attributes.
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("adminSt", adminSt);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("cktT", cktT);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("ctrl", ctrl);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("descr", descr);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("extdLocalCktId", XmlConvert.ToString(extdLocalCktId));
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("id", id);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("iibIdx", XmlConvert.ToString(iibIdx));
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("iibState", iibState);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("iibUpCtrl", iibUpCtrl);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("initError", initError);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("localCktId", XmlConvert.ToString(localCktId));
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("lspRefreshIntvl", lspRefreshIntvl);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("metric", metric);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("name", name);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("nextIIHTs", nextIIHTs);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("p2pCktId", p2pCktId);
			}
			if (option == WriteXmlOption.All)
			{	
				// When rn is empty but dn is set, rn is taken from dn by stripping everything up
				// to the last "/" outside square brackets. The balancing group d counts open
				// brackets, and the conditional rejects any "/" while a bracket is open. For dn
				// "a/b/if-[eth1/49]", the greedy match backs off past the "/" inside the brackets
				// and stops at the one before "if", leaving "if-[eth1/49]".
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All)
			{	
				w.WriteAttributeString("status", status);
			}

			// Children are written after the attributes and before WriteEndElement, so they nest
			// inside this element; the same option is passed down to them.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// This must be read before MoveToNextAttribute, because once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element.
			bool isRendered = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Attributes are handled in document order. This matters for rn, whose fallback can
			// only use a dn that has already been read.
			while (r.MoveToNextAttribute())
			{
				try {
				switch (r.Name)
				{
                   	case "adminSt":
						adminSt = r.Value;
						break;
					case "childAction":
						childAction = r.Value;
						break;
                   	case "cktT":
						cktT = r.Value;
						break;
                   	case "ctrl":
						ctrl = r.Value;
						break;
                   	case "descr":
						descr = r.Value;
						break;
                   	case "dn":
						dn = r.Value;
						break;
                   	case "extdLocalCktId":
						// Text that is not a valid unsigned 32-bit number throws here. The catch
						// below then keeps the raw text in xtraProperty under "ExtdLocalCktId",
						// and the field keeps its earlier value.
						extdLocalCktId = XmlConvert.ToUInt32(r.Value);
						break;
                   	case "id":
						id = r.Value;
						break;
                   	case "iibIdx":
						// A value beyond the UInt16 range, such as "70000", overflows and is
						// stored by the catch under "IibIdx" instead.
						iibIdx = XmlConvert.ToUInt16(r.Value);
						break;
                   	case "iibState":
						iibState = r.Value;
						break;
                   	case "iibUpCtrl":
						iibUpCtrl = r.Value;
						break;
                   	case "initError":
						initError = r.Value;
						break;
                   	case "lcOwn":
						lcOwn = r.Value;
						break;
                   	case "localCktId":
						localCktId = XmlConvert.ToUInt16(r.Value);
						break;
                   	case "lspRefreshIntvl":
						lspRefreshIntvl = r.Value;
						break;
                   	case "metric":
						metric = r.Value;
						break;
                   	case "modTs":
						modTs = r.Value;
						break;
                   	case "monPolDn":
						monPolDn = r.Value;
						break;
                   	case "name":
						name = r.Value;
						break;
                   	case "nextIIHTs":
						nextIIHTs = r.Value;
						break;
                   	case "p2pCktId":
						p2pCktId = r.Value;
						break;
                   	case "rn":
						// An empty rn is replaced by the part of dn after its last unbracketed
						// "/", the same rule WriteXml uses. If dn appears later in the element, rn
						// stays empty.
						rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
                   	case "status":
						status = r.Value;
						break;
					default:
						// Unknown attributes are kept under the name with its first letter
						// upper-cased.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
				} catch (Exception e) {
					// Any exception from the switch lands here, such as a parse failure or Add
					// rejecting a key already present. The indexer stores the raw text under the
					// upper-cased name and overwrites any earlier entry.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element such as <isisIf id="x"/> has no content or end tag, so reading on
			// would consume the parent's nodes.
			if (isRendered) {
				return;
			}
			// Each pass advances one node, and text, whitespace and other non-element nodes are
			// skipped. Each child consumes its own end tag, so the first end tag met here is this
			// element's own.
			while (r.Read())
			{
				// end tag 
				if (r.NodeType == XmlNodeType.EndElement)
				{
					break;
				}

				// start tag 
				if (r.NodeType != XmlNodeType.Element)
				{
					continue;
				}
				// The element name picks the type that is created. The child is added before it
				// loads, so it stays in the list even if its LoadFromXml throws.
				AciBase aciBase = (AciBase) ClassFactory.CreateObject(r.Name);
				child.Add(aciBase);
				aciBase.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// Wraps id in square brackets, so a "/" inside id stays within one relative name; the
			// rn regex relies on this when splitting dn.
			return string.Format("{0}-[{1}]", "if", id);
		}


		public string MakePDn()
		{
            // string.Format with no placeholders returns its text unchanged, so this gives "None"
            // whatever the object holds.
            return string.Format("None");
		}

    	public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue", "disabled", "enabled" }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta CktTMeta = new AciPropertyMeta("CktT", "cktT", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue", "l1", "l12", "l2" }, new String[] { "0-4294967295" } );
    	/// <summary>
    	/// Allows up to six comma-separated flags from the listed set, for example
    	/// "passive,attached".
    	/// </summary>
    	public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((advert-tep|passive|hello-padding|exchange-hostname|attached|supress-prefix-advert),){0,5}(advert-tep|passive|hello-padding|exchange-hostname|attached|supress-prefix-advert){0,1}", new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta ExtdLocalCktIdMeta = new AciPropertyMeta("ExtdLocalCktId", "extdLocalCktId", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta IibIdxMeta = new AciPropertyMeta("IibIdx", "iibIdx", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta IibStateMeta = new AciPropertyMeta("IibState", "iibState", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta IibUpCtrlMeta = new AciPropertyMeta("IibUpCtrl", "iibUpCtrl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue", "false", "no", "true", "yes" }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta InitErrorMeta = new AciPropertyMeta("InitError", "initError", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue", "false", "no", "true", "yes" }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta LocalCktIdMeta = new AciPropertyMeta("LocalCktId", "localCktId", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] {  }, new String[] { "0-4294967295" } );
    	/// <summary>
    	/// The value is stored as a string, and its range of 10-65535 is recorded here next to the
    	/// defaultValue keyword. MetricMeta records 1-63 the same way.
    	/// </summary>
    	public static readonly AciPropertyMeta LspRefreshIntvlMeta = new AciPropertyMeta("LspRefreshIntvl", "lspRefreshIntvl", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue"}, new String[] { "10-65535" } );
    	public static readonly AciPropertyMeta MetricMeta = new AciPropertyMeta("Metric", "metric", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new String[] { "defaultValue"}, new String[] { "1-63" } );
    	/// <summary>
    	/// The pattern is a four-digit year, two-digit month and day, "T", then hours, minutes and
    	/// seconds. An optional three-digit fraction and an optional "+hh:mm" offset may follow.
    	/// "never" is listed as a keyword.
    	/// </summary>
    	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] { "defaultValue", "never" }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta NextIIHTsMeta = new AciPropertyMeta("NextIIHTs", "nextIIHTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta P2pCktIdMeta = new AciPropertyMeta("P2pCktId", "p2pCktId", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new String[] {  }, new String[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new String[] {  }, new String[] { "0-4294967295" } );
    	/// <summary>
    	/// Holds up to three comma-separated words from created, modified and deleted, for example
    	/// "created,modified".
    	/// </summary>
    	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new String[] {  }, new String[] { "0-4294967295" } );

		/// <summary>
		/// Ties together the XML name, the "if-{[Id]}" naming template (which MakeRn reproduces),
		/// the child class names, the privileges and the property metas. childAction is read and
		/// written but has no meta in this list.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("IsisIf", "isisIf", "if-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {"FaultCounts", "FaultInst", "HealthInst", "IsisAdjEp", "IsisIfLvl", "IsisIfTraffic", "IsisMeshGrp", "NwRtPathToIf" }, new String[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AdminStMeta, CktTMeta, CtrlMeta, DescrMeta, DnMeta, ExtdLocalCktIdMeta, IdMeta, IibIdxMeta, IibStateMeta, IibUpCtrlMeta, InitErrorMeta, LcOwnMeta, LocalCktIdMeta, LspRefreshIntvlMeta, MetricMeta, ModTsMeta, MonPolDnMeta, NameMeta, NextIIHTsMeta, P2pCktIdMeta, RnMeta, StatusMeta });
	}
}
