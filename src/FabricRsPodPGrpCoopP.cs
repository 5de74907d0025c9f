/*
 * Holds one managed object as typed string fields and converts it to and from an XML element.
 * LoadFromXml fills the fields from attributes, sends unknown or unparsable attributes to the
 * inherited xtraProperty bag, and then builds nested child objects through ClassFactory. WriteXml
 * emits the attributes and then the children, either in full or only those flagged in the
 * inherited dirtyMask0. The TnCoopPolName setter and MarkDirty set those flags. Static metadata
 * objects describe each property and the class as a whole.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    public class FabricRsPodPGrpCoopP : ManagedObject
    {
        /// <summary>
        /// Bit 16 of dirtyMask0 marks TnCoopPolName. Bits 1, 2, 4 and 8 are tested as literals in
        /// WriteXml for dn, rn, status and the extra-property bag.
        /// </summary>
        private const uint FLD_MASK0_TNCOOPPOLNAME = 1u << 4;
        /// <summary>
        /// Union of all five dirty bits (value 31), used by MarkDirty to flag every writable
        /// attribute at once.
        /// </summary>
        private const uint FLD_MASK0 = 0u
            | 1u | 2u | 4u | 8u
            | FLD_MASK0_TNCOOPPOLNAME;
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
        private string tnCoopPolName;
        private ushort uid;

        public FabricRsPodPGrpCoopP()
        {
        }
        /// <summary>
        /// Sets the parent link first and then registers this object in the parent's child
        /// collection, so the parent holds it as a child as soon as construction ends.
        /// </summary>
        public FabricRsPodPGrpCoopP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so afterwards a Dirty-mode WriteXml emits
        /// dn, rn, status, tnCoopPolName and every extra property.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return childAction; }}
        public string ForceResolve { get { return forceResolve; }}
        public string LcOwn { get { return lcOwn; }}
        public string ModTs { get { return modTs; }}
        public string MonPolDn { get { return monPolDn; }}
        public string RType { get { return rType; }}
        public string State { get { return state; }}
        public string StateQual { get { return stateQual; }}
        public string TCl { get { return tCl; }}
        public string TContextDn { get { return tContextDn; }}
        public string TDn { get { return tDn; }}
        public string TRn { get { return tRn; }}
        public string TType { get { return tType; }}
        /// <summary>
        /// The same pattern is repeated in TnCoopPolNameMeta; it accepts the empty string and up to
        /// 64 letters, digits, hyphens, dots, colons or underscores.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnCoopPolName { set {
            // Validation runs before the field and mask are touched, so a rejected value throws
            // ValidationException and leaves both the old value and the dirty bit unchanged.
            Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnCoopPolName" });
            dirtyMask0 |= FLD_MASK0_TNCOOPPOLNAME; 
            tnCoopPolName = value;
        } get {
            return tnCoopPolName;
        }}
        public ushort Uid { get { return uid; }}

        /// <summary>
        /// Appends directly to the child list without setting the child's parent, unlike the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// The same eight privilege names are passed again to the AciMoMeta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The string array lists the accepted named values; the same shape is used for the other
        /// enumerated properties below.
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a year-month-day 'T' hour:minute:second timestamp with optional
        /// three-digit fractional seconds and an optional +hh:mm offset; the named value "never" is
        /// also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status and TnCoopPolName are the only properties marked ReadWrite; they are also among
        /// the attributes that Dirty-mode writing can emit.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "coopPol", "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TnCoopPolNameMeta = new AciPropertyMeta("TnCoopPolName", "tnCoopPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists all 17 property metas, including Dn, Rn and Status, whose fields are inherited
        /// rather than declared in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsPodPGrpCoopP", "fabricRsPodPGrpCoopP", "rspodPGrpCoopP", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {  "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnCoopPolNameMeta, UidMeta });
        private static Dictionary<string, int> tagIndex = new Dictionary<string, int>() { {"fabricRsPodPGrpCoopP" , -1} };

        /// <summary>
        /// Uses the class's own tag as the element name; the overload below lets a caller supply a
        /// different name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsPodPGrpCoopP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with nothing flagged writes no element at all, and its
            // children are skipped as well, because childWriteXml is only reached further down.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Read-only state such as childAction, lcOwn and modTs is written only in All mode.
            // Any other option value still writes dn, rn, status, tnCoopPolName and the extras, so
            // only Dirty consults the mask.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000001) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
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
                w.WriteAttributeString("rType", rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000002) != 0)
            {
                // When rn is empty, it is derived from dn by removing the longest prefix that ends
                // in a '/' lying outside square brackets; the balancing group d makes the match
                // fail while any '[' is still open. For example, "uni/tn-a/[x/y]" gives "[x/y]". A
                // dn with no top-level '/' does not match and is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000004) != 0)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", tType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNCOOPPOLNAME) != 0)
            {
                w.WriteAttributeString("tnCoopPolName", tnCoopPolName);
            }
            // Skipped when the bag already holds "Uid". That happens when loading could not parse
            // uid, and the raw text is then written by the loop below, so the attribute name never
            // appears twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Bit 8 covers the entire bag, so all extra attributes are written together or none
            // are.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x00000008) != 0)
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes are read in document order, and the reader is left on this element's end tag
        /// or, for an empty element, on its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because IsEmptyElement reports on the
            // current node and is false once the reader sits on an attribute.
            var isEmptyElement = r.IsEmptyElement;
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "rType":
                            rType = r.Value;
                            break;
                        case "rn":
                            // Deriving rn from dn only works if dn came earlier in the attribute
                            // order; otherwise an empty rn stays empty. The derivation is the same
                            // one WriteXml uses.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tContextDn":
                            tContextDn = r.Value;
                            break;
                        case "tDn":
                            tDn = r.Value;
                            break;
                        case "tRn":
                            tRn = r.Value;
                            break;
                        case "tType":
                            tType = r.Value;
                            break;
                        case "tnCoopPolName":
                            tnCoopPolName = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not a number or that lies
                            // outside 0 to 65535, such as "70000". The catch below then keeps the
                            // raw text under "Uid".
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown names are stored with their first letter upper-cased.
                            // Dictionary.Add throws on a repeated name, and the catch then
                            // overwrites the entry, so the last value wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any failure in the switch stores the raw value in the bag under the
                    // upper-cased name, so the attribute text is kept rather than lost.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An element written as a self-closing tag has no content or end tag to read, so
            // reading more would run into the following siblings.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // Each child's own LoadFromXml consumes through that child's end tag, so the first
                // EndElement seen here is this element's own closing tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child is added to the list before it loads itself, and it gets the same
                // handle so the whole subtree shares it.
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text "None" without looking at dn or the parent.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
    }
}
