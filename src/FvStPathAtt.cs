/*
 * Carries one object identified by a path name as string fields and converts it between XML and
 * memory. LoadFromXml fills the fields from the element's attributes, keeps unknown attributes in
 * xtraProperty, and builds nested elements as children through ClassFactory; WriteXml writes all
 * attributes in a fixed order and then the children. Its rn is built from pathName inside square
 * brackets, which keeps any '/' in the path from being taken as a tree level when rn is later cut
 * out of a dn. MakeRn, the two-argument constructor and PathNameMeta all treat pathName as the
 * naming value.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class FvStPathAtt : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private string pathName;
        /// <summary>
        /// Same four-bit mask, binary 1111; MarkDirty replaces dirtyMask0 with it rather than
        /// adding bits to it.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public static string[] AccessPrivilege = new string[] { "admin" };

        public FvStPathAtt() {
        }

        /// <summary>
        /// Sets the parent link before adding this object to the parent, leaving pathName null
        /// until LoadFromXml sets it.
        /// </summary>
        public FvStPathAtt(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Links parent and child like the one-argument constructor, then sets the naming value;
        /// pathName is the only field a constructor fills, the rest arrive through LoadFromXml.
        /// </summary>
        public FvStPathAtt(ManagedObject pMo, string pathName) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.pathName = pathName;
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public string Descr {
            get {
                return descr;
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

        public string PathName {
            get {
                return pathName;
            }
        }

        /// <summary>
        /// Appends to the inherited child list without setting mo's parent; the cast throws
        /// InvalidCastException for a ManagedObject that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fvStPathAtt", option);
        }

        /// <summary>
        /// Dirty mode writes an unchanged object not at all and a changed one as an element without
        /// attributes, because each attribute line below checks for All; children are written with
        /// the same option.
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
            	w.WriteAttributeString("descr", descr);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("dn", dn);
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
            	w.WriteAttributeString("name", name);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("ownerKey", ownerKey);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("ownerTag", ownerTag);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("pathName", pathName);
            }
            if (option == WriteXmlOption.All) {
            	// An empty rn with a known dn is rebuilt from dn: the regex counts '[' and ']'
            	// with a balancing group and removes the prefix ending at the last '/' outside
            	// brackets, so "uni/x/stpathatt-[topology/pod-1/paths-101]" gives
            	// "stpathatt-[topology/pod-1/paths-101]", not "paths-101]".
            	w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
            	w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first since IsEmptyElement is only true while the reader is on the element
            // itself, and MoveToNextAttribute below moves it off.
            bool isEmptyElementTag = r.IsEmptyElement;
            SetHandle(Acihandle);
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
                    case "lcOwn":
                        lcOwn = r.Value;
                        break;
                    case "modTs":
                        modTs = r.Value;
                        break;
                    case "monPolDn":
                        monPolDn = r.Value;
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
                    case "pathName":
                        pathName = r.Value;
                        break;
                    case "rn":
                        // Depends on attribute order: dn must have come earlier in this loop for
                        // an empty rn to be derived; otherwise the empty string is stored as rn.
                        rn = ((string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                    	    // Unknown attributes are kept in xtraProperty keyed by
                    	    // Utils.FirstCharUpper of their name.
                    	    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch(Exception) {
                    // Any exception from the switch lands here and the value is stored through the
                    // indexer, which does not go through Add, so loading continues with the next
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if(isEmptyElementTag) {
                return;
            }
            // Walks the content after the attributes; a child's LoadFromXml is expected to consume
            // its own subtree, so the first EndElement reached here closes this element and ends
            // the load.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name alone picks the child's class; the child is added before it
                // reads its attributes and children from the shared reader and handle.
                AciBase cls = ClassFactory.CreateObject(r.Name);
                child.Add(cls);
                cls.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Wraps pathName in brackets, so "topology/pod-1/paths-101" yields
        /// "stpathatt-[topology/pod-1/paths-101]" as Meta's pattern describes; a null pathName
        /// gives "stpathatt-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("stpathatt-[{0}]", pathName);
        }

        /// <summary>
        /// Returns the literal "None" whatever the parent or fields hold.
        /// </summary>
        public string MakePDn(){
            return String.Format("None"
            	);
        }

        /// <summary>
        /// Description text of at most 128 characters from letters, digits, space and the listed
        /// punctuation.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// MonPolDn is read-only and limited like dn, with 0 and 256 in the two numeric slots and
        /// no pattern.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only Naming property, with 1 and 512 in the numeric slots where the other string
        /// metas use 0 and 256 or null.
        /// </summary>
        public static readonly AciPropertyMeta PathNameMeta = new AciPropertyMeta("PathName", "pathName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Combines the eleven property metas with the XML name fvStPathAtt, the rn pattern
        /// "stpathatt-{[PathName]}", output-only access, nine related class names and the admin
        /// privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvStPathAtt", "fvStPathAtt", "stpathatt-{[PathName]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {"FaultCounts", "FaultDelegate", "FvCompIssues", "FvConnDef", "FvNwIssues", "FvRsStGrpAtt", "FvRsStPathAtt", "FvStorageIssues", "HealthInst"}, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, PathNameMeta, RnMeta, StatusMeta });
    }
}
