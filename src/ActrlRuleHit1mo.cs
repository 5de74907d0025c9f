/*
 * Holds two parallel sets of packet counters, the egrPkts* and ingrPkts* values, plus a few
 * timestamps, and moves them between XML and typed fields. LoadFromXml reads an element's
 * attributes into the private fields. It keeps unknown or unparsable attributes in xtraProperty,
 * then builds a child object through ClassFactory for each nested element. WriteXml emits the same
 * attributes and then the children, so one object round-trips as one element. The fields have
 * getters only, so LoadFromXml is the only shown way to set them. The static metadata at the end
 * describes each attribute's type, access and pattern for the surrounding framework.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
#pragma warning disable 1591
	/// <summary>
	/// One instance stands for one XML element. The fields rn, dn, status, child, xtraProperty and
	/// dirtyMask0 are inherited and are read and written here alongside the private fields.
	/// </summary>
	public  class ActrlRuleHit1mo : ManagedObject
    {
        /// <summary>
        /// Read and written only under WriteXmlOption.All and LoadFromXml. Unlike the other fields,
        /// it has no AciPropertyMeta entry in Meta.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort, so LoadFromXml accepts only 0 to 65535. A text such as "70000" makes
        /// XmlConvert.ToUInt16 throw OverflowException. The catch then stores "70000" in
        /// xtraProperty under "Cnt", and cnt keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The egrPkts* group here and the ingrPkts* group below have the same members and types in
        /// the same order, and each pair is parsed and written the same way. When editing one
        /// group, keep the other, the property list, WriteXml, LoadFromXml and Meta in step.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsBase;
        private ulong egrPktsCum;
        private ulong egrPktsLast;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        /// <summary>
        /// The two *Rate fields are the only doubles. They pass through XmlConvert in both
        /// directions, so the text is culture-invariant.
        /// </summary>
        private double egrPktsRate;
        private ushort egrPktsSpct;
        /// <summary>
        /// Kept as raw text. EgrPktsThrMeta describes it as a comma-joined list of fixed tokens,
        /// but LoadFromXml stores whatever the attribute holds without checking.
        /// </summary>
        private string egrPktsThr;
        /// <summary>
        /// Signed, unlike the unsigned fields beside it, so a negative value such as "-5" in the
        /// egrPktsTr attribute parses into this field.
        /// </summary>
        private Int64 egrPktsTr;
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
        private Int64 ingrPktsTr;
        private ulong ingrPktsTrBase;
        /// <summary>
        /// A uint, so LoadFromXml accepts 0 to 4294967295. Anything outside that range goes to
        /// xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields stay strings and are never parsed, so their text survives a
        /// load and write round trip unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0 in one assignment.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default (0, 0.0 or null) with no parent. Values arrive only
        /// through a later LoadFromXml.
        /// </summary>
        public ActrlRuleHit1mo() 
        {
        }

        /// <summary>
        /// Links both ways: the parent is recorded first, then this object adds itself to pMo. A
        /// null pMo ends in a NullReferenceException at the latest at the AddManagedObject call.
        /// </summary>
        public  ActrlRuleHit1mo(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than combines, so any bits already in dirtyMask0 are replaced by
        /// FLD_MASK0. After this call, WriteXml with the Dirty option no longer skips the object
        /// when IsDirty reports the mask.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;

        }

        #region properties
        /// <summary>
        /// protected internal rather than public, so only this assembly and subclasses can read
        /// childAction.
        /// </summary>
        protected internal string ChildAction
        { 
            get { return childAction; }
        }

        /// <summary>
        /// Every getter returns the field as last loaded, and there are no setters, so values
        /// change only through LoadFromXml.
        /// </summary>
        public ushort Cnt
        { 
            get { return cnt; }
        }

        public ulong EgrPktsAvg
        { 
            get { return egrPktsAvg; }
        }

        public ulong EgrPktsBase
        { 
            get { return egrPktsBase; }
        }

        public ulong EgrPktsCum
        { 
            get { return egrPktsCum; }
        }

        public ulong EgrPktsLast
        { 
            get { return egrPktsLast; }
        }

        public ulong EgrPktsMax
        { 
            get { return egrPktsMax; }
        }

        public ulong EgrPktsMin
        { 
            get { return egrPktsMin; }
        }

        public ulong EgrPktsPer
        { 
            get { return egrPktsPer; }
        }

        public double EgrPktsRate
        { 
            get { return egrPktsRate; }
        }

        public ushort EgrPktsSpct
        { 
            get { return egrPktsSpct; }
        }

        /// <summary>
        /// Returns the raw comma-joined text, or null when no egrPktsThr attribute has been loaded.
        /// </summary>
        public string EgrPktsThr
        { 
            get { return egrPktsThr; }
        }

        /// <summary>
        /// The only signed 64-bit counter in the egress group, so it may be negative while its
        /// TrBase partner cannot.
        /// </summary>
        public Int64 EgrPktsTr
        { 
            get { return egrPktsTr; }
        }

        public ulong EgrPktsTrBase
        { 
            get { return egrPktsTrBase; }
        }

        public ulong IngrPktsAvg
        { 
            get { return ingrPktsAvg; }
        }

        public ulong IngrPktsBase
        { 
            get { return ingrPktsBase; }
        }

        public ulong IngrPktsCum
        { 
            get { return ingrPktsCum; }
        }

        public ulong IngrPktsLast
        { 
            get { return ingrPktsLast; }
        }

        public ulong IngrPktsMax
        { 
            get { return ingrPktsMax; }
        }

        public ulong IngrPktsMin
        { 
            get { return ingrPktsMin; }
        }

        public ulong IngrPktsPer
        { 
            get { return ingrPktsPer; }
        }

        public double IngrPktsRate
        { 
            get { return ingrPktsRate; }
        }

        public ushort IngrPktsSpct
        { 
            get { return ingrPktsSpct; }
        }

        public string IngrPktsThr
        { 
            get { return ingrPktsThr; }
        }

        public Int64 IngrPktsTr
        { 
            get { return ingrPktsTr; }
        }

        public ulong IngrPktsTrBase
        { 
            get { return ingrPktsTrBase; }
        }

        public uint LastCollOffset
        { 
            get { return lastCollOffset; }
        }

        /// <summary>
        /// Null until an modTs attribute is loaded. The text is returned exactly as read, with no
        /// date parsing.
        /// </summary>
        public string ModTs
        { 
            get { return modTs; }
        }

        public string RepIntvEnd
        { 
            get { return repIntvEnd; }
        }

        public string RepIntvStart
        { 
            get { return repIntvStart; }
        }

        #endregion

        #region Mo Addition/Writing
        /// <summary>
        /// The explicit cast rejects an object that is not an AciBase with an InvalidCastException
        /// before anything is added. The method does not set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

	    /// <summary>
	    /// Fixed-name entry point. It delegates with the element name "actrlRuleHit1mo", which
	    /// equals the second argument of Meta.
	    /// </summary>
	    public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
	    {
            WriteXml(w, "actrlRuleHit1mo", option);
	    }
	
        /// <summary>
        /// Writes this object as one element named localName, so a caller can nest it under another
        /// tag name. With Dirty, a clean object writes nothing, not even its children. A dirty
        /// object writes an element with no attributes, because every attribute below is guarded by
        /// option == All, and then its children with the same option. Any option other than All
        /// therefore writes no attributes at all.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // XmlWriter requires every attribute to be written before any child content. The
            // attribute block must stay between this call and childWriteXml.
            w.WriteStartElement(localName);
            #region attribute
            if (option == WriteXmlOption.All)
            {
                // String values are passed as they are; XmlWriter itself escapes characters such
                // as quotes, ampersands and angle brackets inside attribute values.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert so the text is culture-invariant and matches the
                // XmlConvert.To* calls in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // Attributes are emitted in alphabetical order of name, with the inherited dn, rn
                // and status slotted in. XML itself ignores attribute order, but LoadFromXml's rn
                // derivation needs dn read before rn, and this order gives that.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(egrPktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsBase", XmlConvert.ToString(egrPktsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(egrPktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsLast", XmlConvert.ToString(egrPktsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(egrPktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(egrPktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(egrPktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(egrPktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(egrPktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsThr", egrPktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                // Int64 text may carry a leading minus sign, which the ToInt64 parse in
                // LoadFromXml accepts.
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(egrPktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString(egrPktsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(ingrPktsAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsBase", XmlConvert.ToString(ingrPktsBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(ingrPktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsLast", XmlConvert.ToString(ingrPktsLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(ingrPktsMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(ingrPktsMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(ingrPktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(ingrPktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(ingrPktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(ingrPktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString(ingrPktsTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // An empty or null rn is replaced here by a value derived from dn, when dn is set.
                // The regex uses .NET balancing groups to strip the longest prefix ending in a '/'
                // outside square brackets. For dn "uni/tn-a/[x/y]", the '/' inside the brackets
                // cannot end the match because the d stack is non-empty there, so the written rn
                // is "[x/y]". The rn field itself is left unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            #endregion
            // Children receive the same option, so under Dirty a clean child of this type writes
            // nothing, while the parent element is still written.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

	    /// <summary>
	    /// The reader must be on this element's start tag. Attributes are handled first; then, for
	    /// a non-empty element, nested elements are loaded as children until the matching end tag.
	    /// Fields not present as attributes keep their earlier values, so loading twice merges
	    /// rather than resets.
	    /// </summary>
	    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because once the reader sits on an
            // attribute node IsEmptyElement no longer describes the element.
            bool isEmptyElement = r.IsEmptyElement;
            // Stored before anything else; the same handle is later passed to every child's
            // LoadFromXml.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed in its own try block, so one bad value does not stop
                // the remaining attributes from loading.
                try
                {
                    switch (r.Name)
                    { 
                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }
                        case "cnt":
                            {
                                cnt =  XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }
                        // Numeric cases throw FormatException on non-numeric text and
                        // OverflowException on out-of-range text. Either way the catch below keeps
                        // the raw text.
                        case "egrPktsAvg":
                            {
                                egrPktsAvg =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsBase":
                            {
                                egrPktsBase =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsCum":
                            {
                                egrPktsCum =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsLast":
                            {
                                egrPktsLast =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsMax":
                            {
                                egrPktsMax =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsMin":
                            {
                                egrPktsMin =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsPer":
                            {
                                egrPktsPer =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "egrPktsRate":
                            {
                                egrPktsRate =  XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "egrPktsSpct":
                            {
                                egrPktsSpct =  XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "egrPktsThr":
                            {
                                egrPktsThr = r.Value;
                                break;
                            }
                        case "egrPktsTr":
                            {
                                egrPktsTr =  XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "egrPktsTrBase":
                            {
                                egrPktsTrBase =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsAvg":
                            {
                                ingrPktsAvg =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsBase":
                            {
                                ingrPktsBase =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsCum":
                            {
                                ingrPktsCum =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsLast":
                            {
                                ingrPktsLast =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsMax":
                            {
                                ingrPktsMax =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsMin":
                            {
                                ingrPktsMin =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsPer":
                            {
                                ingrPktsPer =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "ingrPktsRate":
                            {
                                ingrPktsRate =  XmlConvert.ToDouble(r.Value);
                                break;
                            }
                        case "ingrPktsSpct":
                            {
                                ingrPktsSpct =  XmlConvert.ToUInt16(r.Value);
                                break;
                            }
                        case "ingrPktsThr":
                            {
                                ingrPktsThr = r.Value;
                                break;
                            }
                        case "ingrPktsTr":
                            {
                                ingrPktsTr =  XmlConvert.ToInt64(r.Value);
                                break;
                            }
                        case "ingrPktsTrBase":
                            {
                                ingrPktsTrBase =  XmlConvert.ToUInt64(r.Value);
                                break;
                            }
                        case "lastCollOffset":
                            {
                                lastCollOffset =  XmlConvert.ToUInt32(r.Value);
                                break;
                            }
                        case "modTs":
                            {
                                modTs = r.Value;
                                break;
                            }
                        case "repIntvEnd":
                            {
                                repIntvEnd = r.Value;
                                break;
                            }
                        case "repIntvStart":
                            {
                                repIntvStart = r.Value;
                                break;
                            }
                        case "rn":
                            {
                                // Uses the same dn-to-rn regex as WriteXml when the attribute is
                                // empty, but only if dn was already read in this loop. For an
                                // element written as rn="" before dn, rn stays "" here.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }
                        case "status":
                            {
                                status = r.Value;
                                break;
                            }
                        default:
                            { 
                                // Any attribute not listed above is kept in xtraProperty, keyed by
                                // its name with the first character upper-cased; for example,
                                // "fooBar" becomes "FooBar".
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); 
                                break;
                            }
                    }
                }
                catch(Exception)
                {
                    // Reached when a parse fails or when Add throws. The indexer assignment stores
                    // the raw text, replacing any earlier entry with the same key, and the typed
                    // field keeps its old value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                
                }
            }
            // A self-closing element has no end tag. Reading on from here would consume the
            // parent's following nodes as if they were children.
            if (isEmptyElement)
            {
                return;
            }
            while (r.Read())
            {
                // Returning on the first EndElement relies on each child's load consuming
                // everything through its own end tag, so the end tag seen here is this element's.
                if(r.NodeType == XmlNodeType.EndElement)
                { 
                    return; 
                }

                // Text, whitespace, comments and other non-element nodes are skipped without
                // effect.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the class. The child is added to child before its
                // LoadFromXml runs, so it stays in the list even if its load throws partway.
                AciBase cChild = ClassFactory.CreateObject(r.Name);
                child.Add(cChild);
                cChild.LoadFromXml(r, Acihandle);
            }
        }

        #endregion


        #region MetaDataFunctions

	    /// <summary>
	    /// Returns a fixed value equal to the third argument of Meta. It does not read rn or dn.
	    /// </summary>
	    public override string MakeRn()
	    {
		    return "CDactrlRuleHit1mo";
	    }
		
	    /// <summary>
	    /// Returns the fixed text "None"; string.Format with no arguments leaves the text as it is.
	    /// </summary>
	    public string MakePDn()
	    {
		    return string.Format("None");
	    }
        #endregion

#pragma warning restore 1591

        #region Meta infomation
		
		/// <summary>
		/// Holds the same two entries that are passed as a separate array literal to Meta. Changing
		/// this public array therefore does not change Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin","tenant-security",};
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name and CLR type, matching the
        /// fields and attributes above. Every entry here is ReadOnly except StatusMeta.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass the two uint arguments, 0 and 256; all
        /// others pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsBaseMeta = new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsLastMeta = new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 token-and-comma groups followed by at most one more token,
        /// so at most 58 tokens, each from one fixed list. IngrPktsThrMeta uses the identical
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsBaseMeta = new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsLastMeta = new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The pattern takes a four-digit year, a two-digit month and day, 'T', a 24-hour time,
        /// optional three-digit fractional seconds and an optional offset that must start with '+'.
        /// The extra array lists "defaultValue" and "never" as further values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});

        /// <summary>
        /// Ties together the class name, the element name WriteXml uses, the value MakeRn returns,
        /// the privileges and the ordered property list. ChildAction has no entry here.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHit1mo", "actrlRuleHit1mo", "CDactrlRuleHit1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { }, new string[] { "admin","tenant-security",}, new AciPropertyMeta[]{CntMeta,DnMeta,EgrPktsAvgMeta,EgrPktsBaseMeta,EgrPktsCumMeta,EgrPktsLastMeta,EgrPktsMaxMeta,EgrPktsMinMeta,EgrPktsPerMeta,EgrPktsRateMeta,EgrPktsSpctMeta,EgrPktsThrMeta,EgrPktsTrMeta,EgrPktsTrBaseMeta,IngrPktsAvgMeta,IngrPktsBaseMeta,IngrPktsCumMeta,IngrPktsLastMeta,IngrPktsMaxMeta,IngrPktsMinMeta,IngrPktsPerMeta,IngrPktsRateMeta,IngrPktsSpctMeta,IngrPktsThrMeta,IngrPktsTrMeta,IngrPktsTrBaseMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,});
        #endregion
    }
}
