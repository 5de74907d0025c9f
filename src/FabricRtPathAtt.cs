/*
 * Reads and writes one object as XML and computes its relative name from the tDn attribute.
 * LoadFromXml fills the private fields from the element's attributes, keeps unrecognised ones in
 * xtraProperty, and then creates and loads each child element through ClassFactory. WriteXml
 * writes those fields as attributes, deriving rn from dn when rn is empty, and then passes the
 * children to childWriteXml. MakeRn puts tDn in brackets after "rtfvPathAtt-", which matches the
 * naming pattern in Meta, where TDn is the Naming property. Apart from tDn in one constructor, the
 * fields have no setters and are filled only by loading.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{
    public class FabricRtPathAtt: ManagedObject
    {
        /// <summary>
        /// Sets the four low bits; MarkDirty assigns it to dirtyMask0 as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;
        public FabricRtPathAtt() {
        }

        /// <summary>
        /// Records pMo as the parent and then registers with pMo, in that order; pMo is
        /// dereferenced without a null check.
        /// </summary>
        public FabricRtPathAtt(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Same linking as the pMo constructor, but also sets tDn, the only field MakeRn uses. For
        /// example, tDn "uni/tn-a" gives the rn "rtfvPathAtt-[uni/tn-a]".
        /// </summary>
        public FabricRtPathAtt(ManagedObject pMo, string tDn){
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.tDn = tDn;
        }

        /// <summary>
        /// Overwrites dirtyMask0 with 0xf instead of combining it with the current value.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// These private fields back getter-only properties, so apart from the tDn constructor they
        /// are assigned only in LoadFromXml.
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
        /// Adds mo to the children without setting its parent; the cast fails with
        /// InvalidCastException for a ManagedObject that is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Writes under the element name fabricRtPathAtt, which is also the XML name recorded in
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "fabricRtPathAtt", option);
        }

        /// <summary>
        /// A clean object under Dirty produces no output at all. Under any option except All, every
        /// attribute is skipped, so only a bare element and its children are written.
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
                // Falls back to the text after the last slash in dn, e.g. dn "a/b/rtfvPathAtt-[x]"
                // gives rn "rtfvPathAtt-[x]".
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
            
            // childWriteXml runs while this element is still open, so the children are nested
            // inside it.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It returns right after the attributes
        /// for an empty element, and otherwise after this element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be captured before MoveToNextAttribute, because an attribute node always
            // reports IsEmptyElement as false.
            bool inChild = r.IsEmptyElement;
            // The handle is stored before any attribute is read and is passed unchanged to every
            // child.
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
                            // The fallback strips dn up to its last slash outside brackets, so
                            // "p/q/rtfvPathAtt-[r/s]" gives "rtfvPathAtt-[r/s]". It only sees dn
                            // if the dn attribute came first; otherwise the empty value stays.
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
                            // Extra attributes are stored under the name with its first letter
                            // upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception inside the switch, such as a second Add under an existing
                    // name, ends here, and the value is stored through the indexer so the later
                    // value replaces the earlier one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // An empty element has neither children nor an end tag, so reading stops here.
            if (inChild) {
                return ;
            }
            
            while (r.Read()) {
                // Child loads consume their own end tags, so the first EndElement at this level
                // closes this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
                
                // Non-element nodes between children, such as whitespace, are ignored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                
                // ClassFactory chooses the class from the element name. The child joins the list
                // first and then loads its attributes and its own subtree.
                AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// A null tDn gives "rtfvPathAtt-[]", because string.Format writes a null argument as empty
        /// text.
        /// </summary>
        public override string MakeRn() {
            return string.Format("rtfvPathAtt-[{0}]",this.tDn);
        }
        /// <summary>
        /// Contains no placeholders, so the result is always the literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Same privilege list as the one passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Status is the only ReadWrite property here, and TDn the only Naming one; the rest are
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
            
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// Six allowed values are listed for lcOwn, but LoadFromXml does not check incoming values
        /// against them.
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
        /// Describes a timestamp: four-digit year, month 01 to 12, two-digit day, 'T', 24-hour time
        /// with seconds, then optional three-digit fractional seconds and an optional "+hh:mm"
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
        /// Allows a comma-separated run of up to three of created, modified and deleted, for
        /// example "modified,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
            
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// The only class named among the tCl values is fvAEPg.
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
            "defaultValue", 
            "fvAEPg", 
            "unspecified"
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// Marking TDn as Naming matches MakeRn, which builds the relative name from tDn alone.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
            
        }
        , new string[] {
            "0-4294967295"
        }
        );
        /// <summary>
        /// The rn pattern "rtfvPathAtt-{[TDn]}" has the same shape as MakeRn's output. Seven
        /// properties are listed; childAction is handled in XML but is not among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRtPathAtt", "fabricRtPathAtt", "rtfvPathAtt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
            
        }
        , new string[] {
            "admin"
        }
        , new AciPropertyMeta[] {
            FabricRtPathAtt.DnMeta, 
            FabricRtPathAtt.LcOwnMeta, 
            FabricRtPathAtt.ModTsMeta, 
            FabricRtPathAtt.RnMeta, 
            FabricRtPathAtt.StatusMeta, 
            FabricRtPathAtt.TClMeta, 
            FabricRtPathAtt.TDnMeta
        }
        );
    }
}
