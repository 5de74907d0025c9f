/*
 * Serialises one object to XML and back, and names it by the tDn it carries. LoadFromXml reads the
 * element's attributes into private fields, stores unknown ones in xtraProperty, and recursively
 * loads child elements created by ClassFactory until this element's end tag. WriteXml writes the
 * same attributes, filling an empty rn from dn, and then writes the children through
 * childWriteXml. MakeRn wraps tDn as "rtl2extPathDefL2OutAtt-[tDn]", matching Meta's naming
 * pattern. The fields are read-only from outside and are filled by loading or, for tDn, by one
 * constructor.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    public class FabricRtPathDefL2OutAtt: ManagedObject
    {
        /// <summary>
        /// Four low bits set; MarkDirty stores this exact value in dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        public FabricRtPathDefL2OutAtt() {
        }

        /// <summary>
        /// Sets pMo as the parent and then adds this object to pMo's children; pMo must not be
        /// null.
        /// </summary>
        public FabricRtPathDefL2OutAtt(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Also stores tDn, which MakeRn needs. For example, tDn "uni/l2" gives
        /// "rtl2extPathDefL2OutAtt-[uni/l2]".
        /// </summary>
        public FabricRtPathDefL2OutAtt(ManagedObject pMo, string tDn){
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Sets the mask outright, so any previous value in dirtyMask0 is lost rather than merged.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Private fields with getter-only properties: outside the tDn constructor, only
        /// LoadFromXml writes them.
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
        /// Does not set mo's parent, unlike the pMo constructor; a ManagedObject that is not an
        /// AciBase makes the cast throw.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// The element name fabricRtPathDefL2OutAtt is also the XML name given in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fabricRtPathDefL2OutAtt", option);
        }

        /// <summary>
        /// Under Dirty, an object that is not dirty is skipped entirely, children included.
        /// Attributes are written only under All, so any other option yields an attribute-less
        /// element around the children.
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
                // An empty rn is replaced by the part of dn after its last slash, e.g.
                // "x/y/rtl2extPathDefL2OutAtt-[z]" gives "rtl2extPathDefL2OutAtt-[z]".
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
            
            // Must precede WriteEndElement so that child elements land inside this one.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Starts on this object's start element. It returns after the attributes if the element is
        /// empty, and otherwise after reading its matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before moving to the attributes, because IsEmptyElement is false on an
            // attribute node.
            bool inChild = r.IsEmptyElement;
            // The same handle is later passed to every child's LoadFromXml.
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
                            // When the attribute is empty and dn was read earlier, rn becomes dn
                            // minus its prefix up to the last slash outside brackets, so
                            // "m/n/rtl2extPathDefL2OutAtt-[o/p]" gives
                            // "rtl2extPathDefL2OutAtt-[o/p]". If dn comes after rn, the empty
                            // value stays.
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
                            // Unrecognised attributes are kept under their names with the first
                            // letter upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Reached when anything in the switch throws, for example Add with a key
                    // already present; the indexer then stores the value, so the last one wins.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has no child elements and no end tag, so loading ends here.
            if (inChild) {
                return ;
            }
            
            while (r.Read()) {
                // Children read up to and including their own end tags, so the first EndElement
                // met here is this element's.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
                
                // Whitespace, text and other non-element nodes are passed over.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                
                // The element name selects the class. The new child is added before it loads, and
                // the same handle is passed on.
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// string.Format writes a null tDn as empty, which gives "rtl2extPathDefL2OutAtt-[]".
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtl2extPathDefL2OutAtt-[{0}]",this.tDn);
        }
        /// <summary>
        /// No placeholders appear in the format, so the result is always "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Matches the single privilege passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Of the seven property metas, Status alone is ReadWrite and TDn alone is Naming.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// lcOwn lists six named values; loading accepts any string without comparing it to them.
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
        /// Matches a four-digit year, month 01 to 12, a two-digit day, 'T', hours 00 to 23 with
        /// minutes and seconds, optional three-digit fractional seconds, and an optional "+hh:mm"
        /// offset.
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
        /// Up to three of created, modified and deleted, separated by commas, for example
        /// "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
            
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// l2extLIfPDef is the only class listed among the tCl values.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue", 
            "l2extLIfPDef", 
            "unspecified"
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// The Naming access agrees with MakeRn, which uses tDn as the only part of the relative
        /// name.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
            
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// The pattern "rtl2extPathDefL2OutAtt-{[TDn]}" gives the same shape that MakeRn builds.
        /// Seven properties are listed, and childAction is not one of them even though it is loaded
        /// and written.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtPathDefL2OutAtt", "fabricRtPathDefL2OutAtt", "rtl2extPathDefL2OutAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            
        }
        , new string[] {
            "admin"
        }
        , new AciPropertyMeta[] {
            FabricRtPathDefL2OutAtt.DnMeta, 
            FabricRtPathDefL2OutAtt.LcOwnMeta, 
            FabricRtPathDefL2OutAtt.ModTsMeta, 
            FabricRtPathDefL2OutAtt.RnMeta, 
            FabricRtPathDefL2OutAtt.StatusMeta, 
            FabricRtPathDefL2OutAtt.TClMeta, 
            FabricRtPathDefL2OutAtt.TDnMeta
        }
        );
    }
}
