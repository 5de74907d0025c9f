/*
 * Models a relation object named by a target DN (tDn) that also carries a numeric uid, with static
 * metadata and XML reading and writing. LoadFromXml copies attributes into fields. It parses uid
 * as an unsigned 16-bit number and keeps unknown or unparsable attributes in xtraProperty, then
 * builds and loads each child element through ClassFactory. WriteXml writes everything under All.
 * Under Dirty it writes dn, rn, status, tDn and the extra properties only when their bits in
 * dirtyMask0 are set, then the children. Within this class, the TDn setter and MarkDirty are the
 * code that sets those bits.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class FvRsStCEpToNode : ManagedObject {
        /// <summary>
        /// String fields hold attribute text exactly as read; no value is checked against the
        /// allowed literals in the metadata.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// The one field not kept as text: LoadFromXml parses it into the range 0 to 65535 and
        /// WriteXml formats it back; it stays 0 unless a valid uid attribute is read.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Fifth bit (0x10); FLD_MASK0 below is 0x1f, the low four bits plus this one, so MarkDirty
        /// also marks tDn.
        /// </summary>
        private const uint FLD_MASK0_TDN = 0x10u;
        private const uint FLD_MASK0 = 0x1fu;
        /// <summary>
        /// Same three privileges as the list given to Meta; the two are separate arrays.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-epg", "tenant-network-profile"};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property; its pattern allows up to three comma-separated words from
        /// created, modified and deleted, such as 'created,deleted'.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Besides defaultValue and unspecified, fabricNode is the one target class listed.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricNode", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The Naming property whose value fills the {[TDn]} slot of Meta's RN pattern, matching
        /// what MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Typed as ushort to match the uid field, and ReadOnly like most properties here.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Declares InputOutput access and lists thirteen property descriptors, uid included.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsStCEpToNode", "fvRsStCEpToNode", "rsstCEpToNode-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { }, new string[] {"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});

        /// <summary>
        /// Sets nothing of its own: uid is 0 and tDn is null until loaded or assigned.
        /// </summary>
        public FvRsStCEpToNode() {
        }

        /// <summary>
        /// Records the parent on this object, then registers this object with the parent; a null
        /// pMo fails at AddManagedObject.
        /// </summary>
        public FvRsStCEpToNode(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Goes through the TDn setter rather than the field, so the new object's tDn bit is set
        /// and a Dirty write includes tDn.
        /// </summary>
        public FvRsStCEpToNode(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        public override void MarkDirty() {
            // Sets every field bit at once, which makes a Dirty write include dn, rn, status, the
            // extra properties and tDn.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Narrower visibility than the other getters; set only by LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        /// <summary>
        /// This getter and the others without a setter change only through LoadFromXml.
        /// </summary>
        public string ForceResolve {
            get { return this.forceResolve; }
        }

        public string LcOwn {
            get { return this.lcOwn; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        public string RType {
            get { return this.rType; }
        }

        public string State {
            get { return this.state; }
        }

        public string StateQual {
            get { return this.stateQual; }
        }

        public string TCl {
            get { return this.tCl; }
        }

        public string TDn {
            get { return this.tDn; }
            // Sets the dirty bit before storing, and does so even when the new value equals the
            // old one.
            set {
                dirtyMask0 |= FLD_MASK0_TDN; this.tDn = value;
            }
        }

        public string TType {
            get { return this.tType; }
        }

        /// <summary>
        /// No setter; only a successful parse in LoadFromXml changes uid.
        /// </summary>
        public ushort Uid {
            get { return this.uid; }
        }

        /// <summary>
        /// Appends to the child list without recording this object as the child's parent, unlike
        /// the constructors that take pMo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses the class's XML name as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsStCEpToNode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that IsDirty() reports as clean writes nothing, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            // Attributes guarded by option == All are left out of both Dirty writes and writes
            // under any other option.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Under any option but Dirty, dn is always written; under Dirty only when its bit is
            // set. rn, status, tDn and the extra properties follow the same rule below.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & FLD_MASK0_DN) != 0)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("rType", this.rType);
            }
            // The rn derived from dn is only written out here, not stored back into the rn field.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0) {
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }

            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_STATUS) != 0)) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            // The bit tested here is set by the TDn setter, and therefore by the two-argument
            // constructor and by MarkDirty, but not by LoadFromXml.
            if (option != WriteXmlOption.Dirty || ((this.dirtyMask0 & FLD_MASK0_TDN) != 0)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Skipped when a uid attribute failed to parse on load and was kept as 'Uid' in
            // xtraProperty, because the loop below writes that entry as 'uid' and the element
            // would otherwise get the attribute twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Writes every extra property, lowering the first letter of each key to undo the raise
            // done on load, e.g. 'Descr' back to 'descr'; under Dirty one bit decides for all of
            // them together.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_XTRAPROPERTY) != 0) {
                foreach (string key in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            // Children follow all attributes, since XmlWriter accepts attributes only before any
            // element content.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the reader moves onto attributes; true means there is no child
            // content or end tag to read.
            var inner = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are taken in document order, so rn can be derived from dn only when dn
            // appeared earlier.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        // Unknown attributes are stored under their name with the first letter
                        // raised; a repeated name makes Add throw, and the catch below overwrites
                        // with the later value.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                            break;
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
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // An empty rn is derived from dn only if dn was read first; otherwise
                            // the empty value is kept.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tDn":
                            // Stored straight into the field, bypassing the TDn setter, so loading
                            // leaves the tDn dirty bit as it was.
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws on text that is not an integer or lies
                            // outside 0 to 65535, e.g. '70000'; the catch then keeps the text
                            // under 'Uid' and the field keeps its previous value.
                            this.uid = XmlConvert.ToUInt16(r.Value); break;
                    }
                } catch {
                    // Catches anything thrown for this attribute and keeps its raw text, replacing
                    // any earlier entry of the same name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading on would consume the
            // parent's nodes.
            if (inner) {
                return;
            }
            // Stops at the first end tag met at this level and skips text, comments and other
            // non-element nodes.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Each child is built from its tag name and added before it loads itself with the
                // same handle.
                AciBase x = ClassFactory.CreateObject(r.Name);
                child.Add(x);
                x.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Wraps tDn in square brackets after the prefix, e.g. tDn 'topology/pod-1/node-101' gives
        /// 'rsstCEpToNode-[topology/pod-1/node-101]'.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsstCEpToNode-[{0}]", this.tDn);
        }

        /// <summary>
        /// Returns the literal text 'None' whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
