/*
 * Maps one XML element, fvRsApMonPol, to an in-memory object and back; attribute values are stored
 * as strings, plus a 16-bit uid. LoadFromXml copies the reader's attributes into fields, keeps any
 * it does not recognise or cannot parse in xtraProperty, and loads nested elements as children
 * built by ClassFactory. WriteXml writes the same attributes back in alphabetical order. With
 * WriteXmlOption.Dirty it writes only the fields whose bit is set in dirtyMask0, which the
 * TnMonEPGPolName setter and MarkDirty maintain. The static metadata at the end records each
 * property's attribute name, type, access type and allowed values, and the class's element name,
 * rn and privileges.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    public class FvRsApMonPol : ManagedObject
    {
        /// <summary>
        /// Every field except uid holds the raw attribute text exactly as read, with no parsing or
        /// checking. Only tnMonEPGPolName has a setter, so the others change only through
        /// LoadFromXml.
        /// </summary>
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
        private string tnMonEPGPolName;
        /// <summary>
        /// Filled by XmlConvert.ToUInt16, so it holds 0 to 65535. Text that is not numeric or is
        /// out of range never reaches this field; it is kept in xtraProperty instead.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Bit 0x10 of dirtyMask0 marks tnMonEPGPolName as changed. WriteXml tests the lower bits
        /// by literal: 0x01 gates dn, 0x02 rn, 0x04 status and 0x08 the extra attributes.
        /// </summary>
        private const UInt32 FLD_MASK0_TNMONEPGPOLNAME = (UInt32)0x10u;
        /// <summary>
        /// All five bits, 0x01 through 0x10, OR-ed together give 0x1f.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x1fu;
        
        public FvRsApMonPol()
            : base()
        {
        }
        /// <summary>
        /// Links both ways: the parent is recorded on this object first, then this object is
        /// registered with the parent. pMo is dereferenced, so passing null throws.
        /// </summary>
        public FvRsApMonPol(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the full mask rather than OR-ing it in. Afterwards a Dirty write emits dn, rn,
        /// status, tnMonEPGPolName and every extra attribute, whatever bits were set before.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Unlike the other read-only properties, this one is visible only within the assembly and
        /// to subclasses. WriteXml writes its field only when called with WriteXmlOption.All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }
        public string RType
        {
            get
            {
                return rType;
            }
        }
        public string State
        {
            get
            {
                return state;
            }
        }
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }
        public string TCl
        {
            get
            {
                return tCl;
            }
        }
        public string TContextDn
        {
            get
            {
                return tContextDn;
            }
        }
        public string TDn
        {
            get
            {
                return tDn;
            }
        }
        public string TRn
        {
            get
            {
                return tRn;
            }
        }
        public string TType
        {
            get
            {
                return tType;
            }
        }
        /// <summary>
        /// The pattern allows 0 to 64 characters drawn from hyphen, dot, colon, underscore and
        /// ASCII letters and digits. For example, "pol-1:a" passes and "pol 1" fails on the space.
        /// RegularExpressionAttribute treats null and the empty string as valid.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string TnMonEPGPolName
        {
            get
            {
                return tnMonEPGPolName;
            }
            set
            {
                // Runs before anything is assigned, so a value that fails the pattern throws
                // ValidationException and leaves both the field and dirtyMask0 unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnMonEPGPolName" });
                // OR-ing keeps the bits already set for other fields. This is the only place in
                // the class that sets a single bit.
                dirtyMask0 |= FLD_MASK0_TNMONEPGPOLNAME;
                tnMonEPGPolName = value;
            }
        }
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }
        /// <summary>
        /// Only appends mo to the child list; unlike the parent-taking constructor, it does not
        /// call SetParentManagedObject on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Writes the element as fvRsApMonPol; the other overload lets a caller supply a different
        /// element name for the same attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsApMonPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object with nothing changed produces no element at all, not even
            // an empty one, so its children are skipped as well.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Attributes must be written right after the start tag and before childWriteXml adds
            // nested elements, which is why every attribute check comes before the children.
            w.WriteStartElement(localName);
            // Blocks tested with option == All run only for a full dump. Blocks tested with option
            // != Dirty run for All and any other non-Dirty option, and in Dirty mode they fall
            // back to the dirty bit. So a Dirty write can contain only dn, rn, status,
            // tnMonEPGPolName and the extras.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (UInt32)0x01u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (UInt32)0x02u) != 0)
            {
                // When rn is unset but dn is known, rn is derived from dn. The pattern removes
                // everything up to and including the last slash outside square brackets, using the
                // balancing group d to track bracket depth. "uni/tn-a/ap-b/rsApMonPol" yields
                // "rsApMonPol", and "uni/tn-a/x-[p/q]" yields "x-[p/q]". A dn with no such slash
                // is returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (UInt32)0x04u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNMONEPGPOLNAME) != 0)
            {
                w.WriteAttributeString("tnMonEPGPolName", this.tnMonEPGPolName);
            }
            // Skipped when the uid text could not be parsed and sits in xtraProperty under "Uid".
            // The extras loop below then writes that original text, so the attribute appears only
            // once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Each extra key was capitalised by Utils.FirstCharUpper on load and is turned back
            // here by Utils.FirstCharLower, so an unknown attribute is written back under its
            // original name.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (UInt32)0x08u) != 0)
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children receive the same option, so a Dirty write recurses and each child decides
            // for itself whether it has anything to emit.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this element's start tag. When it returns, the reader is on this
        /// element's end tag, or, for an empty element, still on the element or its last attribute;
        /// either way a parent's next Read continues after it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader is on an attribute node.
            var IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled one by one, so one that throws does not stop the rest from
            // loading.
            while(r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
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
                        // Applies the same dn-based derivation as WriteXml when rn arrives empty.
                        // It uses whatever dn holds at that moment, so it sees the new dn only if
                        // the dn attribute came earlier in the element.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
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
                    case "tnMonEPGPolName":
                        tnMonEPGPolName = r.Value;
                        break;
                    case "uid":
                        // Throws for text such as "abc" or "70000". The catch below then stores
                        // that text in xtraProperty, and uid keeps its previous value.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Attributes not known to this class are kept so they can be written back
                        // out.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception)
                {
                    // Dictionary Add is not covered by this try.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // following sibling's nodes.
            if (IsEmpty)
            {
                return;
            }
            // Text, comments and whitespace are passed over; only element and end-element nodes
            // have any effect.
            while(r.Read())
            {
                // Each nested child consumes its own end tag, so the first end element seen at
                // this level belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The element name selects the class to create. The child is added to the list
                    // before loading, then reads its own attributes and subtree using the same
                    // handle.
                    AciBase _t = ClassFactory.CreateObject(r.Name);
                    child.Add(_t);
                    _t.LoadFromXml(r, Acihandle);
                }
            }
        }
        /// <summary>
        /// Returns the literal text "None" whatever the object's state; string.Format with no
        /// arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// The same three privilege names are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin",  "tenant-epg",  "tenant-network-profile" };
        /// <summary>
        /// Every entry follows the same argument order: property name, XML attribute name, CLR
        /// type, a version marker, access type, min and max bounds, a pattern, allowed values and
        /// range strings. Dn is read-only, with bounds of 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)256, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern is a four-digit year, month and day, then "T", hours, minutes and seconds,
        /// with an optional three-digit fraction and an optional "+hh:mm" offset. "never" is also
        /// listed as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)256, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)256, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status and TnMonEPGPolName are the only ReadWrite entries here. The pattern accepts up
        /// to three of created, modified or deleted separated by commas, such as
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, /* min */null, /* max */null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "defaultValue", "monEPGPol", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)256, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)256, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)512, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Matches the RegularExpression attribute on the property, which adds ^ and $ anchors
        /// around the same character class.
        /// </summary>
        public static readonly AciPropertyMeta TnMonEPGPolNameMeta = new AciPropertyMeta("TnMonEPGPolName", "tnMonEPGPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, /* min */null, /* max */null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Typed ushort to match the field; every other entry in this list is typed string.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[0], new string[] { "0-4294967295" });
    
        /// <summary>
        /// Gives the class name, the element name fvRsApMonPol and a fixed rn "rsApMonPol" with no
        /// naming property in it, then lists 17 property entries. childAction has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsApMonPol", "fvRsApMonPol", "rsApMonPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnMonEPGPolNameMeta, UidMeta });
    
    }
}
