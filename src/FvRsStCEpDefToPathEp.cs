/*
 * Models one relation object named by a target DN (tDn), together with its read-only state fields,
 * static property and class metadata, and XML reading and writing. LoadFromXml copies an element's
 * attributes into fields, then builds each child element through ClassFactory and recurses into
 * it. WriteXml writes the fields as attributes and then passes the children to childWriteXml. Of
 * this class's own fields, only tDn can be set other than by LoadFromXml, through the two-argument
 * constructor. MakeRn builds the relative name from tDn, so the brackets come out empty while tDn
 * is null.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class FvRsStCEpDefToPathEp : ManagedObject {
        /// <summary>
        /// Each private string field holds one XML attribute as raw text, as LoadFromXml reads it;
        /// none is parsed or checked against the allowed values listed in its metadata.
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
        /// All four low bits set (0xf); MarkDirty copies this value over dirtyMask0 in one
        /// assignment.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Same three privileges as the list passed to Meta below; the two are separate arrays, so
        /// changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "tenant-epg", "tenant-network-profile"};
        /// <summary>
        /// Each property descriptor gives the C# name, the XML attribute name, the value type, the
        /// version and the access kind, then further arguments: 0 and 256 where given (only dn, rn
        /// and tDn), an optional regex pattern, the allowed literal values and a range string.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to 23,
        /// minutes and seconds, an optional three-digit fraction and an optional offset written
        /// only with '+'; 'never' is listed as a literal value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property here; its pattern allows up to three comma-separated words
        /// from created, modified and deleted, such as 'created,modified', and also the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricAPathEp", "fabricPathEp", "fabricPathGrp", "unspecified"}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only Naming property; its value fills the {[TDn]} slot in Meta's RN pattern, which
        /// is the same shape MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Class descriptor with the XML class name, the RN pattern, OutputOnly access, the
        /// privilege list and all twelve property descriptors.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsStCEpDefToPathEp", "fvRsStCEpDefToPathEp", "rsstCEpDefToPathEp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

        /// <summary>
        /// Sets nothing, so tDn is null and MakeRn gives 'rsstCEpDefToPathEp-[]' until a value is
        /// loaded.
        /// </summary>
        public FvRsStCEpDefToPathEp() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object, then this object is registered
        /// with the parent; a null pMo fails at the AddManagedObject call.
        /// </summary>
        public FvRsStCEpDefToPathEp(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the tDn field directly after registering with the parent, so no dirty bit is set
        /// for tDn here.
        /// </summary>
        public FvRsStCEpDefToPathEp(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any bit outside FLD_MASK0 is
        /// cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Narrower visibility than the other getters; the value is set only by LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        /// <summary>
        /// This getter and the ones below have no setter; their fields change only through
        /// LoadFromXml, or for tDn through the constructor.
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
        }

        public string TType {
            get { return this.tType; }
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
            WriteXml(w, "fvRsStCEpDefToPathEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A Dirty write of an object that IsDirty() reports as clean produces nothing, not
            // even the element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            // Every attribute of this class is written only under All, so any other option writes
            // the bare element followed by its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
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
            if (option == WriteXmlOption.All) {
                // When rn is unset but dn is known, the RN is the part after the last slash outside
                // brackets, e.g.
                // "uni/tn-a/rsstCEpDefToPathEp-[x]" gives "rsstCEpDefToPathEp-[x]".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children come after all attributes because XmlWriter accepts attributes only before
            // any content of the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before MoveToNextAttribute moves the reader off the element node; true
            // means there is no child content or end tag to consume.
            var inner = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn: it can only be
            // derived from dn if dn came first.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        // An unknown attribute is kept under its name with the first letter
                        // raised, e.g. 'descr' becomes 'Descr'; Add throws on a repeated key, and
                        // the catch below then overwrites with the later value.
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
                            // An empty rn is replaced by dn's last segment outside brackets, but
                            // only if dn was already read; if rn comes first or dn is missing, the
                            // empty value is stored as it is.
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
                            this.tDn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                    }
                } catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's nodes.
            if (inner) {
                return;
            }
            // Reads until the first end tag met at this level; text, comments and other
            // non-element nodes are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // Each child element is built from its tag name and added to the list before it
                // loads itself with the same handle.
                AciBase x = ClassFactory.CreateObject(r.Name);
                child.Add(x);
                x.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Wraps tDn in square brackets after the prefix, e.g. tDn
        /// 'topology/pod-1/paths-101/pathep-[eth1/1]' gives
        /// 'rsstCEpDefToPathEp-[topology/pod-1/paths-101/pathep-[eth1/1]]'; nested brackets like
        /// these are why the rn regex tracks bracket depth.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rsstCEpDefToPathEp-[{0}]", this.tDn);
        }

        /// <summary>
        /// Returns the literal text 'None' whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
