/*
 * Holds the per-address-family state of a BGP peer as plain fields, with one static property
 * descriptor per XML attribute and a class descriptor that ties them together. LoadFromXml fills
 * the fields from an element's attributes, keeps any unknown or unparsable attribute as an extra
 * property, and then builds child objects by element name. WriteXml writes the same attributes
 * back in the same alphabetical order, followed by the children, so the output can be read in
 * again by LoadFromXml. The public getters are read-only, so after loading, the XML is the only
 * way values change.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    public class BgpPeerAfEntry : ManagedObject {
        public BgpPeerAfEntry() { }

        /// <summary>
        /// Links the object both ways: it records the parent first and then registers itself in the
        /// parent's children.
        /// </summary>
        public BgpPeerAfEntry(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask instead of OR-ing it in, so this sets exactly the four low bits (0xf)
        /// and clears any other bit of dirtyMask0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Accepted Paths Property.
        /// </summary>
        public uint AcceptedPaths { get { return acceptedPaths; } }

        /// <summary>
        /// Holds the same five privilege names that are passed to Meta, but as a separate array, so
        /// changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };

        public static readonly AciPropertyMeta AcceptedPathsMeta = new AciPropertyMeta("AcceptedPaths", "acceptedPaths", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// ChildAction Property.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Dn Property.
        /// </summary>
        public new static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// FirstEorRcvdTs Property.
        /// </summary>
        public string FirstEorRcvdTs { get { return firstEorRcvdTs; } }

        /// <summary>
        /// The pattern expects a four-digit year, a month 01-12, a two-digit day up to 31, a 'T',
        /// an hour 00-23 with minutes and seconds, an optional three-digit fraction, and an
        /// optional offset that starts only with '+'.
        /// </summary>
        public static readonly AciPropertyMeta FirstEorRcvdTsMeta = new AciPropertyMeta("FirstEorRcvdTs", "firstEorRcvdTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Flags Property.
        /// </summary>
        public string Flags { get { return flags; } }

        /// <summary>
        /// Accepts up to five "token," groups followed by one optional final token, drawn from the
        /// six flag names. "gr-cap,gr-sent" matches as one group plus a final token, and an empty
        /// string also matches because both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((soft-recfg|first-eor-rcvd|gr-sent|gr-cap|fwdstate-saved|pfxlimit-exceeded),){0,5}(soft-recfg|first-eor-rcvd|gr-sent|gr-cap|fwdstate-saved|pfxlimit-exceeded){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// LastEorRcvdTs Property.
        /// </summary>
        public string LastEorRcvdTs { get { return lastEorRcvdTs; } }

        public static readonly AciPropertyMeta LastEorRcvdTsMeta = new AciPropertyMeta("LastEorRcvdTs", "lastEorRcvdTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// MemAccPaths Property.
        /// </summary>
        public uint MemAccPaths { get { return memAccPaths; } }

        public static readonly AciPropertyMeta MemAccPathsMeta = new AciPropertyMeta("MemAccPaths", "memAccPaths", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// ModTs Property.
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Alongside the timestamp pattern, this descriptor carries "defaultValue" and "never" in
        /// the same argument position where TblStMeta carries its state names.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// MonPolDn Property.
        /// </summary>
        public string MonPolDn { get { return monPolDn; } }

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Name Property.
        /// </summary>
        public string Name { get { return name; } }

        /// <summary>
        /// Name and Status are the only descriptors here marked ReadWrite, yet the class exposes
        /// only getters for both.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, (uint)1, 128, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// PeerTblVer Property.
        /// </summary>
        public uint PeerTblVer { get { return peerTblVer; } }

        public static readonly AciPropertyMeta PeerTblVerMeta = new AciPropertyMeta("PeerTblVer", "peerTblVer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// PfxFlushed Property.
        /// </summary>
        public ulong PfxFlushed { get { return pfxFlushed; } }

        public static readonly AciPropertyMeta PfxFlushedMeta = new AciPropertyMeta("PfxFlushed", "pfxFlushed", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// PfxSaved Property.
        /// </summary>
        public ulong PfxSaved { get { return pfxSaved; } }

        public static readonly AciPropertyMeta PfxSavedMeta = new AciPropertyMeta("PfxSaved", "pfxSaved", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// PfxSent Property.
        /// </summary>
        public ulong PfxSent { get { return pfxSent; } }

        public static readonly AciPropertyMeta PfxSentMeta = new AciPropertyMeta("PfxSent", "pfxSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Rn Property.
        /// </summary>
        public new static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status Property.
        /// </summary>
        public string Status { get { return status; } }

        /// <summary>
        /// Accepts a comma-separated list of at most three entries taken from created, modified and
        /// deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// TblSt Property.
        /// </summary>
        public string TblSt { get { return tblSt; } }

        public static readonly AciPropertyMeta TblStMeta = new AciPropertyMeta("TblSt", "tblSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "down", "unknown", "up" }, new string[] { "0-4294967295" });

        /// <summary>
        /// TblVer Property.
        /// </summary>
        public uint TblVer { get { return tblVer; } }

        public static readonly AciPropertyMeta TblVerMeta = new AciPropertyMeta("TblVer", "tblVer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Type Property.
        /// </summary>
        public string Type { get { return type; } }

        /// <summary>
        /// Type is the naming property: its value fills "{type}" in the relative-name format
        /// "af-{type}" given to Meta, which matches MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "ipv4-ucast", "vpnv4-ucast" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Backing fields are set only by LoadFromXml. String fields stay null and numeric fields
        /// stay 0 until their attribute is read.
        /// </summary>
        private uint acceptedPaths;
        private string childAction;
        private string firstEorRcvdTs;
        private string flags;
        private string lastEorRcvdTs;
        private uint memAccPaths;
        private string modTs;
        private string monPolDn;
        private string name;
        private uint peerTblVer;
        private ulong pfxFlushed;
        private ulong pfxSaved;
        private ulong pfxSent;
        private string tblSt;
        private uint tblVer;
        private string type;

        /// <summary>
        /// Used only by MarkDirty; its four set bits are the whole dirty value that MarkDirty
        /// writes.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// Describes the class: its class name, the XML element name used by WriteXml, the
        /// relative-name format, output-only access, child class names, privileges, and the
        /// property descriptors in the same alphabetical order that WriteXml emits.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("BgpPeerAfEntry", "bgpPeerAfEntry", "af-{type}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { AcceptedPathsMeta, DnMeta, FirstEorRcvdTsMeta, FlagsMeta, LastEorRcvdTsMeta, MemAccPathsMeta, ModTsMeta, MonPolDnMeta, NameMeta, PeerTblVerMeta, PfxFlushedMeta, PfxSavedMeta, PfxSentMeta, RnMeta, StatusMeta, TblStMeta, TblVerMeta, TypeMeta });

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Casts to AciBase, so an object that is not an AciBase throws InvalidCastException.
        /// Unlike the parent constructor, this does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "bgpPeerAfEntry" as the element name, matching the XML name in Meta, so
            // LoadFromXml and ClassFactory can read the output back.
            WriteXml(w, "bgpPeerAfEntry", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and a clean object, nothing is written, not even the children.
            // With Dirty and a dirty object, only an empty start and end tag plus the children
            // come out, because every attribute below requires All.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // XmlConvert writes numbers in invariant culture, so LoadFromXml's XmlConvert calls
            // parse them back exactly. String fields that are still null are written by XmlWriter
            // as empty attributes.
            if (option == WriteXmlOption.All) w.WriteAttributeString("acceptedPaths", System.Xml.XmlConvert.ToString(this.acceptedPaths));
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("firstEorRcvdTs", this.firstEorRcvdTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("flags", this.flags);
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastEorRcvdTs", this.lastEorRcvdTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("memAccPaths", System.Xml.XmlConvert.ToString(this.memAccPaths));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
            if (option == WriteXmlOption.All) w.WriteAttributeString("peerTblVer", System.Xml.XmlConvert.ToString(this.peerTblVer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pfxFlushed", System.Xml.XmlConvert.ToString(this.pfxFlushed));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pfxSaved", System.Xml.XmlConvert.ToString(this.pfxSaved));
            if (option == WriteXmlOption.All) w.WriteAttributeString("pfxSent", System.Xml.XmlConvert.ToString(this.pfxSent));
            // When rn is empty but dn is set, rn is taken from dn. The regex counts '[' and ']' so
            // that it removes everything up to the last '/' that lies outside brackets. For
            // "a/b[c/d]/af-x" the result is "af-x"; for "a/b[c/d]" it is "b[c/d]". If dn has no
            // '/' outside brackets, it is returned unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tblSt", this.tblSt);
            if (option == WriteXmlOption.All) w.WriteAttributeString("tblVer", System.Xml.XmlConvert.ToString(this.tblVer));
            if (option == WriteXmlOption.All) w.WriteAttributeString("type", this.type);
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false and a self-closing element would then look like it had
            // content.
            Boolean c = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Leaves the reader on the last attribute. The later Read call then moves on to the
            // element's content.
            while (r.MoveToNextAttribute()) {
                // Any exception in the switch lands in the catch below. For example,
                // acceptedPaths="-1" makes ToUInt32 throw OverflowException, so the field keeps
                // its earlier value and the raw text is kept as extra property "AcceptedPaths".
                try {
                    switch (r.Name) {
                        case "acceptedPaths" :
                            this.acceptedPaths = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction" :
                            this.childAction = r.Value;
                            break;
                        case "dn" :
                            this.dn = r.Value;
                            break;
                        case "firstEorRcvdTs" :
                            this.firstEorRcvdTs = r.Value;
                            break;
                        case "flags" :
                            this.flags = r.Value;
                            break;
                        case "lastEorRcvdTs" :
                            this.lastEorRcvdTs = r.Value;
                            break;
                        case "memAccPaths" :
                            this.memAccPaths = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs" :
                            this.modTs = r.Value;
                            break;
                        case "monPolDn" :
                            this.monPolDn = r.Value;
                            break;
                        case "name" :
                            this.name = r.Value;
                            break;
                        case "peerTblVer" :
                            this.peerTblVer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "pfxFlushed" :
                            this.pfxFlushed = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pfxSaved" :
                            this.pfxSaved = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pfxSent" :
                            this.pfxSent = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn" :
                            // The fallback works only if the dn attribute comes before rn in the
                            // element, as WriteXml writes them. If rn comes first, an empty rn
                            // stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status" :
                            this.status = r.Value;
                            break;
                        case "tblSt" :
                            this.tblSt = r.Value;
                            break;
                        case "tblVer" :
                            this.tblVer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "type" :
                            this.type = r.Value;
                            break;
                        default :
                            // An unknown attribute is stored under its name with the first letter
                            // upper-cased. Add is used here, while the catch stores with the
                            // indexer, so a repeated key that makes Add fail still ends up stored.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Keeps the raw text of an attribute that failed to convert or to add,
                    // replacing any earlier value under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the parent's following nodes.
            if (c) return;
            while (r.Read()) {
                // This end tag belongs to this element, because each child's LoadFromXml is
                // expected to consume nodes up to its own end tag, as this method does. Text,
                // whitespace and comments are skipped by the next check.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child is created from its element name and added to the list before it
                // loads, so it stays in the list even if its loading throws. The same handle is
                // passed down to it.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // For type "ipv4-ucast" this gives "af-ipv4-ucast". string.Format treats a null type
            // as empty and gives "af-".
            return string.Format("af-{0}", type);
        }

        public string MakePDn() {
            // string.Format with no arguments returns the format text itself, so the result is
            // always the literal "None" whatever the object's state.
            return string.Format("None");
        }

    }

}
