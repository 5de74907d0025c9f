/*
 * Holds a firmwareExtChRunning object read from XML. LoadFromXml copies known attributes into
 * private fields, keeps unknown ones in xtraProperty and builds nested elements as children
 * through ClassFactory. WriteXml writes the same attributes and children back out, with attributes
 * only under WriteXmlOption.All. Every field is a string, so no attribute needs a numeric
 * conversion while loading. The rn pattern in Meta is the fixed text running rather than one built
 * from a naming property.
 */
using System;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// FirmwareExtChRunning Mo.<br />
    /// </summary>
    public class FirmwareExtChRunning : ManagedObject {

        /// <summary>
        /// Backing fields for the getters below. They are assigned only in LoadFromXml and stay
        /// null until XML is loaded.
        /// </summary>
        private string childAction;
        private string descr;
        private string internalLabel;
        private string loaderVer;
        private string modTs;
        private string mode;
        private string ts;
        private string type;
        private string version;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0. 15 has the low four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public FirmwareExtChRunning() {
        }

        /// <summary>
        /// Records pMo as the parent, then registers this object with pMo.
        /// </summary>
        public FirmwareExtChRunning(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces the inherited dirtyMask0 with 15 rather than adding bits to it.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        #region ' Meta '

        /// <summary>
        /// Holds the same four privileges passed to Meta, but as a separate array that is not
        /// readonly.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-equipment", "admin", "fabric-equipment", "ops" };

        /// <summary>
        /// Descr and InternalLabel are ReadWrite in their meta, although the class offers only
        /// getters. The descr pattern allows up to 128 characters drawn from letters, digits, space
        /// and the listed punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta InternalLabelMeta = new AciPropertyMeta("InternalLabel", "internalLabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LoaderVerMeta = new AciPropertyMeta("LoaderVer", "loaderVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Besides defaultValue, the mode can be normal or recovery.
        /// </summary>
        public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "normal", "recovery" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Uses the same timestamp pattern as ModTs, but lists no named values.
        /// </summary>
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Besides defaultValue, the type names are catalog, controller and switch.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "catalog", "controller", "defaultValue", "switch" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)512, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The rn pattern is the literal running, so every instance carries the same relative name.
        /// The property metas are in alphabetical order, and childAction is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareExtChRunning", "firmwareExtChRunning", "running", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
        new string[] { },
        new string[] { "access-equipment", "admin", "fabric-equipment", "ops" },
        new AciPropertyMeta[] {
            DescrMeta,
            DnMeta,
            InternalLabelMeta,
            LoaderVerMeta,
            ModTsMeta,
            ModeMeta,
            RnMeta,
            StatusMeta,
            TsMeta,
            TypeMeta,
            VersionMeta});

        #endregion

        #region ' Properties '

        /// <summary>
        /// ChildAction property<br />
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Descr property<br />
        /// </summary>
        public string Descr {
            get {
                return descr;
            }
        }

        /// <summary>
        /// InternalLabel property<br />
        /// </summary>
        public string InternalLabel {
            get {
                return internalLabel;
            }
        }

        /// <summary>
        /// LoaderVer property<br />
        /// The version number of the loader.<br />
        /// </summary>
        public string LoaderVer {
            get {
                return loaderVer;
            }
        }

        /// <summary>
        /// ModTs property<br />
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Mode property<br />
        /// The firmware's current mode. This property can be in "normal" or "recovery" mode.<br />
        /// </summary>
        public string Mode {
            get {
                return mode;
            }
        }

        /// <summary>
        /// Ts property<br />
        /// </summary>
        public string Ts {
            get {
                return ts;
            }
        }

        /// <summary>
        /// Type property<br />
        /// The firmware type.<br />
        /// </summary>
        public string Type {
            get {
                return type;
            }
        }

        /// <summary>
        /// Version property<br />
        /// The version number of the firmware.<br />
        /// </summary>
        public string Version {
            get {
                return version;
            }
        }

        #endregion

        #region [Child]
        /// <summary>
        /// Appends mo to the inherited child collection that childWriteXml writes. Nothing here
        /// checks for duplicates or sets the parent of mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        #endregion

        #region ' ToXml, WriteXml '

        /// <summary>
        /// Uses firmwareExtChRunning, the XML name given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "firmwareExtChRunning", option);
        }

        /// <summary>
        /// Under option Dirty, a clean object writes nothing, not even the start tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute is guarded by option == All, so any other option writes the element
            // with its children only.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("internalLabel", internalLabel);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("loaderVer", loaderVer);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("mode", mode);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, this removes everything through the last / that
                // lies outside square brackets. For example, a/b/running becomes running. A dn
                // with no such slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ts", ts);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("type", type);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("version", version);
            }
            // Children follow the attributes inside the element and receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        #endregion

        #region ' FromXml, LoadFromXml '

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader is on an attribute
            // IsEmptyElement no longer describes the element.
            bool notEmpty = !r.IsEmptyElement;

            // Stored first and then passed unchanged to each child's LoadFromXml.
            SetHandle(Acihandle);
            // Attributes are processed in document order, and each is wrapped in its own try block
            // so one failure does not stop the rest.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "internalLabel":
                            internalLabel = r.Value;
                            break;
                        case "loaderVer":
                            loaderVer = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "mode":
                            mode = r.Value;
                            break;
                        case "rn":
                            // Reads dn as set by earlier attributes only. If rn is empty and no dn
                            // has arrived yet, rn is set to the empty value.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", string.Empty) : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "ts":
                            ts = r.Value;
                            break;
                        case "type":
                            type = r.Value;
                            break;
                        case "version":
                            version = r.Value;
                            break;
                        default:
                            // Unknown attribute names are kept in xtraProperty under a key made by
                            // Utils.FirstCharUpper.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // If the Add above throws, the value is stored under the same key by indexer
                    // instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Children are read only for an element with content. The loop ends at the first
            // EndElement, skips non-element nodes, and relies on each child's LoadFromXml
            // consuming through its own end tag.
            if (notEmpty) {
                while (r.Read()) {
                    if (r.NodeType == XmlNodeType.EndElement)
                        break;
                    if (r.NodeType != XmlNodeType.Element)
                        continue;
                    // The element name selects the class to build. The child joins the list before
                    // it loads, so it stays there even if its loading throws.
                    AciBase moChild = ClassFactory.CreateObject((string)r.Name);
                    child.Add(moChild);
                    moChild.LoadFromXml(r, Acihandle);
                }
            }
        }

        #endregion

        #region ' Name Maker '

        /// <summary>
        /// Returns PDN of this MO based on current property values.<br />
        /// </summary>
        public string MakePDn() {
            // Returns the fixed text None without reading any property.
            string pdn = string.Format("None");
            return pdn;
        }

        #endregion
    }

}
