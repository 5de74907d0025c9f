/*
 * Carries eight unsigned 64-bit counters, five with an in prefix and three with an out prefix,
 * plus a childAction string and two timestamp strings, and converts them to and from one XML
 * element whose nested elements become children. LoadFromXml expects the reader on the element
 * start. It copies attributes into fields, sends unknown names and unparsable counters to
 * xtraProperty, and then reads child elements up to this element's end tag. WriteXml rebuilds the
 * element. All emits every attribute, while Dirty emits only those among dn, rn, status and extras
 * whose dirtyMask0 bits are set. Static metadata describes thirteen properties.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
	public class RmonIpv6IfStats : ManagedObject {
		public RmonIpv6IfStats() : base() {}
		/// <summary>
		/// Sets the parent link and then registers with pMo, in that order; a null pMo throws at
		/// the AddManagedObject call.
		/// </summary>
		public RmonIpv6IfStats(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public static string[] AccessPrivilege = new string[] { "" };

        /// <summary>
        /// The four bits WriteXml tests under Dirty: 0x1 is dn, 0x2 is rn, 0x4 is status and 0x8 is
        /// the extras. None of the eight counters has a bit, so Dirty never writes them.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;

        private string childAction;
        private string clearTs;
        private System.UInt64 inAddrErrors;
        private System.UInt64 inDiscards;
        private System.UInt64 inHdrErrors;
        private System.UInt64 inMcastPkts;
        private System.UInt64 inReceives;
        private string modTs;
        private System.UInt64 outDiscards;
        private System.UInt64 outForwDatagrams;
        private System.UInt64 outMcastPkts;



        /// <summary>
        /// Assigns the full mask instead of adding to it; after this call, a Dirty write emits dn,
        /// rn, status and all extras.
        /// </summary>
        public override void MarkDirty() {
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
        
        public System.UInt64 InAddrErrors {
            get {
                return inAddrErrors;
            }
        }
        
        public System.UInt64 InDiscards {
            get {
                return inDiscards;
            }
        }
        
        public System.UInt64 InHdrErrors {
            get {
                return inHdrErrors;
            }
        }
        
        public System.UInt64 InMcastPkts {
            get {
                return inMcastPkts;
            }
        }
        
        public System.UInt64 InReceives {
            get {
                return inReceives;
            }
        }
        
        public string ModTs {
            get {
                return modTs;
            }
        }
        
        public System.UInt64 OutDiscards {
            get {
                return outDiscards;
            }
        }
        
        public System.UInt64 OutForwDatagrams {
            get {
                return outForwDatagrams;
            }
        }
        
        public System.UInt64 OutMcastPkts {
            get {
                return outMcastPkts;
            }
        }
    

          /// <summary>
        ///     Add Child to current MO
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Adds the object straight to the child list without a parent link. The cast throws
            // InvalidCastException if mo is not an AciBase.
            this.child.Add((AciBase)mo);
            return;
        }

      /// <summary>
        ///     Method to write XML for current MO
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "rmonIpv6IfStats", option);
        }

      /// <summary>
        ///     Low level API for writing XML elements respectively to MO props
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Just to be safe, always checking the option != dirty first
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
			// Under Dirty the outer condition can pass, but the inner option == All check cannot,
			// so childAction is written only under All.
			if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All) w.WriteAttributeString("clearTs", clearTs);// Not exposed
           
           // Under All, attributes go out in this fixed order: childAction, clearTs, dn, the five
           // in counters, modTs, the three out counters, rn, status, and then the extras.
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x1UL) > 0)) w.WriteAttributeString("dn", dn);
            // The ContainsKey check matches the key LoadFromXml stores after a failed parse, here
            // InAddrErrors. When that key exists, the raw text is written by the extras loop and
            // this typed value is skipped, so the attribute occurs once.
            if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("InAddrErrors")) w.WriteAttributeString("inAddrErrors", XmlConvert.ToString(inAddrErrors));// Not exposed
           
           // A counter that never appeared on load is still written under All, with its default of
           // 0, unless the key for that counter is present in xtraProperty.
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("InDiscards")) w.WriteAttributeString("inDiscards", XmlConvert.ToString(inDiscards));// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("InHdrErrors")) w.WriteAttributeString("inHdrErrors", XmlConvert.ToString(inHdrErrors));// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("InMcastPkts")) w.WriteAttributeString("inMcastPkts", XmlConvert.ToString(inMcastPkts));// Not exposed
           
           // XmlConvert.ToString gives plain invariant digits; the largest value,
           // 18446744073709551615, is written in full.
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("InReceives")) w.WriteAttributeString("inReceives", XmlConvert.ToString(inReceives));// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("OutDiscards")) w.WriteAttributeString("outDiscards", XmlConvert.ToString(outDiscards));// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("OutForwDatagrams")) w.WriteAttributeString("outForwDatagrams", XmlConvert.ToString(outForwDatagrams));// Not exposed
           
           // The last of the eight counters; like the others, it is absent from any output other
           // than All.
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("OutMcastPkts")) w.WriteAttributeString("outMcastPkts", XmlConvert.ToString(outMcastPkts));// Not exposed
           
           // When rn is empty and dn is set, the regex strips everything up to the last slash that
           // is not inside square brackets. For example, p/q-[r/s]/t becomes t. A dn without such
           // a slash matches nothing and is written unchanged.
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x2UL) > 0)) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x4UL) > 0)) w.WriteAttributeString("status", status);
			// Writes every extra under bit 0x8, with keys passed through Utils.FirstCharLower; a
			// key stored as InDiscards after a failed parse is written under the name produced
			// from it.
			if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x8UL) > 0)) foreach(string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            
            // Child elements are written before this element's end tag, using the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

      /// <summary>
        ///     Loading MO from the <see cref="XmlReader"/>
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before the attributes are visited, because IsEmptyElement reads false once the
            // reader moves onto an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "clearTs":
                            this.clearTs = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "inAddrErrors":
                            // Each counter parse can throw. For example, an empty string or a
                            // negative number raises an exception before the assignment, so the
                            // field keeps its prior value, 0 on a new object.
                            this.inAddrErrors = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inDiscards":
                            this.inDiscards = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inHdrErrors":
                            this.inHdrErrors = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inMcastPkts":
                            this.inMcastPkts = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "inReceives":
                            // A value of 18446744073709551615 parses, while one more overflows and
                            // lands in the catch.
                            this.inReceives = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "outDiscards":
                            this.outDiscards = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "outForwDatagrams":
                            this.outForwDatagrams = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "outMcastPkts":
                            this.outMcastPkts = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            // Uses dn only if the dn attribute has already been read in this loop.
                            // If rn comes first and is empty, rn stays empty, and WriteXml derives
                            // it from dn when writing.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attributes without a case are kept under a capitalised key, so any
                            // attribute survives a load and write.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Handles failures from the parses above and from the default case's Add,
                    // overwriting any existing entry by indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no end tag, so the read loop below would otherwise treat
            // following nodes as children of this one.
            if (isEmpty) return;

            while(r.Read()) {
                // The first EndElement at this level closes this element, because each nested
                // LoadFromXml consumes its own content.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // Creates the child from its element name, adds it before loading, and passes the
                // same handle to the child's load.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Always returns the literal None.
            return string.Format("None");
        }
        
        /// <summary>
        /// Timestamp pattern: date and time with a T separator, an optional three-digit fraction
        /// and an optional +hh:mm offset. It is unanchored, and negative offsets are not covered.
        /// </summary>
        public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Every counter entry has type ulong, is read-only, and has no pattern.
        /// </summary>
        public static readonly AciPropertyMeta InAddrErrorsMeta = new AciPropertyMeta("InAddrErrors", "inAddrErrors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta InDiscardsMeta = new AciPropertyMeta("InDiscards", "inDiscards", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta InHdrErrorsMeta = new AciPropertyMeta("InHdrErrors", "inHdrErrors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta InMcastPktsMeta = new AciPropertyMeta("InMcastPkts", "inMcastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta InReceivesMeta = new AciPropertyMeta("InReceives", "inReceives", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OutDiscardsMeta = new AciPropertyMeta("OutDiscards", "outDiscards", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OutForwDatagramsMeta = new AciPropertyMeta("OutForwDatagrams", "outForwDatagrams", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta OutMcastPktsMeta = new AciPropertyMeta("OutMcastPkts", "outMcastPkts", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The single read-write property. Its pattern takes created, modified or deleted, up to
        /// three joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Lists thirteen property entries; childAction has a field but no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RmonIpv6IfStats", "rmonIpv6IfStats", "dbgIpv6IfStats", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {""}, new AciPropertyMeta[] {
            ClearTsMeta, 
            DnMeta, 
            InAddrErrorsMeta, 
            InDiscardsMeta, 
            InHdrErrorsMeta, 
            InMcastPktsMeta, 
            InReceivesMeta, 
            ModTsMeta, 
            OutDiscardsMeta, 
            OutForwDatagramsMeta, 
            OutMcastPktsMeta, 
            RnMeta, 
            StatusMeta
        });
        
    }
}
