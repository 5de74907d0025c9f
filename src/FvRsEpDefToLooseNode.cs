/*
 * Holds one read-only relation object of the fvRsEpDefToLooseNode class and moves it to and from
 * XML. LoadFromXml copies each known attribute into a private field, keeps unknown ones in
 * xtraProperty, and builds child objects from nested elements through ClassFactory. WriteXml
 * writes the same attribute names back out, then hands off to childWriteXml for the children. The
 * static metadata records each property's XML name, access type and allowed values or patterns.
 * After construction, the attribute fields are filled only by LoadFromXml, so a new instance
 * reports null for them until it is loaded.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel;

namespace Calranex.Aci
{
    /// <summary>
    /// The relation's fixed rn shows that a parent holds at most one such child under this name.
    /// </summary>
    public class FvRsEpDefToLooseNode : ManagedObject
    {
        /// <summary>
        /// Each field keeps the raw attribute string exactly as read, with no parsing or checking
        /// against the metadata below.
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
        private string tType;

        /// <summary>
        /// Sets the low four bits. MarkDirty copies this into dirtyMask0, which makes the whole
        /// object count as changed at once.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu;

        /// <summary>
        /// The one privilege listed here matches the one given to the class metadata.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Allows up to four comma-separated flags from vmm, learned, static and dynamic, for
        /// example "learned,static", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta LcCMeta = new AciPropertyMeta("LcC", "lcC", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((vmm|learned|static|dynamic),){0,3}(vmm|learned|static|dynamic){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Matches a year-month-dayThh:mm:ss timestamp with an optional three-digit fraction and an
        /// optional +hh:mm offset. The value "never" is also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is one of only two ReadWrite properties here. Its pattern allows up to three of
        /// created, modified and deleted joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "leqptLooseNode", "unspecified"}, new string[]{"0-4294967295"});

        /// <summary>
        /// TDn is ReadWrite here, yet no member of this class ever assigns tDn except LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{"0-4294967295"});

        /// <summary>
        /// The third argument is the fixed rn "rsepDefToLooseNode", with no naming property inside
        /// it. The array lists all thirteen property metas, including dn, rn and status from the
        /// base object.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvRsEpDefToLooseNode"
, "fvRsEpDefToLooseNode"
, "rsepDefToLooseNode"
, _VersionMeta.Version102j
, AciMoMeta.AccessType.OutputOnly
, new string[] {}
, new string[] {"admin"}
, new AciPropertyMeta[] { DnMeta, ForceResolveMeta, LcCMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta }
);

        /// <summary>
        /// Leaves the object detached from any parent. It is used when ClassFactory builds an
        /// instance for LoadFromXml.
        /// </summary>
        public FvRsEpDefToLooseNode() {
        }

        /// <summary>
        /// Links the parent first, then registers this object in the parent's children. pMo must
        /// not be null, or pMo.AddManagedObject throws.
        /// </summary>
        public FvRsEpDefToLooseNode(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites the mask rather than OR-ing into it, so all of its bits are set no matter
        /// what the earlier value was.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction is the only property not exposed publicly, and it has no metadata entry in
        /// Meta.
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
        /// Appends to the child list without linking mo back to this parent. A mo that is not an
        /// AciBase throws InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses the class's XML element name as the element to write.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvRsEpDefToLooseNode", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object whose IsDirty returns false writes nothing at all, not even
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // Each attribute is written only when option is All. In Dirty mode, a dirty object
            // writes a bare element followed by its children.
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
                // When rn is unset, this regex removes the longest prefix ending in a slash that
                // sits outside square brackets. For example, dn "uni/tn-a/rsepDefToLooseNode"
                // gives "rsepDefToLooseNode", and a slash inside "[...]" is left alone.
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
                w.WriteAttributeString("tType", this.tType);
            }
            // Children are written inside the element, so they come after every attribute.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the current element's attributes into fields, then reads its nested elements as
        /// children until the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attributes are visited, because once the reader sits on an
            // attribute node, IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()){
                try {
                    // Attribute names are case-sensitive and must match the XML names exactly.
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
                            // An empty rn is derived from dn only if dn was read earlier in the
                            // attribute order. Otherwise the empty value is kept.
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
                        case "tType":
                            this.tType = r.Value;
                            break;
                        default:
                            // Unknown attributes are stored with their first letter upper-cased,
                            // so "fooBar" becomes key "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If any branch throws, for example an Add on a key that is already present,
                    // the value is stored through the indexer instead. A later duplicate therefore
                    // overwrites the earlier one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's content.
            if (isEmptyElement)
                return;
            // Returns at the first end element. This works because each child's LoadFromXml reads
            // through its own closing tag, just as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class. The child is added to the list before it loads
                // its own attributes and subtree.
                AciBase cn = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(cn);
                cn.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal text "None" and never looks at the parent or dn.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

    }
}
