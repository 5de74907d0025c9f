/*
 * Mirrors one XML element with many read-only string attributes and three numeric ones, index, mtu
 * and sysObjIdL, which are parsed with XmlConvert on load and formatted with it on write.
 * LoadFromXml fills the fields from attributes, sending unknown or unparsable ones to
 * xtraProperty. It then builds and recurses into one child object per nested element, and WriteXml
 * emits the same attributes and children back. The index field is the naming value: MakeRn
 * substitutes it into the "adj-{index}" pattern that Meta also records, so the relative name is
 * only meaningful once index has been loaded.
 */
using System.Linq;
using System.Xml;
using System;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    public class CdpAdjEp:ManagedObject
    {

        public CdpAdjEp()
        {
        }

        /// <summary>
        /// Sets this object's parent link first and only then registers it with pMo, so the
        /// registration call sees a linked object.
        /// </summary>
        public CdpAdjEp(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Lists the same seven privileges that are passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = {"access-protocol-l1","access-protocol-l2","admin","fabric-protocol-l1","fabric-protocol-l2","tenant-ext-protocol-l2","tenant-protocol-l2" };
        /// <summary>
        /// The pattern allows up to ten capability words from the listed set joined by commas, for
        /// example "router,switch".
        /// </summary>
        public static readonly AciPropertyMeta CapMeta = new AciPropertyMeta("Cap", "cap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((voip|host|router|remote-manage|trans-bridge|igmp-filter|src-bridge|stp-dispute|repeater|switch),){0,9}(voip|host|router|remote-manage|trans-bridge|igmp-filter|src-bridge|stp-dispute|repeater|switch){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DevIdMeta = new AciPropertyMeta("DevId", "devId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DuplexMeta = new AciPropertyMeta("Duplex", "duplex", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "full", "half", "unknown" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only property marked Naming, and it is the value MakeRn places into the
        /// adj-{index} pattern.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta("Mtu", "mtu", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NativeVlanMeta = new AciPropertyMeta("NativeVlan", "nativeVlan", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "unspecified" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PlatIdMeta = new AciPropertyMeta("PlatId", "platId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PortIdMeta = new AciPropertyMeta("PortId", "portId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern admits either nothing or the single word nativevlan-mismatch.
        /// </summary>
        public static readonly AciPropertyMeta StQualMeta = new AciPropertyMeta("StQual", "stQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(nativevlan-mismatch){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Admits up to three comma-separated words from created, modified and deleted, such as
        /// "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SysLocMeta = new AciPropertyMeta("SysLoc", "sysLoc", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta SysNameMeta = new AciPropertyMeta("SysName", "sysName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declared as a byte, so LoadFromXml parses it with XmlConvert.ToByte and accepts only 0
        /// to 255.
        /// </summary>
        public static readonly AciPropertyMeta SysObjIdLMeta = new AciPropertyMeta("SysObjIdL", "sysObjIdL", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts runs of digits, each optionally followed by a comma, such as
        /// "12,40,7".
        /// </summary>
        public static readonly AciPropertyMeta SysObjIdVMeta = new AciPropertyMeta("SysObjIdV", "sysObjIdV", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]+,?)*", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta VerMeta = new AciPropertyMeta("Ver", "ver", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The third argument is the relative-name pattern that MakeRn fills in. The property list
        /// holds the twenty metas above, and no meta is given for childAction, although that field
        /// is read and written like the others.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CdpAdjEp", "cdpAdjEp", "adj-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "CdpAdjStats", "CdpIntfAddr", "CdpMgmtAddr", "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" }, new AciPropertyMeta[] { CapMeta, DevIdMeta, DnMeta, DuplexMeta, IndexMeta, ModTsMeta, MonPolDnMeta, MtuMeta, NameMeta, NativeVlanMeta, PlatIdMeta, PortIdMeta, RnMeta, StQualMeta, StatusMeta, SysLocMeta, SysNameMeta, SysObjIdLMeta, SysObjIdVMeta, VerMeta });

        private string cap;
        private string childAction;
        private string devId;
        private string duplex;
        /// <summary>
        /// Stays 0 until an index attribute is loaded, so MakeRn on a fresh object yields "adj-0".
        /// </summary>
        private uint index;
        private string modTs;
        private string monPolDn;
        private uint mtu;
        private string name;
        private string nativeVlan;
        private string platId;
        private string portId;
        private string stQual;
        private string sysLoc;
        private string sysName;
        private byte sysObjIdL;
        private string sysObjIdV;
        private string ver;

        public override void MarkDirty()
        {
            // Replaces the mask wholesale with a fixed value; earlier contents of dirtyMask0 do
            // not survive.
            dirtyMask0 = 15;
        }

        public string Cap { get { return cap; } }

        protected internal string ChildAction { get { return childAction; } }

        public string DevId { get { return devId; } }

        public string Duplex { get { return duplex; } }

        public uint Index { get { return index; } }

        public string ModTs { get { return modTs; } }

        public string MonPolDn { get { return monPolDn; } }

        public uint Mtu { get { return mtu; } }

        public string Name { get { return name; } }

        public string NativeVlan { get { return nativeVlan; } }

        public string PlatId { get { return platId; } }

        public string PortId { get { return portId; } }

        public string StQual { get { return stQual; } }

        public string SysLoc { get { return sysLoc; } }

        public string SysName { get { return sysName; } }

        public byte SysObjIdL { get { return sysObjIdL; } }

        public string SysObjIdV { get { return sysObjIdV; } }

        public string Ver { get { return ver; } }

        /// <summary>
        /// Appends to the inherited child list without setting mo's parent, unlike the
        /// parent-taking constructor; the cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "cdpAdjEp", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object writes nothing in Dirty mode, not even its children. A dirty one
            // writes a bare element, because every attribute is gated on All, followed by its
            // children filtered the same way.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cap", cap); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("devId", devId); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("duplex", duplex); }
            // XmlConvert formats numbers culture-independently, matching the XmlConvert parsing in
            // LoadFromXml, so an mtu of 1500 is written as "1500" and reads back unchanged.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("index", XmlConvert.ToString(index)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("mtu", XmlConvert.ToString(mtu)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("name", name); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("nativeVlan", nativeVlan); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("platId", platId); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("portId", portId); }
            // Same fallback as in the other classes: with rn empty and dn "p/q/adj-3", the prefix
            // "p/q/" is stripped and "adj-3" is written.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("stQual", stQual); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sysLoc", sysLoc); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sysName", sysName); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sysObjIdL", XmlConvert.ToString(sysObjIdL)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("sysObjIdV", sysObjIdV); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("ver", ver); }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, since the reader stops describing the
            // element once it sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "cap": cap = r.Value; break;
                        case "childAction": childAction = r.Value; break;
                        case "devId": devId = r.Value; break;
                        case "dn": dn = r.Value; break;
                        case "duplex": duplex = r.Value; break;
                        // A value such as "abc" raises FormatException and "4294967296" raises
                        // OverflowException from XmlConvert.ToUInt32; either way index keeps its
                        // previous value and the text is stored by the catch below.
                        case "index": index = XmlConvert.ToUInt32(r.Value); break;
                        case "modTs": modTs = r.Value; break;
                        case "monPolDn": monPolDn = r.Value; break;
                        case "mtu": mtu = XmlConvert.ToUInt32(r.Value); break;
                        case "name": name = r.Value; break;
                        case "nativeVlan": nativeVlan = r.Value; break;
                        case "platId": platId = r.Value; break;
                        case "portId": portId = r.Value; break;
                        // The fallback can only see a dn attribute that appeared earlier in the
                        // element, because attributes are processed in document order.
                        case "rn": rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                        case "stQual": stQual = r.Value; break;
                        case "status": status = r.Value; break;
                        case "sysLoc": sysLoc = r.Value; break;
                        case "sysName": sysName = r.Value; break;
                        // A value such as "256" overflows a byte and is diverted to the catch,
                        // leaving sysObjIdL unchanged.
                        case "sysObjIdL": sysObjIdL = XmlConvert.ToByte(r.Value); break;
                        case "sysObjIdV": sysObjIdV = r.Value; break;
                        case "ver": ver = r.Value; break;
                        // Attributes with no field here are kept under their name with the first
                        // letter upper-cased, so "foo" is stored as "Foo".
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from the switch is swallowed. The raw text is then stored
                    // through the indexer rather than Add, so a failed numeric parse still leaves
                    // the value reachable in xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children, so the method stops with the reader still on
            // its last attribute, and the caller's next Read moves on.
            if (isEmpty)
            {
                return;
            }

            // Skips non-element nodes and ends at the first end tag, which is this element's own
            // because each child's LoadFromXml consumes its subtree. ClassFactory picks the child
            // type from the element name, and the child joins the list before it is loaded.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                AciBase child = ClassFactory.CreateObject(r.Name);
                
               
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);       
            }
        }

        /// <summary>
        /// For index 7 the pattern becomes "adj-7".
        /// </summary>
        public override string MakeRn()
        {
            String indexpattern = "adj-{index}";

            indexpattern = indexpattern.Replace("{index}", this.index.ToString());
            return indexpattern;
        }

        /// <summary>
        /// Returns the literal "None"; String.Format with no placeholders and no arguments returns
        /// the format text unchanged.
        /// </summary>
        public string MakePDn()
        {
            return  String.Format("None");
        }
    }
}
