/*
 * Models one relation object in an XML-backed tree of managed objects. Per-attribute metadata sits
 * beside private fields that only LoadFromXml or the tDn constructor can set. Loading copies known
 * attributes into fields and unknown ones into xtraProperty, then recursively builds children
 * through ClassFactory. Writing mirrors that, emitting attributes only for the All option and then
 * nesting the children. The relative name is derived from tDn, and a missing rn is rebuilt from
 * dn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class FvRsToRemoteBDHolder : ManagedObject {
        /// <summary>
        /// Holds the single privilege also given to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});
        /// <summary>
        /// rn shares dn's 0 to 256 length range; when no rn value is supplied, it is derived from
        /// dn in both LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Besides the defaults, the listed target class here is fvBDHolder.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "fvBDHolder", "unspecified"}, new string[]{"0-4294967295"});
        /// <summary>
        /// tDn is the sole Naming property, so it alone determines MakeRn's result.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});

        /// <summary>
        /// OutputOnly access is declared for the class, and the naming template
        /// "rstoRemoteBDHolder-{[TDn]}" matches MakeRn's format. All twelve property metas above
        /// are listed.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsToRemoteBDHolder", "fvRsToRemoteBDHolder", "rstoRemoteBDHolder-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FvCons"}, new string[]{"admin"}, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});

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
        /// MarkDirty assigns this constant directly to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        public FvRsToRemoteBDHolder() {
        }

        /// <summary>
        /// The parent link is set before the parent adds this object; a null pMo throws on the
        /// AddManagedObject call.
        /// </summary>
        public FvRsToRemoteBDHolder(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is stored only after registration with the parent, and MakeRn reads it later.
        /// </summary>
        public FvRsToRemoteBDHolder(ManagedObject pMo, string tDn) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }


        /// <summary>
        /// Replaces the whole dirtyMask0 value with FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }

        public string ForceResolve { get { return this.forceResolve; } }

        public string LcOwn { get { return this.lcOwn; } }

        public string ModTs { get { return this.modTs; } }

        public string RType { get { return this.rType; } }

        public string State { get { return this.state; } }

        public string StateQual { get { return this.stateQual; } }

        public string TCl { get { return this.tCl; } }

        public string TDn { get { return this.tDn; } }

        public string TType { get { return this.tType; } }


        /// <summary>
        /// Adds to the child list only; unlike the parent-taking constructors, the added object's
        /// parent is not set here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsToRemoteBDHolder", option);
        }

        /// <summary>
        /// A Dirty request on an object that is not dirty returns before writing anything. Options
        /// other than All write a bare element with children, since every attribute below is
        /// guarded by an All test.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction",this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn",this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("forceResolve",this.forceResolve);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn",this.lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs",this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("rType",this.rType);
            // For dn "uni/a/rstoRemoteBDHolder-[uni/x]" with no rn, the slash inside the brackets
            // is ignored and "rstoRemoteBDHolder-[uni/x]" is written.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("state",this.state);
            if (option == WriteXmlOption.All) w.WriteAttributeString("stateQual",this.stateQual);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status",this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tCl",this.tCl);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tDn",this.tDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tType",this.tType);
            // The recursion happens inside the open element, so children become nested elements.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // The flag is captured while the reader is still on the element; after
            // MoveToNextAttribute it would describe an attribute and read false.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // Attributes are processed in document order, so rn can only be rebuilt from a dn that
            // appeared before it.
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
                    case "rType":
                        this.rType = r.Value;
                    break;
                    case "rn":
                        // An empty rn falls back to the part of dn after its last slash outside
                        // brackets; if dn is also empty, the empty value is kept.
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
                    default:
                        // Attribute names without a field are stored in xtraProperty after
                        // Utils.FirstCharUpper.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                    break;
                }
                } catch {
                    // When the switch body throws, the indexer assignment keeps the value and the
                    // attribute loop goes on.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Without this return, a self-closing element would go on to read its parent's
            // following nodes as its own.
            if (isEmptyElement) return;

            // The loop stops at the first EndElement, which is this element's own, because each
            // child consumes its own subtree through its end tag. Each child is added to the list
            // before it loads.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;

                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // tDn "uni/tn-t2/BD-b2" gives "rstoRemoteBDHolder-[uni/tn-t2/BD-b2]".
            return string.Format("rstoRemoteBDHolder-[{0}]", this.tDn);
        }

        public string MakePDn() {
            // The result does not depend on any field.
            return string.Format("remotepolholder");
        }
    }
}
