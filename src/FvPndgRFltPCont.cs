/*
 * Models the fvPndgRFltPCont object as a ManagedObject that holds read-only values in private
 * fields, among them pndg. LoadFromXml copies known attributes into fields, keeps other attributes
 * in xtraProperty and builds a child through ClassFactory for each nested element. WriteXml writes
 * the attributes and then the children under the element name fvPndgRFltPCont. Unlike FvPndgRFltP
 * it has no naming fields: Meta gives the fixed relative name pndgRFltPCont, and MakePDn returns
 * the parent path remotepolholder.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class FvPndgRFltPCont : ManagedObject {

        // Properties
        /// <summary>
        /// User defined string that is set when the child object is created.
        /// </summary>
        new protected internal String ChildAction {
            get { return childAction; }
        }
        private String childAction;
        /// <summary>
        /// A value that indicates ownership of the managed object. ownership of a managed object can also be referred to as the origin of a managed object. 
        /// </summary>
        new public String LcOwn {
            get { return lcOwn; }
        }
        private String lcOwn;
        /// <summary>
        /// The system time that a managed object was last modified. Data format conforms to the international standard ISO 8601 with micro-second resolution. For example in yyyy-mm-ddThh:mm:ss.sssss+/-hh:mm format, 2009-02-13T22:08:06.060+05:30
        /// </summary>
        new public String ModTs {
            get { return modTs; }
        }
        private String modTs;
        /// <summary>
        /// Name of object
        /// </summary>
        new public String Name {
            get { return name; }
        }
        private String name;
        /// <summary>
        /// Has no setter; its only source here is a pndg attribute read by LoadFromXml.
        /// </summary>
        public String Pndg {
            get { return pndg; }
        }
        private String pndg;

        /// <summary>
        /// MarkDirty assigns this four-bit mask to dirtyMask0, replacing any earlier bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xF;

        // Constructors

        // Construct containment object
        public FvPndgRFltPCont() : base() {
        }

        /// <summary>
        /// pMo must not be null, because the object adds itself to pMo's collection right after
        /// recording pMo as its parent.
        /// </summary>
        public FvPndgRFltPCont(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends to the child list without setting the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvPndgRFltPCont", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // A clean object under Dirty writes nothing, children included. Any option other than
            // All writes the element without attributes, since each attribute is guarded by All.
            if (option == WriteXmlOption.Dirty) {
                if (!IsDirty()) {
                    return;
                }
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("name", this.name);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("pndg", this.pndg);
            }
            
            if (option == WriteXmlOption.All)
            {
            // If rn is empty but dn is set, everything up to the last slash outside square
            // brackets is removed. For example, dn remotepolholder/pndgRFltPCont gives
            // pndgRFltPCont, the same text as Meta's relative name.
            w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            
            if (option == WriteXmlOption.All)
            {
            w.WriteAttributeString("status", this.status);
            }
            // Children follow the attributes, because XmlWriter allows no attributes after element
            // content starts.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before attribute reading moves the reader off the element, since
            // IsEmptyElement is false on attribute nodes.
            Boolean empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Order matters for the rn fallback, which reads this.dn and so depends on dn
            // appearing earlier in the element or having been set before loading.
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
                    case "name":
                        this.name = r.Value;
                        break;
                    case "pndg":
                        this.pndg = r.Value;
                        break;
                    case "rn":
                        this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Extra attributes are kept by capitalised name.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch (Exception e) {
                    // Any exception from the switch, such as Add meeting a name already stored,
                    // ends with the raw value assigned by indexer under the converted name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Nothing nested in a self-closing element, so the method returns with the reader
            // still on the attributes.
            if (empty) {
                return;
            }
            // Reads until an end tag. Children loaded below stop on their own end tags, so the one
            // reached here closes this element. Text and other non-element nodes are ignored.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
            
                // ClassFactory picks the class from the element name; Meta lists FvPndgRFltP and
                // FvRsToRemoteRFltP for this class. The child is added before loading and gets the
                // same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        private static Dictionary<String, int> propertyIndex;

        /// <summary>
        /// Constant parent path with no dependence on any field.
        /// </summary>
        public String MakePDn() {
            return "remotepolholder";
        }

        // MetaData
        // For constant such as: admin, operational, readWrite, readOnly.
        public static string[] AccessPrivilege = { "admin" }; 

    // Runtime Properties
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"}
            );
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
            );
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
            );
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",
                new string[] {}, new string[] {"0-4294967295"}
            );
    /// <summary>
    /// Read-only, with defaultValue as its only named value.
    /// </summary>
    public static readonly AciPropertyMeta PndgMeta = new AciPropertyMeta("Pndg", "pndg", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, null, null, null,
                new string[] {"defaultValue"}, new string[] {"0-4294967295"}
            );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,
                new string[] {}, new string[] {"0-4294967295"}
            );
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                _VersionMeta.Version102j,
                AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                new string[] {}, new string[] {"0-4294967295"}
            );

            /// <summary>
            /// The relative name is the fixed text pndgRFltPCont, with no naming properties. The
            /// class is OutputOnly with admin privilege, lists the class names FvPndgRFltP and
            /// FvRsToRemoteRFltP, and gives its properties alphabetically.
            /// </summary>
            public static readonly AciMoMeta Meta = new AciMoMeta("FvPndgRFltPCont", "fvPndgRFltPCont", "pndgRFltPCont",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] {"FvPndgRFltP", "FvRsToRemoteRFltP"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, NameMeta, PndgMeta, RnMeta, StatusMeta}
            );
    }
}
