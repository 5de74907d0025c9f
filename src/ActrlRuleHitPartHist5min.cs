/*
 * Models one read-only record of ingress and egress packet statistics, named by an index and a
 * node id, as a managed object that moves to and from XML. LoadFromXml is the only code that fills
 * the fields. It copies each known attribute into its field, keeps unknown or unconvertible
 * attributes in xtraProperty, then builds nested children through ClassFactory. WriteXml emits the
 * same attributes, then the children, under the element name actrlRuleHitPartHist5min. MakeRn and
 * the static Meta share one naming template built from index and nodeId, and the per-property
 * metadata records each attribute's type, access kind and accepted string pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using System.Linq;
namespace Calranex.Aci
{
    /// <summary>
    /// ActrlRuleHitPartHist5min class
    ///         <para>        Historical Contract Hit Count Records for a partition
    ///     </para>
    /// </summary>
    public class ActrlRuleHitPartHist5min : Calranex.Aci.ManagedObject	{
        /// <summary>
        /// Holds the raw childAction attribute text; it is read and written in XML but exposed only
        /// inside the assembly or to subclasses through ChildAction.
        /// </summary>
        private string childAction;
        /// <summary>
        /// This and every field down to repIntvStart is set only by LoadFromXml from the attribute
        /// of the same name; no property has a setter, so an object built by a constructor keeps
        /// default values until it is loaded.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The egress group runs from here through egrPktsTr and mirrors the ingress group field
        /// for field; counters parse with ToUInt64, the rate as a double, Spct as UInt16 and Tr as
        /// a signed Int64, so a negative Tr is accepted while a negative counter fails conversion.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsCum;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        /// <summary>
        /// Thr values stay as unparsed strings; EgrPktsThrMeta describes them as a comma-separated
        /// list of threshold names, but nothing in this class checks that pattern.
        /// </summary>
        private string egrPktsThr;
        private long egrPktsTr;
        /// <summary>
        /// Naming value together with nodeId; these two are the only inputs MakeRn uses.
        /// </summary>
        private ushort index;
        private ulong ingrPktsAvg;
        private ulong ingrPktsCum;
        private ulong ingrPktsMax;
        private ulong ingrPktsMin;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        /// <summary>
        /// Parsed as UInt32, so a value below zero or above 4294967295 fails conversion and ends up
        /// in xtraProperty instead of here.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamps here and in repIntvEnd and repIntvStart are kept as the text received; the
        /// patterns in their metadata describe the expected shape but are not applied in this
        /// class.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Second naming value; as a uint it prints without sign in MakeRn.
        /// </summary>
        private uint nodeId;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Value that MarkDirty stores in dirtyMask0; 15 has the four lowest bits set (binary
        /// 1111).
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>Constructor</summary>
        public ActrlRuleHitPartHist5min()
        {
        }

        /// <summary>Constructor </summary>
        public ActrlRuleHitPartHist5min(ManagedObject pMo)
        {
            // The parent link is set first and the object then registers itself in the parent's
            // collection, so both directions exist once the constructor returns; a null pMo throws
            // at the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary> Mark dirty on all fields</summary>
        /// <remarks> Make sure all fields are saved when mo.WriteXml is called</remarks>
        public override void MarkDirty() 
        {
            // Overwrites the whole mask with FLD_MASK0 rather than adding bits to it, so any
            // earlier mask value is replaced.
            dirtyMask0 = FLD_MASK0;
        }


        /// <summary>
        /// Builds the relative name from the two naming values in the same shape as the template in
        /// Meta; for index 3 and nodeId 101 the result is HDactrlRuleHitPart5min-3-node-101. It is
        /// computed on each call and not stored in rn.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("HDactrlRuleHitPart5min-{0}-node-{1}",index.ToString(),nodeId.ToString());
		}
        
    	/// <summary>
    	/// Returns the literal text None on every call; String.Format with no arguments returns the
    	/// format string unchanged, so no field takes part.
    	/// </summary>
    	public string MakePDn()
    	{
            return String.Format("None");
		}
        
        ///<summary> Access Privilege user roles required for write (POST/DELETE) access. It is String Array</summary>
        public static String[] AccessPrivilege = {"admin","tenant-epg","tenant-network-profile"};

        //
        // Additional properties
        //
        /** ChildAction (childAction) Property */
        protected internal string ChildAction { 
            // Getter only and protected internal, so code outside this assembly sees childAction
            // only through subclasses or the attribute WriteXml emits.
            get { return this.childAction; }    
        } 
        /** Cnt (cnt) Property */
        public ushort Cnt {
            // Every property from here on is a read-only view of its field with no conversion or
            // validation; values change only when LoadFromXml runs again on this instance.
            get { return this.cnt; }    
        } 
        /** EgrPktsAvg (egrPktsAvg) Property */
        public ulong EgrPktsAvg {
            get { return this.egrPktsAvg; }    
        } 
        /** EgrPktsCum (egrPktsCum) Property */
        public ulong EgrPktsCum {
            get { return this.egrPktsCum; }    
        } 
        /** EgrPktsMax (egrPktsMax) Property */
        public ulong EgrPktsMax {
            get { return this.egrPktsMax; }    
        } 
        /** EgrPktsMin (egrPktsMin) Property */
        public ulong EgrPktsMin {
            get { return this.egrPktsMin; }    
        } 
        /** EgrPktsPer (egrPktsPer) Property */
        public ulong EgrPktsPer {
            get { return this.egrPktsPer; }    
        } 
        /** EgrPktsRate (egrPktsRate) Property */
        public double EgrPktsRate {
            get { return this.egrPktsRate; }    
        } 
        /** EgrPktsSpct (egrPktsSpct) Property */
        public ushort EgrPktsSpct {
            get { return this.egrPktsSpct; }    
        } 
        /** EgrPktsThr (egrPktsThr) Property */
        public string EgrPktsThr {
            get { return this.egrPktsThr; }    
        } 
        /** EgrPktsTr (egrPktsTr) Property */
        public long EgrPktsTr {
            get { return this.egrPktsTr; }    
        } 
        /** Index (index) Property */
        public ushort Index {
            // Index and NodeId are the two properties marked Naming in the metadata.
            get { return this.index; }    
        } 
        /** IngrPktsAvg (ingrPktsAvg) Property */
        public ulong IngrPktsAvg {
            get { return this.ingrPktsAvg; }    
        } 
        /** IngrPktsCum (ingrPktsCum) Property */
        public ulong IngrPktsCum {
            get { return this.ingrPktsCum; }    
        } 
        /** IngrPktsMax (ingrPktsMax) Property */
        public ulong IngrPktsMax {
            get { return this.ingrPktsMax; }    
        } 
        /** IngrPktsMin (ingrPktsMin) Property */
        public ulong IngrPktsMin {
            get { return this.ingrPktsMin; }    
        } 
        /** IngrPktsPer (ingrPktsPer) Property */
        public ulong IngrPktsPer {
            get { return this.ingrPktsPer; }    
        } 
        /** IngrPktsRate (ingrPktsRate) Property */
        public double IngrPktsRate {
            get { return this.ingrPktsRate; }    
        } 
        /** IngrPktsSpct (ingrPktsSpct) Property */
        public ushort IngrPktsSpct {
            get { return this.ingrPktsSpct; }    
        } 
        /** IngrPktsThr (ingrPktsThr) Property */
        public string IngrPktsThr {
            get { return this.ingrPktsThr; }    
        } 
        /** IngrPktsTr (ingrPktsTr) Property */
        public long IngrPktsTr {
            get { return this.ingrPktsTr; }    
        } 
        /** LastCollOffset (lastCollOffset) Property */
        public uint LastCollOffset {
            get { return this.lastCollOffset; }    
        } 
        /** ModTs (modTs) Property */
        public string ModTs {
            // Returned as the raw string from XML, not a parsed time, so callers parse it
            // themselves and must allow for null before the object is loaded.
            get { return this.modTs; }    
        } 
        /** NodeId (nodeId) Property */
        public uint NodeId {
            get { return this.nodeId; }    
        } 
        /** RepIntvEnd (repIntvEnd) Property */
        public string RepIntvEnd {
            get { return this.repIntvEnd; }    
        } 
        /** RepIntvStart (repIntvStart) Property */
        public string RepIntvStart {
            get { return this.repIntvStart; }    
        } 


        //
        // Generic child access
        // 
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child list that LoadFromXml also fills; unlike the
            // constructor taking a parent, no parent link is set on mo here.
            child.Add(mo);    
        }




        /// <summary> Write Xml to Writer </summary>
        /// <remarks> Nothing is written if option is WriteXmlOption.Dirty and the object is not dirty</remarks>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All )
        {
             // Delegates with the fixed element name actrlRuleHitPartHist5min, which matches the
             // XML name registered in Meta.
             WriteXml(w, "actrlRuleHitPartHist5min", option);
        }
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Early exit only for the Dirty option on a clean object; a dirty object still gets
            // its start and end element written.
            if ((option==WriteXmlOption.Dirty) && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute sits behind the same All check, so any other option, including Dirty
            // on a dirty object, produces an element with no attributes, only children. Attributes
            // come out in alphabetical order.
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option==WriteXmlOption.All)
            {
                // Numbers go through XmlConvert.ToString, so they are culture-invariant, the same
                // form the XmlConvert.To calls in LoadFromXml read back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option==WriteXmlOption.All)
            {
                // dn, rn and status are inherited fields, not declared in this class, written
                // alongside the class's own values.
                w.WriteAttributeString("dn", dn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsAvg", System.Xml.XmlConvert.ToString(egrPktsAvg));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsCum", System.Xml.XmlConvert.ToString(egrPktsCum));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMax", System.Xml.XmlConvert.ToString(egrPktsMax));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMin", System.Xml.XmlConvert.ToString(egrPktsMin));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsPer", System.Xml.XmlConvert.ToString(egrPktsPer));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsRate", System.Xml.XmlConvert.ToString(egrPktsRate));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsSpct", System.Xml.XmlConvert.ToString(egrPktsSpct));
            }
            if (option==WriteXmlOption.All)
            {
                // String fields are written as stored, with no check against the threshold pattern
                // in EgrPktsThrMeta.
                w.WriteAttributeString("egrPktsThr", egrPktsThr);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTr", System.Xml.XmlConvert.ToString(egrPktsTr));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsAvg", System.Xml.XmlConvert.ToString(ingrPktsAvg));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsCum", System.Xml.XmlConvert.ToString(ingrPktsCum));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMax", System.Xml.XmlConvert.ToString(ingrPktsMax));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMin", System.Xml.XmlConvert.ToString(ingrPktsMin));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsPer", System.Xml.XmlConvert.ToString(ingrPktsPer));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsRate", System.Xml.XmlConvert.ToString(ingrPktsRate));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsSpct", System.Xml.XmlConvert.ToString(ingrPktsSpct));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTr", System.Xml.XmlConvert.ToString(ingrPktsTr));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(nodeId));
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            // The fallback skips slashes inside square brackets: a balancing group counts each [
            // and ] and the match may end only where brackets are balanced, so dn uni/tn-a/[x/y]
            // gives rn [x/y] rather than y].
            if (option==WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the last path segment of dn is written instead.
                // For example, dn "a/b/HDactrlRuleHitPart5min-3-node-101" writes rn
                // "HDactrlRuleHitPart5min-3-node-101".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option==WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

                // Children come after every attribute because XmlWriter accepts attributes only
                // before child content; childWriteXml receives the same option this call got.
                childWriteXml(w, option);
            // Closes the element opened above; it runs even with no attributes or children, so
            // every write that passes the early exit yields a complete element.
            w.WriteEndElement();
        }

        /// <summary>Load data from XmlReader</summary>
        /// <remarks>Not for use by Application</remarks>
        /// <exclude />
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Read before moving to the attributes, because IsEmptyElement reports on the current
            // node and is false once the reader sits on an attribute; without it a self-closing
            // element would read past its own end.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored here and the same Acihandle is handed to every child below, so
            // a null default flows through the whole subtree.
            SetHandle(Acihandle);
            // Walks each attribute once in document order; an attribute's effect can depend on
            // ones seen earlier, as rn does on dn.
            while (r.MoveToNextAttribute())
            {
                try
                {
                // Matching is case-sensitive on the exact attribute name; anything not listed goes
                // to the default branch.
                switch (r.Name)
                {
                case "childAction":
                    childAction = r.Value;
                    break;
			                    case "cnt":
                    // A non-number, or 70000, which overflows UInt16, throws and is caught below;
                    // the field then keeps whatever value it held before.
                    cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
			                    case "dn":
                    // dn must come before rn in the element for the rn fallback to see it; if rn
                    // arrives first, the fallback uses whatever dn held before this call.
                    dn = r.Value;
                    break;
			                    case "egrPktsAvg":
                    egrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
			                    case "egrPktsCum":
                    egrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
			                    case "egrPktsMax":
                    egrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
			                    case "egrPktsMin":
                    egrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
			                    case "egrPktsPer":
                    egrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
			                    case "egrPktsRate":
                    egrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
			                    case "egrPktsSpct":
                    egrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
			                    case "egrPktsThr":
                    egrPktsThr = r.Value;
                    break;
			                    case "egrPktsTr":
                    egrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
			                    case "index":
                    // Naming value; anything outside 0 to 65535 fails here and leaves index, and
                    // so MakeRn, unchanged.
                    index = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
			                    case "ingrPktsAvg":
                    ingrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
			                    case "ingrPktsCum":
                    ingrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
			                    case "ingrPktsMax":
                    ingrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
			                    case "ingrPktsMin":
                    ingrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
			                    case "ingrPktsPer":
                    ingrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                    break;
			                    case "ingrPktsRate":
                    ingrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                    break;
			                    case "ingrPktsSpct":
                    ingrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                    break;
			                    case "ingrPktsThr":
                    ingrPktsThr = r.Value;
                    break;
			                    case "ingrPktsTr":
                    ingrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                    break;
			                    case "lastCollOffset":
                    lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
			                    case "modTs":
                    modTs = r.Value;
                    break;
			                    case "nodeId":
                    nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
                    break;
			                    case "repIntvEnd":
                    repIntvEnd = r.Value;
                    break;
			                    case "repIntvStart":
                    repIntvStart = r.Value;
                    break;
			                    case "rn":
                    // Same bracket-aware fallback as in WriteXml: an empty rn attribute is
                    // replaced by the tail of dn, while a non-empty rn is kept as given even if it
                    // differs from MakeRn.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
			                    case "status":
                    status = r.Value;
                    break;

                default:
                    // Unknown attributes are kept under the name passed through
                    // Utils.FirstCharUpper; if Add throws, the catch below stores the value by key
                    // instead.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch
                {
                    // A failed conversion lands here and is stored the same way as an unknown
                    // attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }                
            }
            // A self-closing element has no children, so returning here keeps the Read loop from
            // consuming the nodes that follow it.
            if (isEmpty)
            {
                return;
            }
               // Each Read moves forward through this element's content; the first EndElement seen
               // here is treated as this element's own end, which holds when each child's
               // LoadFromXml consumes through its own end element, as this method does.
               while (r.Read())
            {
                if (r.NodeType==XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType!=XmlNodeType.Element)
                {
                    continue;
                }
                // The child's class is chosen from the element name by ClassFactory; it is added
                // to the list before loading, so a child whose load throws still stays in the
                // list.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }
        #region Managed Object Meta

        //
        // static metadata structure
        //
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// Each entry gives the property name, the XML attribute name, the CLR type, a version
        /// marker and an access kind; dn and rn alone pass 0u and 256u in the next two positions,
        /// the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0u, 256u, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta(
            "EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta(
            "EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta(
            "EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta(
            "EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta(
            "EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta(
            "EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta(
            "EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then at most one more, so zero to 58 entries, and it also matches
        /// an empty string.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta(
            "EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta(
            "EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// Marked Naming, like NodeIdMeta; these two fill the {index} and {nodeId} slots of the rn
        /// template in Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            "Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta(
            "IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta(
            "IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta(
            "IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta(
            "IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta(
            "IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta(
            "IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta(
            "IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// Same pattern as EgrPktsThrMeta; editing one list of names without the other would make
        /// the two directions describe different values.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta(
            "IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta(
            "IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes yyyy-MM-ddTHH:mm:ss with optional three-digit fractional seconds
        /// and an optional +hh:mm offset; ModTs is the only entry with a non-empty list in this
        /// position, holding defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {
                "defaultValue",
                "never",
            },
            new string[] { "0-4294967295" });

        /// <summary>
        /// Naming, like IndexMeta; its uint type matches the nodeId field parsed with ToUInt32.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta(
            "NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming,
            null, null, null,
            new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, without the extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { },
            new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null,
            "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// Carries the same 0u and 256u pair as DnMeta.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0u, 256u, null,
            new string[] { },
            new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property; the pattern allows up to three of created, modified and
        /// deleted separated by commas, and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null,
            "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] { },
            new string[] { "0-4294967295" });


        /// <summary>
        /// Ties the class together: class name, the element name WriteXml uses, the rn template
        /// MakeRn formats, an OutputOnly access kind, the same three roles as AccessPrivilege and
        /// the 28 entries above. Static initializers run in textual order, so Meta must stay below
        /// the entries it lists; moved above them, its array would hold nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
                "ActrlRuleHitPartHist5min",
                "actrlRuleHitPartHist5min",
                "HDactrlRuleHitPart5min-{index}-node-{nodeId}",
                _VersionMeta.Version102j,
                AciMoMeta.AccessType.OutputOnly,
                new string[] { },
                new string[] { "admin","tenant-epg","tenant-network-profile", },
                new AciPropertyMeta[] 
                { 
                    CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, 
                    EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, 
                    IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, 
                    IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, 
                    RnMeta, StatusMeta, 
                });
        #endregion Managed Object Meta

    }
}
