/*
 * Holds the attributes of one vlanRsVlanEppAtt object from the management tree and moves them
 * between XML and private fields. LoadFromXml fills the fields from the element's attributes and
 * keeps unrecognised attributes as extra properties. It then builds a child object for each nested
 * element and loads it recursively with the same handle. WriteXml emits the element with every
 * attribute under option All and then hands nested objects to childWriteXml, so output uses the
 * same attribute names that loading reads. The static meta objects describe each attribute and the
 * class as a whole.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;


namespace Calranex.Aci {
    /// <summary>
    /// Every property exposes only a getter, and neither constructor assigns a field, so the values
    /// come only from LoadFromXml.
    /// </summary>
    public class VlanRsVlanEppAtt : ManagedObject {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// This is the only numeric field, so LoadFromXml must parse it and WriteXml must format it
        /// back to text.
        /// </summary>
        private uint parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// The value is 0x1|0x2|0x4|0x8 = 0xF, the four lowest bits; MarkDirty assigns it to
        /// dirtyMask0 as one value.
        /// </summary>
        private const uint FLD_MASK0 = (0x00000001u) | (0x00000002u) | (0x00000004u) | (0x00000008u);
        private static Dictionary<string,int> propertyIndex;
        public VlanRsVlanEppAtt() {
        }
        /// <summary>
        /// Links both ways in a set order: pMo is recorded as parent first, then pMo is asked to
        /// add this object, so pMo must not be null; all fields stay unset until a load.
        /// </summary>
        public VlanRsVlanEppAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any other bits set earlier are
        /// cleared and exactly 0xF remains.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        
        /// <summary>
        /// protected internal: readable from subclasses and from this assembly, unlike the public
        /// getters below.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }
        public string ForceResolve {
            get {
                return forceResolve;
            }
        }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public uint ParentSKey {
            get {
                return parentSKey;
            }
        }
        public string RType {
            get {
                return rType;
            }
        }
        public string State {
            get {
                return state;
            }
        }
        public string StateQual {
            get {
                return stateQual;
            }
        }
        public string TCl {
            get {
                return tCl;
            }
        }
        public string TDn {
            get {
                return tDn;
            }
        }
        public string TType {
            get {
                return tType;
            }
        }


        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase, and
        /// nothing is added then; the added object's parent is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the fixed element name vlanRsVlanEppAtt; the other overload lets the caller
        /// choose the name.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vlanRsVlanEppAtt", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object whose IsDirty is false is skipped together with its whole
            // subtree, because the return comes before childWriteXml.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            w.WriteStartElement(localName);
            // Attributes are written only under option All; any other option that reaches here
            // emits a bare start tag, then the children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                // parentSKey goes back out as decimal digits, the form XmlConvert.ToUInt32 reads
                // on load.
                w.WriteAttributeString("parentSKey", parentSKey.ToString());
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn. The pattern greedily
                // matches from the start up to the last '/' with balanced brackets before it: '['
                // pushes d, ']' pops it, and the conditional fails while d is non-empty. That
                // prefix is removed, so "a/b/c" gives "c", "a/p-[x/y]" gives "p-[x/y]", and a dn
                // with no such slash is written unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, (String)@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", (String)"") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }
            // Children come after all of this element's attributes and before its end tag, since
            // XmlWriter does not accept attributes once element content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop because IsEmptyElement is false while the reader sits
            // on an attribute, which would make a self-closing element look as if it had content.
            System.Boolean empty = r.IsEmptyElement;
            // The handle is stored before any children exist, and the same handle is passed to
            // each child below.
            SetHandle(Acihandle);
            // The loop leaves the reader on the last attribute; the later Read moves straight on
            // to the first child node.
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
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
                    case "parentSKey":
                        // XmlConvert.ToUInt32 takes only unsigned 32-bit text: "42" gives 42,
                        // while "-1", "abc" or "4294967296" throw and reach the catch, leaving
                        // parentSKey unchanged.
                        parentSKey = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rType":
                        rType = r.Value;
                        break;
                    case "rn":
                        // Attributes are read in document order, so dn helps only if its attribute
                        // came before rn; otherwise an empty rn stays empty here, though WriteXml
                        // later derives it from dn.
                        rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, (String)@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", (String)"") : r.Value;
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
                    case "tDn":
                        tDn = r.Value;
                        break;
                    case "tType":
                        tType = r.Value;
                        break;
                    default:
                        // Unknown names are stored under Utils.FirstCharUpper of the attribute
                        // name; if this Add throws, the catch stores the same pair through the
                        // indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch (Exception e) {
                    // If conversion fails, the raw attribute goes into the extra properties
                    // instead of being lost. This matters for parentSKey when the value is not an
                    // unsigned 32-bit number.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no child nodes and no end tag, so the method ends after
            // its attributes.
            if (empty) { return; }
            // This depends on each nested LoadFromXml leaving the reader on that child's last
            // node, as this method does. Then the next Read reaches the sibling, and the first
            // EndElement seen here is this element's own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                // Text, whitespace, comments and other non-element nodes are passed over.
                if (r.NodeType != XmlNodeType.Element) { continue; }
                // The child is appended before it loads, so it stays in child even if its
                // LoadFromXml throws partway through.
                AciBase ch=ClassFactory.CreateObject(r.Name); child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
    /// \cond SUPPRESS_DOXYGEN_WARNING
        public string MakePDn() {
            // Returns the fixed text "None"; with no placeholders, String.Format gives back the
            // format string unchanged.
            string str = String.Format("None");
            return str;
        }
    /// \endcond SUPPRESS_DOXYGEN_WARNING

        public new static string[] AccessPrivilege = new string[] { @"access-connectivity-l2", @"admin" };
        /// <summary>
        /// Each property meta pairs a name with its XML attribute name, value type and access type;
        /// all of them here are ReadOnly except Status and TDn, which are ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"false", @"no", @"true", @"yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12, day 00-31, a 'T', hour 00-23, minutes
        /// and seconds, an optional three-digit fraction and an optional "+hh:mm" offset;
        /// "defaultValue" and "never" are listed alongside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only meta typed uint, matching the parentSKey field, and the only one listing
        /// "1-4096" in its last array instead of "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "1-4096" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"local", @"mo", @"service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"formed", @"invalid-target", @"missing-target", @"unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"default-target", @"defaultValue", @"mismatch-target", @"none" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The Status pattern allows up to three of created, modified or deleted joined by commas,
        /// such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"fvAREpP", @"fvBrEpP", @"fvEpP", @"fvInBEpP", @"fvInstPEpP", @"fvOoBEpP", @"fvRtdEpP", @"fvSvcEpP", @"unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"all", @"defaultValue", @"mo", @"name" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The class meta repeats the element name WriteXml uses, gives "rsvlanEppAtt" with no
        /// placeholder as its rn text, and bundles all thirteen property metas, with an empty
        /// class-name array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VlanRsVlanEppAtt", "vlanRsVlanEppAtt", "rsvlanEppAtt", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { @"access-connectivity-l2", @"admin" }, new AciPropertyMeta[] { DnMeta,ForceResolveMeta,LcOwnMeta,ModTsMeta,ParentSKeyMeta,RTypeMeta,RnMeta,StateMeta,StateQualMeta,StatusMeta,TClMeta,TDnMeta,TTypeMeta });
    }
}
