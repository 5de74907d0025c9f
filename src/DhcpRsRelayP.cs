/*
 * Maps a dhcpRsRelayP XML element to a managed object and back, with the relay policy name as its
 * one settable naming property. Static metadata describes each attribute's XML name, access kind
 * and allowed values. LoadFromXml stores attributes raw, parses uid as a ushort and creates child
 * objects through ClassFactory. The TnDhcpRelayPName setter validates the name and sets a bit in
 * dirtyMask0. WriteXml checks the bits of dirtyMask0 so that Dirty mode emits only changed
 * writable attributes, while All mode emits everything, extra properties included.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
	  /// <summary>
	  /// Unlike the pseudo-interface class, this one has a validated setter and writes xtraProperty
	  /// back out, so unknown attributes survive a load-and-write round trip.
	  /// </summary>
	  public class DhcpRsRelayP : ManagedObject
    {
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
        private string tnDhcpRelayPName;
        /// <summary>
        /// The only non-string field; XmlConvert parses and formats it, so it holds 0 to 65535.
        /// </summary>
        private ushort uid;
        /// <summary>
        /// Bit 4 (value 16). WriteXml reads bit 0 as dn, bit 1 as rn, bit 2 as status, bit 3 as the
        /// extra properties and this bit as tnDhcpRelayPName.
        /// </summary>
        private const uint FLD_MASK0_TNDHCPRELAYPNAME = 16u;
        /// <summary>
        /// Bits 0 to 4 together (1+2+4+8+16 = 31), one per group that WriteXml checks in Dirty
        /// mode.
        /// </summary>
        private const uint FLD_MASK0 = 31u;
        public static string[] AccessPrivilege = new string[] {
			"access-connectivity-l1",
			"access-protocol-l2",
			"admin"
		};
        private static Dictionary<string, int> propertyIndex;
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"false",
			"no",
			"true",
			"yes"
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"implicit",
			"local",
			"policy",
			"replica",
			"resolveOnBehalf"
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
			"defaultValue",
			"never"
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"local",
			"mo",
			"service"
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"formed",
			"invalid-target",
			"missing-target",
			"unformed"
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"default-target",
			"defaultValue",
			"mismatch-target",
			"none"
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"defaultValue",
			"dhcpRelayP",
			"unspecified"
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        /// <summary>
        /// The one target field allowed up to 512 instead of 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 512U, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
			"all",
			"defaultValue",
			"mo",
			"name"
		}, new string[] {
			"0-4294967295"
		});
        /// <summary>
        /// One to 64 characters from letters, digits, '-', '.', ':' and '_'; the same pattern,
        /// anchored, guards the property setter.
        /// </summary>
        public static readonly AciPropertyMeta TnDhcpRelayPNameMeta = new AciPropertyMeta("TnDhcpRelayPName", "tnDhcpRelayPName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {
		}, new string[] {
			"0-4294967295"
		});
        /// <summary>
        /// Declared as ushort, unlike every other property here.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		}, new string[] {
			"0-4294967295"
		});
        /// <summary>
        /// Ties the element name dhcpRsRelayP, the "rsrelayP-{tnDhcpRelayPName}" template,
        /// InputOutput access, three privileges and all seventeen property metas together.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRsRelayP", "dhcpRsRelayP", "rsrelayP-{tnDhcpRelayPName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
			"FaultCounts",
			"FaultInst",
			"HealthInst"
		}, new string[] {
			"access-connectivity-l1",
			"access-protocol-l2",
			"admin"
		}, new AciPropertyMeta[] {
			DnMeta,
			ForceResolveMeta,
			LcOwnMeta,
			ModTsMeta,
			MonPolDnMeta,
			RTypeMeta,
			RnMeta,
			StateMeta,
			StateQualMeta,
			StatusMeta,
			TClMeta,
			TContextDnMeta,
			TDnMeta,
			TRnMeta,
			TTypeMeta,
			TnDhcpRelayPNameMeta,
			UidMeta
		});
        public DhcpRsRelayP() {
        }
        /// <summary>
        /// Links this object and pMo both ways, so pMo must not be null. No constructor takes the
        /// name; it is set afterwards through TnDhcpRelayPName, which also sets its dirty bit.
        /// </summary>
        public DhcpRsRelayP(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Sets all five bits, so a following Dirty write emits dn, rn, status, tnDhcpRelayPName
        /// and every extra property, but still none of the read-only attributes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
        }
        public string LcOwn {
            get {
                return this.lcOwn;
            }
        }
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
        }
        public string RType {
            get {
                return this.rType;
            }
        }
        public string State {
            get {
                return this.state;
            }
        }
        public string StateQual {
            get {
                return this.stateQual;
            }
        }
        public string TCl {
            get {
                return this.tCl;
            }
        }
        public string TContextDn {
            get {
                return this.tContextDn;
            }
        }
        public string TDn {
            get {
                return this.tDn;
            }
        }
        public string TRn {
            get {
                return this.tRn;
            }
        }
        public string TType {
            get {
                return this.tType;
            }
        }
        /// <summary>
        /// The setter passes this attribute to Validator, so it is the only check applied to the
        /// name. With ^ and $ it must match the whole value.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string TnDhcpRelayPName {
            get {
                return this.tnDhcpRelayPName;
            }
            // A value such as "bad name!" fails the pattern and throws ValidationException before
            // the assignment, so neither the field nor the mask changes. On success the OR keeps
            // the other dirty bits; setting "relay1" on an object whose mask is 0 leaves it at 16.
            set {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnDhcpRelayPName" });
                this.tnDhcpRelayPName = value; 
                dirtyMask0 |= FLD_MASK0_TNDHCPRELAYPNAME;
            }
        }
        public ushort Uid {
            get {
                return this.uid;
            }
        }
        /// <summary>
        /// The cast runs before Add, so an object that is not AciBase throws InvalidCastException
        /// and leaves the list unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses the class's own element name; the overload below takes any name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "dhcpRsRelayP", option);
        }
        /// <summary>
        /// A clean object in Dirty mode writes nothing. Lines guarded by a bit write whenever
        /// option is not Dirty, while the other attributes need All exactly. For example, with the
        /// mask at 16 after setting the name, a Dirty write emits only tnDhcpRelayPName plus the
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            // Bit 0 guards dn.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 0)) != 0)
            w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", this.rType);
            // Bit 1 guards rn. When rn is empty, the part of dn after its last slash outside
            // brackets is used, so dn "a/b/rsrelayP-relay1" gives "rsrelayP-relay1".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 1)) != 0)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", this.stateQual);
            // Bit 2 guards status, the other writable attribute besides the name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 2)) != 0)
            w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tContextDn", this.tContextDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tRn", this.tRn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", this.tType);
            // Bit 4 is the only one set by a setter in this class; any other bit here gets set
            // only through MarkDirty.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & (FLD_MASK0_TNDHCPRELAYPNAME)) != 0))
                w.WriteAttributeString("tnDhcpRelayPName", this.tnDhcpRelayPName);
            // xtraProperty holds "Uid" when parsing the uid attribute failed. The raw text is then
            // written by the loop below rather than the field's 0, so only one copy goes out.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            // Bit 3 guards the extra properties. Each key goes through Utils.FirstCharLower before
            // it becomes an attribute name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1u << 3)) != 0) {
                foreach (string p in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
                }
            }
            // Children follow the attributes, because an XmlWriter rejects attributes once element
            // content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Fields are assigned directly, bypassing the TnDhcpRelayPName setter, so a loaded name is
        /// neither validated nor marked dirty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // True when the element is self-closing. It is captured before moving to attributes,
            // where IsEmptyElement would read false.
            bool hasChildren = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "forceResolve":
                        this.forceResolve = r.Value;
                        break;
                    case "lcOwn":
                        this.lcOwn = r.Value;
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "monPolDn":
                        this.monPolDn = r.Value;
                        break;
                    case "rType":
                        this.rType = r.Value;
                        break;
                    case "rn":
                        // The fallback uses this.dn, so it applies only when dn appears before rn
                        // among the attributes.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "state":
                        this.state = r.Value;
                        break;
                    case "stateQual":
                        this.stateQual = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "tCl":
                        this.tCl = r.Value;
                        break;
                    case "tContextDn":
                        this.tContextDn = r.Value;
                        break;
                    case "tDn":
                        this.tDn = r.Value;
                        break;
                    case "tRn":
                        this.tRn = r.Value;
                        break;
                    case "tType":
                        this.tType = r.Value;
                        break;
                    case "tnDhcpRelayPName":
                        this.tnDhcpRelayPName = r.Value;
                        break;
                    case "uid":
                        // A value such as "70000" overflows and "abc" fails to parse. The field
                        // then keeps its previous value (0 on a fresh object), and the catch
                        // stores the text in xtraProperty, which WriteXml checks under "Uid".
                        this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                            // Add throws if the converted name already exists, and the catch then
                            // overwrites, so the last attribute with that key wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception){
                    // Reached by a failed uid parse or a duplicate extra key; both keep the raw
                    // text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so returning keeps the reader from consuming
            // the parent's nodes.
            if (hasChildren == true)
                return;
            // Stops at the first end tag, which is this element's only if each child's LoadFromXml
            // consumes up to its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                string localName = r.Name;
                // The element name alone picks the class. The child is added before it is loaded
                // and shares this object's handle.
                AciBase asAciBase = (AciBase)ClassFactory.CreateObject(localName);
                {
                    child.Add((AciBase)asAciBase);
                    asAciBase.LoadFromXml(r, Acihandle);
                }
            }
        }
        public override string MakeRn() {
            // The name goes in unbracketed, for example "relay1" gives "rsrelayP-relay1". The name
            // pattern excludes '/', so the rn fallback's slash split keeps it intact.
            return string.Format("rsrelayP-{0}", this.tnDhcpRelayPName);
        }
        public string MakePDn() {
            // No placeholders and no arguments, so the result is always the text "None".
            return string.Format("None", new object[] {
			});
        }
    }
}
