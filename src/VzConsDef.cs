/*
 * Represents one vzConsDef object that moves between XML and memory. LoadFromXml copies each
 * attribute of the element into a private field, then builds child objects through ClassFactory.
 * WriteXml writes those fields back as attributes and then writes the children. The public
 * properties only read, so this class's own fields change only in the XML loader and in the
 * constructor that takes epgDn. MakeRn builds the relative name from epgDn and isAny, and an empty
 * rn is rebuilt from dn by cutting off the parent path. The static AciPropertyMeta and AciMoMeta
 * fields at the end describe each attribute and the class as data.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;
using System.ComponentModel;

namespace Calranex.Aci
{
    /// <summary>
    ///  A class that represents a consumer definition object, rendered in the management information tree as vzConsDef.
    /// </summary>

    public class VzConsDef : ManagedObject
    {
        /// <summary>
        /// Backing fields for the read-only properties below. Each one takes the text of the XML
        /// attribute with the same name in LoadFromXml, and WriteXml writes it back under that
        /// name. Apart from ctxSeg, every field stays null until its attribute is read.
        /// </summary>
        private string anyDn;
        private string bdDefDn;
        private string bdDefStQual;
        private string childAction;
        private string ctrctUpd;
        private string ctxDefDn;
        private string ctxDefStQual;
        private string ctxPcTag;
        /// <summary>
        /// The one numeric field. It is parsed with XmlConvert.ToUInt32 when loaded and formatted
        /// with XmlConvert.ToString when written. A value the parser rejects leaves the field
        /// unchanged, which is 0 on a new object.
        /// </summary>
        private uint ctxSeg;
        private string descr;
        private string epgDn;
        private string isAny;
        private string l3CtxEncap;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string pcEnfPref;
        private string pcTag;
        private string prio;
        private string scopeId;
        private string targetDscp;
        private string useAnyDef;
        /// <summary>
        /// The new modifier hides the inherited constant of the same name, so MarkDirty in this
        /// class uses this class's mask value.
        /// </summary>
        new private const uint FLD_MASK0 = 0x0000000FU;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its default (strings null, ctxSeg 0); nothing is set until
        /// LoadFromXml runs.
        /// </summary>
        public VzConsDef() { }

        /// <summary>
        /// Links the object both ways: it records pMo as its parent, then registers itself with
        /// pMo. The second call is made on pMo, so a null pMo throws there.
        /// </summary>
        public VzConsDef(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Sets only one of the two naming values. isAny stays null, so MakeRn on epgDn
        /// "uni/tn-a/ap-b/epg-c" gives "cons-[uni/tn-a/ap-b/epg-c]-any-", because String.Format
        /// writes a null argument as empty text.
        /// </summary>
        public VzConsDef(ManagedObject pMo, string epgDn) : this(pMo)
        {
            this.epgDn = epgDn;
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing into it, so any bits set earlier in dirtyMask0
        /// are replaced by exactly FLD_MASK0.
        /// </summary>
        override public void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// An output only property.
        public string AnyDn { get { return this.anyDn; } }

        /// An output only property.
        public string BdDefDn { get { return this.bdDefDn; } }

        /// An output only property.
        public string BdDefStQual { get { return this.bdDefStQual; } }

        /// An output only property.
        protected internal string ChildAction { get { return this.childAction; } }

        /// An output only property.
        public string CtrctUpd { get { return this.ctrctUpd; } }

        /// An output only property.
        public string CtxDefDn { get { return this.ctxDefDn; } }

        /// An output only property.
        public string CtxDefStQual { get { return this.ctxDefStQual; } }

        /// An output only property.
        public string CtxPcTag { get { return this.ctxPcTag; } }

        /// An output only property.
        public uint CtxSeg { get { return this.ctxSeg; } }

        /// Property of type String.
        public string Descr { get { return this.descr; } }

        /// Naming property of type String.
        public string EpgDn { get { return this.epgDn; } }

        /// Naming property of type String.
        public string IsAny { get { return this.isAny; } }

        /// An output only property.
        public string L3CtxEncap { get { return this.l3CtxEncap; } }

        /// An output only property.
        public string LcOwn { get { return this.lcOwn; } }

        /// An output only property.
        public string ModTs { get { return this.modTs; } }

        /// An output only property.
        public string MonPolDn { get { return this.monPolDn; } }

        /// Property of type String.
        public string Name { get { return this.name; } }

        /// Property of type String.
        public string OwnerKey { get { return this.ownerKey; } }

        /// Property of type String.
        public string OwnerTag { get { return this.ownerTag; } }

        /// An output only property.
        public string PcEnfPref { get { return this.pcEnfPref; } }

        /// An output only property.
        public string PcTag { get { return this.pcTag; } }

        /// An output only property.
        public string Prio { get { return this.prio; } }

        /// An output only property.
        public string ScopeId { get { return this.scopeId; } }

        /// Property of type String.
        public string TargetDscp { get { return this.targetDscp; } }

        /// An output only property.
        public string UseAnyDef { get { return this.useAnyDef; } }

        /// <summary>
        /// Adds mo to the child list without setting its parent. The cast to AciBase throws
        /// InvalidCastException at runtime if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "vzConsDef" as the element name; the overload below lets a caller choose another
        /// name for the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "vzConsDef", option);
        }

        /// <summary>
        /// Writes one element named localName. Under WriteXmlOption.All it writes every field as an
        /// attribute, then the children, then the end tag. Under Dirty it writes the start and end
        /// tags and the children, but none of its own attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, a clean object writes nothing at all, not even an empty element, and its
            // children are skipped along with it.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            // Each attribute below has its own check on option, and the attributes are written in
            // alphabetical order by name, including the inherited dn, rn and status.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("anyDn", this.anyDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bdDefDn", this.bdDefDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("bdDefStQual", this.bdDefStQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ctrctUpd", this.ctrctUpd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ctxDefDn", this.ctxDefDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ctxDefStQual", this.ctxDefStQual);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ctxPcTag", this.ctxPcTag);
            // XmlConvert gives the invariant number text, so the value reads back the same way
            // through XmlConvert.ToUInt32 in LoadFromXml.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ctxSeg", XmlConvert.ToString(this.ctxSeg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("descr", this.descr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("epgDn", this.epgDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("isAny", this.isAny);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("l3CtxEncap", this.l3CtxEncap);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerKey", this.ownerKey);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("ownerTag", this.ownerTag);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pcEnfPref", this.pcEnfPref);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pcTag", this.pcTag);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("prio", this.prio);
            // When rn is empty but dn is set, rn is taken from dn. The balancing group d counts
            // open square brackets, and the greedy match ends at the last "/" where that count is
            // back to zero. So "uni/tn-a/cons-[uni/tn-a/ap-b/epg-c]-any-no" loses only
            // "uni/tn-a/", since the slashes inside the brackets are skipped.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("scopeId", this.scopeId);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("targetDscp", this.targetDscp);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("useAnyDef", this.useAnyDef);
            // Children are written inside this element after all its attributes, with the same
            // option, so a Dirty pass filters each child by its own IsDirty.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start tag. It reads the attributes first, then the
        /// child elements up to the matching end tag, and passes Acihandle down to every child it
        /// creates.
        /// </summary>
        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before the attribute loop. Once MoveToNextAttribute moves the reader
            // onto an attribute, IsEmptyElement no longer describes the element.
            var isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Attributes are handled one at a time in document order, and a failure on one does
            // not stop the rest from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "anyDn":
                            this.anyDn = r.Value;
                            break;
                        case "bdDefDn":
                            this.bdDefDn = r.Value;
                            break;
                        case "bdDefStQual":
                            this.bdDefStQual = r.Value;
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "ctrctUpd":
                            this.ctrctUpd = r.Value;
                            break;
                        case "ctxDefDn":
                            this.ctxDefDn = r.Value;
                            break;
                        case "ctxDefStQual":
                            this.ctxDefStQual = r.Value;
                            break;
                        case "ctxPcTag":
                            this.ctxPcTag = r.Value;
                            break;
                        // The only case that parses. Text that is not a valid unsigned 32-bit
                        // number throws into the catch below, which keeps the raw text in
                        // xtraProperty instead.
                        case "ctxSeg":
                            this.ctxSeg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        // dn must be seen before rn for the rn fallback below to work. If rn comes
                        // first and is empty, dn is still null and rn stays empty.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "epgDn":
                            this.epgDn = r.Value;
                            break;
                        case "isAny":
                            this.isAny = r.Value;
                            break;
                        case "l3CtxEncap":
                            this.l3CtxEncap = r.Value;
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
                        case "name":
                            this.name = r.Value;
                            break;
                        case "ownerKey":
                            this.ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            this.ownerTag = r.Value;
                            break;
                        case "pcEnfPref":
                            this.pcEnfPref = r.Value;
                            break;
                        case "pcTag":
                            this.pcTag = r.Value;
                            break;
                        case "prio":
                            this.prio = r.Value;
                            break;
                        case "rn":
                            // Same rule as in WriteXml: an empty rn is derived from the dn already
                            // read. For example, dn "uni/tn-a/cons-[x]-any-yes" gives rn
                            // "cons-[x]-any-yes".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "scopeId":
                            this.scopeId = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "targetDscp":
                            this.targetDscp = r.Value;
                            break;
                        case "useAnyDef":
                            this.useAnyDef = r.Value;
                            break;
                        default:
                            // Attributes this class does not know are kept under their name with
                            // the first letter upper-cased, so "fooBar" is stored as "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when any case throws, such as a bad ctxSeg or a failing Add. The
                    // value goes in through the indexer, which stores it even if the key is
                    // already present.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the next sibling's nodes.
            if (isEmptyElement)
                return;
            // Each Read moves one node forward. Text, comments and other non-element nodes are
            // skipped, and the first EndElement seen here is this object's own end tag, because
            // each child consumes its own subtree.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name chooses the class. The child is added to the list before it
                // loads, and its LoadFromXml leaves the reader at the child's end so this loop can
                // continue.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // Mirrors the "cons-{[EpgDn]}-any-{isAny}" pattern in Meta. For example, epgDn
            // "uni/tn-a/ap-b/epg-c" and isAny "no" give "cons-[uni/tn-a/ap-b/epg-c]-any-no".
            return String.Format("cons-[{0}]-any-{1}", this.epgDn, this.isAny);
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the field values are; String.Format with no
            // arguments returns its format string as it stands.
            return String.Format("None");
        }

        /// <summary>
        /// The same single privilege list appears again inside Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        /// <summary>
        /// One AciPropertyMeta per XML attribute, giving the property name, the attribute name, the
        /// .NET type, the access type, optional 0U and 256U bounds, an optional pattern, a list of
        /// named values and a range string.
        /// </summary>
        public static readonly AciPropertyMeta AnyDnMeta = new AciPropertyMeta("AnyDn","anyDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta BdDefDnMeta = new AciPropertyMeta("BdDefDn","bdDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Where the value list holds named choices rather than being empty, the attribute takes
        /// one of those words, such as "mismatch-target" or "none" here.
        /// </summary>
        public static readonly AciPropertyMeta BdDefStQualMeta = new AciPropertyMeta("BdDefStQual","bdDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CtrctUpdMeta = new AciPropertyMeta("CtrctUpd","ctrctUpd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"ctrct", "defaultValue", "epg", "not_defined"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CtxDefDnMeta = new AciPropertyMeta("CtxDefDn","ctxDefDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CtxDefStQualMeta = new AciPropertyMeta("CtxDefStQual","ctxDefStQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CtxPcTagMeta = new AciPropertyMeta("CtxPcTag","ctxPcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CtxSegMeta = new AciPropertyMeta("CtxSeg","ctxSeg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Read-write text fields carry a pattern of allowed characters with a length limit, here
        /// at most 128 characters.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr","descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// EpgDn and IsAny are the two properties marked Naming, matching the two values that
        /// MakeRn puts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta EpgDnMeta = new AciPropertyMeta("EpgDn","epgDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IsAnyMeta = new AciPropertyMeta("IsAny","isAny", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta L3CtxEncapMeta = new AciPropertyMeta("L3CtxEncap","l3CtxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name","name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey","ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag","ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PcEnfPrefMeta = new AciPropertyMeta("PcEnfPref","pcEnfPref", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "enforced", "unenforced"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag","pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"any"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio","prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only property whose range string is "1-16777215" instead of "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta ScopeIdMeta = new AciPropertyMeta("ScopeId","scopeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"1-16777215"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TargetDscpMeta = new AciPropertyMeta("TargetDscp","targetDscp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"AF11", "AF12", "AF13", "AF21", "AF22", "AF23", "AF31", "AF32", "AF33", "AF41", "AF42", "AF43", "CS0", "CS1", "CS2", "CS3", "CS4", "CS5", "CS6", "CS7", "EF", "VA", "defaultValue", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UseAnyDefMeta = new AciPropertyMeta("UseAnyDef","useAnyDef", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Class-level metadata: the class name, the XML element name, the rn pattern, the
        /// output-only access type, the class names allowed as children, the privileges, and the
        /// property metas. The property metas are listed in the same alphabetical order that
        /// WriteXml uses for attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VzConsDef","vzConsDef", "cons-{[EpgDn]}-any-{isAny}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultDelegate", "FvRsEPgDefToL2Dom", "FvRsEPgDefToL3Dom", "HealthInst", "L3extSubnetDef", "VzConsCtrctLblDef", "VzConsLblDef", "VzConsSubjLblDef", "VzProvCtrctLblDef", "VzProvLblDef", "VzProvSubjLblDef"}, new string[] {"admin"}, new AciPropertyMeta[] { AnyDnMeta, BdDefDnMeta, BdDefStQualMeta, CtrctUpdMeta, CtxDefDnMeta, CtxDefStQualMeta, CtxPcTagMeta, CtxSegMeta, DescrMeta, DnMeta, EpgDnMeta, IsAnyMeta, L3CtxEncapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PcEnfPrefMeta, PcTagMeta, PrioMeta, RnMeta, ScopeIdMeta, StatusMeta, TargetDscpMeta, UseAnyDefMeta });
    }
}
