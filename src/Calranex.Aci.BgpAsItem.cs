/*
 * Represents one bgpAsItem element, named by its order value. LoadFromXml fills getter-only fields
 * from attributes, parsing asn as uint and order as ushort, and builds children through
 * ClassFactory. WriteXml writes the element, its attributes and its children back. MakeRn turns
 * order into the relative name, and the static metas list each property with its XML name, type,
 * access kind and allowed values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class BgpAsItem : ManagedObject {
        private uint _asn;
        private string _childAction;
        private string _modTs;
        private ushort _order;
        /// <summary>
        /// Value 15; MarkDirty assigns it whole.
        /// </summary>
        new private const uint FLD_MASK0 = (1 << 0) | (1 << 1)
            | (1 << 2) | (1 << 3);
        
        static Dictionary<string, int> _mgd;
        public BgpAsItem() {
        }
        
        public BgpAsItem(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        override public void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Getter-only; in this class only LoadFromXml assigns asn, modTs, order and childAction.
        /// </summary>
        public uint Asn {
            get {
                return _asn;
            }
        }
        
        protected internal string ChildAction {
            get {
                return _childAction;
            }
        }
        
        public string ModTs {
            get {
                return _modTs;
            }
        }
        
        public ushort Order {
            get {
                return _order;
            }
        }
        
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpAsItem", option);
        }
        
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Dirty output writes nothing for a clean object. Since all attributes require All, a
            // dirty object gets a bare bgpAsItem element followed by whatever childWriteXml
            // writes.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return ;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("asn", XmlConvert.ToString((uint)_asn));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", _childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", _modTs);
            }
            if (option == WriteXmlOption.All) {
                // Written as a decimal ushort, 0 to 65535.
                w.WriteAttributeString("order", XmlConvert.ToString((ushort)_order));
            }
            if (option == WriteXmlOption.All) {
                // An empty rn with a dn falls back to dn minus its prefix through the last slash
                // outside brackets, so dn x/asn-2 gives asn-2.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured first; after MoveToNextAttribute the reader is on an attribute, whose
            // IsEmptyElement is false.
            bool wasEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // A failed conversion or an unrecognised name stores the raw value in xtraProperty
            // under the name with its first letter upper-cased, and the typed field keeps its
            // earlier value.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "asn" : _asn = XmlConvert.ToUInt32(r.Value); break;
                        case "childAction" : _childAction = r.Value; break;
                        case "dn" : dn = r.Value; break;
                        case "modTs" : _modTs = r.Value; break;
                        // ToUInt16 rejects anything outside 0-65535, so order 70000 ends up in
                        // xtraProperty as Order and _order stays 0 on a fresh object.
                        case "order" : _order = XmlConvert.ToUInt16(r.Value); break;
                        // dn must already have been read for an empty rn to be derived; if rn
                        // comes before dn, rn stays empty.
                        case "rn" : rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status" : status = r.Value; break;
                        default : this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {
                    // Also catches an exception from the Add in the default branch and stores
                    // through the indexer instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            if (wasEmptyElement) {
                return ;
            }
            // Stops at the first end tag, which is this element's own only if each child's
            // LoadFromXml leaves the reader on its own end tag, or on its start tag when the child
            // is empty.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase _aciBase = ClassFactory.CreateObject(r.Name);
                this.child.Add((AciBase)_aciBase);
                _aciBase.LoadFromXml(r, Acihandle);
            }
        }
        
        override public string MakeRn() {
            // Builds asn- plus the decimal order, so order 3 gives asn-3, matching the asn-{order}
            // pattern in Meta; asn itself plays no part.
            return string.Format("asn-{0}", _order.ToString());
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
        
        public static string[] AccessPrivilege = new string[]
                {
                    "admin",
                    "fabric-protocol-l3",
                    "tenant-ext-protocol-l3"
                    };
        
        /// <summary>
        /// Unlike BgpAsDef.AsnMeta this one is ReadOnly, and its range still excludes 0.
        /// </summary>
        public static readonly AciPropertyMeta AsnMeta = new AciPropertyMeta(
            "Asn", 
            "asn", 
            typeof(uint), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {},
            new string[] {"1-4294967295"}
            );
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", 
            "dn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 
            256, 
            null, 
            new string[] {},
            new string[] {"0-4294967295"}
            );
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", 
            "modTs", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {"defaultValue", "never"},
            new string[] {"0-4294967295"}
            );
        
        /// <summary>
        /// Order is the one Naming property, the value that MakeRn puts into the relative name.
        /// </summary>
        public static readonly AciPropertyMeta OrderMeta = new AciPropertyMeta(
            "Order", 
            "order", 
            typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            null, 
            null, 
            null, 
            new string[] {},
            new string[] {"0-4294967295"}
            );
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", 
            "rn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 
            256, 
            null, 
            new string[] {},
            new string[] {"0-4294967295"}
            );
        
        /// <summary>
        /// Up to three comma-separated values from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", 
            "status", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null, 
            null, 
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            new string[] {},
            new string[] {"0-4294967295"}
            );
        
        /// <summary>
        /// Lists the same three privileges as AccessPrivilege and six property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "BgpAsItem",
            "bgpAsItem",
            "asn-{order}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {
                    "admin",
                    "fabric-protocol-l3",
                    "tenant-ext-protocol-l3"
                    },
            new AciPropertyMeta[] {
                    AsnMeta,
                    DnMeta,
                    ModTsMeta,
                    OrderMeta,
                    RnMeta,
                    StatusMeta
                    }
            );
    }
}
