/*
 * Models the container record that holds resolver entries and reports numRegisteredShards,
 * converting it to and from XML the same way as the resolver class. LoadFromXml assigns the known
 * attributes, including the inherited dn, rn and status, and parks unknown ones in xtraProperty.
 * It then creates and loads one child per nested element through ClassFactory. WriteXml writes
 * attributes only for the All option and leaves nesting to childWriteXml. Its fixed relative name
 * "rescont" is what PconsResolver.MakePDn returns.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
    public class PconsResolverCont : ManagedObject {
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The shard count is typed and stored as a string, so callers must parse it themselves;
        /// within this class the field is only filled from XML.
        /// </summary>
        public static readonly AciPropertyMeta NumRegisteredShardsMeta = new AciPropertyMeta("NumRegisteredShards", "numRegisteredShards", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Unlike the resolver descriptor, the relative name here is the constant "rescont" with no
        /// property slot, and the class-name list adds PconsBootStrap and PconsResolver to the
        /// three fault and health classes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("PconsResolverCont", "pconsResolverCont", "rescont", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst", "PconsBootStrap", "PconsResolver" }, new string[] { "admin" }, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, NumRegisteredShardsMeta, RnMeta, StatusMeta });
        public static string[] AccessPrivilege = new string[] { "admin" };
        private string childAction;
        private string lcOwn;
        private string modTs;
        private string numRegisteredShards;
        private const UInt32 FLD_MASK0 = 0x0000000fU;
        public PconsResolverCont() {}
        /// <summary>
        /// Sets the parent link before registering with the parent, the same two-way linking that
        /// PconsResolver uses.
        /// </summary>
        public PconsResolverCont(ManagedObject pMo) {
            SetParentManagedObject(pMo); pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0; no other code in this class assigns
        /// dirtyMask0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction { get { return childAction; } }
        public string LcOwn {
            get {
                return lcOwn;
            }
        }
        public string ModTs {
            get {
                return modTs;
            }
        }
        public string NumRegisteredShards {
            get {
                return numRegisteredShards;
            }
        }
        /// <summary>
        /// Nothing checks mo against the class names listed in Meta, so any object that casts to
        /// AciBase is accepted.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "pconsResolverCont", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing; a dirty one writes a bare element plus
            // whatever childWriteXml emits, because every attribute is written only under All.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("numRegisteredShards", numRegisteredShards); }
            if (option == WriteXmlOption.All) {
              // This uses the same fallback as the resolver: an empty rn is rebuilt from dn by
              // dropping the prefix through the last slash outside brackets, so "x/rescont"
              // becomes "rescont".
              w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) 
              ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") 
              : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before attribute navigation, since the reader reports false for IsEmptyElement
            // while it sits on an attribute.
            bool isEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction": { childAction = r.Value; break; }
                    case "dn": { dn = r.Value; break; }
                    case "lcOwn": { lcOwn = r.Value; break; }
                    case "modTs": { modTs = r.Value; break; }
                    case "numRegisteredShards": { numRegisteredShards = r.Value; break; }
                    // Only a dn read earlier in this element can feed the derivation; if rn comes
                    // first, dn still holds whatever it held before this load.
                    case "rn": { rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) 
                            ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                            : r.Value; break; }
                    case "status": { status = r.Value; break; }
                    default: { xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break; }
                    }
                }
                catch (Exception) {
                    // Exceptions from the switch, such as from xtraProperty.Add, are swallowed and
                    // the value is written through the indexer, so the load keeps going.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // Returns here for a self-closing element, which has no content or end tag to read.
            if (isEmptyElement) return;
            // Walks the content, skipping non-element nodes, and ends at the first EndElement seen
            // at this level.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Each nested element is built by name, appended, then given the same handle to
                // load its own attributes and children.
                AciBase _ret = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add((AciBase) _ret);
                _ret.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Returns an empty string, so the container adds no parent segment of its own.
        /// </summary>
        public string MakePDn() {
            return string.Format("");
        }
    }
}
