/*
 * Converts the fvRsBDSubnetToOut XML element to and from an object that stores its attribute
 * values as strings, plus a 16-bit uid. LoadFromXml copies the attributes into fields, keeps any
 * it does not recognise or cannot parse in xtraProperty, and recursively loads nested elements as
 * children built by ClassFactory. WriteXml writes the attributes back in alphabetical order. It
 * writes all of them, or with WriteXmlOption.Dirty only those flagged in dirtyMask0 by MarkDirty
 * or the TnL3extOutName setter. tnL3extOutName is also the naming value: MakeRn and the rn format
 * in Meta both place it after "rsBDSubnetToOut-".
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
    public class FvRsBDSubnetToOut : ManagedObject
    {
        /// <summary>
        /// Each string field keeps attribute text as loaded, without conversion or checks.
        /// tnL3extOutName is the only one with a setter; the rest are filled only by LoadFromXml.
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
        private string tnL3extOutName;
        /// <summary>
        /// Holds 0 to 65535 because it is parsed with XmlConvert.ToUInt16. Unparsable text is
        /// stored in xtraProperty and this field is left as it was.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Bit 0x10 flags tnL3extOutName. WriteXml checks the other bits by literal value: 0x01 for
        /// dn, 0x02 for rn, 0x04 for status and 0x08 for the extra attributes.
        /// </summary>
        private const UInt32 FLD_MASK0_TNL3EXTOUTNAME = (UInt32)0x10u;
        /// <summary>
        /// The union of all five flag bits, 0x01 | 0x02 | 0x04 | 0x08 | 0x10 = 0x1f.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32)0x1fu;
        
        public FvRsBDSubnetToOut()
            : base()
        {
        }
        /// <summary>
        /// The parent is recorded here first, then this object adds itself to the parent. A null
        /// pMo fails on the second call.
        /// </summary>
        public FvRsBDSubnetToOut(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 with every bit, so the next Dirty write includes dn, rn, status,
        /// tnL3extOutName and all extras.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Restricted to the assembly and subclasses. Its value is emitted only in a full (All)
        /// write.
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
        /// Accepts 1 to 64 characters drawn from hyphen, dot, colon, underscore and ASCII letters
        /// and digits; "out_1" passes and "out/1" fails. RegularExpressionAttribute lets null and
        /// the empty string through.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string TnL3extOutName
        {
            get
            {
                return tnL3extOutName;
            }
            set
            {
                // Validation runs first, so a rejected value throws ValidationException before
                // either the dirty bit or the field is touched.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnL3extOutName" });
                // Uses OR so that bits set earlier for other fields survive. Changing the name
                // here also changes what MakeRn returns.
                dirtyMask0 |= FLD_MASK0_TNL3EXTOUTNAME;
                tnL3extOutName = value;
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
        /// Adds mo to the child list and nothing more; mo's parent is not set, unlike with the
        /// parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }
        /// <summary>
        /// Fixes the element name to fvRsBDSubnetToOut; the overload below accepts any element
        /// name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvRsBDSubnetToOut", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With nothing dirty, a Dirty write returns before the start tag, so neither this
            // element nor any of its children is emitted.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // XmlWriter needs all attributes before any child content, so childWriteXml is called
            // only after the last attribute.
            w.WriteStartElement(localName);
            // Two kinds of guard appear below. "option == All" fields appear only in a full dump.
            // "option != Dirty" fields appear in every non-Dirty mode, and in Dirty mode only when
            // their bit is set. childAction, forceResolve, lcOwn, modTs, monPolDn, rType, state,
            // stateQual, the t-prefixed fields and uid are therefore never part of a Dirty write.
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
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TNL3EXTOUTNAME) != 0)
            {
                w.WriteAttributeString("tnL3extOutName", this.tnL3extOutName);
            }
            // When the uid text failed to parse and was kept in xtraProperty as "Uid", this is
            // skipped and the extras loop writes the original text, so uid is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Keys were stored with Utils.FirstCharUpper and are written here with
            // Utils.FirstCharLower, which restores the attribute names as they were read.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (UInt32)0x08u) != 0)
            {
                foreach(string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // The option is passed down unchanged, so each child applies its own dirty check.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Starts with the reader on this element. It ends on this element's end tag, or on the
        /// element or its last attribute when the element is self-closing, leaving the parent's
        /// next Read positioned past this element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be taken before MoveToNextAttribute, since IsEmptyElement is false while the
            // reader is on an attribute.
            var IsEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Each attribute has its own try, so one bad value does not prevent the others from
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
                        // Same derivation from dn as in WriteXml, used only when the rn attribute
                        // is empty. It relies on dn having been read already, so attribute order
                        // within the element matters.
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
                    case "tnL3extOutName":
                        tnL3extOutName = r.Value;
                        break;
                    case "uid":
                        // Non-numeric text or a value above 65535 throws here. The catch then
                        // keeps the text in xtraProperty, and uid keeps its previous value.
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;
                    default:
                        // Unknown attributes are kept so that a later write includes them.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch(Exception)
                {
                    // Reached when a conversion fails or Add hits a key that is already present.
                    // The indexer replaces rather than throws, so the last value for a key wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, and reading further would consume
            // the next sibling's nodes.
            if (IsEmpty)
            {
                return;
            }
            // Only element and end-element nodes matter; text, whitespace and comments fall
            // through both branches.
            while(r.Read())
            {
                // Children read through their own end tags, so the first end element at this level
                // is this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the class from the element name. The child is added to
                    // the list first and then loads its attributes and subtree with the same
                    // handle.
                    AciBase _t = ClassFactory.CreateObject(r.Name);
                    child.Add(_t);
                    _t.LoadFromXml(r, Acihandle);
                }
            }
        }
        /// <summary>
        /// Puts the naming property after the fixed prefix: "out1" gives "rsBDSubnetToOut-out1",
        /// and a null name gives just "rsBDSubnetToOut-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("rsBDSubnetToOut-{0}",  tnL3extOutName );
        }
        /// <summary>
        /// Always returns the text "None"; string.Format with no arguments returns the format
        /// string as is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// The same two privilege names are repeated in Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin",  "tenant-connectivity-l2" };
        /// <summary>
        /// Every entry uses the same argument order: property name, XML attribute name, CLR type, a
        /// version marker, access type, min and max bounds, a pattern, allowed values and range
        /// strings.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)256, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a date and time: four-digit year, month, day, "T", hours, minutes,
        /// seconds, an optional three-digit fraction and an optional "+hh:mm" offset. "never" is
        /// listed as an allowed value besides the default.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)256, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)256, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The one ReadWrite entry here. The pattern accepts up to three of created, modified or
        /// deleted joined by commas, such as "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, /* min */null, /* max */null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The allowed values here list l3extOut as the target class, alongside the default and
        /// unspecified.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "defaultValue", "l3extOut", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)256, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)256, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */(uint?)0, /* max */(uint?)512, /* regex */ null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only entry with AccessType.Naming, and it is the value MakeRn puts into the rn. Its
        /// pattern matches the RegularExpression attribute on the property, without the anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnL3extOutNameMeta = new AciPropertyMeta("TnL3extOutName", "tnL3extOutName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, /* min */null, /* max */null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Typed ushort to match the uid field; every other entry in this list is typed string.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, /* min */null, /* max */null, /* regex */ null, new string[0], new string[] { "0-4294967295" });
    
        /// <summary>
        /// Gives the class name, the element name and the rn format
        /// "rsBDSubnetToOut-{tnL3extOutName}", which is the form MakeRn produces. It then lists 17
        /// property entries, with none for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsBDSubnetToOut", "fvRsBDSubnetToOut", "rsBDSubnetToOut-{tnL3extOutName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "tenant-connectivity-l2" }, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnL3extOutNameMeta, UidMeta });
    
    }
}
