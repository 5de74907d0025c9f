/*
 * Represents one bgpAsDef element. LoadFromXml copies its attributes into private fields, which
 * are exposed through getter-only properties, and builds child objects recursively through
 * ClassFactory. WriteXml sends the element, its attributes and its children back to an XmlWriter.
 * Dirty state is a bit mask that MarkDirty fills and that WriteXml checks when asked for dirty
 * output. MakeRn gives a fixed relative name, and the static meta fields describe each property's
 * XML name, type, access kind, allowed pattern or values, and range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class BgpAsDef : ManagedObject {
        private uint _asn;
        private string _childAction;
        private string _descr;
        private string _lcOwn;
        private string _modTs;
        private string _name;
        /// <summary>
        /// Bits 0 through 3 give 15, and the new modifier hides the base member of the same name,
        /// so MarkDirty below uses this value.
        /// </summary>
        new private const uint FLD_MASK0 = (1 << 0) | (1 << 1)
            | (1 << 2) | (1 << 3);
        
        static Dictionary<string, int> _mgd;
        public BgpAsDef() {
        }
        
        /// <summary>
        /// Records pMo as the parent and then registers this object with pMo, so one call attaches
        /// the new object in both directions.
        /// </summary>
        public BgpAsDef(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        override public void MarkDirty() {
            // Assigns rather than ORs, so afterwards bits 0 through 3 of dirtyMask0 are set and
            // any other bit is cleared.
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// No property has a setter, and only LoadFromXml assigns the backing fields here, so a
        /// newly constructed object reports 0 and null until XML is loaded.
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
        
        public string Descr {
            get {
                return _descr;
            }
        }
        
        public string LcOwn {
            get {
                return _lcOwn;
            }
        }
        
        public string ModTs {
            get {
                return _modTs;
            }
        }
        
        public string Name {
            get {
                return _name;
            }
        }
        
        /// <summary>
        /// Appends to child without calling SetParentManagedObject, unlike the constructor that
        /// takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "bgpAsDef", option);
        }
        
        override public void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty, a clean object writes nothing at all. Because every attribute below is
            // guarded by All, Dirty on a dirty object, or any other option, writes a bare element
            // and still passes the option on to childWriteXml.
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
                w.WriteAttributeString("descr", _descr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lcOwn", _lcOwn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", _modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("name", _name);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is rebuilt by deleting everything up to the
                // last slash outside square brackets, so dn uni/a/b-[x/y] gives b-[x/y]. A dn with
                // no such slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", status);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        override public void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // IsEmptyElement is false; the flag decides below whether child content follows.
            bool wasEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // An unknown attribute name, or a value that fails to convert, such as a non-numeric
            // asn, is kept in xtraProperty under the name with its first letter upper-cased, so
            // loading goes on.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        // On failure _asn keeps its earlier value, so a bad or out-of-range number
                        // such as -1 or 4294967296 leaves 0 on a fresh object.
                        case "asn" : _asn = XmlConvert.ToUInt32(r.Value); break;
                        case "childAction" : _childAction = r.Value; break;
                        case "descr" : _descr = r.Value; break;
                        case "dn" : dn = r.Value; break;
                        case "lcOwn" : _lcOwn = r.Value; break;
                        case "modTs" : _modTs = r.Value; break;
                        case "name" : _name = r.Value; break;
                        // Depends on attribute order: an empty rn is derived from dn only if the
                        // dn attribute came earlier, otherwise rn stays empty.
                        case "rn" : rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status" : status = r.Value; break;
                        default : this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch {
                    // Also reached when the Add in the default branch throws, and stores through
                    // the indexer instead.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            if (wasEmptyElement) {
                return ;
            }
            // Text, whitespace and comments are skipped, and the loop returns at the first end tag
            // it sees. It therefore relies on each child's LoadFromXml leaving the reader on that
            // child's own end tag, or on its start tag when the child is empty, as this method
            // does.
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
            // Fixed relative name, the same as the third Meta argument; no property value enters
            // it.
            return "as";
        }
        
        public string MakePDn() {
            return string.Format("None");
        }
        
        public static string[] AccessPrivilege = new string[]
                {
                    "admin"
                    };
        
        /// <summary>
        /// The range 1-4294967295 covers every uint except 0, which is also what an unloaded object
        /// reports.
        /// </summary>
        public static readonly AciPropertyMeta AsnMeta = new AciPropertyMeta(
            "Asn", 
            "asn", 
            typeof(uint), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null, 
            null, 
            null, 
            new string[] {},
            new string[] {"1-4294967295"}
            );
        
        /// <summary>
        /// Allows at most 128 characters from the listed punctuation, letters and digits.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta(
            "Descr", 
            "descr", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null, 
            null, 
            @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", 
            new string[] {},
            new string[] {"0-4294967295"}
            );
        
        /// <summary>
        /// DnMeta and RnMeta pass 0 and 256 where the other properties pass null.
        /// </summary>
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
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
            "LcOwn", 
            "lcOwn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null, 
            null, 
            null, 
            new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},
            new string[] {"0-4294967295"}
            );
        
        /// <summary>
        /// Expects a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and seconds, with
        /// an optional three-digit fraction and a +hh:mm offset. defaultValue and never are also
        /// listed.
        /// </summary>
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
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta(
            "Name", 
            "name", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null, 
            null, 
            @"[\-\.:_a-zA-Z0-9]{0,64}", 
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
        /// Accepts up to three comma-separated entries of created, modified or deleted, such as
        /// created,modified.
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
        /// Ties the class name to the XML element bgpAsDef and the rn as, with the same admin entry
        /// as AccessPrivilege and all eight property metas.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "BgpAsDef",
            "bgpAsDef",
            "as",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] {},
            new string[] {
                    "admin"
                    },
            new AciPropertyMeta[] {
                    AsnMeta,
                    DescrMeta,
                    DnMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    NameMeta,
                    RnMeta,
                    StatusMeta
                    }
            );
    }
}
