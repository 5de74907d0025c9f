/*
 * Models one aggregated-interface record as a set of string attributes that can be filled from XML
 * and written back as XML. LoadFromXml copies each known attribute into its field, stores unknown
 * ones in xtraProperty, then builds child objects through ClassFactory and recurses into them.
 * WriteXml emits those fields as attributes and then serialises the child list. The two share the
 * fields, the base-class dn, rn and status, and the child list, so an object loaded this way can
 * be written back out under WriteXmlOption.All. MakeRn and the static metadata describe the naming
 * rule and each attribute's listed values and ranges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci 
{
    /// <summary>
    /// Represents the aggregated interface managed object (cnwAggrIf).
    /// </summary>
	public class CnwAggrIf : ManagedObject
    {
		/// <summary>
		/// Each field holds the attribute's raw text exactly as read, with no parsing or checking.
		/// All of them stay null until LoadFromXml sees the matching attribute, except id, which
		/// the two-argument constructor can also set. Nothing else in the class assigns them, so
		/// the getters are read-only views.
		/// </summary>
		private string lcOwn;
		private string spanMode;
		private string operSt;
		private string monPolDn;
		private string medium;
		private string portT;
		private string autoNeg;
		private string adminSt;
		private string mode;
		private string dot1qEtherType;
		private string linkLog;
		private string switchingSt;
		private string name;
		private string trunkLog;
		private string descr;
		private string layer;
		private string modTs;
		private string mtu;
		private string inhBw;
		private string speed;
		private string linkDebounce;
		private string id;
		private string delay;
		private string bw;
		private string snmpTrapSt;
		private string mdix;
		private string routerMac;
		private string usage;
		private string childAction;
		/// <summary>
		/// Binary 1111: MarkDirty stores this to set the low four bits of dirtyMask0 at once.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		/// <summary>
		/// Leaves the object unattached and every field null; LoadFromXml is what fills it.
		/// </summary>
		public CnwAggrIf()
        {
        }
		/// <summary>
		/// Links the new object to pMo as its parent and also registers it with pMo, so the
		/// relation is set from both sides in one call.
		/// </summary>
		public CnwAggrIf(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Does the same attachment as the one-argument constructor, then sets id, which MakeRn
		/// puts inside "caggr-[...]".
		/// </summary>
		public CnwAggrIf(ManagedObject pMo, string id)
        {
            SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.id = id;
		}

		/// <summary>
		/// Overwrites the whole mask rather than OR-ing into it, so any bits above the low four
		/// that were set earlier are cleared.
		/// </summary>
		public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Every getter below returns its field unchanged, and each value is a string even where
		/// the metadata gives a numeric range, as with Mtu.
		/// </summary>
		public string AdminSt
        {
            get { return adminSt; }
		}

		public string AutoNeg
        {
            get { return autoNeg; }
		}

		public string Bw
        {
            get { return bw; }
		}

		/// <summary>
		/// Unlike the other getters this one is protected internal, so only derived types and code
		/// in the same assembly can read it.
		/// </summary>
		protected internal string ChildAction
        {
            get { return childAction; }
		}

		public string Delay
        {
            get { return delay; }
		}

		public string Descr
        {
            get { return descr; }
		}

		public string Dot1qEtherType
        {
            get { return dot1qEtherType; }
		}

		public string Id
        {
            get { return id; }
		}

		public string InhBw
        {
            get { return inhBw; }
		}

		public string Layer
        {
            get { return layer; }
		}

		public string LcOwn
        {
            get { return lcOwn; }
		}

		public string LinkDebounce
        {
            get { return linkDebounce; }
		}

		public string LinkLog
        {
            get { return linkLog; }
		}

		public string Mdix
        {
            get { return mdix; }
		}

		public string Medium
        {
            get { return medium; }
		}

		public string ModTs
        {
            get { return modTs; }
		}

		public string Mode
        {
            get { return mode; }
		}

		public string MonPolDn
        {
            get { return monPolDn; }
		}

		public string Mtu
        {
            get { return mtu; }
		}

		public string Name
        {
            get { return name; }
		}

		public string OperSt
        {
            get { return operSt; }
		}

		public string PortT
        {
            get { return portT; }
		}

		public string RouterMac
        {
            get { return routerMac; }
		}

		public string SnmpTrapSt
        {
            get { return snmpTrapSt; }
		}

		public string SpanMode
        {
            get { return spanMode; }
		}

		public string Speed
        {
            get { return speed; }
		}

		public string SwitchingSt
        {
            get { return switchingSt; }
		}

		public string TrunkLog
        {
            get { return trunkLog; }
		}

		public string Usage
        {
            get { return usage; }
		}

		/// <summary>
		/// Appends mo to the child list without setting its parent, unlike the constructors that
		/// take a parent. WriteXml will then serialise it along with the other children.
		/// </summary>
		public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
		}

		/// <summary>
		/// Uses the element name "cnwAggrIf", the same XML name given in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
			WriteXml(w, "cnwAggrIf", option);
		}

		/// <summary>
		/// Writes one element named localName. Under WriteXmlOption.All every attribute is written,
		/// then the children. Under any other option no attributes are written, only the element
		/// and its children. Under Dirty even that is skipped when IsDirty() returns false.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
			// Skips this object and its whole subtree, children included, when only dirty objects
			// are wanted and this one is not dirty.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("spanMode", spanMode);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("operSt", operSt);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("medium", medium);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("portT", portT);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("autoNeg", autoNeg);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("adminSt", adminSt);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("mode", mode);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("dot1qEtherType", dot1qEtherType);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("linkLog", linkLog);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("switchingSt", switchingSt);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("name", name);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("trunkLog", trunkLog);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
			}
			if ((option) == WriteXmlOption.All) {
                // dn is written before rn, and LoadFromXml depends on that order when it derives
                // an empty rn from dn.
                w.WriteAttributeString("dn", dn);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("layer", layer);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("mtu", mtu);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("inhBw", inhBw);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("speed", speed);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("linkDebounce", linkDebounce);
			}
			if ((option) == WriteXmlOption.All) {
                // When rn is empty but dn is known, the relative name is derived from dn. The
                // pattern matches, from the start, the longest run of characters that has balanced
                // square brackets and ends in "/", and that run is removed. For dn
                // "sys/caggr-[a/b]", the "/" inside the brackets cannot end the match because the
                // open "[" is still pending. So only "sys/" goes, and "caggr-[a/b]" is written.
                // Otherwise rn is written as it stands.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("id", id);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("delay", delay);
			}
			if ((option) == WriteXmlOption.All) {
                // status is a base-class member written among this class's own fields; the status
                // case in LoadFromXml reads it back.
                w.WriteAttributeString("status", status);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("bw", bw);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("snmpTrapSt", snmpTrapSt);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("mdix", mdix);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("routerMac", routerMac);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("usage", usage);
			}
			if ((option) == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
			}
			// Children come after every attribute and before the end tag, and childWriteXml gets
			// the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads one element: first its attributes, then, unless the element is empty, its child
		/// elements up to the matching end tag. The handle is stored before any field is set, and
		/// the same handle is passed down to each child.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is read before moving onto the attributes. Once the reader sits on an
			// attribute, IsEmptyElement no longer describes the element, so the value has to be
			// captured here.
			var c = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Visits the attributes in document order; any name not listed below falls to the
			// default case.
			while (r.MoveToNextAttribute()) {
				// The try wraps the whole switch. An exception from any case, including the Add in
				// the default case, is handled for that attribute alone, and the loop carries on.
				try {
				switch (r.Name) {
                    case "lcOwn":
                    {
                        lcOwn = r.Value;
                        break;
                   }
                    case "spanMode":
                    {
                        spanMode = r.Value;
                        break;
                   }
                    case "operSt":
                    {
                        operSt = r.Value;
                        break;
                   }
                    case "monPolDn":
                    {
                        monPolDn = r.Value;
                        break;
                   }
                    case "medium":
                    {
                        medium = r.Value;
                        break;
                   }
                    case "portT":
                    {
                        portT = r.Value;
                        break;
                   }
                    case "autoNeg":
                    {
                        autoNeg = r.Value;
                        break;
                   }
                    case "adminSt":
                    {
                        adminSt = r.Value;
                        break;
                   }
                    case "mode":
                    {
                        mode = r.Value;
                        break;
                   }
                    case "dot1qEtherType":
                    {
                        dot1qEtherType = r.Value;
                        break;
                   }
                    case "linkLog":
                    {
                        linkLog = r.Value;
                        break;
                   }
                    case "switchingSt":
                    {
                        switchingSt = r.Value;
                        break;
                   }
                    case "name":
                    {
                        name = r.Value;
                        break;
                   }
                    case "trunkLog":
                    {
                        trunkLog = r.Value;
                        break;
                   }
                    case "descr":
                    {
                        descr = r.Value;
                        break;
                   }
                    // dn is stored as given. The rn case below reads it, so the order of these two
                    // attributes in the input matters.
                    case "dn":
                    {
                        dn = r.Value;
                        break;
                   }
                    case "layer":
                    {
                        layer = r.Value;
                        break;
                   }
                    case "modTs":
                    {
                        modTs = r.Value;
                        break;
                   }
                    case "mtu":
                    {
                        mtu = r.Value;
                        break;
                   }
                    case "inhBw":
                    {
                        inhBw = r.Value;
                        break;
                   }
                    case "speed":
                    {
                        speed = r.Value;
                        break;
                   }
                    case "linkDebounce":
                    {
                        linkDebounce = r.Value;
                        break;
                   }
                    case "rn":
                    {
                        // An empty rn is replaced by the part of dn after its last "/" outside
                        // square brackets, as in WriteXml. This happens only if dn already holds a
                        // value, as when the dn attribute came earlier; otherwise rn stays empty.
                        // For dn "sys/caggr-[po1]" and rn "", rn becomes "caggr-[po1]".
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                   }
                    case "id":
                    {
                        id = r.Value;
                        break;
                   }
                    case "delay":
                    {
                        delay = r.Value;
                        break;
                   }
                    case "status":
                    {
                        status = r.Value;
                        break;
                   }
                    case "bw":
                    {
                        bw = r.Value;
                        break;
                   }
                    case "snmpTrapSt":
                    {
                        snmpTrapSt = r.Value;
                        break;
                   }
                    case "mdix":
                    {
                        mdix = r.Value;
                        break;
                   }
                    case "routerMac":
                    {
                        routerMac = r.Value;
                        break;
                   }
                    case "usage":
                    {
                        usage = r.Value;
                        break;
                   }
                    case "childAction":
                    {
                        childAction = r.Value;
                        break;
                   }
                    default:
                    {
                        // Unknown attributes are kept in xtraProperty rather than dropped, under
                        // the key Utils.FirstCharUpper returns for their name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                   }
				}
				} catch {
					// Reached when a case throws, for example if Add rejects a key already
					// present, as a dictionary's Add does. The indexer then stores the value, so a
					// repeated unknown attribute keeps its last value instead of stopping the
					// load.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has no children and no end tag, so reading further here would
			// consume nodes that belong to the parent.
			if (c) {
				return;
			}
			// Each child's own LoadFromXml consumes its subtree through its end tag. So the first
			// EndElement seen at this level closes this element and ends the load.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comment nodes between children are skipped.
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
                // The element name picks the class to build. The child is added to the list before
                // it loads, so it stays in the list even if its load throws partway.
                AciBase v = ClassFactory.CreateObject(r.Name);
                child.Add(v);
                v.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Implementation for making relative name for the object.
		/// </summary>
		public override string MakeRn()
        {
            // Builds the relative name from id, matching Meta's "caggr-{[Id]}" pattern: id "po1"
            // gives "caggr-[po1]", and a null id gives "caggr-[]".
            return string.Format("caggr-[{0}]", id);
		}

		/// <summary>
		/// For forming Pseudo distinguished name.
		/// </summary>
		public string MakePDn()
        {
            // Returns the constant "sys" whatever the object's fields hold; with no arguments, the
            // format string comes back unchanged.
            return string.Format("sys");
		}

		/// <summary>
		/// Holds the same two privilege names that are passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "access-connectivity-l1", "admin" };

		/// <summary>
		/// Each property meta pairs the property name with its XML attribute name, type, version
		/// tag and access type. These are followed by two optional numbers, an optional pattern, a
		/// list of named values and a list of ranges. Here "0-4294967295" spans the whole uint
		/// range.
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue", "down", "up" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta AutoNegMeta = new AciPropertyMeta("AutoNeg", "autoNeg", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue", "off", "on" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta BwMeta = new AciPropertyMeta("Bw", "bw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue" }, new string[] { "0-100000000" });
		public static readonly AciPropertyMeta DelayMeta = new AciPropertyMeta("Delay", "delay", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue" }, new string[] { "1-16777215" });
		/// <summary>
		/// Descr is one of three properties marked ReadWrite, along with Name and Status. Its
		/// pattern admits up to 128 characters drawn from letters, digits, space and the listed
		/// punctuation.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// DnMeta, IdMeta, MonPolDnMeta and RnMeta all give 0 and 256 in the two numeric slots,
		/// where most properties leave both empty.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta Dot1qEtherTypeMeta = new AciPropertyMeta("Dot1qEtherType", "dot1qEtherType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "0x8100", "0x88A8", "0x9100", "any", "defaultValue" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Id is the only property with AccessType.Naming, and it is the value MakeRn places inside
		/// the brackets.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta InhBwMeta = new AciPropertyMeta("InhBw", "inhBw", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue", "unspecified" }, new string[] { "1-100000000" });
		public static readonly AciPropertyMeta LayerMeta = new AciPropertyMeta("Layer", "layer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "Layer2", "Layer3", "defaultValue" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LinkDebounceMeta = new AciPropertyMeta("LinkDebounce", "linkDebounce", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue" }, new string[] { "0-5000" });
		public static readonly AciPropertyMeta LinkLogMeta = new AciPropertyMeta("LinkLog", "linkLog", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "default", "defaultValue", "disable", "enable" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MdixMeta = new AciPropertyMeta("Mdix", "mdix", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "auto", "defaultValue", "mdi", "mdi-x" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MediumMeta = new AciPropertyMeta("Medium", "medium", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "broadcast", "defaultValue", "p2p" }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern takes a four-digit year, a month from 01 to 12, a day from 00 to 31, then
		/// "T" and a 24-hour time to the second. An optional three-digit fraction and an optional
		/// "+hh:mm" offset may follow. "never" is also listed as a named value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "access", "defaultValue", "fex-fabric", "trunk" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Mtu's range is 576 to 9216, though the value is still held and returned as a string.
		/// </summary>
		public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta("Mtu", "mtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue" }, new string[] { "576-9216" });
		/// <summary>
		/// Name gives 1 and 128 in the numeric slots, unlike the 0 and 256 used for Dn, Id,
		/// MonPolDn and Rn.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1u, 128u, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue", "down", "link-up", "unknown", "up" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PortTMeta = new AciPropertyMeta("PortT", "portT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue", "eobc", "extchfp", "extchhp", "fab", "leaf", "mgmt", "unknown" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Rn's meta carries no pattern; the shape of rn comes from Meta's "caggr-{[Id]}" and from
		/// MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts six colon-separated pairs of hex digits in either letter case, or the single
		/// character 0.
		/// </summary>
		public static readonly AciPropertyMeta RouterMacMeta = new AciPropertyMeta("RouterMac", "routerMac", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, @"(([0-9a-fA-F][0-9a-fA-F]:){5}([0-9a-fA-F][0-9a-fA-F]))|0", new string[] { "defaultValue", "not-applicable" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta SnmpTrapStMeta = new AciPropertyMeta("SnmpTrapSt", "snmpTrapSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue", "disable", "enable" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta SpanModeMeta = new AciPropertyMeta("SpanMode", "spanMode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue", "not-a-span-dest", "span-dest", "span-dest-fwd", "span-dest-fwd-learn" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta SpeedMeta = new AciPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "100M", "10G", "1G", "40G", "defaultValue", "inherit", "unknown" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts up to three comma-separated words drawn from created, modified and deleted, such
		/// as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta SwitchingStMeta = new AciPropertyMeta("SwitchingSt", "switchingSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "defaultValue", "disabled", "enabled" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta TrunkLogMeta = new AciPropertyMeta("TrunkLog", "trunkLog", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, null, new string[] { "default", "defaultValue", "disable", "enable" }, new string[] { "0-4294967295" });
		/// <summary>
		/// Uses the same comma-list form as Status, but allows up to seven entries from the listed
		/// words, for example "epg,infra".
		/// </summary>
		public static readonly AciPropertyMeta UsageMeta = new AciPropertyMeta("Usage", "usage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), null, @"((defaultValue|discovery|epg|fabric|infra|controller|blacklist),){0,6}(defaultValue|discovery|epg|fabric|infra|controller|blacklist){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Describes the class as a whole. It gives the class name, the XML name "cnwAggrIf", the
		/// naming pattern "caggr-{[Id]}", the version tag and AccessType.OutputOnly. It also
		/// carries a list of 22 class names, the same two privileges as AccessPrivilege, and all 31
		/// property metas declared above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
            "CnwAggrIf",
            "cnwAggrIf",
			@"caggr-{[Id]}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly,
			new string[] { "CnwRsActiveIf", "CnwRsMbrIfs", "FaultCounts", "FaultInst", "FvDomDef", "HealthInst", "L1RsCdpIfPolCons", "L1RsHIfPolCons", "L1RsLacpIfPolCons", "L1RsLldpIfPolCons", "L1RsMonPolIfPolCons", "L1RsStormctrlIfPolCons", "L1RsStpIfPolCons", "L1RtBrConf", "L1RtEncPhysRtdConf", "L1RtEthIf", "L1RtExtConf", "L1RtLsNodeToIf", "L1RtNodePortAtt", "L1RtPhysRtdConf", "L1RtSpanSrcToL1IfAtt", "NwRtPathToIf" },
			new string[] { "access-connectivity-l1", "admin" },
			new AciPropertyMeta[] {
            	AdminStMeta,
            	AutoNegMeta,
            	BwMeta,
            	DelayMeta,
            	DescrMeta,
            	DnMeta,
            	Dot1qEtherTypeMeta,
            	IdMeta,
            	InhBwMeta,
            	LayerMeta,
            	LcOwnMeta,
            	LinkDebounceMeta,
            	LinkLogMeta,
            	MdixMeta,
            	MediumMeta,
            	ModTsMeta,
            	ModeMeta,
            	MonPolDnMeta,
            	MtuMeta,
            	NameMeta,
            	OperStMeta,
            	PortTMeta,
            	RnMeta,
            	RouterMacMeta,
            	SnmpTrapStMeta,
            	SpanModeMeta,
            	SpeedMeta,
            	StatusMeta,
            	SwitchingStMeta,
            	TrunkLogMeta,
            	UsageMeta,
            });
	}
}
