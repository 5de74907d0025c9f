/*
 * Holds one record of thirty fields and moves it to and from XML elements named actrlRuleHit1year:
 * a count, two parallel groups of twelve packet values, a collection offset, three text timestamps
 * and a childAction string. LoadFromXml fills the fields from the reader's attributes and keeps
 * unknown or unparseable ones as raw text in xtraProperty. It then builds each nested element
 * through ClassFactory and recurses into it. WriteXml emits the same attributes plus the inherited
 * dn, rn and status, then the children through childWriteXml. When rn is empty it is derived from
 * dn, both on read and on write, and the static AciPropertyMeta fields plus Meta describe every
 * attribute's type, access and value pattern.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
    //mit
    public class ActrlRuleHit1year : ManagedObject
    {
        private static System.Collections.Generic.Dictionary<string, int> propertyIndex;
		//constructor

//begin constructor

        public ActrlRuleHit1year()
        {
        }

//end constructor


        public ActrlRuleHit1year(ManagedObject pMo) {
            // Sets this object's parent link and then registers it with pMo through
            // AddManagedObject, so an object built this way is tied to its parent in both
            // directions. A null pMo fails at the second call at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        


//begin properties declaring

        private string childAction;
        /// <summary>
        /// cnt is a ushort, so LoadFromXml accepts only 0 to 65535. A larger text value makes
        /// XmlConvert.ToUInt16 throw, the raw text goes to xtraProperty instead, and cnt keeps its
        /// earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Each egrPkts field has a same-named, same-typed ingrPkts partner further down. Each pair
        /// sits side by side in the getters, WriteXml, LoadFromXml and the metadata, so a change to
        /// one usually needs the matching change to the other in all four places.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsBase;
        private ulong egrPktsCum;
        private ulong egrPktsLast;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        /// <summary>
        /// Rate is the only floating-point value in each group. XmlConvert writes and reads doubles
        /// in culture-independent form, including INF, -INF and NaN, so these values round-trip
        /// through WriteXml and LoadFromXml whatever the thread's culture.
        /// </summary>
        private double egrPktsRate;
        /// <summary>
        /// Spct is a ushort like cnt, so parsed text above 65535 or below 0 ends up in xtraProperty
        /// rather than here.
        /// </summary>
        private ushort egrPktsSpct;
        /// <summary>
        /// Thr is kept as raw text. EgrPktsThrMeta gives a comma-separated pattern for it, but
        /// neither LoadFromXml nor WriteXml checks values against that pattern.
        /// </summary>
        private string egrPktsThr;
        /// <summary>
        /// Tr is the one signed 64-bit field in each group and is parsed with XmlConvert.ToInt64,
        /// so a leading minus sign is accepted here. The same text would make every ulong field's
        /// parse throw.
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
        /// lastCollOffset is a uint parsed with XmlConvert.ToUInt32, so valid text runs from 0 to
        /// 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay as the attribute's text with no date parsing, so
        /// WriteXml writes them back exactly as LoadFromXml read them.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

//end properties declaring


//begin dirtymask constants

        private const uint FLD_MASK0 = 15u;

//end dirtymask constants



        public override void MarkDirty() {
            // Assigns rather than ORs. FLD_MASK0 is 15, the four low bits, so any other bits
            // already in dirtyMask0 are cleared. WriteXml with option Dirty writes the element
            // only when IsDirty reports true.
            dirtyMask0 = ActrlRuleHit1year.FLD_MASK0;
        }
        



//begin property accesor


        protected internal string ChildAction
        {
            // ChildAction is protected internal while every other getter here is public, yet the
            // value is still written as an attribute under option All.
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// The properties are getters only, and the fields change only through LoadFromXml. This
        /// matches the ReadOnly access given to every one of these properties in the metadata
        /// below.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ulong EgrPktsAvg
        {
            get
            {
                return this.egrPktsAvg;
            }
        }

        public ulong EgrPktsBase
        {
            get
            {
                return this.egrPktsBase;
            }
        }

        public ulong EgrPktsCum
        {
            get
            {
                return this.egrPktsCum;
            }
        }

        public ulong EgrPktsLast
        {
            get
            {
                return this.egrPktsLast;
            }
        }

        public ulong EgrPktsMax
        {
            get
            {
                return this.egrPktsMax;
            }
        }

        public ulong EgrPktsMin
        {
            get
            {
                return this.egrPktsMin;
            }
        }

        public ulong EgrPktsPer
        {
            get
            {
                return this.egrPktsPer;
            }
        }

        public double EgrPktsRate
        {
            get
            {
                return this.egrPktsRate;
            }
        }

        public ushort EgrPktsSpct
        {
            get
            {
                return this.egrPktsSpct;
            }
        }

        public string EgrPktsThr
        {
            get
            {
                return this.egrPktsThr;
            }
        }

        public long EgrPktsTr
        {
            get
            {
                return this.egrPktsTr;
            }
        }

        public ulong EgrPktsTrBase
        {
            get
            {
                return this.egrPktsTrBase;
            }
        }

        public ulong IngrPktsAvg
        {
            get
            {
                return this.ingrPktsAvg;
            }
        }

        public ulong IngrPktsBase
        {
            get
            {
                return this.ingrPktsBase;
            }
        }

        public ulong IngrPktsCum
        {
            get
            {
                return this.ingrPktsCum;
            }
        }

        public ulong IngrPktsLast
        {
            get
            {
                return this.ingrPktsLast;
            }
        }

        public ulong IngrPktsMax
        {
            get
            {
                return this.ingrPktsMax;
            }
        }

        public ulong IngrPktsMin
        {
            get
            {
                return this.ingrPktsMin;
            }
        }

        public ulong IngrPktsPer
        {
            get
            {
                return this.ingrPktsPer;
            }
        }

        public double IngrPktsRate
        {
            get
            {
                return this.ingrPktsRate;
            }
        }

        public ushort IngrPktsSpct
        {
            get
            {
                return this.ingrPktsSpct;
            }
        }

        public string IngrPktsThr
        {
            get
            {
                return this.ingrPktsThr;
            }
        }

        public long IngrPktsTr
        {
            get
            {
                return this.ingrPktsTr;
            }
        }

        public ulong IngrPktsTrBase
        {
            get
            {
                return this.ingrPktsTrBase;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

//end property accesor



        //add child object
        public void AddChild(ManagedObject mo)
        {
            // The cast throws InvalidCastException when mo is not an AciBase, so only
            // AciBase-derived objects enter child. Unlike the parent constructor, nothing here
            // sets mo's parent link.
            child.Add((AciBase)mo);
        }




        //write xml attributes
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the element name actrlRuleHit1year, the same as the second string passed to
            // Meta.
            WriteXml(w, "actrlRuleHit1year", option);
        }



        //write xml attributes
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With option Dirty and a clean object nothing is written at all, not even the
            // children. With Dirty and a dirty object the element is written, but every attribute
            // below is guarded by option All, so it carries no attributes of its own.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
                return;

            w.WriteStartElement(localName);

            // Attributes are written in alphabetical name order, dn, rn and status included, and
            // each is guarded by option All. Any other option value skips every attribute.
            if (option == WriteXmlOption.All)
            {
                // childAction has no AciPropertyMeta entry in Meta, yet it is still written here
                // and read back in LoadFromXml.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString produces culture-independent numbers, which is the form
                // XmlConvert.ToUInt16 and the other parsers in LoadFromXml expect on the way back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All)
            {
                // dn is inherited and written exactly as stored.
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
                // Written as stored text, without any check against the pattern in EgrPktsThrMeta.
                w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
            }

            if (option == WriteXmlOption.All)
            {
                // Tr is signed, so a negative value is written with a leading minus.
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
                // repIntvEnd comes before repIntvStart only because of alphabetical order.
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty and dn is not, rn is derived from dn. The pattern
                // pushes group d on '[' and pops it on ']', and the conditional (?(d)(?!)) fails
                // while a '[' is still open. The greedy repeat therefore backs off to the last '/'
                // reached with brackets balanced and removes everything up to and including it.
                // For dn uni/tn-a/r-[x/y]/leaf this strips uni/tn-a/r-[x/y]/ and writes leaf,
                // because the '/' inside the brackets never qualifies. If no such '/' exists,
                // Regex.Replace returns dn unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                // status is written as stored, and StatusMeta is the only ReadWrite property meta
                // in this class.
                w.WriteAttributeString("status", this.status);
            }





            // Children come after every attribute because an XmlWriter does not allow attributes
            // once element content has started. WriteEndElement then closes this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        
        
        //load from xml
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {

            // IsEmptyElement must be read before moving to the attributes, because while the
            // reader sits on an attribute it reports false. The saved value later decides whether
            // any child content follows.
            bool inChild = r.IsEmptyElement;
            // The same handle is passed on to every child loaded further down.
            SetHandle(Acihandle);

            // Visits each attribute of the current element once. The switch compares names
            // ordinally and case-sensitively, so a differently cased name falls to default.
            while (r.MoveToNextAttribute()) {
                 // Each attribute has its own try, so one bad value does not stop the remaining
                 // attributes from loading.
                 try {
                    switch (r.Name) {
//begin attribute Processing

            
            
                        case "childAction": 
                            this.childAction = r.Value;
                            break;
            
                        case "cnt": 
                            // XmlConvert.ToUInt16 throws on text that is not an integer or lies
                            // outside 0 to 65535, which sends the value to the catch below.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
            
                        case "dn": 
                            // The rn case below reads this.dn, so it sees this attribute's value
                            // only if dn appears before rn in the element.
                            this.dn = r.Value;
                            break;
            
                        case "egrPktsAvg": 
                            // XmlConvert.ToUInt64 rejects negative numbers and anything above
                            // 18446744073709551615, and such values end up in xtraProperty.
                            this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "egrPktsBase": 
                            this.egrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "egrPktsCum": 
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "egrPktsLast": 
                            this.egrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "egrPktsMax": 
                            this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "egrPktsMin": 
                            this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "egrPktsPer": 
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "egrPktsRate": 
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
            
                        case "egrPktsSpct": 
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
            
                        case "egrPktsThr": 
                            this.egrPktsThr = r.Value;
                            break;
            
                        case "egrPktsTr": 
                            // XmlConvert.ToInt64 accepts a leading minus, unlike the ulong parses
                            // around it.
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
            
                        case "egrPktsTrBase": 
                            this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "ingrPktsAvg": 
                            this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "ingrPktsBase": 
                            this.ingrPktsBase = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "ingrPktsCum": 
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "ingrPktsLast": 
                            this.ingrPktsLast = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "ingrPktsMax": 
                            this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "ingrPktsMin": 
                            this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "ingrPktsPer": 
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "ingrPktsRate": 
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
            
                        case "ingrPktsSpct": 
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
            
                        case "ingrPktsThr": 
                            this.ingrPktsThr = r.Value;
                            break;
            
                        case "ingrPktsTr": 
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
            
                        case "ingrPktsTrBase": 
                            this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
            
                        case "lastCollOffset": 
                            // Text outside 0 to 4294967295 fails XmlConvert.ToUInt32 and goes to
                            // the catch.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
            
                        case "modTs": 
                            this.modTs = r.Value;
                            break;
            
                        case "repIntvEnd": 
                            this.repIntvEnd = r.Value;
                            break;
            
                        case "repIntvStart": 
                            this.repIntvStart = r.Value;
                            break;
            
                        case "rn": 
                            // Uses the same dn-based derivation as WriteXml when the attribute is
                            // empty. Attributes arrive in document order, so if rn precedes dn,
                            // this.dn still holds its value from before this call. If that value
                            // is null or empty, the empty r.Value is stored as is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
            
                        case "status": 
                            this.status = r.Value;
                            break;

//end attribute Processing
                        default:
                            // An attribute with no case is kept as raw text in xtraProperty under
                            // the key Utils.FirstCharUpper returns for its name, so it survives
                            // loading without a field.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                 } catch {   // in case of a value that cannot be converted.
                    // Any exception in the switch, such as a failed number conversion or one
                    // thrown by the default branch's Add, ends here. The raw text is then stored
                    // by indexer under the same key, replacing any earlier entry, and the typed
                    // field keeps its prior value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                 }
            }

            // An empty element has no content or end tag of its own. Reading on would walk into
            // the following siblings and the parent's end tag and load them as children.
            if (inChild) {
                return;
            }

            // Read moves from the last attribute into the element's content, and the loop stops at
            // the first EndElement. That tag is this element's own only if each child's
            // LoadFromXml leaves the reader at that child's end, as this method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element's name selects the class through ClassFactory.CreateObject. The
                // child is added to the list before it loads and receives the same handle.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // The child consumes its own attributes and content with the shared reader before
                // this loop calls Read again.
                child.LoadFromXml(r, Acihandle);
            }
        }
        


        /// <summary>
        /// Returns the fixed text CDactrlRuleHit1year, the same for every instance and equal to the
        /// third string passed to Meta. No field feeds into it.
        /// </summary>
        public override string MakeRn() {

//begin RN processing
            string rn = "CDactrlRuleHit1year";
//end RN processing

            return rn;
        }

        public string MakePDn() {
            // string.Format with no placeholders returns its format string unchanged, so every
            // call returns the literal None.
            return string.Format("None");
        }
        


        #region ManagedObject Members
        /// <summary>
        /// Holds the same two entries as the privilege list passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-security" };
        
	/// <summary>
	/// Every property meta here uses _VersionMeta.Version102j and ends with the single-element
	/// array 0-4294967295, whatever the field's type. Only DnMeta and RnMeta pass 0 and 256 in the
	/// two slots the others leave null.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	/// <summary>
	/// The pattern allows up to 57 names each followed by a comma, then at most one more name, so
	/// at most 58 names in total. The alternation itself lists 58 names. Both parts may be empty,
	/// so an empty string also matches.
	/// </summary>
	public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	/// <summary>
	/// Same comma-separated name pattern as EgrPktsThrMeta.
	/// </summary>
	public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	/// <summary>
	/// The pattern asks for a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
	/// minute and second 00 to 59, an optional three-digit fraction, and an optional '+' offset of
	/// two two-digit parts. This meta alone puts defaultValue and never in the array slot the
	/// others leave empty.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, 
                                                                           @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                           new string[] {"defaultValue","never",}, new string[] {"0-4294967295"} );
        
	/// <summary>
	/// Same timestamp pattern as ModTsMeta, with an empty array in that slot.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, 
                                                                                @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                                new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, 
                                                                                  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
                                                                                  new string[] {  }, new string[] {"0-4294967295"} );
        
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"} );
        
	/// <summary>
	/// The only ReadWrite meta. Its pattern accepts up to three of created, modified and deleted,
	/// separated by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"} );

        /// <summary>
        /// Meta marks the class OutputOnly and lists all 32 property metas in alphabetical order.
        /// Its first three strings match the class name, the element name used by WriteXml and the
        /// result of MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHit1year", "actrlRuleHit1year", "CDactrlRuleHit1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", "tenant-security" }, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsBaseMeta, EgrPktsCumMeta, EgrPktsLastMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsAvgMeta, IngrPktsBaseMeta, IngrPktsCumMeta, IngrPktsLastMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        #endregion



    }
}
