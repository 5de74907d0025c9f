/*
 * Models one object, named by its tDn and kept under the parent dn uni/fabric/outofsvc, and moves
 * it to and from XML. LoadFromXml fills the fields straight from attributes and loads nested
 * elements as children. WriteXml writes the fields back, either in full or, with
 * WriteXmlOption.Dirty, only the attributes whose bits are set in dirtyMask0. The Lc and TDn
 * setters, the constructor that takes a tDn, and MarkDirty set those bits. The static meta fields
 * describe each property and the naming pattern for other code to read.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FabricRsOosPath : ManagedObject {
        /// <summary>
        /// Only lc and tDn have setters, so the other fields change only through LoadFromXml and
        /// are written only with WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lc;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;
        /// <summary>
        /// WriteXml uses bits 0x1, 0x2, 0x4 and 0x8 for dn, rn, status and the extra properties, so
        /// lc and tDn take the next two bits.
        /// </summary>
        private const uint FLD_MASK0_LC = 0x00000010;
        private const uint FLD_MASK0_TDN = 0x00000020;
        /// <summary>
        /// All six bits: 0x01|0x02|0x04|0x08|0x10|0x20 = 0x3f.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000003f;
        public FabricRsOosPath() {
        }

        /// <summary>
        /// Links both ways, parent on this object and this object in the parent, but sets no dirty
        /// bit.
        /// </summary>
        public FabricRsOosPath(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public FabricRsOosPath(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Assigns rather than ORs, so a following Dirty write includes every bit-gated attribute:
        /// dn, lc, rn, status, tDn and the extras.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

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

        /// <summary>
        /// Only these four values pass, and RegularExpressionAttribute also accepts null and the
        /// empty string.
        /// </summary>
        [RegularExpression("^(blacklist|defaultValue|in-service|out-of-service)$")]
        public string Lc {
            get {
                return lc;
            }

            set {
                // Throws ValidationException before the bit or the field changes, so a rejected
                // value such as "in service" leaves lc and dirtyMask0 as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Lc" });
                dirtyMask0 |= FLD_MASK0_LC;
                lc = value;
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

        public string MonPolDn {
            get {
                return monPolDn;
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

            set {
                // Unlike Lc this setter checks nothing, and since MakeRn is built from tDn,
                // changing it changes the name MakeRn returns.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }

        public ushort Uid {
            get {
                return uid;
            }
        }

        /// <summary>
        /// Adds to the child list only and, unlike the constructors that take a parent, sets no
        /// parent link on the added object.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRsOosPath", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // When IsDirty reports false, a Dirty write emits no element at all, not even an empty
            // one.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Each attribute below uses one of two tests: read-only ones are written only for All,
            // while dn, lc, rn, status, tDn and the extras are written for every option other than
            // Dirty, and for Dirty only when their bit is set.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x00000001))) {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", forceResolve);
            }

            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_LC))) {
                w.WriteAttributeString("lc", lc);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", lcOwn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("monPolDn", monPolDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", rType);
            }

            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x00000002))) {
                // When rn is empty, the text after the last slash of dn outside brackets is sent.
                // For example, dn "uni/fabric/outofsvc/rsoosPath-[x]" gives "rsoosPath-[x]".
                // Slashes inside the brackets are kept as part of the name.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", state);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", stateQual);
            }

            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x00000004))) {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", tCl);
            }

            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & FLD_MASK0_TDN))) {
                w.WriteAttributeString("tDn", tDn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", tType);
            }

            // If loading put the uid text into xtraProperty because it did not parse, the extras
            // loop writes that raw text instead, so uid is not written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // All extras share the one bit, so a Dirty write sends every one of them or none.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x00000008))) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children are written inside this element, before its end tag, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fields are set without their setters, so this method adds no dirty bits and does not
        /// check lc against its allowed values.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving onto the attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "dn": dn = r.Value; break;
                        // The rebuild from dn works only if dn came earlier in the attribute list;
                        // if rn comes first, dn is still empty and the empty rn is kept.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "childAction": childAction = r.Value; break;
                        case "forceResolve": forceResolve = r.Value; break;
                        case "lc": lc = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "rType": rType = r.Value; break;
                        case "state": state = r.Value; break;
                        case "stateQual": stateQual = r.Value; break;
                        case "tCl": tCl = r.Value; break;
                        case "tDn": tDn = r.Value; break;
                        case "tType": tType = r.Value; break;
                        // Text that is not a number, or lies outside 0 to 65535 such as "70000",
                        // makes XmlConvert throw and ends in the catch.
                        case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                        // Add throws if the key is already present, and the catch then overwrites
                        // it instead.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {
                    // Any failing case keeps the raw text under its FirstCharUpper name while the
                    // field keeps its old value; for uid this is the "Uid" key WriteXml looks for.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, and reading on would consume nodes that
            // follow it in the parent.
            if (isEmptyElement) return;
            // Stops at the first EndElement, which relies on each child, built by ClassFactory
            // from its tag name, reading its own subtree through its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For tDn "topology/pod-1/paths-101/pathep-[eth1/5]" this gives
        /// "rsoosPath-[topology/pod-1/paths-101/pathep-[eth1/5]]", slashes and inner brackets
        /// included, which is why the rn rebuild counts bracket depth; a null tDn gives
        /// "rsoosPath-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsoosPath-[{0}]", tDn);
        }

        /// <summary>
        /// The same parent dn whatever the object's fields hold.
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/fabric/outofsvc");
        }

        public static string[] AccessPrivilege = { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists the same four values as the regular expression on Lc; Lc and Status are the only
        /// properties here marked ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta LcMeta = new AciPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "blacklist", "defaultValue", "in-service", "out-of-service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "fabricPathEp", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The naming property, matching the {[TDn]} part of the rn pattern in Meta and the text
        /// MakeRn puts in brackets.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists fifteen property metas, one for each attribute LoadFromXml handles except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsOosPath", "fabricRsOosPath", "rsoosPath-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FabricLocale", "FabricOosPathIssues", "FaultCounts", "FaultDelegate", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
    }
}
