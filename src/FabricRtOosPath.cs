/*
 * Converts one object to and from XML and carries a static description of its attributes.
 * LoadFromXml copies the current element's attributes into private string fields, keeps unknown
 * attributes in xtraProperty, and then builds child objects through ClassFactory, recursing until
 * the matching end tag. WriteXml writes the same fields back as attributes and hands the children
 * to childWriteXml. The fields have getters only, so within this class they change only while XML
 * is loaded. The relative name is fixed, because the class meta gives "rtoosPath" with no naming
 * property.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    public class FabricRtOosPath: ManagedObject
    {
        /// <summary>
        /// All four low bits set; MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        public FabricRtOosPath() {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: it records pMo as its parent and then
        /// adds itself to pMo's children. pMo must be non-null, since AddManagedObject is called on
        /// it directly.
        /// </summary>
        public FabricRtOosPath(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing it in, so any earlier value of dirtyMask0 is
        /// overwritten.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These backing fields are private and their properties have no setters, so in this class
        /// only LoadFromXml assigns them.
        /// </summary>
        private string childAction;
        protected internal string ChildAction {
            get {
                return childAction;
            }
            
        }
        private string lcOwn;
        public string LcOwn {
            get {
                return lcOwn;
            }
            
        }
        private string modTs;
        public string ModTs {
            get {
                return modTs;
            }
            
        }
        private string tCl;
        public string TCl {
            get {
                return tCl;
            }
            
        }
        private string tDn;
        public string TDn {
            get {
                return tDn;
            }
            
        }
        /// <summary>
        /// The cast throws InvalidCastException for a ManagedObject that is not an AciBase. Unlike
        /// the pMo constructor, this does not set mo's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name fabricRtOosPath, the same XML name that Meta gives for the class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fabricRtOosPath", option);
        }

        /// <summary>
        /// Under Dirty, a clean object writes nothing, not even its children. Every option other
        /// than All skips all attributes, so a dirty object under Dirty writes a bare element that
        /// holds only what childWriteXml emits.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return ;
            }
            
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            
            if (option == WriteXmlOption.All) {
                // An empty rn is rebuilt from dn by the balancing-group pattern. It removes
                // everything up to the last slash that lies outside square brackets, so
                // "a/b/c-[x/y]" gives "c-[x/y]". A dn with no such slash is kept whole, and if dn
                // is empty too, the empty rn is written.
                w.WriteAttributeString("rn", !string.IsNullOrEmpty(rn) ? rn : (!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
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
            
            // Children must be written before WriteEndElement so that they nest inside this
            // element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. An empty element returns after its
        /// attributes; otherwise the method returns once it has read this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute node.
            bool inChild = r.IsEmptyElement;
            this.SetHandle(Acihandle);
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
                        case "rn":
                            // Deriving rn from dn only works when dn appeared earlier in the
                            // attribute order. Otherwise dn still holds whatever it held before,
                            // and the empty value is kept.
                            this.rn = !string.IsNullOrEmpty(r.Value) ? r.Value : (!string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
                        default:
                            // Unknown attributes are kept by name with the first letter
                            // upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no children and no end tag to read.
            if (inChild) {
                return ;
            }
            
            while (r.Read()) {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement seen
                // here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
                
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                
                // The element name decides which class is created. The child is added to this
                // object before it reads its own attributes and descendants, and it receives the
                // same handle.
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The format string has no placeholders, so this always returns "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same single privilege as the second array passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Each AciPropertyMeta pairs a property name with its XML attribute name, type and access
        /// kind. Of the seven declared here, only Status is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// Lists six named values for lcOwn; LoadFromXml stores whatever string arrives without
        /// checking it against them.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue", 
            "implicit", 
            "local", 
            "policy", 
            "replica", 
            "resolveOnBehalf"
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12, a two-digit day, 'T', then
        /// hours 00 to 23 with minutes and seconds. Three-digit fractional seconds and a "+hh:mm"
        /// offset are both optional.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
            "defaultValue", 
            "never"
        }
        , new string[] {
            "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// Accepts up to three of created, modified and deleted joined by commas, for example
        /// "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
            
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// Names the values listed for tCl, including the single class fabricOOServicePol.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue", 
            "fabricOOServicePol", 
            "unspecified"
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// tDn is ReadOnly here rather than a naming property, which fits the relative name being a
        /// fixed string.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// The relative name "rtoosPath" contains no property placeholder. The property list has
        /// seven entries; childAction is read and written but has no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtOosPath", "fabricRtOosPath", "rtoosPath", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            
        }
        , new string[] {
            "admin"
        }
        , new AciPropertyMeta[] {
            FabricRtOosPath.DnMeta, 
            FabricRtOosPath.LcOwnMeta, 
            FabricRtOosPath.ModTsMeta, 
            FabricRtOosPath.RnMeta, 
            FabricRtOosPath.StatusMeta, 
            FabricRtOosPath.TClMeta, 
            FabricRtOosPath.TDnMeta
        }
        );
    }
}
