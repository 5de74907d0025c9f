/*
 * Holds one output-only related object that is named by its tDn and carries string attributes
 * loaded from and written to XML, alongside static metadata. A caller either builds it under a
 * parent, optionally with the tDn that MakeRn wraps in brackets, or fills it from XML. LoadFromXml
 * copies known attributes into fields, sends others to xtraProperty and recursively loads nested
 * elements created through ClassFactory. WriteXml writes the attributes and lets childWriteXml
 * handle nested objects; an empty rn is derived from dn in both directions.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;

    /// <summary>
    /// dn, rn, status, child and xtraProperty are inherited; tDn is the only field that can also be
    /// set outside LoadFromXml, through the constructor.
    /// </summary>
    public class L1RtEncPhysRtdConf : ManagedObject {
        public L1RtEncPhysRtdConf() {
        }

        /// <summary>
        /// Attaches to the parent without a tDn, so MakeRn yields "rtl3EncPhysRtdConf-[]" until tDn
        /// is loaded.
        /// </summary>
        public L1RtEncPhysRtdConf(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is assigned after AddManagedObject returns, so anything the parent does during that
        /// call sees tDn still null.
        /// </summary>
        public L1RtEncPhysRtdConf(ManagedObject pMo,string tDn) {

            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Sets dirtyMask0 to FLD_MASK0, discarding earlier bits.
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
        /// Adds to child without setting the added object's parent or calling AddManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// The element name equals Meta's second argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l1QjFioFeyoAghDfqo", option);
        }

        /// <summary>
        /// Attributes are written only for option All; with Dirty, a clean object is skipped and a
        /// dirty one becomes an attribute-less element wrapping its children.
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
                // An empty rn is filled from the last dn segment.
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
            // Children inherit the option and nest before the end tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Starts on this object's start element and returns on its end tag, or within the start
        /// element if it is self-closing.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read now, before MoveToNextAttribute shifts the reader onto
            // attribute nodes.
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
                            // With dn "p/q/rtl3EncPhysRtdConf-[r/s]" already read and rn empty,
                            // the regex cannot stop at the slash inside the brackets. It removes
                            // "p/q/", so rn becomes "rtl3EncPhysRtdConf-[r/s]". If dn has not been
                            // read yet, rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "tCl":
                            this.tCl = r.Value;
                            break;

                        case "tDn":
                            // Overrides any tDn passed to the constructor.
                            this.tDn = r.Value;
                            break;

                        case "tSKey":
                            this.tSKey = r.Value;
                            break;
                        default:
                            // Unknown attributes go to xtraProperty under the key produced by
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Fallback when the switch throws, for example if Add rejects the key, so the
                    // value is still recorded.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Self-closing elements have no nested content to read.
            if (isEmpty) {
                return;
            }
            
            while (r.Read()) {
                // end tag
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    // Reached once every child has consumed its own subtree, so this end tag is
                    // this element's.
                    return;
                }
                // start tag
                if ((r.NodeType != XmlNodeType.Element)) {
                    // Skips text, whitespace and comments.
                    continue;
                }
                // The element name selects the type; an object that is not an AciBase makes this
                // cast throw.
                AciBase ch = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                child.Add(ch);
                ch.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// Wraps tDn in square brackets after a fixed prefix, following the rn text in Meta: tDn
        /// "a/b" gives "rtl3EncPhysRtdConf-[a/b]", and a null tDn gives "rtl3EncPhysRtdConf-[]".
        /// The brackets are what let the rn regex skip slashes inside tDn.
        /// </summary>
        public override string MakeRn() {
            return String.Format("rtl3EncPhysRtdConf-[{0}]", this.tDn);
        }

        /// <summary>
        /// Always the string "None"; nothing is substituted.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }

        /// <summary>
        /// Holds the same single entry as Meta's privilege list, kept in a separate static array
        /// that is not readonly.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                ""};

        /// <summary>
        /// The arguments are name, attribute name, type, version and access type. They are followed
        /// by two slots with 0 and 256 for free text or null otherwise, a regex or null, named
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
        /// Matches YYYY-MM-DDThh:mm:ss, optionally with three fractional digits and a +hh:mm
        /// offset; "never" is also listed.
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
        /// The only ReadWrite entry in this class; its regex allows up to three of created,
        /// modified and deleted separated by commas.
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
                null, new string[]{"defaultValue", "l3EncRtdIf", "unspecified"}, new string[]{ "0-4294967295"}
            );

        /// <summary>
        /// The only entry with Naming access; tDn is the value MakeRn puts between the brackets and
        /// the one named in Meta's {[TDn]} slot.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
                "TDn", 
                "tDn", 
                typeof(string), 
                _VersionMeta.Version102j, 
                AciPropertyMeta.AccessType.Naming, 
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
        /// The rn text contains {[TDn]}, matching MakeRn's bracketed form; the list has nine metas,
        /// with Dn, Rn and Status among them but without fields here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "L1RtEncPhysRtdConf", 
                "l1QjFioFeyoAghDfqo", 
                @"rtl3EncPhysRtdConf-{[TDn]}", 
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
        /// Assigned by LoadFromXml; tDn is also set by the two-argument constructor.
        /// </summary>
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string parentSKey;
        private string tCl;
        private string tDn;
        private string tSKey;
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
    }
}
