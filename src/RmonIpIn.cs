/*
 * Maps an object holding four unsigned 64-bit counters, two timestamp strings and a childAction
 * string onto one XML element and back. LoadFromXml reads the attributes into fields, keeps
 * unknown or unparsable ones in xtraProperty, and then recurses into nested elements created
 * through ClassFactory. WriteXml emits the element again. With the Dirty option, the dirtyMask0
 * bits set by MarkDirty decide which of dn, rn, status and the extras appear, and the counters and
 * timestamps are left out. The static AciPropertyMeta entries and the Meta object list nine
 * properties along with their access types and format patterns.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
	public class RmonIpIn : ManagedObject {
		public RmonIpIn() : base() {}
		/// <summary>
		/// Sets the parent first and then has pMo add this object, so both links exist after
		/// construction; a null pMo throws NullReferenceException no later than the
		/// AddManagedObject call.
		/// </summary>
		public RmonIpIn(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public static string[] AccessPrivilege = new string[] { "" };

        /// <summary>
        /// 0xf combines the four bits WriteXml checks: 0x1 for dn, 0x2 for rn, 0x4 for status and
        /// 0x8 for extras. The counters and timestamps have no bit of their own.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;

        private string childAction;
        private string clearTs;
        private System.UInt64 discards;
        private System.UInt64 forwDatagrams;
        private System.UInt64 hdrErrors;
        private string modTs;
        private System.UInt64 receives;



        /// <summary>
        /// Sets all four bits at once and discards the previous mask, so a later Dirty write
        /// includes dn, rn, status and every extra attribute.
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
        
        public System.UInt64 Discards {
            get {
                return discards;
            }
        }
        
        public System.UInt64 ForwDatagrams {
            get {
                return forwDatagrams;
            }
        }
        
        public System.UInt64 HdrErrors {
            get {
                return hdrErrors;
            }
        }
        
        public string ModTs {
            get {
                return modTs;
            }
        }
        
        public System.UInt64 Receives {
            get {
                return receives;
            }
        }
    

          /// <summary>
        ///     Add Child to current MO
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Adds mo to the child list as it is, with no parent link set; mo must be an AciBase,
            // or the cast throws InvalidCastException.
            this.child.Add((AciBase)mo);
            return;
        }

      /// <summary>
        ///     Method to write XML for current MO
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "rmonIpIn", option);
        }

      /// <summary>
        ///     Low level API for writing XML elements respectively to MO props
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Just to be safe, always checking the option != dirty first
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
			// The outer test passes for any set bit, but the inner option == All check still drops
			// childAction in Dirty mode, so this attribute appears only under All.
			if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All) w.WriteAttributeString("clearTs", clearTs);// Not exposed
           
           // Counter attributes are skipped when a parse failure on load stored the raw text under
           // Discards in xtraProperty. That text goes out with the extras instead, so the
           // attribute name is written only once.
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Discards")) w.WriteAttributeString("discards", XmlConvert.ToString(discards));// Not exposed
           
           // Under Dirty, dn depends only on bit 0x1.
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x1UL) > 0)) w.WriteAttributeString("dn", dn);
            // XmlConvert.ToString writes the ulong as invariant decimal digits; for example, 1500
            // comes out as 1500 with no group separator.
            if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("ForwDatagrams")) w.WriteAttributeString("forwDatagrams", XmlConvert.ToString(forwDatagrams));// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("HdrErrors")) w.WriteAttributeString("hdrErrors", XmlConvert.ToString(hdrErrors));// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Receives")) w.WriteAttributeString("receives", XmlConvert.ToString(receives));// Not exposed
           
           // An unset rn is cut from dn. The balancing groups track the depth of [ and ], and the
           // match ends at the last slash at depth zero, so a/b-[x/y]/c yields c. A dn such as
           // a[b/c, whose only slash sits inside an open bracket, does not match and is written
           // whole.
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x2UL) > 0)) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x4UL) > 0)) w.WriteAttributeString("status", status);
			// Extras are written last, after status. Their keys, which LoadFromXml stored through
			// Utils.FirstCharUpper, are converted here through Utils.FirstCharLower.
			if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x8UL) > 0)) foreach(string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            
            // Children are written inside this element, before its end tag, and receive the same
            // option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

      /// <summary>
        ///     Loading MO from the <see cref="XmlReader"/>
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because IsEmptyElement is false while the reader
            // is on an attribute.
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
                        case "discards":
                            // An empty value, or 18446744073709551616 (one past the ulong
                            // maximum), throws here. The catch then stores the raw text under
                            // Discards, and the field keeps its earlier value.
                            this.discards = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "forwDatagrams":
                            this.forwDatagrams = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "hdrErrors":
                            this.hdrErrors = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "receives":
                            this.receives = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn":
                            // Derives rn from dn only when dn came earlier in the attribute order.
                            // Otherwise rn stays empty, and WriteXml derives it at write time.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Catches any failure from the switch, including the default case's Add, and
                    // stores the value by indexer.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content or end tag, so the child loop would otherwise
            // consume nodes that follow this element.
            if (isEmpty) return;

            while(r.Read()) {
                // Nested loads consume their own end tags, so the first EndElement reached here
                // belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                // The child object is chosen by element name, added to the list before it is
                // filled, and loaded with the same handle.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Always returns the fixed text None.
            return string.Format("None");
        }
        
        /// <summary>
        /// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23, then
        /// minutes and seconds, an optional .fff fraction, and an optional +hh:mm offset. It has no
        /// anchors.
        /// </summary>
        public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DiscardsMeta = new AciPropertyMeta("Discards", "discards", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ForwDatagramsMeta = new AciPropertyMeta("ForwDatagrams", "forwDatagrams", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta HdrErrorsMeta = new AciPropertyMeta("HdrErrors", "hdrErrors", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ReceivesMeta = new AciPropertyMeta("Receives", "receives", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status is the only read-write entry. Its pattern allows up to three of created, modified
        /// and deleted joined by commas, such as created,deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Lists nine properties; childAction has a field but no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RmonIpIn", "rmonIpIn", "dbgIpIn", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {""}, new AciPropertyMeta[] {
            ClearTsMeta, 
            DiscardsMeta, 
            DnMeta, 
            ForwDatagramsMeta, 
            HdrErrorsMeta, 
            ModTsMeta, 
            ReceivesMeta, 
            RnMeta, 
            StatusMeta
        });
        
    }
}
