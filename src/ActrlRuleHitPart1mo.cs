/*
 * Holds a flat record of unsigned counters, two doubles, two signed values and several strings,
 * split into egress and ingress groups and named by a node id, and moves it to and from one XML
 * element whose attribute names match the field names. LoadFromXml fills the private fields from
 * attributes, then walks the element's content and builds each nested element as a child through
 * ClassFactory. WriteXml emits the fields back as attributes, writes the children, then closes the
 * element. The fields have only getters, so within this class LoadFromXml is the one place they
 * change. The static Meta section lists property descriptors that code outside this class can
 * read, without touching an instance.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci 
{
    /// <summary>
    /// Each instance sits in a tree. The parent constructor links it upward, while AddChild and
    /// LoadFromXml append to the inherited child list that childWriteXml later serializes, so
    /// children written out are exactly what was added or loaded.
    /// </summary>
    public class ActrlRuleHitPart1mo: ManagedObject
    {
        /// <summary>
        /// Every field from here to repIntvStart is assigned only inside LoadFromXml and read
        /// through a get-only property. An instance built with either constructor keeps the
        /// language defaults (null strings, zero numbers, 0.0 doubles) until a load runs.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The egress fields and the ingress fields starting at ingrPktsAvg form two groups of
        /// twelve with the same suffixes and types, parsed and formatted by the same XmlConvert
        /// calls. A change to one group usually needs the matching change in the other, in
        /// WriteXml, LoadFromXml and the Meta list.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsBase;
        private ulong egrPktsCum;
        private ulong egrPktsLast;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        private string egrPktsThr;
        /// <summary>
        /// Tr is the only signed 64-bit value in each group. A negative attribute such as "-5"
        /// loads here, while the same text on any ulong field makes XmlConvert throw and ends up in
        /// xtraProperty instead.
        /// </summary>
        private long egrPktsTr;
        private ulong egrPktsTrBase;
        private ulong ingrPktsAvg;
        private ulong ingrPktsBase;
        private ulong ingrPktsCum;
        private ulong ingrPktsLast;
        private ulong ingrPktsMax;
        private ulong ingrPktsMin;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private ulong ingrPktsTrBase;
        /// <summary>
        /// lastCollOffset and nodeId are 32-bit unsigned. Text above 4294967295 overflows on load
        /// and is kept as a raw string in xtraProperty, leaving the field at its earlier value.
        /// </summary>
        private uint lastCollOffset;
        private string modTs;
        /// <summary>
        /// nodeId is the only property marked Naming in the Meta list and the only field MakeRn
        /// reads. Two instances with the same nodeId therefore produce the same relative name.
        /// </summary>
        private uint nodeId;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// 15 is binary 1111, so MarkDirty sets the low four bits of the inherited dirtyMask0 and
        /// replaces whatever bits were there before.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public ActrlRuleHitPart1mo() 
        {
        }

        /// <summary>
        /// The parent is set before this object is added to the parent's list, so the parent
        /// already sees a child whose parent link is in place when AddManagedObject runs. A null
        /// pMo throws on the second call at the latest.
        /// </summary>
        public ActrlRuleHitPart1mo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so bits above the low four that were set earlier are cleared.
        /// IsDirty, used by WriteXml in Dirty mode, is inherited and reads this state.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the other properties, this one is protected internal, so code outside the
        /// assembly and outside derived classes cannot read childAction, even though it is loaded
        /// and written like the rest.
        /// </summary>
        protected internal string ChildAction { get {return this.childAction; } }
        public ushort Cnt { get {return this.cnt; } }
        public ulong EgrPktsAvg { get {return this.egrPktsAvg; } }
        public ulong EgrPktsBase { get {return this.egrPktsBase; } }
        public ulong EgrPktsCum { get {return this.egrPktsCum; } }
        public ulong EgrPktsLast { get {return this.egrPktsLast; } }
        public ulong EgrPktsMax { get {return this.egrPktsMax; } }
        public ulong EgrPktsMin { get {return this.egrPktsMin; } }
        public ulong EgrPktsPer { get {return this.egrPktsPer; } }
        public double EgrPktsRate { get {return this.egrPktsRate; } }
        public ushort EgrPktsSpct { get {return this.egrPktsSpct; } }
        public string EgrPktsThr { get {return this.egrPktsThr; } }
        public long EgrPktsTr { get {return this.egrPktsTr; } }
        public ulong EgrPktsTrBase { get {return this.egrPktsTrBase; } }
        public ulong IngrPktsAvg { get {return this.ingrPktsAvg; } }
        public ulong IngrPktsBase { get {return this.ingrPktsBase; } }
        public ulong IngrPktsCum { get {return this.ingrPktsCum; } }
        public ulong IngrPktsLast { get {return this.ingrPktsLast; } }
        public ulong IngrPktsMax { get {return this.ingrPktsMax; } }
        public ulong IngrPktsMin { get {return this.ingrPktsMin; } }
        public ulong IngrPktsPer { get {return this.ingrPktsPer; } }
        public double IngrPktsRate { get {return this.ingrPktsRate; } }
        public ushort IngrPktsSpct { get {return this.ingrPktsSpct; } }
        public string IngrPktsThr { get {return this.ingrPktsThr; } }
        public long IngrPktsTr { get {return this.ingrPktsTr; } }
        public ulong IngrPktsTrBase { get {return this.ingrPktsTrBase; } }
        public uint LastCollOffset { get {return this.lastCollOffset; } }
        public string ModTs { get {return this.modTs; } }
        public uint NodeId { get {return this.nodeId; } }
        public string RepIntvEnd { get {return this.repIntvEnd; } }
        public string RepIntvStart { get {return this.repIntvStart; } }
        /// <summary>
        /// Only appends to the child list. Unlike the parent constructor, it does not call
        /// SetParentManagedObject on mo, so mo's parent link stays whatever it was.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Supplies the element name used when no name is given. The same name is in Meta, so
        /// renaming the element means changing both.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "actrlRuleHitPart1mo", option);
        }
        /// <summary>
        /// In Dirty mode a clean object writes nothing at all. A dirty one writes the start
        /// element, its children and the end element, but no attributes, because every attribute
        /// block below runs only for WriteXmlOption.All. Any option other than All and Dirty
        /// behaves like a dirty write.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && ! IsDirty() )
            {
                return;
            }

            // The caller passes localName, so the same object can be written under a different
            // element name. The attribute set does not change with it.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString formats numbers independent of the current culture, which
                // matches the XmlConvert parsing in LoadFromXml, so a value written here reads
                // back as the same number.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All)
            {
                // dn comes from the base class and is written in alphabetical position, not first.
                // The attribute order follows the property names, and LoadFromXml does not depend
                // on it except for the rn case.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(this.egrPktsAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsBase", XmlConvert.ToString(this.egrPktsBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(this.egrPktsCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsLast", XmlConvert.ToString(this.egrPktsLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(this.egrPktsMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(this.egrPktsMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(this.egrPktsPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(this.egrPktsRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(this.egrPktsSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
            }

            if (option == WriteXmlOption.All)
            {
                // Written with the signed overload, so a negative trend value appears with a
                // leading minus sign, for example "-12".
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(this.egrPktsTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(this.egrPktsTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(this.ingrPktsAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString(this.ingrPktsBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(this.ingrPktsCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString(this.ingrPktsLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(this.ingrPktsMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(this.ingrPktsMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(this.ingrPktsPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(this.ingrPktsRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(this.ingrPktsSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(this.ingrPktsTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(this.ingrPktsTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, the regex removes everything up to and including
                // the last slash that sits outside square brackets. The balancing group d counts
                // open brackets, and the conditional refuses a slash while d holds a capture. For
                // dn "topology/pod-1/node-101/CDactrlRuleHitPart1mo-101" the result is
                // "CDactrlRuleHitPart1mo-101". For "a/b/[x/y]" the result is "[x/y]", because the
                // inner slash is bracketed. If dn has no top-level slash, nothing matches and dn
                // is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                // status is the only property with ReadWrite access in the Meta list. It is still
                // written only in All mode, like the rest.
                w.WriteAttributeString("status", this.status);
            }

            // Children must follow the attributes. Once XmlWriter has written child content,
            // adding an attribute to this element throws, so any new attribute belongs above this
            // call.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// The reader must be positioned on this object's start element. Attributes are read first,
        /// then child elements until the matching end element. On return the reader sits on that
        /// end element, or on the last attribute when the element is empty, and the caller's next
        /// Read moves past it.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute. Once the reader sits on an attribute,
            // IsEmptyElement reports false, and an empty element would then fall into the content
            // loop and read past its own end.
            var isEmpty = r.IsEmptyElement;

            // The handle is stored here and passed unchanged to every child at the bottom of this
            // method, so a loaded subtree shares one handle. A null handle is passed along as
            // null.
            this.SetHandle(Acihandle);
            // Each attribute is handled inside its own try block, so a failure on one attribute
            // does not stop the others from loading.
            while (r.MoveToNextAttribute())
            {
                try 
                {
                    switch (r.Name)
                    {
                        case "childAction": 
                            {
                                this.childAction = r.Value;
                                break;
                            }
                        case "cnt": 
                            {
                                // XmlConvert.ToUInt16 throws on text it cannot parse or on values
                                // above 65535. For cnt="70000" the catch below stores the raw
                                // string in xtraProperty, and cnt keeps its previous value.
                                this.cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "dn": 
                            {
                                this.dn = r.Value;
                                break;
                            }
                        case "egrPktsAvg": 
                            {
                                this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsBase": 
                            {
                                this.egrPktsBase = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsCum": 
                            {
                                this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsLast": 
                            {
                                this.egrPktsLast = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsMax": 
                            {
                                this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsMin": 
                            {
                                this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsPer": 
                            {
                                this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsRate": 
                            {
                                this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "egrPktsSpct": 
                            {
                                this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "egrPktsThr": 
                            {
                                this.egrPktsThr = r.Value;
                                break;
                            }
                        case "egrPktsTr": 
                            {
                                // Signed parse. "-3" loads here, whereas ToUInt64 on the
                                // egrPktsTrBase line just below would throw for the same text.
                                this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "egrPktsTrBase": 
                            {
                                this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsAvg": 
                            {
                                this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsBase": 
                            {
                                this.ingrPktsBase = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsCum": 
                            {
                                this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsLast": 
                            {
                                this.ingrPktsLast = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsMax": 
                            {
                                this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsMin": 
                            {
                                this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsPer": 
                            {
                                this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsRate": 
                            {
                                this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "ingrPktsSpct": 
                            {
                                this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "ingrPktsThr": 
                            {
                                this.ingrPktsThr = r.Value;
                                break;
                            }
                        case "ingrPktsTr": 
                            {
                                this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "ingrPktsTrBase": 
                            {
                                this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "lastCollOffset": 
                            {
                                this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "modTs": 
                            {
                                this.modTs = r.Value;
                                break;
                            }
                        case "nodeId": 
                            {
                                this.nodeId = XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "repIntvEnd": 
                            {
                                this.repIntvEnd = r.Value;
                                break;
                            }
                        case "repIntvStart": 
                            {
                                this.repIntvStart = r.Value;
                                break;
                            }
                        case "rn": 
                            {
                                // Uses whatever dn holds when the rn attribute is reached, so the
                                // dn fallback depends on the dn attribute having been read earlier
                                // in attribute order, or on dn having been set before the load.
                                // The regex is the same one WriteXml uses.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status": 
                            {
                                this.status = r.Value;
                                break;
                            }
                        default: 
                            {
                                // Attributes with no matching field are kept in xtraProperty
                                // instead of being dropped. If Add throws, the catch below writes
                                // the same value through the indexer, so the latest value for that
                                // key wins.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // Also reached when a typed parse above fails. The attribute then lives only
                    // in xtraProperty under the converted name, and the typed field is left
                    // untouched.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content, and the reader still sits on its last attribute.
            // Returning here keeps the content loop from consuming nodes that belong to the
            // parent.
            if (isEmpty)
            {
                return;
            }

            // Read first moves off the attributes into the element's content and then walks node
            // by node.
            while (r.Read())
            {
 
                // Each nested LoadFromXml returns positioned on its own end element, so the first
                // EndElement this loop sees while not inside a child is this object's closing tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
  
                // Text, whitespace, comments and other non-element nodes are skipped. Character
                // content inside this element is therefore ignored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The concrete type is chosen from the element name by ClassFactory. The cast to
                // AciBase throws if the factory returns something else.
                AciBase ManagedObject = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ManagedObject);
                // The child is already in the list before it loads, so a child whose load throws
                // partway stays attached with whatever it read so far.
                ManagedObject.LoadFromXml(r, Acihandle);

            }
        }

        /// <summary>
        /// Builds the prefix plus the decimal nodeId. nodeId 101 gives "CDactrlRuleHitPart1mo-101",
        /// matching the rn template in Meta. A default instance gives "CDactrlRuleHitPart1mo-0".
        /// </summary>
        public override string MakeRn() 
        {
            string rn = string.Format("CDactrlRuleHitPart1mo-{0}", this.nodeId.ToString());
            return rn;
        }

        /// <summary>
        /// string.Format with no arguments returns its format string as is, so this always returns
        /// the literal "None", whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        /// <summary>
        /// Holds the same three names as the privilege array passed to Meta below. They are
        /// separate arrays, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege  = new string[]  {"admin", "tenant-epg", "tenant-network-profile"};

        #region ' Meta '
        /// <summary>
        /// Each descriptor pairs the property name with its XML attribute name and CLR type. All of
        /// them are ReadOnly except NodeId, which is Naming, and Status, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        /// <summary>
        /// Accepts a comma-separated list of names taken from the alternation: up to 57 names each
        /// followed by a comma, then at most one more with no comma. "avgMajor,rateHigh" matches as
        /// one repetition followed by the final name. The ingress descriptor carries the identical
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(System.Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        /// <summary>
        /// Describes a timestamp of four-digit year, month 01 to 12, day 00 to 31, a T, and hour 00
        /// to 23 with minutes and seconds. Optional three-digit fractional seconds and an optional
        /// plus-sign offset of two two-digit fields can follow. ModTs is the only descriptor whose
        /// following array is non-empty, holding defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[]  { "0-4294967295"  }
);
        /// <summary>
        /// The only Naming descriptor, which matches MakeRn and the {nodeId} placeholder in the
        /// Meta rn template reading nodeId alone.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        /// <summary>
        /// The repIntvEnd and repIntvStart descriptors share the ModTs timestamp pattern but have
        /// empty arrays where ModTs has its two extra names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]  { "0-4294967295"  }
);
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]  { "0-4294967295"  }
);
        /// <summary>
        /// rn and dn are the only descriptors with 0 and 256 in the positions where the others pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]  { "0-4294967295"  }
);
        /// <summary>
        /// Accepts up to two of created, modified or deleted, each followed by a comma, then
        /// optionally one more. "created,modified" matches as one repetition plus the final word.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]  { "0-4294967295"  }
);

        #endregion ' Meta '

        #region Ctor MetaModel

        /// <summary>
        /// Static field initializers run in textual order, so this must stay below every descriptor
        /// it lists. Moved above them, it would capture null entries. The rn template here and the
        /// format string in MakeRn must agree on both the prefix and the nodeId placeholder.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPart1mo", "actrlRuleHitPart1mo", "CDactrlRuleHitPart1mo-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsBaseMeta, EgrPktsCumMeta, EgrPktsLastMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsAvgMeta, IngrPktsBaseMeta, IngrPktsCumMeta, IngrPktsLastMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
);

    #endregion Ctor MetaModel
    }
}
