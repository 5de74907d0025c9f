/*
 * Models one object, named by its tDn and kept under the parent dn uni/fabric/outofsvc, and
 * converts it to and from XML. LoadFromXml copies attributes into fields and loads nested elements
 * as children, and WriteXml writes them back, either fully or, with WriteXmlOption.Dirty, only the
 * attributes whose dirtyMask0 bits are set. The Lc and TDn setters, the tDn constructor and
 * MarkDirty are what set those bits. Unlike the path variant it has no monPolDn, and its tCl
 * allows slot classes.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FabricRsOosSlot : ManagedObject {
        /// <summary>
        /// Only lc and tDn have setters, so the other fields come from LoadFromXml and are written
        /// only with WriteXmlOption.All.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lc;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;
        /// <summary>
        /// These follow the bits WriteXml uses for dn, rn, status and extras, which are 0x1, 0x2,
        /// 0x4 and 0x8.
        /// </summary>
        private const uint FLD_MASK0_LC = 0x00000010;
        private const uint FLD_MASK0_TDN = 0x00000020;
        /// <summary>
        /// 0x3f covers all six bits, 0x01 through 0x20.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000003f;
        public FabricRsOosSlot() {
        }

        /// <summary>
        /// Sets the parent link and adds this object to the parent, with no dirty bits set.
        /// </summary>
        public FabricRsOosSlot(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns tDn through the TDn setter, so the new object carries the tDn dirty bit.
        /// </summary>
        public FabricRsOosSlot(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// Overwrites the mask, so every bit-gated attribute goes into the next Dirty write.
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
        /// Any other text fails validation in the setter; null and the empty string pass, since
        /// RegularExpressionAttribute accepts them.
        /// </summary>
        [RegularExpression("^(blacklist|defaultValue|in-service|out-of-service)$")]
        public string Lc {
            get {
                return lc;
            }

            set {
                // Validation runs first, so a value that throws ValidationException changes
                // neither the mask nor lc.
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
                // No check on the value; MakeRn reads tDn, so the rn MakeRn produces follows this
                // setter.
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
        /// Adds to the child list only, without setting a parent link as the constructors do.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricRsOosSlot", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // An object that IsDirty reports clean writes nothing for a Dirty write.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            // Read-only attributes need option All; dn, lc, rn, status, tDn and the extras are
            // written for any option other than Dirty, and for Dirty only when their bit is set.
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
                w.WriteAttributeString("rType", rType);
            }

            // The pattern pushes on "[", pops on "]" and removes everything through the last slash
            // at depth zero, so dn
            // "uni/fabric/outofsvc/rsoosSlot-[topology/pod-1/node-101/sys/ch/lcslot-1]" gives
            // "rsoosSlot-[topology/pod-1/node-101/sys/ch/lcslot-1]".
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x00000002))) {
                // An empty rn is rebuilt from the text after the last slash of dn.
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

            // Skipped when a uid that failed to parse was kept in xtraProperty, so its raw text is
            // written once, by the extras loop.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            // One shared bit for all extras: a Dirty write sends all of them or none.
            if (option != WriteXmlOption.Dirty || (0 != (dirtyMask0 & 0x00000008))) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }

            // Children go inside this element, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Attributes bypass the setters, so no dirty bits are set and lc is not validated.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first, since after MoveToNextAttribute the reader is on an attribute and
            // IsEmptyElement no longer reports the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "dn": dn = r.Value; break;
                        // Relies on dn being read first; when rn comes before dn, an empty rn
                        // stays empty.
                        case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        case "childAction": childAction = r.Value; break;
                        case "forceResolve": forceResolve = r.Value; break;
                        case "lc": lc = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "rType": rType = r.Value; break;
                        case "state": state = r.Value; break;
                        case "stateQual": stateQual = r.Value; break;
                        case "tCl": tCl = r.Value; break;
                        case "tDn": tDn = r.Value; break;
                        case "tType": tType = r.Value; break;
                        // Non-numeric or out-of-range text, such as "-1" or "70000", makes
                        // XmlConvert throw, which the catch handles.
                        case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                        // A key seen twice makes Add throw, and the catch replaces the earlier
                        // value.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {
                    // Keeps any value that failed as raw text under its FirstCharUpper name; the
                    // field keeps its old value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Stops here for a self-closing element so that nodes after it, which belong to the
            // parent, are not read.
            if (isEmptyElement) return;
            // Returns at the first end tag, trusting each child built by ClassFactory to read its
            // own subtree, end tag included.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase o = ClassFactory.CreateObject(r.Name);
                child.Add(o);
                o.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The brackets hold the whole tDn, slashes included; a null tDn gives "rsoosSlot-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsoosSlot-[{0}]", tDn);
        }

        /// <summary>
        /// A fixed parent dn that does not depend on any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("uni/fabric/outofsvc");
        }

        public static string[] AccessPrivilege = { "admin" };
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcMeta = new AciPropertyMeta("Lc", "lc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "blacklist", "defaultValue", "in-service", "out-of-service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The slot classes a target may have; the path variant lists only fabricPathEp here.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "eqptBSlot", "eqptExtChCardSlot", "eqptFCSlot", "eqptFtSlot", "eqptLCSlot", "eqptNSlot", "eqptPsuSlot", "eqptSlot", "eqptSupCSlot", "eqptSysCSlot", "unspecified" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Naming property, matching {[TDn]} in the Meta rn pattern and the bracketed text from
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 0x100, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Fourteen property metas, one for each loaded attribute except childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsOosSlot", "fabricRsOosSlot", "rsoosSlot-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FabricLocale"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
    }
}
