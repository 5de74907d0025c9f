/*
 * Holds one configuration object whose writable fields (description, name, owner key, owner tag)
 * are checked against a pattern when assigned and recorded in a dirty bit mask. Its read-only
 * state, such as fstate, uid and modTs, is filled only by LoadFromXml. LoadFromXml copies XML
 * attributes into the fields, keeps unknown or unconvertible ones in xtraProperty, then builds a
 * nested object through ClassFactory for each child element. WriteXml turns the fields back into
 * one element. All writes everything, Dirty writes only attributes whose mask bit is set, and any
 * other option leaves out the read-only ones.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;


namespace Calranex.Aci
{
    public class SpanVDestDef : ManagedObject 
    {
        private string childAction;
        private string descr;
        private string fstate;
        private ulong fstateMap;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        /// <summary>
        /// WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra attributes,
        /// so these four constants take the next four bits for the writable fields.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 0x10U;
        private const uint FLD_MASK0_NAME = 0x20U;
        private const uint FLD_MASK0_OWNERKEY = 0x40U;
        private const uint FLD_MASK0_OWNERTAG = 0x80U;
        /// <summary>
        /// Union of all eight bits from 0x1 to 0x80; MarkDirty assigns it so that the next Dirty
        /// write emits every tracked attribute.
        /// </summary>
        private const uint FLD_MASK0 = 0xffU;
    	
    	/// <summary>
    	/// Same seven privilege names as the privilege list passed to Meta at the end of the class;
    	/// change both together.
    	/// </summary>
    	public static string[] AccessPrivilege = new string[] {"access-connectivity-util","access-protocol-l2","access-protocol-ops","admin","fabric-connectivity-util","fabric-protocol-ops","tenant-protocol-l2",};

        public SpanVDestDef() {
        }

        /// <summary>
        /// The parent link is set before the object registers itself with pMo, so pMo receives an
        /// object that already points back to it; a null pMo fails no later than the
        /// AddManagedObject call.
        /// </summary>
        public SpanVDestDef(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the mask rather than OR-ing into it, so every bit is set at once, including
        /// those for dn, rn, status and the extra attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Filled only from the childAction attribute in LoadFromXml and written back only under
        /// the All option.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }
    
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr 
        {
            get { return descr; }
            // Validation runs before anything else and throws ValidationException on a mismatch,
            // which leaves both the field and its dirty bit unchanged; null or empty passes
            // because RegularExpressionAttribute accepts them. Example: a 129-character value
            // fails the {0,128} bound.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });dirtyMask0 |= FLD_MASK0_DESCR; descr = value; }
        }
    
        /// <summary>
        /// No Dn property is declared here; dn, rn and status are inherited fields that LoadFromXml
        /// and WriteXml read and set directly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// Read-only: the field has no setter and is written only by LoadFromXml, which stores the
        /// text as given without checking it against these listed values.
        /// </summary>
        public static readonly AciPropertyMeta FstateMeta = new AciPropertyMeta("Fstate", "fstate", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "dest-port-member-of-pc-vpc", "invalid-dest-epg", "invalid-dest-epg-type", "invalid-dest-port", "no-fault", "non-shared-route-leak", "unavailable-dest", "unavailable-dest-port"}, new string[] {"0-4294967295"});
        public string Fstate
        {
            get { return fstate; }
        }
    
        /// <summary>
        /// Parsed with XmlConvert.ToUInt64; a non-numeric or overflowing value leaves the field at
        /// its old value and is kept as text in xtraProperty under FstateMap instead.
        /// </summary>
        public static readonly AciPropertyMeta FstateMapMeta = new AciPropertyMeta("FstateMap", "fstateMap", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public ulong FstateMap
        {
            get { return fstateMap; }
        }
    
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public string LcOwn
        {
            get { return lcOwn; }
        }
    
        /// <summary>
        /// The pattern describes a year-month-day, T, hour:minute:second stamp with optional
        /// three-digit fraction and offset, and the listed values add the word never; LoadFromXml
        /// stores the text unchecked.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public string ModTs
        {
            get { return modTs; }
        }
    
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public string MonPolDn
        {
            get { return monPolDn; }
        }
    
        /// <summary>
        /// The naming property: MakeRn builds the relative name from it.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name 
        {
            get { return name; }
            // Example: span_1 passes, while a b fails because space is outside the class. Changing
            // name sets only the name bit, and WriteXml takes rn from the stored rn or from dn,
            // never from MakeRn.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });dirtyMask0 |= FLD_MASK0_NAME; name = value; }
        }
    
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey 
        {
            get { return ownerKey; }
            // Same character set and 128-character bound as Descr; only the dirty bit differs.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });dirtyMask0 |= FLD_MASK0_OWNERKEY; ownerKey = value; }
        }
    
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag 
        {
            get { return ownerTag; }
            // Allows at most 64 characters, half the bound of OwnerKey.
            set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });dirtyMask0 |= FLD_MASK0_OWNERTAG; ownerTag = value; }
        }
    
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0U, 256, null, new string[] {}, new string[] {"0-4294967295"});
    
        /// <summary>
        /// Allows up to three comma-separated words from created, modified and deleted, for example
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
    
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value above 65535 such as 70000 overflows and is
        /// kept as raw text in xtraProperty under Uid.
        /// </summary>
        public ushort Uid
        {
            get { return uid; }
        }
    
        /// <summary>
        /// Appends to the child list without setting a parent link, unlike the constructor that
        /// takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Fixes the element name to spanVDestDef, which LoadFromXml and ClassFactory use to
            // recognise the element.
            WriteXml(w, "spanVDestDef", option);
        }
        
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // Under Dirty, an object with nothing dirty writes no element at all, and its children
            // are skipped with it.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
                w.WriteAttributeString("descr", descr);

            // Bit 0x1 is set by MarkDirty only; the setters in this class never touch it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1U) != 0)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("fstate", fstate);

            // When FstateMap failed to parse it sits in xtraProperty and is written from there, so
            // the attribute appears only once.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FstateMap"))
                w.WriteAttributeString("fstateMap", XmlConvert.ToString(fstateMap));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", monPolDn);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
                w.WriteAttributeString("name", name);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
                w.WriteAttributeString("ownerKey", ownerKey);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
                w.WriteAttributeString("ownerTag", ownerTag);

            // When rn is empty it is derived from dn by removing everything up to the last slash
            // that lies outside square brackets. Example: uni/a/node-[x/y] gives node-[x/y],
            // because the slash inside the brackets is not at depth zero.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2U) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4U) != 0)
                w.WriteAttributeString("status", status);

            // Skipped when uid failed to parse, for the same reason as fstateMap above.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & (uint)0x8U) != 0)
            {
            // Keys were stored with an upper-case first letter, so lowering it restores the
            // attribute name: Foo is written as foo.
            foreach (string key in xtraProperty.Keys)
            {
                w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            }
            }
    
            // Children are written with the same option before the closing tag, so under Dirty
            // only dirty descendants appear.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because once the reader sits on an attribute node
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;

            SetHandle(Acihandle);

            // Fields are assigned directly, bypassing the setters, so loaded values are neither
            // validated nor marked dirty.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fstate":
                            fstate = r.Value;
                            break;
                        case "fstateMap":
                            fstateMap = XmlConvert.ToUInt64(r.Value);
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
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // The fallback uses dn only if the dn attribute came earlier on the
                            // element; otherwise an empty rn stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under a key whose first letter is
                            // upper-cased.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Also runs if Add above throws, in which case the indexer overwrites the
                    // earlier entry instead of failing the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no child nodes and no end tag to consume.
            if (isEmptyElement) return;

            while (r.Read()) {
                if (r.NodeType == XmlNodeType.Element) {
                    // The element name selects the class. The object is added to the list before
                    // it loads, and its own LoadFromXml reads its subtree through its end tag, so
                    // the next EndElement seen here closes this element.
                    AciBase acibase = ClassFactory.CreateObject(r.Name);
                    child.Add(acibase);
                    acibase.LoadFromXml(r, Acihandle);
                }
                else if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
            }
        }

        /// <summary>
        /// Example: name d1 gives vdestdef-d1, and a null name gives vdestdef- with nothing after
        /// the dash.
        /// </summary>
        public override string MakeRn()
        {
            string ret;

            ret = string.Format("vdestdef-{0}", name);

            return ret;
        }


        /// <summary>
        /// Returns the fixed text None whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            string ret;

            ret = string.Format("None");

            return ret;
        }


        /// <summary>
        /// Lists the thirteen property metas declared above; the rn pattern matches what MakeRn
        /// builds.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanVDestDef", "spanVDestDef", "vdestdef-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new[]{"FaultCounts","FaultDelegate","HealthInst","SpanCEpDef","SpanRsDestEpg","SpanRsDestPathEp","SpanRsDestToVPort","SpanRsDestToVPortDef","SpanVEpgSummaryDef"}, new[]{"access-connectivity-util","access-protocol-l2","access-protocol-ops","admin","fabric-connectivity-util","fabric-protocol-ops","tenant-protocol-l2"}, new AciPropertyMeta[]{DescrMeta, DnMeta, FstateMeta, FstateMapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
    }

}
