/*
 * Models one output-only related object as a set of string attributes that round-trip through XML,
 * together with static metadata describing each attribute. LoadFromXml reads known attributes into
 * private fields and keeps unknown ones in xtraProperty. It then creates each nested element
 * through ClassFactory and loads it recursively with the same handle. WriteXml emits the
 * attributes again and hands nested objects to childWriteXml. The fields have getters only, so
 * their values come solely from loading, and rn is filled from dn whenever it is empty.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;

    /// <summary>
    /// Adds eleven private string fields with matching read-only accessors; dn, rn, status, child
    /// and xtraProperty are declared in a base class.
    /// </summary>
    public class L1RsStpIfPolCons : ManagedObject {
        /// <summary>
        /// Leaves every field null and attaches to no parent.
        /// </summary>
        public L1RsStpIfPolCons() {
        }

        /// <summary>
        /// Records the parent link first, then registers this object with the parent through
        /// AddManagedObject.
        /// </summary>
        public L1RsStpIfPolCons(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining it with bits already set.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only to derived types and this assembly; it returns the last childAction
        /// attribute loaded.
        /// </summary>
        protected internal string ChildAction {
            get {
                return (childAction);
            }
        }

        public string ForceResolve {
            get {
                return (forceResolve);
            }
        }

        public string LcOwn {
            get {
                return (lcOwn);
            }
        }

        public string ModTs {
            get {
                return (modTs);
            }
        }

        public string ParentSKey {
            get {
                return (parentSKey);
            }
        }

        public string RType {
            get {
                return (rType);
            }
        }

        public string State {
            get {
                return (state);
            }
        }

        public string StateQual {
            get {
                return (stateQual);
            }
        }

        public string TCl {
            get {
                return (tCl);
            }
        }

        public string TDn {
            get {
                return (tDn);
            }
        }

        public string TType {
            get {
                return (tType);
            }
        }

        /// <summary>
        /// Appends straight to the child list; unlike the parent constructor it sets no parent link
        /// and does not go through AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the same element name given as the second argument of Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l1KyNuqYeIqyRkaq", option);
        }

        /// <summary>
        /// With All, every attribute below is written. With Dirty, a clean object writes nothing,
        /// while a dirty one writes an element with no attributes, since each attribute is guarded
        /// by option == All, followed by its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            //if the mo is not dirty return
            if (((option == WriteXmlOption.Dirty)) && (!(this.IsDirty()))) {
                return;
            }
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("parentSKey", this.parentSKey);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty and dn is not, the balancing-group regex removes the longest
                // leading part that ends in a slash outside square brackets, leaving the last
                // segment. For dn "uni/a/rsx-[p/q]" the slash inside the brackets cannot end the
                // match, so "uni/a/" is removed and "rsx-[p/q]" is written. A dn with no such
                // slash matches nothing and is written unchanged.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("state", this.state);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("tType", this.tType);
            }
            // Children get the same option, so in Dirty mode each child decides whether it writes
            // anything.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element and leaves it on the matching end tag,
        /// or still inside the start element when that element is self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because on an attribute node IsEmptyElement no
            // longer reports whether the element is self-closing.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            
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

                        case "parentSKey":
                            this.parentSKey = r.Value;
                            break;

                        case "rType":
                            this.rType = r.Value;
                            break;

                        case "rn":
                            // The dn fallback only applies if the dn attribute came earlier in the
                            // element; if rn is read first, dn is still unset and the empty value
                            // is kept.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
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
                            // Unknown attributes are stored under the name returned by
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If anything in the switch throws, for instance Add rejecting the key, the
                    // attribute is stored through the indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // nodes that belong to the parent.
            if (isEmpty) {
                return;
            }
            
            while (r.Read()) {
                // end tag
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    // A child loaded with this same pattern stops on its own end tag, so the first
                    // end tag reached here closes this element.
                    return;
                }
                // start tag
                if ((r.NodeType != XmlNodeType.Element)) {
                    // Text, whitespace and comment nodes between children are skipped.
                    continue;
                }
                // The element name chooses the class to create; the result must be an AciBase or
                // the cast throws.
                AciBase ch = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                // Added before loading, so a child whose load throws partway still remains in the
                // list.
                child.Add(ch);
                ch.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Always the literal "None"; the format string has no placeholders.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// Holds the same two names as Meta's privilege list, but as a separate static array that
        /// is not readonly.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-connectivity-l1", 
                "admin"};

        /// <summary>
        /// The arguments run as follows: property name, XML attribute name, type, version constant
        /// and access type. Next come two slots that carry 0 and 256 on free-text properties and
        /// null elsewhere. The last three are a regex or null, an array of named values, and the
        /// same range string used on every entry.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
                "Dn", 
                "dn", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                0, 
                256, 
                null, new string[]{}, new string[]{ "0-4294967295"}
            );

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
                "ForceResolve", 
                "forceResolve", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, 
                null, new string[]{"defaultValue", "false", "no", "true", "yes"}, new string[]{ "0-4294967295"}
            );

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
                "LcOwn", 
                "lcOwn", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, 
                null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]{ "0-4294967295"}
            );

        /// <summary>
        /// The regex accepts YYYY-MM-DDThh:mm:ss with optional three-digit fractional seconds and
        /// an optional +hh:mm offset; "never" is listed as a named value beside it.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
                "ModTs", 
                "modTs", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, 
                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{ "0-4294967295"}
            );

        public static readonly AciPropertyMeta ParentSKeyMeta = new AciPropertyMeta(
                "ParentSKey", 
                "parentSKey", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                0, 
                256, 
                null, new string[]{}, new string[]{ "0-4294967295"}
            );

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
                "RType", 
                "rType", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, 
                null, new string[]{"defaultValue", "local", "mo", "service"}, new string[]{ "0-4294967295"}
            );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
                "Rn", 
                "rn", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                0, 
                256, 
                null, new string[]{}, new string[]{ "0-4294967295"}
            );

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
                "State", 
                "state", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, 
                null, new string[]{"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[]{ "0-4294967295"}
            );

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
                "StateQual", 
                "stateQual", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, 
                null, new string[]{"default-target", "defaultValue", "mismatch-target", "none"}, new string[]{ "0-4294967295"}
            );

        /// <summary>
        /// Status and TDn are the only ReadWrite entries here; the Status regex allows up to three
        /// of created, modified and deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
                "Status", 
                "status", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadWrite, 
                null, 
                null, 
                @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295"}
            );

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
                "TCl", 
                "tCl", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, 
                null, new string[]{"defaultValue", "stpIfPol", "unspecified"}, new string[]{ "0-4294967295"}
            );

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                "TDn", 
                "tDn", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadWrite, 
                0, 
                256, 
                null, new string[]{}, new string[]{ "0-4294967295"}
            );

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
                "TType", 
                "tType", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                null, 
                null, 
                null, new string[]{"all", "defaultValue", "mo", "name"}, new string[]{ "0-4294967295"}
            );

        /// <summary>
        /// Holds the class name, the XML element name used by WriteXml, the rn text, version,
        /// access type, an empty array, the privilege names and all thirteen property metas.
        /// childAction has a field but no meta entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "L1RsStpIfPolCons", 
                "l1KyNuqYeIqyRkaq", 
                @"rsstpIfPolCons", 
                _VersionMeta.Version102j, 
                AciMoMeta.AccessType.OutputOnly, 
                new string[]{}, 
                new string[]{
                    "access-connectivity-l1", 
                    "admin"}, 
                new AciPropertyMeta[]{
                    DnMeta, 
                    ForceResolveMeta, 
                    LcOwnMeta, 
                    ModTsMeta, 
                    ParentSKeyMeta, 
                    RTypeMeta, 
                    RnMeta, 
                    StateMeta, 
                    StateQualMeta, 
                    StatusMeta, 
                    TClMeta, 
                    TDnMeta, 
                    TTypeMeta}
            );

        /// <summary>
        /// Assigned only in LoadFromXml; no other member here writes these fields.
        /// </summary>
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
    }
}
