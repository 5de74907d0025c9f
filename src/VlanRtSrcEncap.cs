/*
 * Represents one vlanRtSrcEncap object named by its target dn and converts it between fields and
 * XML. A constructor can attach it to a parent and set tDn, from which MakeRn builds the relative
 * name. LoadFromXml otherwise fills every field from attributes, stores unknown ones as extra
 * properties and recursively loads nested elements as children sharing the handle. WriteXml writes
 * every attribute under option All, then the children, using the names loading reads.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;


namespace Calranex.Aci {
    public class VlanRtSrcEncap : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// The only numeric field: parsed with XmlConvert.ToUInt32 on load and written back with
        /// ToString.
        /// </summary>
        private uint parentSKey;
        private string tCl;
        private string tDn;
        /// <summary>
        /// The value is 1|2|4|8 = 15 (0xF); MarkDirty assigns it whole to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (0x00000001u) | (0x00000002u) | (0x00000004u) | (0x00000008u);
        private static Dictionary<string,int> propertyIndex;
        public VlanRtSrcEncap() {
        }
        public VlanRtSrcEncap(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Attaches to pMo like the one-argument constructor, then records tDn, the only field a
        /// caller can set and the value MakeRn embeds; a null tDn formats as empty, giving
        /// "rtoamSrcEncap-[]".
        /// </summary>
        public VlanRtSrcEncap(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }
        /// <summary>
        /// Replaces the whole mask, so any bits other than the low four are cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        
        protected internal string ChildAction {
            get {
                return childAction;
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


        /// <summary>
        /// Unlike the constructors, this does not call SetParentManagedObject; an argument that is
        /// not an AciBase makes the cast throw.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vlanRtSrcEncap", option);
        }

        /// <summary>
        /// Under Dirty, an object whose IsDirty is false returns before its start tag, so neither
        /// it nor its children are written; a dirty object gets a start tag, no attributes, and its
        /// children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("parentSKey", parentSKey.ToString());
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty, the name comes from dn by dropping everything through the last
                // '/' outside square brackets: "p/rtoamSrcEncap-[a/b]" gives
                // "rtoamSrcEncap-[a/b]", keeping the slash inside the brackets.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, (String)@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", (String)"") : rn);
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
            // Children follow the attributes because XmlWriter rejects attributes once element
            // content has begun.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before MoveToNextAttribute, since on an attribute node IsEmptyElement is
            // false.
            System.Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "parentSKey":
                        // Throws for text outside 0-4294967295, such as "-5"; the raw text then
                        // lands in the extra properties and parentSKey keeps its earlier value.
                        parentSKey = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "rn":
                        // An empty rn is rebuilt from dn only if dn has already been read.
                        rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, (String)@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", (String)"") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "tCl":
                        tCl = r.Value;
                        break;
                    case "tDn":
                        // A loaded tDn replaces any value the three-argument constructor set.
                        tDn = r.Value;
                        break;
                    default:
                        // Unrecognised attributes are kept under Utils.FirstCharUpper of their
                        // name; if Add throws, the catch writes the same pair through the indexer.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                } catch (Exception e) {
                    // Values that fail conversion, such as a non-numeric parentSKey, are kept as
                    // extra properties.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume.
            if (empty) { return; }
            // Stops at the first EndElement at this level and skips non-element nodes. Each
            // element becomes a child from ClassFactory by its name, is appended first and then
            // loaded with the same handle, which leaves the reader on that child's last node.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) { return; }
                if (r.NodeType != XmlNodeType.Element) { continue; }
                AciBase ch=ClassFactory.CreateObject(r.Name); child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
    /// \cond SUPPRESS_DOXYGEN_WARNING

        public override string MakeRn() {
            // The rn wraps tDn in brackets. For example, a tDn of "a/b" gives
            // "rtoamSrcEncap-[a/b]".
            string rn = String.Format("rtoamSrcEncap-[{0}]", tDn);
            return rn;
        }

        public string MakePDn() {
            // Returns the fixed text "None", which is not derived from any field.
            string str = String.Format("None");
            return str;
        }
    /// \endcond SUPPRESS_DOXYGEN_WARNING

        public new static string[] AccessPrivilege = new string[] { @"access-connectivity-l2", @"admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only uint meta, and the only one listing "1-4096" in its last array.
        /// </summary>
        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta("ParentSKey", "parentSKey", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "1-4096" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { @"defaultValue", @"eptrkIpEpExec", @"eptrkMacEpExec", @"oamExec", @"pingExecFab", @"pingExecTn", @"tracerouteExecFab", @"tracerouteExecTn", @"unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only meta with access type Naming, which fits tDn being the value MakeRn puts into
        /// the rn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// "rtoamSrcEncap-{[TDn]}" has the same shape MakeRn formats, with TDn inside brackets. The
        /// eight property metas follow the attribute order WriteXml uses, except childAction, which
        /// has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VlanRtSrcEncap", "vlanRtSrcEncap", "rtoamSrcEncap-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { @"access-connectivity-l2", @"admin" }, new AciPropertyMeta[] { DnMeta,LcOwnMeta,ModTsMeta,ParentSKeyMeta,RnMeta,StatusMeta,TClMeta,TDnMeta });
    }
}
