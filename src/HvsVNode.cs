/*
 * Represents a node object read from XML: LoadFromXml fills its private fields from the element's
 * attributes and builds child objects recursively through ClassFactory, and WriteXml writes them
 * back as an hvsVNode element followed by its children. The class has only getters, so its values
 * come only from loading. Its relative name is built from oid as "sw-{oid}", and the static meta
 * fields describe each attribute for code that works from metadata. Attributes it does not
 * recognise, or whose values fail to convert, go to xtraProperty rather than being dropped.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Calranex.Aci {
    public class HvsVNode : ManagedObject{
        /// <summary>
        /// Holds the same two privilege names that Meta lists at the end of the class.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin", "vmm-connectivity"};
        
        private string childAction;
        private string configVersion;
        private string descr;
        private string guid;
        /// <summary>
        /// Parsed from the id attribute as an unsigned 64-bit number; text that does not parse
        /// leaves this field at its prior value and lands in xtraProperty under "Id".
        /// </summary>
        private ulong id;
        private string lcOwn;
        private string managedSt;
        private string modTs;
        private string name;
        private string oid;
        private string type;
        /// <summary>
        /// Covers the four low bits 0x1 to 0x8; with no setters in this class, MarkDirty is the
        /// only code here that assigns the dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000FU;
        private static Dictionary<string, int> propertyIndex;
        
        public HvsVNode() {
        }
        
        /// <summary>
        /// Records pMo as parent, then asks pMo to add this node, so both sides of the link exist
        /// once the constructor returns; the second call dereferences pMo, so pMo cannot be null.
        /// </summary>
        public HvsVNode(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than ORs, so every bit this class tracks becomes dirty at once.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        protected internal
        string ChildAction { get { return childAction; } }
        
        public string ConfigVersion { get { return configVersion; } }
        
        public string Descr { get { return descr; } }
        
        public string Guid { get { return guid; } }
        
        public ulong Id { get { return id; } }
        
        public string LcOwn { get { return lcOwn; } }
        
        public string ManagedSt { get { return managedSt; } }
        
        public string ModTs { get { return modTs; } }
        
        public string Name { get { return name; } }
        
        public string Oid { get { return oid; } }
        
        public string Type { get { return type; } }
        
        /// <summary>
        /// The cast means a ManagedObject that is not an AciBase throws InvalidCastException here.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Supplies "hvsVNode" as the element name; the overload below lets a caller choose
        /// another.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "hvsVNode", option);
        }
        
        /// <summary>
        /// With All, every attribute is written in a fixed order. With Dirty, the element is
        /// skipped unless IsDirty reports true, and otherwise no attribute of this node is written,
        /// only what childWriteXml emits. Any option other than All writes none of this node's
        /// attributes.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("configVersion", configVersion);
            if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("guid", guid);
            // XmlConvert writes the ulong in invariant form, the same form XmlConvert.ToUInt64
            // reads back in LoadFromXml.
            if (option == WriteXmlOption.All) w.WriteAttributeString("id", XmlConvert.ToString(id));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("managedSt", managedSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("oid", oid);
            // When rn is empty but dn is set, rn is derived from dn by removing everything up to
            // the last slash outside square brackets; group d counts open brackets and the
            // conditional refuses a match while any remain open. For dn "uni/x-[a/b]/sw-7" the
            // prefix "uni/x-[a/b]/" is removed, giving "sw-7".
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", type);
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) { 
            // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto an
            // attribute node, where it no longer describes the element.
            bool selfClosed = r.IsEmptyElement;
            // The same handle is passed to every child below, so the whole loaded tree shares it.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction" : childAction = r.Value; break;
                        case "configVersion" : configVersion = r.Value; break;
                        case "descr" : descr = r.Value; break;
                        case "dn" : dn = r.Value; break;
                        case "guid" : guid = r.Value; break;
                        // A non-numeric or out-of-range id throws here and is caught below, so the
                        // raw text ends up in xtraProperty instead.
                        case "id" : id = XmlConvert.ToUInt64(r.Value); break;
                        case "lcOwn" : lcOwn = r.Value; break;
                        case "managedSt" : managedSt = r.Value; break;
                        case "modTs" : modTs = r.Value; break;
                        case "name" : name = r.Value; break;
                        case "oid" : oid = r.Value; break;
                        // Uses the same dn-based fallback as WriteXml, but only if dn was already
                        // read; when rn is empty and dn comes later in the attribute list, rn
                        // stays empty.
                        case "rn" : rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "status" : status = r.Value; break;
                        case "type" : type = r.Value; break;
                        // Unknown attributes are kept under a name whose first letter is
                        // upper-cased.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                    // Reached when a conversion fails or when the default branch's Add throws; the
                    // indexer assignment then stores the raw text under the upper-cased name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closed element has no content and no end tag, so reading on would consume
            // nodes that belong to the parent.
            if (selfClosed) return;
            
            // Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
            // here closes this element; text, comments and whitespace are skipped.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                
                // The element name chooses the class, and the child is added to this node before
                // its own content is loaded.
                AciBase ch = ClassFactory.CreateObject(r.Name) as AciBase;
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
                
            }
        }
        
        /// <summary>
        /// For oid "42" this returns "sw-42", matching the "sw-{oid}" pattern given in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("sw-{0}", oid);
        }
        
        /// <summary>
        /// Returns the literal text "None" rather than building a parent dn from any field.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// Each meta records the property name, the XML attribute name, the value type, a version
        /// tag and an access type, followed by further limits such as a pattern and a list of named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta ConfigVersionMeta = new AciPropertyMeta("ConfigVersion", "configVersion", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta GuidMeta = new AciPropertyMeta("Guid", "guid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta ManagedStMeta = new AciPropertyMeta("ManagedSt", "managedSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","managed","unmanaged"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 128, @"[a-zA-Z0-9_.:-]+", new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Oid is the only property here with Naming access, which matches its use in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta OidMeta = new AciPropertyMeta("Oid", "oid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","logical","virtual"}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Marks the class OutputOnly and lists thirteen property metas, including dn, rn and
        /// status, which are not declared in this class; childAction has no meta.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("HvsVNode", "hvsVNode", "sw-{oid}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "vmm-connectivity"}, new AciPropertyMeta[]{ConfigVersionMeta, DescrMeta, DnMeta, GuidMeta, IdMeta, LcOwnMeta, ManagedStMeta, ModTsMeta, NameMeta, OidMeta, RnMeta, StatusMeta, TypeMeta}
        );
    }
}
