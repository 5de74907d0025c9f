/*
 * Models a read-only managed object with the same id, lcOwn and modTs attributes as
 * L3extEncapLocale, but with no monPolDn and no MakeRn of its own. LoadFromXml reads attributes
 * into fields, sends unknown names to xtraProperty, and then loads each nested element through
 * ClassFactory recursively. WriteXml emits the attributes and then the children inside one
 * element. Static AciPropertyMeta fields describe each attribute, and Meta collects them for the
 * class, here with id marked ReadOnly instead of Naming.
 */
using System;
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
    public class L3extEncapLocaleContext : ManagedObject {
        private string childAction;
        private string id;
        private string lcOwn;
        private string modTs;
        /// <summary>
        /// MarkDirty assigns this value whole to dirtyMask0, setting its four low bits and
        /// discarding whatever mask was there.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        public L3extEncapLocaleContext() { }

        /// <summary>
        /// Links the parent first and then adds itself to pMo's managed objects; a null pMo throws
        /// by the second call at the latest.
        /// </summary>
        public L3extEncapLocaleContext(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Readable only inside the assembly and by subclasses; like the public getters it has no
        /// setter, so LoadFromXml is the way it gets set in the code shown.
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

        /// <summary>
        /// Adds to the child list directly, without setting a parent link or checking for
        /// duplicates.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Delegates to the named overload, so the default element name and a caller-chosen one
        /// share one output path.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l3extEncapLocaleContext", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that is not dirty writes nothing, including its children.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Under any option other than All no attributes are written, so a dirty object
            // produces only its element and its children.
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
                // An empty rn falls back to dn with its prefix removed through the last '/'
                // outside square brackets, where the balancing group d tracks bracket depth; dn
                // "a/b/c" gives "c", and "a/x-[p/q]" gives "x-[p/q]".
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)) && (!string.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving onto attributes, since IsEmptyElement only describes the
            // element while the reader is positioned on it.
            bool container = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attribute order matters here, because the rn fallback below sees dn only if dn
            // appeared earlier on the element.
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
                        case "rn": {
                            rn = ((string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(dn))) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        }
                        case "status": {
                            status = r.Value;
                            break;
                        }
                        default: {
                            // Any other attribute is kept in xtraProperty under the key that
                            // Utils.FirstCharUpper produces from its name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                }
                catch {
                    // A throw anywhere in the switch, including from Add, falls back to assignment
                    // by indexer, so the value is stored and the load continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (container) {
                return;
            }
            // Each nested child consumes up to its own closing tag in its LoadFromXml, so the
            // first EndElement seen here closes this element; non-element nodes such as text are
            // skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory chooses the type from the element name; the child joins the list
                // before its attributes are read and shares the handle.
                AciBase childObj = ClassFactory.CreateObject(r.Name);
                child.Add(childObj);
                childObj.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Always returns the literal "None".
            return string.Format("None");
        }

        public static string[] AccessPrivilege = { "admin" };

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                0, 0x100, null,
                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike in L3extEncapLocale, id is ReadOnly here rather than Naming; its listed range is
        /// still 1 to 16000.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                null, null, null,
                                                new string[] {"defaultValue"}, new string[] {"1-16000"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                null, null, null,
                                                new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as L3extEncapLocale: a date, then T, then a time with
        /// optional milliseconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
                                                0, 0x100, null,
                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property, and its pattern admits up to three
        /// comma-separated words from created, modified and deleted, for example
        /// "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                                                _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
                                                null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                                                new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Unlike the "node-{id}" text in L3extEncapLocale, the third string here holds no
        /// placeholder; no names are listed in the first array, and the descriptor list has six
        /// entries.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L3extEncapLocaleContext", "l3extEncapLocaleContext", "l3extEncapLocale",
                                                _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                                                new string[] {}, new string[] {"admin"},
                                                new AciPropertyMeta[] {DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
    }
}
