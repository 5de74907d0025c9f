/*
 * Models a managed object that is read from and written to XML under the element name
 * mgmtRsInstPCtx. LoadFromXml copies each known attribute into a private string field and keeps
 * unknown or failing attributes in the inherited xtraProperty map. It then builds a child object
 * for each nested element and loads it recursively. WriteXml writes all attributes only when the
 * option is All, then passes control to childWriteXml for the children. The public properties are
 * getters over those fields, so in this class the state changes only through loading. The static
 * descriptors and Meta describe the same attributes for code that works from metadata.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
    /// <summary>
    /// Every attribute field stays null until LoadFromXml fills it, because no property here has a
    /// setter.
    /// </summary>
    public class MgmtRsInstPCtx : ManagedObject {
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
        private string tnFvCtxName;

        /// <summary>
        /// Bits 0 through 3 (1+2+4+8 = 15). MarkDirty assigns this whole mask, but WriteXml in this
        /// class never tests single bits and checks only IsDirty for the Dirty option.
        /// </summary>
        private const uint FLD_MASK0 = 1u+2u+4u+8u;
        private static Dictionary<string, int> attributeIndex;
        /// <summary>
        /// Creates a detached object whose fields are all null.
        /// </summary>
        public MgmtRsInstPCtx() {}
        /// <summary>
        /// Links both directions in one step: the parent is recorded on this object and this object
        /// is registered with the parent. pMo must not be null, because its AddManagedObject is
        /// called.
        /// </summary>
        public MgmtRsInstPCtx(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Holds the same four names as the privilege list passed to Meta below. The array is
        /// public and mutable, so changing one of them does not update the other.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"};
        /// <summary>
        /// Assigns the mask instead of ORing it, so any earlier dirty state is replaced by all four
        /// bits.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// This getter is protected internal, unlike the others, so only this assembly and
        /// subclasses can read the child action loaded from XML.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
            /* Readonly property - Setter Disabled */
        }
        /// <summary>
        /// Each getter from here on returns the string last copied from the matching XML attribute,
        /// or null if that attribute never appeared.
        /// </summary>
        public string ForceResolve {
            get {
                return this.forceResolve;
            }
            /* Readonly property - Setter Disabled */
        }
        public string LcOwn {
            get {
                return this.lcOwn;
            }
            /* Readonly property - Setter Disabled */
        }
        public string ModTs {
            get {
                return this.modTs;
            }
            /* Readonly property - Setter Disabled */
        }
        public string MonPolDn {
            get {
                return this.monPolDn;
            }
            /* Readonly property - Setter Disabled */
        }
        public string RType {
            get {
                return this.rType;
            }
            /* Readonly property - Setter Disabled */
        }
        public string State {
            get {
                return this.state;
            }
            /* Readonly property - Setter Disabled */
        }
        public string StateQual {
            get {
                return this.stateQual;
            }
            /* Readonly property - Setter Disabled */
        }
        public string TCl {
            get {
                return this.tCl;
            }
            /* Readonly property - Setter Disabled */
        }
        public string TContextDn {
            get {
                return this.tContextDn;
            }
            /* Readonly property - Setter Disabled */
        }
        public string TDn {
            get {
                return this.tDn;
            }
            /* Readonly property - Setter Disabled */
        }
        public string TRn {
            get {
                return this.tRn;
            }
            /* Readonly property - Setter Disabled */
        }
        public string TType {
            get {
                return this.tType;
            }
            /* Readonly property - Setter Disabled */
        }
        public string TnFvCtxName {
            get {
                return this.tnFvCtxName;
            }
            /* Readonly property - Setter Disabled */
        }
        /// <summary>
        /// Appends directly to the inherited child list. It does not set mo's parent, unlike the
        /// pMo constructor, and it does not check for duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        /// <summary>
        /// Uses the class's fixed element name; the overload below lets a caller choose a different
        /// one.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "mgmtRsInstPCtx", option);
        }
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, not even its element or
            // its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute in this method is gated on All, so for any other option the element
            // is written bare and only its children follow.
            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("forceResolve", forceResolve);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("lcOwn", lcOwn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("monPolDn", monPolDn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("rType", rType);

            // When rn is empty but dn is set, rn is derived by deleting everything up to the last
            // slash that lies outside square brackets. The balancing group d counts open brackets,
            // and (?(d)(?!)) rejects a cut made inside them. For example, dn uni/tn-x/rsfoo-[a/b]
            // gives rsfoo-[a/b], not b]. A dn with no such slash is returned unchanged.
            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("state", state);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("stateQual", stateQual);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("status", status);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("tCl", tCl);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("tContextDn", tContextDn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("tDn", tDn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("tRn", tRn);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("tType", tType);

            if (option == WriteXmlOption.All) 
            w.WriteAttributeString("tnFvCtxName", tnFvCtxName);

            // Children are written after all attributes and before the end tag, because XmlWriter
            // only accepts attributes while the start element is still open.
            childWriteXml(w, option);
	        w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this object's start element. On return the reader sits on
        /// this element's end tag, or on its last attribute if the element is empty, and the
        /// caller's read loop continues from there.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader is on an attribute node.
            Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes arrive in document order, which matters for rn: its fallback can only use
            // dn if dn came earlier.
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
                        // An empty rn attribute is replaced by the last segment of dn, using the
                        // same bracket-aware pattern as WriteXml. A non-empty rn is kept exactly
                        // as sent.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                    case "tnFvCtxName":
                        this.tnFvCtxName = r.Value;
                        break;

// If new custom properties get added to APIC's future versions, they would be
// parsed here.
                    default:
                        // Unknown attributes are stored with their first letter raised, so fooBar
                        // becomes the key FooBar.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch {
                    // Any exception thrown inside the switch, such as from the default case's Add,
                    // lands here. The raw value is then stored under the capitalised name through
                    // the indexer, replacing any earlier entry.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (empty) return;
            while (r.Read()) {
                // Each child's own LoadFromXml consumes everything up to its end tag, so the first
                // end tag met here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child's type is chosen by its element name. The child is added to the list
                // before loading, so it stays in the list even if its load throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None; string.Format with no placeholders leaves the string
        /// unchanged.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");

        }
        /// <summary>
        /// Each descriptor pairs the C# property name with its XML attribute name, CLR type,
        /// version constant and access type. It can also carry two numeric arguments, a pattern, a
        /// list of allowed values and a range list.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn","dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve","forceResolve",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","false","no","true","yes"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn","lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional +hh:mm offset. It
        /// is not anchored, and never is listed as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs","modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn","monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType","rType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","local","mo","service"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn","rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State","state",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","formed","invalid-target","missing-target","unformed"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual","stateQual",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"default-target","defaultValue","mismatch-target","none"},new string[] {"0-4294967295"});

        /// <summary>
        /// Status is ReadWrite. Its unanchored pattern allows up to three of created, modified and
        /// deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status","status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl","tCl",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"defaultValue","fvCtx","unspecified"},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn","tContextDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn","tDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,256,null,new string[]{},new string[] {"0-4294967295"});

        /// <summary>
        /// TRn passes 512 where the other name-like descriptors pass 256.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn","tRn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,0,512,null,new string[]{},new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType","tType",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly,null,null,null,new string[] {"all","defaultValue","mo","name"},new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 64 letters, digits, hyphens, dots and underscores, and is not
        /// anchored.
        /// </summary>
        public static readonly AciPropertyMeta TnFvCtxNameMeta = new AciPropertyMeta("TnFvCtxName","tnFvCtxName",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite,null,null,@"[\-\._a-zA-Z0-9]{0,64}",new string[] {},new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the C# name to the element mgmtRsInstPCtx and the short name rsinstPCtx, and marks
        /// the class OutputOnly. It lists FaultCounts, FaultInst and HealthInst, repeats the four
        /// privileges, and carries sixteen property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtRsInstPCtx","mgmtRsInstPCtx","rsinstPCtx",_VersionMeta.Version102j,AciMoMeta.AccessType.OutputOnly,new string []{"FaultCounts","FaultInst","HealthInst"},new string []{"admin","tenant-connectivity-mgmt","tenant-epg","tenant-network-profile"},new AciPropertyMeta[]{DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TContextDnMeta,TDnMeta,TRnMeta,TTypeMeta,TnFvCtxNameMeta});
    }
}
