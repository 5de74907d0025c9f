/*
 * Holds one unsigned 64-bit counter, a childAction string and two timestamp strings, and converts
 * them to and from one XML element. LoadFromXml copies that element's attributes into the fields,
 * keeps unknown or unparsable ones in xtraProperty, and then recurses into nested elements built
 * by ClassFactory. WriteXml writes the element back out, choosing attributes by the WriteXmlOption
 * and, in Dirty mode, by the dirtyMask0 bits that MarkDirty sets. Static metadata at the end
 * describes six properties and their format patterns.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
	public class RmonIfStorm : ManagedObject {
		public RmonIfStorm() : base() {}
		/// <summary>
		/// Records pMo as the parent and then registers this object with pMo, so each side refers
		/// to the other; a null pMo throws at the AddManagedObject call.
		/// </summary>
		public RmonIfStorm(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		public static string[] AccessPrivilege = new string[] { "" };

        /// <summary>
        /// The four low bits that WriteXml tests in Dirty mode: 0x1 controls dn, 0x2 rn, 0x4 status
        /// and 0x8 the xtraProperty attributes.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;

        private string childAction;
        private string clearTs;
        private System.UInt64 dropBytes;
        private string modTs;



        /// <summary>
        /// Replaces the mask instead of OR-ing into it, so a later Dirty write includes dn, rn,
        /// status and every extra attribute.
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
        
        public System.UInt64 DropBytes {
            get {
                return dropBytes;
            }
        }
        
        public string ModTs {
            get {
                return modTs;
            }
        }
    

          /// <summary>
        ///     Add Child to current MO
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends to the child list without setting a parent link; a mo that is not an AciBase
            // fails the cast with InvalidCastException.
            this.child.Add((AciBase)mo);
            return;
        }

      /// <summary>
        ///     Method to write XML for current MO
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "rmonIfStorm", option);
        }

      /// <summary>
        ///     Low level API for writing XML elements respectively to MO props
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Just to be safe, always checking the option != dirty first
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
			// The outer mask test passes for any set bit, but the inner option == All check still
			// drops childAction, the timestamps and the counter under Dirty and under any other
			// option.
			if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All) w.WriteAttributeString("clearTs", clearTs);// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x1UL) > 0)) w.WriteAttributeString("dn", dn);
            // Left out when xtraProperty already holds DropBytes, which happens when LoadFromXml
            // could not parse the value; the extras loop writes that raw text instead, so the
            // attribute appears only once.
            if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("DropBytes")) w.WriteAttributeString("dropBytes", XmlConvert.ToString(dropBytes));// Not exposed
           
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & FLD_MASK0) > 0)) if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);// Not exposed
           
           // With rn unset, rn is cut from dn: the balancing group tracks bracket depth, and the
           // match ends at the last slash outside brackets, so a dn of a/b-[x/y]/c yields c.
           if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x2UL) > 0)) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x4UL) > 0)) w.WriteAttributeString("status", status);
			if(option != WriteXmlOption.Dirty || (option == WriteXmlOption.Dirty && (dirtyMask0 & 0x8UL) > 0)) foreach(string key in xtraProperty.Keys) w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
            
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

      /// <summary>
        ///     Loading MO from the <see cref="XmlReader"/>
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Taken before the attribute loop because IsEmptyElement reports false once the reader
            // sits on an attribute.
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
                        case "dropBytes":
                            // A value that is not an unsigned integer in ulong range, such as -1,
                            // throws here; the catch keeps the raw text and dropBytes keeps its
                            // earlier value.
                            this.dropBytes = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "rn":
                            // Derives rn from dn only if dn came earlier in the attribute list;
                            // otherwise rn stays empty and WriteXml derives it when writing.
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
                    // Any exception in the switch lands here, including one from the default
                    // case's Add, and the value is stored by indexer instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no end tag, so reading on would take the nodes that follow it
            // as its children.
            if (isEmpty) return;

            while(r.Read()) {
                // Each child's own LoadFromXml reads through its end tag, so the first EndElement
                // seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn() {
            // Always returns the fixed text None, since string.Format with no arguments returns
            // its format unchanged.
            return string.Format("None");
        }
        
        /// <summary>
        /// Timestamps follow year-month-dayThour:minute:second with an optional three-digit
        /// fraction and an optional +hh:mm offset; the pattern has no anchors.
        /// </summary>
        public static readonly AciPropertyMeta ClearTsMeta = new AciPropertyMeta("ClearTs", "clearTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DropBytesMeta = new AciPropertyMeta("DropBytes", "dropBytes", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status is the only read-write property; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Lists six properties; childAction has a field here but no entry.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("RmonIfStorm", "rmonIfStorm", "dbgIfStorm", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {""}, new AciPropertyMeta[] {
            ClearTsMeta, 
            DnMeta, 
            DropBytesMeta, 
            ModTsMeta, 
            RnMeta, 
            StatusMeta
        });
        
    }
}
