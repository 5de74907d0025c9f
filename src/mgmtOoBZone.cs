/*
 * Models one "mgmtOoBZone" object that reads itself from an XML element and writes itself back to
 * one, tracking edits in a bitmask. The Descr and Name setters check the value against a regex and
 * then set their dirty bit. WriteXml uses that mask under the Dirty option and writes read-only
 * attributes only under All. LoadFromXml fills fields from attributes, keeps unknown or unparsable
 * attributes in xtraProperty, and loads nested elements as children built by ClassFactory. Static
 * meta fields describe each property's type, access, pattern and listed values.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class MgmtOoBZone : ManagedObject {
        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private ushort uid;
        /// <summary>
        /// Descr and Name own bits 4 and 5 of dirtyMask0. FLD_MASK0 ORs them with the inherited dn,
        /// rn, status and xtraProperty bits.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (1u << 4);
        private const uint FLD_MASK0_NAME = (1u << 5);
        private const uint FLD_MASK0 = FLD_MASK0_DN | FLD_MASK0_RN | FLD_MASK0_STATUS | FLD_MASK0_XTRAPROPERTY | FLD_MASK0_DESCR | FLD_MASK0_NAME;
        static Dictionary<string, int> propertyIndex;

        public MgmtOoBZone() { }
        /// <summary>
        /// Links both ways: this object records its parent, and the parent adds this object to its
        /// own children.
        /// </summary>
        public MgmtOoBZone(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

    
        /// <summary>
        /// Overwrites the mask rather than ORing into it, so the next Dirty write emits every
        /// writable attribute.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")] 
        public string Descr { get { return descr; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "Descr"}); dirtyMask0 |= FLD_MASK0_DESCR; descr = value; } }
        public string LcOwn { get { return lcOwn; } }
        public string ModTs { get { return modTs; } }
        public string MonPolDn { get { return monPolDn; } }
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")] 
        public string Name { get { return name; } set { System.ComponentModel.DataAnnotations.Validator.ValidateProperty(value, new System.ComponentModel.DataAnnotations.ValidationContext(this, null, null){MemberName = "Name"}); dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
        public ushort Uid { get { return uid; } }

        /// <summary>
        /// Adds only to this object's child list and does not set the child's parent, unlike the
        /// parenting constructor.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) { WriteXml(w, "mgmtOoBZone", option); }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With nothing dirty, no element is written at all, so dirty children beneath it are
            // skipped too.
            if (option == WriteXmlOption.Dirty && IsDirty() == false) return;
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR)!=0) w.WriteAttributeString("descr", descr);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DN)!=0) w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME)!=0) w.WriteAttributeString("name", name);
            // When rn is empty but dn is set, rn is derived from dn. The regex removes everything
            // up to the last '/' outside square brackets, using balancing groups to track bracket
            // depth. For example, "uni/tn-x/ap-[a/b]" gives "ap-[a/b]".
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN)!=0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_STATUS)!=0) w.WriteAttributeString("status", status);
            // If a uid attribute failed to parse on load, its raw text sits in xtraProperty under
            // "Uid" and the loop below writes it. Skipping it here keeps the attribute from being
            // written twice.
            if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_XTRAPROPERTY)!=0) {
                // Keys were stored through FirstCharUpper on load and are written back through
                // FirstCharLower.
                foreach(string key in xtraProperty.Keys) {    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]); } 
            }
            childWriteXml(w, option);
            w.WriteEndElement(); 
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) { 
            // Read before moving to attributes, because on an attribute node IsEmptyElement always
            // returns false.
            bool wasEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while(r.MoveToNextAttribute()) {
                try {                                      
                    switch(r.Name) {
                        case "childAction": childAction = r.Value; break;
                        case "descr": descr = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "lcOwn": lcOwn = r.Value; break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "name": name = r.Value; break;
                        // Derivation from dn only works if the dn attribute came earlier in the
                        // element, since attributes are handled in document order.
                        case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status": status = r.Value; break;
                        // ToUInt16 throws on non-numeric or out-of-range text such as "70000". The
                        // catch then stores the raw string as an extra property.
                        case "uid": uid = XmlConvert.ToUInt16(r.Value); break;
                        // Add throws if the key already exists, and the catch overwrites the entry
                        // through the indexer. As a result, two names that differ only in
                        // first-letter case keep the last value.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
            }
            // An empty element has no children or end tag, so reading on would consume the
            // parent's following nodes.
            if(wasEmptyElement) return;
            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own end tag, so the first EndElement
                // reached here closes this element. Text and whitespace are skipped.
                if (r.NodeType == XmlNodeType.EndElement) break; 
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name chooses the concrete type, and the child is added to the list
                // before its subtree is read.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// String.Format with no arguments returns the literal, so this always returns "None".
        /// </summary>
        public string MakePDn() { return String.Format("None"); }


        /// <summary>
        /// Same privilege names that Meta lists for the class.
        /// </summary>
        public static string[] AccessPrivilege = { "access-connectivity-l1", "access-connectivity-mgmt", "admin" };
        /// <summary>
        /// Same pattern as the Descr validation attribute, stored without the ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern allows up to three comma-separated values from created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Gathers the class name, XML element name, child class names, privileges and all nine
        /// property metas above into one descriptor.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtOoBZone", "mgmtOoBZone", "oobzone", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput,new string[] {"FaultCounts","FaultInst","HealthInst","MgmtRsAddrInst","MgmtRsOobEpg"}, new string[] { "access-connectivity-l1", "access-connectivity-mgmt", "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta });
    }

}
