/*
 * Holds one relation object of the fvRsEpDefToPathEp class, named by its target dn, and moves it
 * to and from XML. LoadFromXml fills private fields from attributes, keeps unknown ones in
 * xtraProperty, and builds nested child objects through ClassFactory. WriteXml writes the
 * attributes back and then the children. MakeRn builds the relative name by putting tDn inside the
 * "rsepDefToPathEp-[...]" template. The tDn field can be set either by the naming constructor or
 * by loading, while every other attribute field is filled only by LoadFromXml.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Calranex.Aci
{
    /// <summary>
    /// Unlike the loose-node relation, this relation is keyed by tDn, so one parent can hold
    /// several of them, each with a different target.
    /// </summary>
    public class FvRsEpDefToPathEp : ManagedObject
    {
        /// <summary>
        /// Raw attribute strings. tSKey is the one extra field here compared with the loose-node
        /// relation.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcC;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tSKey;
        private string tType;

        /// <summary>
        /// Four low bits. MarkDirty assigns them all together.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        /// <summary>
        /// The same single privilege appears in the class metadata's access list.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Up to four comma-separated flags from vmm, learned, static and dynamic, for example
        /// "vmm,dynamic".
        /// </summary>
        public static readonly AciPropertyMeta LcCMeta = new AciPropertyMeta("LcC", "lcC", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((vmm|learned|static|dynamic),){0,3}(vmm|learned|static|dynamic){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>
        /// A date, a "T", then hh:mm:ss, with an optional three-digit fraction and an optional
        /// +hh:mm offset. "never" is the other listed value.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Comma-separated mix of created, modified and deleted, up to three of them. This is
        /// ReadWrite, unlike most properties here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The listed target class values include "nwPathEp", along with "unspecified" and
        /// "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "nwPathEp", "unspecified"}, new string[]{"0-4294967295"});

        /// <summary>
        /// TDn has Naming access because its value forms part of the rn. That is why one
        /// constructor takes it as an argument.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// TSKey is ReadOnly and can be up to 256 characters long. It is filled only from the XML
        /// attribute "tSKey".
        /// </summary>
        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});

        /// <summary>
        /// The rn template "rsepDefToPathEp-{[TDn]}" puts the naming property in brackets, which is
        /// the same shape MakeRn produces. The array lists fourteen property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsEpDefToPathEp"
, "fvRsEpDefToPathEp"
, "rsepDefToPathEp-{[TDn]}"
, _VersionMeta.Version102j
, AciMoMeta.AccessType.OutputOnly
, new string[] {}
, new string[] {"admin"}
, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcCMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta }
);

        /// <summary>
        /// Creates an unlinked, empty object, as ClassFactory needs before it calls LoadFromXml.
        /// </summary>
        public FvRsEpDefToPathEp() {
        }

        /// <summary>
        /// Links to the parent and then registers with it. tDn stays null, so MakeRn would give
        /// "rsepDefToPathEp-[]".
        /// </summary>
        public FvRsEpDefToPathEp(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The naming constructor. Both the rn and the parent registration depend on tDn, yet tDn
        /// is assigned only after AddManagedObject has already run.
        /// </summary>
        public FvRsEpDefToPathEp(ManagedObject pMo, string tDn) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Replaces dirtyMask0 with 0xf, marking every tracked field bit at once.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is protected internal and has no entry in Meta.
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

        public string LcC {
            get {
                return lcC;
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

        /// <summary>
        /// This value is what MakeRn places inside the brackets.
        /// </summary>
        public string TDn {
            get {
                return tDn;
            }
        }

        public string TSKey {
            get {
                return tSKey;
            }
        }

        public string TType {
            get {
                return tType;
            }
        }

        /// <summary>
        /// Only appends to the child list, with no link back to this parent. A mo that is not an
        /// AciBase fails the cast with InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses "fvRsEpDefToPathEp" as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsEpDefToPathEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object in Dirty mode is skipped entirely, along with its whole subtree.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Attributes go out only under All. Dirty mode emits just the element and whatever its
            // children write.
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
                w.WriteAttributeString("lcC", this.lcC);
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
                // When rn is unset, it is taken from the text after the last slash of dn that lies
                // outside brackets. For example, dn "uni/x/rsepDefToPathEp-[topology/pod-1]" gives
                // "rsepDefToPathEp-[topology/pod-1]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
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
                // tSKey is written between tDn and tType, in the same alphabetical order as the
                // fields.
                w.WriteAttributeString("tSKey", this.tSKey);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children are nested after the attributes and before the end tag.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads attributes first, then the child elements, stopping at this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before MoveToNextAttribute, because on an attribute node the reader reports
            // IsEmptyElement as false.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()){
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
                        case "lcC":
                            this.lcC = r.Value;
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
                            // Derives rn the same way WriteXml does, but only when dn came earlier
                            // in the attribute order. An empty rn read before dn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tSKey":
                            this.tSKey = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Unknown names are stored with an upper-cased first letter, for
                            // example "extraAttr" becomes key "ExtraAttr".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If anything in the switch throws, such as a duplicate key on Add, the
                    // indexer stores the value, so the last duplicate wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to read, so the method returns before reading
            // past it into the parent.
            if (isEmptyElement)
                return;
            // Each child element is consumed through its own end tag by its own LoadFromXml, so
            // the first end tag seen here belongs to this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory picks the type from the element name. The child is added to the
                // list before it loads itself.
                AciBase cn = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(cn);
                cn.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps tDn in brackets. For example, tDn "topology/pod-1/paths-101" gives
        /// "rsepDefToPathEp-[topology/pod-1/paths-101]". The slashes stay inside the brackets, so
        /// the rn derivation from dn keeps them.
        /// </summary>
        public override string MakeRn() {
            return String.Format("rsepDefToPathEp-[{0}]", this.tDn);
        }

        /// <summary>
        /// Returns the fixed string "None" and does not depend on any field.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

    }
}
