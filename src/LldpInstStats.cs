/*
 * Holds one read-only set of LLDP counters and timestamps and moves it between XML and typed
 * fields. LoadFromXml copies each attribute into a field or, if the name is unknown or the value
 * won't parse, into xtraProperty, then builds one child object per nested element through
 * ClassFactory. WriteXml does the reverse, writing every attribute only under WriteXmlOption.All
 * and then handing the same option to the children. The static AciPropertyMeta and AciMoMeta
 * fields describe each property's type, access and allowed pattern.
 */
using System.Collections.Generic;
using System.Xml;


namespace Calranex.Aci
{	
    public class LldpInstStats : ManagedObject
    {
        /// <summary>
        /// Leaves every field at its default, null strings and zero counters, until LoadFromXml
        /// fills them.
        /// </summary>
        public LldpInstStats() {}
        // Constructor for a child MO, it automatically attach to its parent MO.
        public LldpInstStats(ManagedObject pMo) {
            // The parent link is set first and the object then registers itself with the parent,
            // so both directions of the link exist once construction ends.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() 
        {
            // Sets all four bits of FLD_MASK0 at once rather than flagging one field, so IsDirty
            // presumably reports the whole object as changed.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Set only from the childAction XML attribute; no AciPropertyMeta entry exists for it in
        /// Meta.
        /// </summary>
        private string childAction;
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Counters have public getters only; the one place in this class that assigns them is
        /// LoadFromXml.
        /// </summary>
        private ulong entriesAged;
        public ulong EntriesAged {get { return entriesAged; }}
        private ulong errPktRcvd;
        public ulong ErrPktRcvd {get { return errPktRcvd; }}
        private string lastAdjChgTs;
        public string LastAdjChgTs {get { return lastAdjChgTs; }}
        private string modTs;
        public string ModTs {get { return modTs; }}
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so text above 4294967295 fails to parse and ends up in
        /// xtraProperty instead.
        /// </summary>
        private uint numAdjAdded;
        public uint NumAdjAdded {get { return numAdjAdded; }}
        private uint numAdjRemoved;
        public uint NumAdjRemoved {get { return numAdjRemoved; }}
        private ulong pktDiscarded;
        public ulong PktDiscarded {get { return pktDiscarded; }}
        private ulong pktRcvd;
        public ulong PktRcvd {get { return pktRcvd; }}
        private ulong pktSent;
        public ulong PktSent {get { return pktSent; }}
        private ulong unrecogTLV;
        public ulong UnrecogTLV {get { return unrecogTLV; }}

        /// <summary>
        /// 0x0000000f is binary 1111, bits 0 through 3.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;

        /// <summary>
        /// The same seven privilege names are passed again to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" };
        /// <summary>
        /// Dn and Rn are the only properties given the bounds 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta EntriesAgedMeta = new AciPropertyMeta("EntriesAged", "entriesAged", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ErrPktRcvdMeta = new AciPropertyMeta("ErrPktRcvd", "errPktRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a date and time joined by T, with optional three-digit fractional
        /// seconds and an optional +hh:mm offset.
        /// </summary>
        public static readonly AciPropertyMeta LastAdjChgTsMeta = new AciPropertyMeta("LastAdjChgTs", "lastAdjChgTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Differs from LastAdjChgTsMeta only in its access-free string pair "defaultValue",
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NumAdjAddedMeta = new AciPropertyMeta("NumAdjAdded", "numAdjAdded", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta NumAdjRemovedMeta = new AciPropertyMeta("NumAdjRemoved", "numAdjRemoved", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktDiscardedMeta = new AciPropertyMeta("PktDiscarded", "pktDiscarded", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktRcvdMeta = new AciPropertyMeta("PktRcvd", "pktRcvd", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta PktSentMeta = new AciPropertyMeta("PktSent", "pktSent", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the one ReadWrite property; its pattern allows up to three comma-separated
        /// words from created, modified and deleted, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnrecogTLVMeta = new AciPropertyMeta("UnrecogTLV", "unrecogTLV", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
        /// <summary>
        /// Lists thirteen property metas; childAction has none, although WriteXml still writes it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("LldpInstStats", "lldpInstStats", "inststats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-protocol-l1", "access-protocol-l2", "admin", "fabric-protocol-l1", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" }, new AciPropertyMeta[] { DnMeta, EntriesAgedMeta, ErrPktRcvdMeta, LastAdjChgTsMeta, ModTsMeta, NumAdjAddedMeta, NumAdjRemovedMeta, PktDiscardedMeta, PktRcvdMeta, PktSentMeta, RnMeta, StatusMeta, UnrecogTLVMeta });

        /// <summary>
        /// Empty, so no property name is mapped to an index here.
        /// </summary>
        static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
        {
	    
        };

        public void AddChild(ManagedObject mo) {
			// The cast throws InvalidCastException if the passed object is not an AciBase.
			child.Add((AciBase) mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Supplies the element name used when no other name is given.
            WriteXml(w, "lldpInstStats", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
        	// An unchanged object under the Dirty option writes nothing, not even its children.
        	if (option == WriteXmlOption.Dirty && !IsDirty())
        		return;

            w.WriteStartElement(localName);
            // Every attribute is guarded by All, so any other option writes a bare element
            // followed only by the children.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", ChildAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", Dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("entriesAged", XmlConvert.ToString(EntriesAged));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("errPktRcvd", XmlConvert.ToString(ErrPktRcvd));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastAdjChgTs", LastAdjChgTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", ModTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("numAdjAdded", XmlConvert.ToString(NumAdjAdded));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("numAdjRemoved", XmlConvert.ToString(NumAdjRemoved));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktDiscarded", XmlConvert.ToString(PktDiscarded));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktRcvd", XmlConvert.ToString(PktRcvd));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("pktSent", XmlConvert.ToString(PktSent));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(Dn) ? System.Text.RegularExpressions.Regex.Replace(Dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", Status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unrecogTLV", XmlConvert.ToString(UnrecogTLV));

            // Children follow the attributes and precede the end tag so they nest inside this
            // element.
            childWriteXml(w, option);

            w.WriteEndElement();
		}

        public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            // The same handle is passed on to each child loaded below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    switch (r.Name)
                    {					
                        case "childAction": 
                            childAction = r.Value;
                            break;
                        case "dn": 
                            Dn = r.Value;
                            break;
                        case "entriesAged": 
                            // XmlConvert throws on text that isn't a valid unsigned number or is
                            // out of range; the catch below then keeps the raw text and the field
                            // keeps its previous value.
                            entriesAged = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errPktRcvd": 
                            errPktRcvd = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastAdjChgTs": 
                            lastAdjChgTs = r.Value;
                            break;
                        case "modTs": 
                            modTs = r.Value;
                            break;
                        case "numAdjAdded": 
                            numAdjAdded = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "numAdjRemoved": 
                            numAdjRemoved = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "pktDiscarded": 
                            pktDiscarded = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktRcvd": 
                            pktRcvd = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktSent": 
                            pktSent = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rn": 
                            // Same derivation from Dn as in WriteXml, so an empty rn attribute
                            // still yields the last segment.
                            Rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(Dn) ? System.Text.RegularExpressions.Regex.Replace(Dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                            break;
                        case "status": 
                            Status = r.Value;
                            break;
                        case "unrecogTLV": 
                            unrecogTLV = XmlConvert.ToUInt64(r.Value);
                            break;

                        default:
                            // Dictionary.Add throws if the key already exists, which sends a
                            // repeated name to the catch.
                            xtraProperty.Add((Utils.FirstCharUpper(r.Name)), r.Value);
                            break;				
                    }
                }
                catch
                {
                    // Handles both parse failures and duplicate keys by storing or overwriting the
                    // raw text under the capitalized name.
                    xtraProperty[(Utils.FirstCharUpper(r.Name))] = r.Value;
                }
            }
            // A self-closed element has no content or end tag, so reading on would consume the
            // nodes that follow it.
            if (empty)
                return;
            
            // Text and other non-element nodes are skipped, and the loop ends at this element's
            // end tag, which assumes each child's LoadFromXml stops at its own end tag the way
            // this one does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name chooses the class, and the child is added to the list before it
                // loads its own attributes and nested elements.
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
                c.LoadFromXml(r, Acihandle);
			}
        }
        
        public string MakePDn()
        {
            // Returns the same parent path every time, whatever this object's Dn or Rn holds.
            return string.Format("sys/lldp/inst");
        }
    }
}
