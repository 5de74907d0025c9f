/*
 * Holds one encapsulation record that callers can only read: every property is read-only and
 * filled by LoadFromXml from element attributes. LoadFromXml keeps unrecognized or unparsable
 * attributes in xtraProperty and creates child objects through ClassFactory for nested elements.
 * MakeRn builds the rn from name as vEncap-{name}. WriteXml emits attributes only under
 * WriteXmlOption.All; under any other option it writes just the element and its children. The
 * static meta fields describe each attribute, and Meta marks the class as output only.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class VnsVEncap:ManagedObject {
        public  VnsVEncap():
                base() {                  
            
        }
  
        /// <summary>
        /// Links the new object to pMo in both directions, parent link first and then the parent's
        /// list. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public VnsVEncap(ManagedObject pMo):
                base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
        /// <summary>
        /// Sets the four low bits (15 = 0x0F). WriteXml in this class tests no single bit of
        /// dirtyMask0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        private static System.Collections.Generic.Dictionary<string, int> propertyIndexes = new System.Collections.Generic.Dictionary<string, int>()
        {
            {"Dn", 0},
            {"EncType", 1},
            {"Encap", 2},
            {"LcOwn", 3},
            {"ModTs", 4},
            {"MonPolDn", 5},
            {"Name", 6},
            {"VAscRefCnt", 7},
            {"ChildAction", 8},
            {"Rn", 9},
            {"Status", 10},
        
        };
        private string childAction;
        protected internal string ChildAction {
            get{ return childAction; } 
        }
        
        
        
        private string encType;
        public string EncType {
            get{ return encType; } 
        }
        
        
        
        /// <summary>
        /// Loaded as plain text; EncapMeta's pattern expects forms such as unknown, vlan-10 or
        /// vxlan-5000.
        /// </summary>
        private string encap;
        public string Encap {
            get{ return encap; } 
        }
        
        
        
        private string lcOwn;
        public string LcOwn {
            get{ return lcOwn; } 
        }
        
        
        
        private string modTs;
        public string ModTs {
            get{ return modTs; } 
        }
        
        
        
        private string monPolDn;
        public string MonPolDn {
            get{ return monPolDn; } 
        }
        
        
        
        /// <summary>
        /// The naming property: MakeRn builds the rn from it, so it must be loaded before MakeRn is
        /// called.
        /// </summary>
        private string name;
        public string Name {
            get{ return name; } 
        }
        
        
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so values above 65535 or non-numeric text go to
        /// xtraProperty under "VAscRefCnt" instead.
        /// </summary>
        private ushort vAscRefCnt;
        public ushort VAscRefCnt {
            get{ return vAscRefCnt; } 
        }
        
        
        
        /// <summary>
        /// Only appends mo to the child list; no parent link is set on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        /// <summary>
        /// Matches the privilege array in Meta; keep the two lists in step.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "nw-svc-device", "nw-svc-policy" };
                                  
        public override void  WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "vnsVEncap", option);
        }
                                  
        public override void  WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing. A dirty one writes an element with no
            // attributes, followed by its children, because every attribute below requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("encType", encType);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("encap", encap);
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
                // An unloaded rn is derived from dn by removing everything up to the last slash
                // outside square brackets. For example, "uni/x/vEncap-e1" gives "vEncap-e1", and
                // "uni/x/vEncap-[a/b]" keeps "vEncap-[a/b]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString gives culture-independent text, which is the inverse of the
                // ToUInt16 parse in LoadFromXml.
                w.WriteAttributeString("vAscRefCnt", System.Xml.XmlConvert.ToString(vAscRefCnt));
            }
            // Children follow the attributes and precede the end tag, as XmlWriter requires.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        const uint FLD_MASK0 = 15;
        
        /// <summary>
        /// For example, name "e1" gives "vEncap-e1", and a null or empty name gives just "vEncap-".
        /// The result follows the rn format given in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format(@"vEncap-{0}", name);
}
        
         public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // Read before the attribute loop, because on an attribute node IsEmptyElement is
            // always false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    // A failing case, such as a bad vAscRefCnt or a duplicate key in
                    // xtraProperty.Add, is caught below and the raw value is stored in
                    // xtraProperty under the raised name.
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "encType":
                            encType = r.Value;
                            break;
                        case "encap":
                            encap = r.Value;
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
                        case "rn":
                            // Deriving rn needs dn to be read first; if rn precedes dn in the
                            // element, the empty value is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "vAscRefCnt":
                            vAscRefCnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;
                    }
                }
                catch{xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;}
            }
            // An empty element has no children or end tag, so reading on would consume the
            // parent's following node.
            if (empty) return;
            // Stops at this element's end tag and skips non-element nodes. Each child element is
            // created by name through ClassFactory, added to child, then reads its own subtree
            // from the same reader.
            while(r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                AciBase  mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the literal text None rather than a parent dn.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"None");
        }
        
         public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta EncTypeMeta = new AciPropertyMeta("EncType", "encType", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "vlan", "vxlan" }, new string[] { "0-4294967295" });
        
        /// <summary>
        /// Accepts unknown or a vlan-, vxlan- or nvgre- prefix followed by a number without a
        /// leading zero, such as vlan-10.
        /// </summary>
        public static readonly AciPropertyMeta EncapMeta = new AciPropertyMeta("Encap", "encap", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[]{}, new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{ "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        
        /// <summary>
        /// Name is the naming property, at 1 to 256 allowed characters. The class has no setter for
        /// it, so its value comes only from loaded XML.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,256}", new string[]{}, new string[] { "0-4294967295" });
        
        public static readonly  AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] { "0-4294967295" });
        
        public static readonly AciPropertyMeta VAscRefCntMeta = new AciPropertyMeta("VAscRefCnt", "vAscRefCnt", typeof(ushort),  _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] { "0-4294967295" });
        
        
        /// <summary>
        /// The rn format vEncap-{name} must agree with MakeRn. The property array lists all ten
        /// metas, and the privilege array repeats AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsVEncap", "vnsVEncap", "vEncap-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{ "FaultCounts", "HealthInst", "ResConsumer" }, new string[]{ "admin", "nw-svc-device", "nw-svc-policy" }, new AciPropertyMeta[] {DnMeta, EncTypeMeta, EncapMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, VAscRefCntMeta});

    }
}
