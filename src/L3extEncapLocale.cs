/*
 * Models one read-only managed object whose relative name is "node-" followed by its id. Its
 * string attributes are filled only from XML and written back out as XML. LoadFromXml copies known
 * attributes into fields and routes unknown ones into xtraProperty. It then builds each nested
 * element through ClassFactory and recurses into it, so one call loads a whole subtree. WriteXml
 * mirrors that order, writing attributes and then childWriteXml inside one element, while the
 * static AciPropertyMeta fields describe each attribute and Meta gathers them for the class.
 */
using System;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
    public class L3extEncapLocale : ManagedObject {
        private string childAction;
        private string id;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        /// <summary>
        /// MarkDirty assigns this mask to dirtyMask0, replacing any mask already held rather than
        /// combining with it; 0xf sets the four low bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        /// <summary>
        /// Creates a detached object with every field null; in the code shown, the fields are set
        /// only by LoadFromXml.
        /// </summary>
        public L3extEncapLocale() { }

        /// <summary>
        /// The parent link is set before the object registers itself with pMo, so the link already
        /// exists once pMo holds it; a null pMo throws by the second call at the latest.
        /// </summary>
        public L3extEncapLocale(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Visible only inside the assembly and to subclasses; none of these properties has a
        /// setter, so their values come only from LoadFromXml.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Id {
            get {
                return id;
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

        /// <summary>
        /// Appends straight to the child list without setting the child's parent or checking for
        /// duplicates, unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Delegates to the named overload, so both entry points share one output path.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l3extEncapLocale", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an unchanged object writes nothing at all, not even its element or its
            // children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so under any other option a changed
            // object writes a bare element followed by its children.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("id", id);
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
                // When rn is empty but dn is set, rn is derived from dn. The balancing group d
                // counts unclosed '[', so a '/' inside brackets is skipped, and the greedy prefix
                // up to the last top-level '/' is removed. For example, dn "uni/x/node-[a/b]"
                // yields "node-[a/b]", and a dn with no such '/' is left whole.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop, because once the reader sits on an attribute
            // this property no longer describes the element; the flag decides whether child
            // content follows.
            bool container = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are applied in document order, so the rn fallback can only use dn if the
            // dn attribute came earlier on the element.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction": {
                            childAction = r.Value;
                            break;
                        }
                        case "dn": {
                            dn = r.Value;
                            break;
                        }
                        case "id": {
                            id = r.Value;
                            break;
                        }
                        case "lcOwn": {
                            lcOwn = r.Value;
                            break;
                        }
                        case "modTs": {
                            modTs = r.Value;
                            break;
                        }
                        case "monPolDn": {
                            monPolDn = r.Value;
                            break;
                        }
                        case "rn": {
                            // An empty rn attribute is replaced by dn with everything through its
                            // last '/' outside square brackets removed, the same derivation
                            // WriteXml uses.
                            rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "status": {
                            status = r.Value;
                            break;
                        }
                        default: {
                            // Unknown attributes are kept under the key produced by
                            // Utils.FirstCharUpper from the attribute name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch {
                    // If anything in the switch throws, including the Add call, the value is
                    // stored by indexer under the same key, so the load continues instead of
                    // aborting.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (container) {
                return;
            }
            // Each nested child's LoadFromXml consumes its content and its closing tag, so the
            // first EndElement seen here is this element's own close.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name picks the concrete type; the child joins the list before its
                // attributes are read and receives the same handle.
                AciBase childObj = ClassFactory.CreateObject(r.Name);
                child.Add(childObj);
                childObj.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // Builds the relative name from id alone, so id "7" gives "node-7" and a null id gives
            // "node-".
            return string.Format("node-{0}", id);
        }

        public string MakePDn() {
            // Returns the fixed text "None" whatever the object's state.
            return string.Format("None");
        }

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Describes dn as read-only; the AciPropertyMeta fields that follow use the same argument
        /// layout.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                0, 0x100, null,
                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Id is the only property marked Naming, which matches the "{id}" placeholder in Meta's
        /// name format; its listed range is 1 to 16000.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
                                                null, null, null,
                                                new string[] {"defaultValue"}, new string[] {"1-16000"});

        /// <summary>
        /// The string array lists the six names that lcOwn may take.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                null, null, null,
                                                new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts a four-digit year, month 01–12, day 00–31, then T and a 24-hour time
        /// with seconds, an optional three-digit fraction and an optional +hh:mm offset; "never" is
        /// also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                0, 0x100, null,
                                                new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                0, 0x100, null,
                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to three of created, modified or deleted separated by commas, such
        /// as "created,modified", and also matches an empty string; status is the only ReadWrite
        /// property here.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                                                null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class and XML names to the "node-{id}" format that MakeRn follows, marks the
        /// class OutputOnly, and lists the seven property descriptors above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3extEncapLocale", "l3extEncapLocale", "node-{id}",
                                                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                new string[] {"FaultCounts", "HealthInst", "ResConsumer"}, new string[] {"admin"},
                                                new AciPropertyMeta[] {DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RnMeta, StatusMeta});
    }
}
