/*
 * Models one span source definition as an object that can be read from and written to XML. Static
 * metadata records each attribute's XML name, type, access kind and value rules, and private
 * fields hold the values. The writable properties check each new value against a regex attribute
 * and then set a bit in dirtyMask0. WriteXml uses those bits to write either every attribute or
 * only the changed ones. LoadFromXml fills the fields straight from element attributes, keeps
 * unknown or unparsable ones in xtraProperty, and then builds child objects recursively through
 * ClassFactory.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Each instance is one node in an object tree: MakeRn supplies its relative name, and the
    /// child list holds nested objects for serialization.
    /// </summary>
    public class SpanSrcDef : ManagedObject
    {
        /// <summary>
        /// Holds the same two privilege names that Meta receives as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-protocol-l2" };

        /// <summary>
        /// The pattern here is the Descr property's RegularExpression without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Lists the four values that the Dir setter's regex accepts.
        /// </summary>
        public static readonly AciPropertyMeta DirMeta = new AciPropertyMeta("Dir", "dir", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"both", "defaultValue", "in", "out"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn passes 0 and 256 where most other entries pass null, and it has no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// These are the values Fstate may take; the field is read-only and is filled only by
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta FstateMeta = new AciPropertyMeta("Fstate", "fstate", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "invalid-src-epg-type", "invalid-src-port-type", "no-fault", "no-vpc-src-for-local-dest", "nonlocal-src-port", "src-epg-not-available", "src-epg-not-ready", "src-port-same-as-dest"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FstateMapMeta = new AciPropertyMeta("FstateMap", "fstateMap", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Describes a year-month-day, 'T', hour:minute:second form with an optional three-digit
        /// fraction and an optional +hh:mm offset; "never" is also listed as an allowed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Name has the Naming access kind, and its value fills the {name} slot of Meta's
        /// "srcdef-{name}" template, the same text MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, e.g.
        /// "created,modified"; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Bundles the class and XML names, the relative-name template, six related class names,
        /// the privileges and all fourteen property metas declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("SpanSrcDef", "spanSrcDef", "srcdef-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultDelegate", "FaultInst", "HealthInst", "SpanRsSrcToEpg", "SpanRsSrcToPathEp"}, new string[] {"admin", "tenant-protocol-l2"}, new AciPropertyMeta[] {DescrMeta, DirMeta, DnMeta, FstateMeta, FstateMapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});

        /// <summary>
        /// childAction has no property meta; WriteXml emits it only with WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string descr;
        private string dir;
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
        /// The five masks occupy bits 4 through 8, one bit per writable field that this class
        /// declares.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_DIR = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_OWNERKEY = 128u;
        private const uint FLD_MASK0_OWNERTAG = 256u;
        /// <summary>
        /// 511 sets bits 0 through 8, so MarkDirty also raises the lower bits used by the inherited
        /// dn, rn, status and extra-property masks that WriteXml tests.
        /// </summary>
        private const uint FLD_MASK0 = 511u;

        #region Ctors
        /// <summary>
        /// Leaves every field at its default; LoadFromXml or the setters fill it in afterwards.
        /// </summary>
        public SpanSrcDef(){}

        public SpanSrcDef(ManagedObject pMo)
        {
            // Links both directions: the parent is recorded first, then the parent lists this
            // object among its children.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion /Ctors


        public override void MarkDirty()
        {
            // Assigns rather than ORs, so every writable attribute counts as changed and a Dirty
            // write emits all of them.
            dirtyMask0 = FLD_MASK0;
        }


        protected internal string ChildAction { get { return childAction; } }

        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get { return descr; }
            set
            {
                // ValidateProperty throws ValidationException on a mismatch before the mask or
                // field changes, so a rejected value leaves both untouched;
                // RegularExpressionAttribute lets null and "" through.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Descr"});
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }


        /// <summary>
        /// Matching is case-sensitive: "in" passes and "IN" throws.
        /// </summary>
        [RegularExpression(@"^(both|defaultValue|in|out)$")]
        public string Dir
        {
            get { return dir; }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Dir"});
                dirtyMask0 |= FLD_MASK0_DIR;
                dir = value;
            }
        }

        /// <summary>
        /// No setter exists, so the value changes only when LoadFromXml reads an fstate attribute.
        /// </summary>
        public string Fstate
        {
            get { return fstate; }
        }


        public ulong FstateMap { get { return fstateMap; } }

        public string LcOwn
        {
            get { return lcOwn; }
        }


        public string ModTs
        {
            get { return modTs; }
        }


        public string MonPolDn { get { return monPolDn; } }

        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get { return name; }
            set
            {
                // An empty string passes validation here despite the {1,64} pattern, and MakeRn
                // would then give "srcdef-".
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "Name"});
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }


        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get { return ownerKey; }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerKey"});
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }


        /// <summary>
        /// Allows at most 64 characters, half the limit of OwnerKey and Descr.
        /// </summary>
        [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get { return ownerTag; }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "OwnerTag"});
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        public ushort Uid { get { return uid; } }

        public void AddChild(ManagedObject mo)
        {
            // Adds to the child list only; unlike the parent constructor, this does not set the
            // child's parent.
            child.Add((AciBase)mo);
        }

        // Method that write the managedObject into Xml format
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses "spanSrcDef", the XML name given to Meta.
            WriteXml(w, "spanSrcDef", option);
        }

        // Method that write the managedObject into Xml format
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // WriteXmlOption.Dirty indicates to write only modified property of ManagedObject
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // With Dirty, each writable attribute is written only if its bit is set and read-only
            // attributes are skipped; with All, everything is written; any other option writes the
            // writable attributes but not the read-only ones.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DIR) != 0) w.WriteAttributeString("dir", dir);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & SpanSrcDef.FLD_MASK0_DN) != 0) w.WriteAttributeString("dn", dn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("fstate", fstate);
            // If a bad fstateMap value was stashed in xtraProperty during loading, it is skipped
            // here so the extras loop writes the raw text once instead of a numeric 0.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("FstateMap")) w.WriteAttributeString("fstateMap", XmlConvert.ToString(fstateMap));
            if (WriteXmlOption.All == option) w.WriteAttributeString("lcOwn", lcOwn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", modTs);
            if (WriteXmlOption.All == option) w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0) w.WriteAttributeString("ownerKey", ownerKey);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0) w.WriteAttributeString("ownerTag", ownerTag);
            // When rn is empty, the balancing-group regex strips dn up to its last '/' outside
            // square brackets, e.g. "uni/x/srcdef-[a/b]" gives "srcdef-[a/b]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & SpanSrcDef.FLD_MASK0_RN) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & SpanSrcDef.FLD_MASK0_STATUS) != 0) w.WriteAttributeString("status", status);
            // Applies the same stash rule as fstateMap: an unparsable uid kept under "Uid" is
            // written by the extras loop instead.
            if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Lowers the first character to undo the FirstCharUpper used when loading, so "FooBar"
            // goes back out as "fooBar".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) foreach (var key in xtraProperty.Keys) { w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); }
            // Children receive the same option, so a Dirty write descends into them as well.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        // Method that load the managedObject from Xml format
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reads false once
            // the reader sits on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Fields are assigned directly, bypassing the setters, so no validation runs and no
            // dirty bits are set.
            while (r.MoveToNextAttribute())
            {
                // XmlConvert throws FormatException or OverflowException on bad text, e.g. uid
                // "70000"; Add throws on a key already in xtraProperty.
                try
                {
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;

                    case "descr":
                        descr = r.Value;
                        break;

                    case "dir":
                        dir = r.Value;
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
                        // This relies on dn having been read earlier; if the rn attribute comes
                        // first, an empty rn cannot be derived from dn.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        status = r.Value;
                        break;

                    case "uid":
                        uid = XmlConvert.ToUInt16(r.Value);
                        break;

                    default:
                        // Unknown attributes are kept with an upper-case first letter, e.g.
                        // "fooBar" becomes "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                }
                } 
                catch 
                {
                    // The indexer overwrites rather than throws, so a failed conversion or a
                    // duplicate key still keeps the raw text.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                  
                }
            }

            // An empty element has no children and no end tag, so reading further would consume
            // sibling nodes.
            if (isEmptyElement) return;
            while (r.Read())
            {
                // This end tag belongs to this element, provided each child's LoadFromXml has read
                // through its own end.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The object's type comes from the tag name; it joins the list before loading, and
                // its parent is not set here.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn()
        {
            // With name "span1" this gives "srcdef-span1".
            return string.Format("srcdef-{0}", name);
        }

        public string MakePDn()
        {
            // Returns the text "None" whatever the object's fields hold.
            return string.Format("{0}", "None");
        }
    }
}
