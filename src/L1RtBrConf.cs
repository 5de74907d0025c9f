/*
 * Represents one output-only related object as string attributes read from and written to XML,
 * with static metadata for each attribute. Loading fills the seven private fields from matching
 * attributes and sends unrecognized ones to xtraProperty. It then builds nested objects through
 * ClassFactory and loads each recursively. Writing reverses this and defers nested objects to
 * childWriteXml. No member sets the fields except LoadFromXml, and an empty rn is taken from the
 * final segment of dn.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;

    /// <summary>
    /// dn, rn, status, child and xtraProperty come from a base class; only the seven fields below
    /// are declared here.
    /// </summary>
    public class L1RtBrConf : ManagedObject {
        public L1RtBrConf() {
        }

        /// <summary>
        /// The parent link is set before the object is added to the parent's collection.
        /// </summary>
        public L1RtBrConf(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces whatever bits dirtyMask0 held with FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return (childAction);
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

        public string TSKey {
            get {
                return (tSKey);
            }
        }

        /// <summary>
        /// Adds to child without touching the added object's parent link, unlike the constructor
        /// that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// The default element name matches the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l1RtBrConf", option);
        }

        /// <summary>
        /// Only option All emits attributes; Dirty skips a clean object entirely and gives a dirty
        /// one a bare element with its children.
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
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("parentSKey", this.parentSKey);
            }
            if ((option == WriteXmlOption.All)) {
                // Uses the same rn fallback as on load: for dn "x/y/rtbrConf" the regex removes
                // "x/y/" and writes "rtbrConf". A slash inside square brackets never ends the
                // removed part.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn));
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
                w.WriteAttributeString("tSKey", this.tSKey);
            }
            childWriteXml(w, option);
            // Closes the element only after childWriteXml, so children nest inside it.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read while the reader is still on the element; after MoveToNextAttribute the
            // reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            
            // Attributes are visited in document order, and the string switch is case-sensitive,
            // so an attribute named "DN" would land in xtraProperty.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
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

                        case "rn":
                            // Falls back to dn only when dn has already been read from an earlier
                            // attribute.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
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
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If Add throws, the catch writes the same capitalized key through the
                    // indexer, so the attribute is still kept.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element ends here with no child pass.
            if (isEmpty) {
                return;
            }
            
            // Reads until this element's end tag; each child's recursive load moves the reader
            // past that child's content.
            while (r.Read()) {
                // end tag
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                // start tag
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                // ClassFactory picks the type from the element name; anything not castable to
                // AciBase throws here.
                AciBase ch = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                child.Add(ch);
                ch.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Returns "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// Mirrors the single privilege entry in Meta, held in its own static array that is not
        /// readonly.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                ""};

        /// <summary>
        /// Each meta gives the name, attribute name, type, version and access type. Then come two
        /// slots holding 0 and 256 for free-text values or null otherwise, a regex or null, named
        /// values and a range string.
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
        /// Date-time pattern YYYY-MM-DDThh:mm:ss with optional .fff and +hh:mm parts; "never"
        /// appears as a named value.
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

        /// <summary>
        /// The only ReadWrite entry in this class; its regex permits comma-joined created, modified
        /// and deleted, e.g. "modified,deleted".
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
                null, new string[]{"defaultValue", "l2BrIf", "unspecified"}, new string[]{ "0-4294967295"}
            );

        /// <summary>
        /// Read-only here, and the rn text in Meta has no placeholder for it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                "TDn", 
                "tDn", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                0, 
                256, 
                null, new string[]{}, new string[]{ "0-4294967295"}
            );

        public static readonly AciPropertyMeta TSKeyMeta = new AciPropertyMeta(
                "TSKey", 
                "tSKey", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.ReadOnly, 
                0, 
                256, 
                null, new string[]{}, new string[]{ "0-4294967295"}
            );

        /// <summary>
        /// Lists nine property metas, each with a field here except Dn, Rn and Status, which live
        /// in a base class. childAction is loaded and written but has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "L1RtBrConf", 
                "l1RtBrConf", 
                @"rtbrConf", 
                _VersionMeta.Version102j, 
                AciMoMeta.AccessType.OutputOnly, 
                new string[]{}, 
                new string[]{
                    ""}, 
                new AciPropertyMeta[]{
                    DnMeta, 
                    LcOwnMeta, 
                    ModTsMeta, 
                    ParentSKeyMeta, 
                    RnMeta, 
                    StatusMeta, 
                    TClMeta, 
                    TDnMeta, 
                    TSKeyMeta}
            );

        /// <summary>
        /// Written only by LoadFromXml.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        private string tSKey;
        /// <summary>
        /// Copied into dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15;
    }
}
