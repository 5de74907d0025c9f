/*
 * Keeps one output-only object as string fields and moves it between XML and memory. LoadFromXml
 * assigns attributes to fields by name, stores the rest in xtraProperty, and then creates each
 * nested element as a child through ClassFactory, which loads itself from the same reader;
 * WriteXml writes every attribute and passes the children to childWriteXml. Its rn has no variable
 * part, so the Meta pattern "strgissues" is the whole rn. The static metadata gives listed literal
 * values for state-like properties such as configSt and temporaryError, and regex patterns for the
 * free-text ones.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class FvStorageIssues : ManagedObject {
        private string childAction;
        private string configQual;
        private string configSt;
        private string descr;
        private string epgPKey;
        private string lcOwn;
        private string modTs;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string temporaryError;
        /// <summary>
        /// Binary 1111: MarkDirty puts exactly these four bits into dirtyMask0, whatever it held
        /// before.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// A separate array from the privilege list given to Meta, though both hold only "admin".
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        public FvStorageIssues() {
        }

        /// <summary>
        /// After this constructor the parent knows this object and this object knows its parent;
        /// all other fields stay null until LoadFromXml.
        /// </summary>
        public FvStorageIssues(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string ConfigQual {
            get {
                return configQual;
            }
        }

        public string ConfigSt {
            get {
                return configSt;
            }
        }

        public string Descr {
            get {
                return descr;
            }
        }

        public string EpgPKey {
            get {
                return epgPKey;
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

        public string Name {
            get {
                return name;
            }
        }

        public string OwnerKey {
            get {
                return ownerKey;
            }
        }

        public string OwnerTag {
            get {
                return ownerTag;
            }
        }

        public string TemporaryError {
            get {
                return temporaryError;
            }
        }

        /// <summary>
        /// Adds to the inherited child list only; mo's own parent is not set, and a ManagedObject
        /// that is not an AciBase fails the cast with InvalidCastException.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvStorageIssues", option);
        }

        /// <summary>
        /// With Dirty, nothing is written unless IsDirty is true, and then only an attribute-less
        /// element with its children, since each attribute is written only under All; with All, all
        /// fourteen attributes are written in alphabetical order.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("configQual", configQual);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("configSt", configSt);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("epgPKey", epgPKey);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option == WriteXmlOption.All) {
            	// For an empty rn and a set dn, the regex drops everything through the last '/'
            	// not inside square brackets, so a dn of "uni/a/strgissues" writes rn
            	// "strgissues"; if dn has no such '/', dn is written whole.
            	w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("temporaryError", temporaryError);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before the attribute loop: on an attribute node IsEmptyElement is false, so
            // checking later would make a self-closing tag look like one with content.
            bool isEmptyElementTag = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
            	try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "configQual":
                        configQual = r.Value;
                        break;
                    case "configSt":
                        configSt = r.Value;
                        break;
                    case "descr":
                        descr = r.Value;
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "epgPKey":
                        epgPKey = r.Value;
                        break;
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "name":
                        name = r.Value;
                        break;
                    case "ownerKey":
                        ownerKey = r.Value;
                        break;
                    case "ownerTag":
                        ownerTag = r.Value;
                        break;
                    case "rn":
                        // An empty rn is derived from dn only if dn was already read in this loop,
                        // so attribute order matters; a non-empty rn is stored as given.
                        rn = ((string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "temporaryError":
                        temporaryError = r.Value;
                        break;
                    default:
                    	    // Attributes not named above are collected in xtraProperty under
                    	    // Utils.FirstCharUpper of their name instead of being dropped.
                    	    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch(Exception) {
                    // Reached when a case throws; the same key is then written through the indexer
                    // rather than Add, and the loop goes on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmptyElementTag) {
                return;
            }
            // Stops at the first EndElement, which is this element's closing tag as long as each
            // child's LoadFromXml has read up to its own end; whitespace, text and comments are
            // passed over.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // ClassFactory chooses the class from the element name; adding the child before
                // loading it means an exception inside its load leaves it in the list.
                AciBase cls = ClassFactory.CreateObject(r.Name);
                child.Add(cls);
                cls.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the string "None"; no field or parent value is used.
        /// </summary>
        public string MakePDn(){
            return String.Format("None"
            	);
        }

        /// <summary>
        /// Up to three of defaultValue, not-applicable and insufficient-resources joined by commas,
        /// for example "not-applicable,insufficient-resources".
        /// </summary>
        public static readonly AciPropertyMeta ConfigQualMeta = new AciPropertyMeta("ConfigQual", "configQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|not-applicable|insufficient-resources),){0,2}(defaultValue|not-applicable|insufficient-resources){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// No pattern is given; six literal values are listed instead.
        /// </summary>
        public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Read-only like dn, with the same 0 and 256 in the numeric slots.
        /// </summary>
        public static readonly AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Five literal values are listed, among them both true/false and yes/no spellings.
        /// </summary>
        public static readonly AciPropertyMeta TemporaryErrorMeta = new AciPropertyMeta("TemporaryError", "temporaryError", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Collects the thirteen property metas under the XML name fvStorageIssues with output-only
        /// access, the single related class name FaultDelegate and the admin privilege; ChildAction
        /// is written and read but has no meta here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvStorageIssues", "fvStorageIssues", "strgissues", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {"FaultDelegate"}, new string[] { "admin" }, new AciPropertyMeta[] { ConfigQualMeta, ConfigStMeta, DescrMeta, DnMeta, EpgPKeyMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, TemporaryErrorMeta });
    }
}
