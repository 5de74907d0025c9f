/*
 * Holds a read-only managed object whose state arrives as an XML element and can be written back
 * as one. LoadFromXml copies each known attribute into a field, routes unknown or failing
 * attributes into xtraProperty, then builds each child element through ClassFactory and loads it
 * recursively with the same handle. WriteXml emits attributes only under WriteXmlOption.All, then
 * hands off to childWriteXml for the children. MakeRn derives the relative name from name, and the
 * static metadata gathers each property's access type, length range and pattern into Meta.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq; 
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class TagAliasDelInst : ManagedObject {
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        /// <summary>
        /// MarkDirty stores this value, setting the low four bits of dirtyMask0 (15 is binary
        /// 1111).
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
 

 
        public TagAliasDelInst()  
        {
        } 

        /// <summary>
        /// Records pMo as parent, then adds itself to pMo's collection; a null pMo throws at the
        /// second call.
        /// </summary>
        public TagAliasDelInst(ManagedObject pMo)  
        { 
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this); 
        } 

        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by the mask.
        /// </summary>
        public override void MarkDirty() { 
            dirtyMask0 = FLD_MASK0;
        }

        protected internal  string ChildAction
        { 
            get {return this.childAction;} 
        } 

        public string LcOwn 
        { 
            get {return this.lcOwn;} 
        }

        public string ModTs 
        { 
            get {return this.modTs;} 
        }

        public string MonPolDn 
        { 
            get {return this.monPolDn;} 
        }

        public string Name 
        { 
            get {return this.name;} 
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException when mo is not an AciBase; unlike the
        /// parent constructor, no parent link is set.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        { 
            this.child.Add((AciBase)mo);
        }

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { 
            WriteXml(w, "tagAliasDelInst", option);
        } 

        /// <summary>
        /// Under Dirty a clean object writes nothing, not even its element; a dirty one writes an
        /// element without attributes, since each is gated on All, but children still go through
        /// childWriteXml with the same option.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name); 
            // An empty rn is derived from dn by removing the longest prefix ending in a '/'
            // outside square brackets, tracked by a balancing group: "uni/tn-a/aliasdel-x" gives
            // "aliasdel-x", and "a/b-[c/d]" gives "b-[c/d]".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); 
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status); 
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) { 
            // Captured first, because once the reader sits on an attribute IsEmptyElement no
            // longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) { 
                // Any exception while storing an attribute is caught, and the raw value is set in
                // xtraProperty by indexer under the capitalised name instead.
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;  
                        case "name":
                            this.name = r.Value;
                            break;  
                        case "rn":
                            // dn is only available here if its attribute came before rn; otherwise
                            // the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;  
                        case "status":
                            this.status = r.Value;
                            break;  
                        // Unrecognised attributes are kept under their name with the first letter
                        // uppercased.
                        default:
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    } 
                } catch { this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; } 

            } 

            // A self-closing element has no end tag, so reading on would consume the following
            // sibling nodes.
            if (isEmpty) return;

            // Skips non-element nodes and stops at this element's end tag; each child loads itself
            // from the same reader, leaving it at that child's end so the loop moves on to the
            // next sibling.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase mo = ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            } 

        }
        /// <summary>
        /// Matches the "aliasdel-{name}" format in Meta: name "t1" gives "aliasdel-t1", and a null
        /// name gives "aliasdel-".
        /// </summary>
        public override string MakeRn() {
            return (string.Format("aliasdel-{0}", this.name));
        }
        public string MakePDn() {
            return string.Format("None");
        }
        public static string[] AccessPrivilege = new string[] {"admin"}; 
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// name is the only Naming property here; its pattern admits 1 to 64 characters from the
        /// listed letters, digits, punctuation and space.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"}); 
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"}); 
        /// <summary>
        /// Up to three of created, modified and deleted joined by commas, such as
        /// "created,modified", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}); 

        public static readonly AciMoMeta Meta = new AciMoMeta("TagAliasDelInst", "tagAliasDelInst", "aliasdel-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta }); 

    }
}
