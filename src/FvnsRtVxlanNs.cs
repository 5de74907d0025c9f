/*
 * Holds one read-only relation record with a fixed relative name, filled from XML and written back
 * out as XML. LoadFromXml reads the attributes into private fields, keeps unknown names in
 * xtraProperty and then builds a child through ClassFactory for each nested element. WriteXml
 * writes those fields and then the children through childWriteXml. Every property is getter-only,
 * so the values come only from LoadFromXml. This class has no constructor that takes tDn and does
 * not override MakeRn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci {
    public class FvnsRtVxlanNs : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string tCl;
        private string tDn;
        /// <summary>
        /// The four low bits are set (binary 1111); MarkDirty copies this whole value into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public FvnsRtVxlanNs() {
        }
        
        /// <summary>
        /// The parent link is set first and the object then registers with pMo, so a null pMo fails
        /// at the AddManagedObject call; the parameterless constructor leaves the object without a
        /// parent.
        /// </summary>
        public FvnsRtVxlanNs(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// If the ManagedObject has some property changed, but not reflected on remote BIGMO (DataChange Event Notfication), use this method to set it dirty then commit the change.
        public override void MarkDirty() {
            // Replaces any mask set earlier with all four bits rather than adding to it.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Lists the same three privileges as the second array passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = {"access-connectivity-l1", "access-connectivity-l2", "admin",};
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Accepts a date-time joined by 'T', with an optional three-digit fraction and an optional
        /// "+hh:mm" offset; "defaultValue" and "never" are listed as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only read-write property here; it matches, for example, "deleted" or
        /// "created,modified", and also an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vmmCtrlrP"}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Here tDn is ReadOnly rather than Naming, and the rn template in Meta does not contain
        /// it.
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The rn template "rtvxlanNs" has no placeholder, so every instance under the same parent
        /// would share that relative name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FvnsRtVxlanNs", "fvnsRtVxlanNs", "rtvxlanNs", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-connectivity-l1", "access-connectivity-l2", "admin",}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
        
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        
        public string LcOwn {
            get { return this.lcOwn; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        public string TCl {
            get { return this.tCl; }
        }

        public string TDn {
            get { return this.tDn; }
        }        

        /// <summary>
        /// Only appends mo to the child list; mo's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fvnsRtVxlanNs", option);
        }

        /// <summary>
        /// With Dirty, a clean object returns before writing anything. A dirty one gets a bare
        /// element, because every attribute is written only for All, and its children are still
        /// written inside it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", this.childAction);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", this.dn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", this.lcOwn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", this.modTs);}
            // With rn empty and dn set, the regex counts brackets with a balancing group and
            // removes everything up to the last '/' at bracket depth zero. For example, dn
            // "uni/v-[a/b]/rtvxlanNs" gives "rtvxlanNs".
            if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("status", this.status);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("tCl", this.tCl);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("tDn", this.tDn);}
            
            // The same option goes down to the children, so a Dirty write prunes them in the same
            // way.
            childWriteXml(w, option);
            
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read first, because the reader moves onto attributes next and IsEmptyElement
            // is false there.
            var empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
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
                        // Only a dn read earlier in this loop can be used; if rn comes before dn,
                        // rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                    // Attributes not listed above are kept rather than dropped, keyed by
                    // Utils.FirstCharUpper of their name.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                } catch {
                    // If the switch throws, for example from Add, the indexer stores the value
                    // instead and the loop moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so returning here keeps the reader from
            // running into the parent's remaining nodes.
            if (empty) {
                return;
            }
            while (r.Read()) {
                // Each child loaded this way stops on its own end tag, and the next Read steps
                // past it, so this EndElement closes this element.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                } else {
                    AciBase child = null;
                    // The element name picks the class; the child is listed before it loads, so it
                    // remains in the list even if loading fails part-way.
                    child = ClassFactory.CreateObject(r.Name);
                    this.child.Add(child);
                    child.LoadFromXml(r, Acihandle);
                }
            }
        }

        public string MakePDn() {
            // Returns the constant "None" in every case.
            return string.Format("None");
        }
    }
}
