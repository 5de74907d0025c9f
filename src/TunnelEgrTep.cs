/*
 * Holds one object's forwarded and dropped byte and packet counters with its clear and modify
 * timestamps, and moves them to and from XML. LoadFromXml fills fields from the element's
 * attributes, keeps attributes it doesn't know or can't parse in xtraProperty, then builds child
 * objects through ClassFactory. WriteXml emits either every attribute or, in Dirty mode, only dn,
 * rn, status and the extra properties whose bits in dirtyMask0 are set. MarkDirty sets all four
 * bits, and the static metadata lists each property's type, access and pattern.
 */
using System;
using System.Xml;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Calranex.Aci {
    public class TunnelEgrTep: ManagedObject {
        private  string childAction;
        private  string clearTs;
        private  ulong dropBytes;
        private  ulong dropPkts;
        private  ulong fwdBytes;
        private  ulong fwdPkts;
        private string modTs;
        /// <summary>
        /// Bits 1, 2, 4 and 8 are the only ones WriteXml tests: dn, rn, status and the extra
        /// properties.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        public TunnelEgrTep(){
        }
        /// <summary>
        /// Links both ways, setting the parent first and then adding this object to the parent's
        /// children.
        /// </summary>
        public TunnelEgrTep(ManagedObject pMo){
            base.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        public override void MarkDirty()
        {
            // After this, a Dirty write emits dn, rn, status and every extra property, though none
            // of the counters.
            dirtyMask0 = FLD_MASK0;
        }
        protected internal string ChildAction {
            get {
                    return childAction;
            }
        }
        public string ClearTs {
            get {
                    return clearTs;
            }
        }
        public ulong DropBytes {
            get {
                    return dropBytes;
            }
        }
        public ulong DropPkts {
            get {
                    return dropPkts;
            }
        }
        public ulong FwdBytes {
            get {
                    return fwdBytes;
            }
        }
        public ulong FwdPkts {
            get {
                    return fwdPkts;
            }
        }
        public string ModTs {
            get {
                    return modTs;
            }
        }
        public void AddChild (ManagedObject mo){
            // The cast throws InvalidCastException if mo is not an AciBase.
            this.child.Add((AciBase)mo);
        }
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "tunnelEgrTep", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an object with a zero mask emits nothing at all, not even an empty
            // element, and its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; } 
            w.WriteStartElement(localName);
            // All writes the read-only counters and timestamps; they have no dirty bit, so a
            // Dirty write never sends them back to the controller.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("clearTs", this.clearTs);
            }
            if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & 1) != 0))) {
                w.WriteAttributeString("dn", this.dn);
            }
            // When DropBytes failed to parse on load, its raw text sits in xtraProperty and the
            // loop below writes it as dropBytes, so skipping here avoids writing the attribute
            // twice; the other counters do the same.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("DropBytes")) {
                w.WriteAttributeString("dropBytes", XmlConvert.ToString(dropBytes));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("DropPkts")) {
                w.WriteAttributeString("dropPkts", XmlConvert.ToString(dropPkts));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FwdBytes")) {
                w.WriteAttributeString("fwdBytes", XmlConvert.ToString(fwdBytes));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FwdPkts")) {
                w.WriteAttributeString("fwdPkts", XmlConvert.ToString(fwdPkts));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & 2) != 0))) {
                // With rn empty but dn set, the regex removes the longest prefix ending in a slash
                // that lies outside square brackets, so "a/b/tunnel-[x/y]" gives "tunnel-[x/y]",
                // because the slash inside the brackets is at depth one.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & 4) != 0))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option != WriteXmlOption.Dirty || ((dirtyMask0 & 8) != 0))) {
                // Keys were stored with FirstCharUpper on load and go back through FirstCharLower
                // here to restore the attribute name.
                foreach (string key0 in xtraProperty.Keys) {
                    w.WriteAttributeString(Utils.FirstCharLower(key0), xtraProperty[key0]);
                }
            }
            // Children are written before the end tag so they nest inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving onto the attributes, since XmlReader reports IsEmptyElement as
            // false once positioned on an attribute.
            bool wasEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "clearTs":
                            this.clearTs = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropBytes":
                            // XmlConvert.ToUInt64 throws on text that isn't a number or is out of
                            // range; the catch below keeps such text, and the field keeps its
                            // previous value.
                            this.dropBytes = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPkts":
                            this.dropPkts = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "fwdBytes":
                            this.fwdBytes = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "fwdPkts":
                            this.fwdPkts = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // The derivation only works if dn appeared earlier among the
                            // attributes; if rn comes first, dn is still null and the empty value
                            // is stored as it is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Add throws on a key already present, and the catch then overwrites
                            // it, so a repeated key ends with the last value.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Every failure from the switch, parse or duplicate, lands the raw attribute
                    // text here under the capitalised name.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading on would consume the
            // next sibling.
            if (wasEmpty) return;
            while (r.Read())
            {
                // Each child's LoadFromXml is expected to consume up to its own end tag, so the
                // first end element met here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name chooses which class the child is built as.
                AciBase child0 = ClassFactory.CreateObject(r.Name);
                this.child.Add(child0);
                child0.LoadFromXml(r, Acihandle);
            }
        }
        public string MakePDn() {
            // Always returns the literal text None.
            return string.Format ("None");
        }
        /// <summary>
        /// Same four privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3"};
        /// <summary>
        /// Read-only string whose pattern is a date and time with optional milliseconds and an
        /// optional +hh:mm offset; ModTs uses the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        /// <summary>
        /// Only dn and rn carry the 0 and 256 arguments.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The four counters are declared as ulong, matching the XmlConvert.ToUInt64 parsing in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DropBytesMeta = new AciPropertyMeta("DropBytes", "dropBytes", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DropPktsMeta = new AciPropertyMeta("DropPkts", "dropPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FwdBytesMeta = new AciPropertyMeta("FwdBytes", "fwdBytes", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta FwdPktsMeta = new AciPropertyMeta("FwdPkts", "fwdPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite property; its pattern accepts up to three comma-separated
        /// words from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Ties the class to its XML element name tunnelEgrTep and lists the nine property metas
        /// above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("TunnelEgrTep", "tunnelEgrTep", "dbgEgrTep", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{}, new string[]{"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3"}, new AciPropertyMeta[]{ClearTsMeta,DnMeta,DropBytesMeta,DropPktsMeta,FwdBytesMeta,FwdPktsMeta,ModTsMeta,RnMeta,StatusMeta});
    }
}
