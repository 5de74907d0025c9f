/*
 * Holds one read-only statistics record of leaf and spine counter fields and moves it between XML
 * and private fields. LoadFromXml fills the fields from the current reader element's attributes,
 * keeps unknown or unparsable attributes in xtraProperty, then builds and loads one child object
 * per nested element through ClassFactory. WriteXml reverses this: it emits the element, its
 * attributes when asked for everything, then the children. None of the public properties has a
 * setter, so values change only by loading. The static metadata block at the end describes each
 * property's type, access and allowed pattern.
 */
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Uses dn, rn, status, child, xtraProperty and dirtyMask0 from its base types without
    /// declaring them here.
    /// </summary>
    public class IsisTreeCalcNodeStats5min : ManagedObject {
        /// <summary>
        /// Only LoadFromXml sets this; it is read through ChildAction and written back only under
        /// WriteXmlOption.All.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Stored as ushort, so a loaded value above 65535 fails conversion and lands in
        /// xtraProperty instead of here.
        /// </summary>
        private ushort cnt;
        private uint lastCollOffset;
        private uint leafCountAvg;
        private uint leafCountBase;
        private uint leafCountCum;
        private uint leafCountLast;
        private uint leafCountMax;
        private uint leafCountMin;
        private uint leafCountPer;
        /// <summary>
        /// Parsed and written with XmlConvert, so it round-trips independently of culture and
        /// accepts the XML forms INF, -INF and NaN.
        /// </summary>
        private double leafCountRate;
        private ushort leafCountSpct;
        /// <summary>
        /// Kept as the raw attribute string; LeafCountThrMeta describes a comma-separated list of
        /// flag names, but nothing in this class checks the value against that pattern.
        /// </summary>
        private string leafCountThr;
        /// <summary>
        /// One of only two signed integer fields (with spineCountTr), so it can hold negative
        /// values parsed by XmlConvert.ToInt32.
        /// </summary>
        private int leafCountTr;
        private uint leafCountTrBase;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay as raw strings; they are never parsed into
        /// dates, so any text loads and is written back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private uint spineCountAvg;
        private uint spineCountBase;
        private uint spineCountCum;
        private uint spineCountLast;
        private uint spineCountMax;
        private uint spineCountMin;
        private uint spineCountPer;
        private double spineCountRate;
        private ushort spineCountSpct;
        private string spineCountThr;
        private int spineCountTr;
        private uint spineCountTrBase;
        /// <summary>
        /// MarkDirty assigns this value wholesale; 15 has its low four bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) until LoadFromXml fills
        /// them; no parent is attached.
        /// </summary>
        public IsisTreeCalcNodeStats5min() { }
        /// <summary>
        /// Links both ways: this object records pMo as its parent and is added to pMo's children,
        /// so a null pMo throws at pMo.AddManagedObject.
        /// </summary>
        public IsisTreeCalcNodeStats5min(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

        /// <summary>
        /// Overwrites dirtyMask0 instead of OR-ing into it, so any other bits previously set in
        /// that mask are cleared.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

        // This function is to extract the ChildAction for current mo
        protected internal string ChildAction { get { return this.childAction; } }

        //Accepted action values for ChildAction property
        public bool AcceptChildAction(string value) { AciHandle.CheckString(value, 4, "create,modify,delete,none"); return true; }

        // Property Cnt
        public ushort Cnt { get { return cnt; } }

        // Property LastCollOffset
        public uint LastCollOffset { get { return lastCollOffset; } }



        // Property LeafCountAvg
        public uint LeafCountAvg { get { return leafCountAvg; } }



        // Property LeafCountBase
        public uint LeafCountBase { get { return leafCountBase; } }



        // Property LeafCountCum
        public uint LeafCountCum { get { return leafCountCum; } }



        // Property LeafCountLast
        public uint LeafCountLast { get { return leafCountLast; } }



        // Property LeafCountMax
        public uint LeafCountMax { get { return leafCountMax; } }



        // Property LeafCountMin
        public uint LeafCountMin { get { return leafCountMin; } }



        // Property LeafCountPer
        public uint LeafCountPer { get { return leafCountPer; } }



        // Property LeafCountRate
        public double LeafCountRate { get { return leafCountRate; } }



        // Property LeafCountSpct
        public ushort LeafCountSpct { get { return leafCountSpct; } }



        // Property LeafCountThr
        public string LeafCountThr { get { return leafCountThr; } }



        // Property LeafCountTr
        public int LeafCountTr { get { return leafCountTr; } }



        // Property LeafCountTrBase
        public uint LeafCountTrBase { get { return leafCountTrBase; } }



        // Property ModTs
        public string ModTs { get { return modTs; } }



        // Property RepIntvEnd
        public string RepIntvEnd { get { return repIntvEnd; } }



        // Property RepIntvStart
        public string RepIntvStart { get { return repIntvStart; } }

        // Property SpineCountAvg
        public uint SpineCountAvg { get { return spineCountAvg; } }



        // Property SpineCountBase
        public uint SpineCountBase { get { return spineCountBase; } }



        // Property SpineCountCum
        public uint SpineCountCum { get { return spineCountCum; } }



        // Property SpineCountLast
        public uint SpineCountLast { get { return spineCountLast; } }



        // Property SpineCountMax
        public uint SpineCountMax { get { return spineCountMax; } }



        // Property SpineCountMin
        public uint SpineCountMin { get { return spineCountMin; } }



        // Property SpineCountPer
        public uint SpineCountPer { get { return spineCountPer; } }



        // Property SpineCountRate
        public double SpineCountRate { get { return spineCountRate; } }



        // Property SpineCountSpct
        public ushort SpineCountSpct { get { return spineCountSpct; } }



        // Property SpineCountThr
        public string SpineCountThr { get { return spineCountThr; } }



        // Property SpineCountTr
        public int SpineCountTr { get { return spineCountTr; } }



        // Property SpineCountTrBase
        public uint SpineCountTrBase { get { return spineCountTrBase; } }

        // Add a ManagedObject to the child list
        // <param name ="mo">Child ManagedObject to be added</param>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }

        //To Write Mo attributes to xmlwriter object for current Managed Object
        override public void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "isisTreeCalcNodeStats5min", option); }
       
        /// <summary>
        /// Writes this object as an element named localName. Under Dirty, a clean object writes
        /// nothing, not even the element. Every attribute is guarded by option == All, so under
        /// Dirty (or any other option) the element comes out with no attributes, and only children
        /// filtered by the same option can add content.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
			// Attributes go out in alphabetical order of their XML names, with dn, rn and status
			// placed among them; the reader accepts any order except for the rn fallback noted in
			// LoadFromXml.
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);

            // XmlConvert gives invariant-culture text that the matching XmlConvert.ToUInt16 in
            // LoadFromXml parses back to the same value.
            if(option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
    		// dn is written verbatim and is the source from which an empty rn is rebuilt further
    		// down.
    		if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn); 
    		if(option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountAvg", XmlConvert.ToString(leafCountAvg));

            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountBase", XmlConvert.ToString(leafCountBase));

            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountCum", XmlConvert.ToString(leafCountCum));

            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountLast", XmlConvert.ToString(leafCountLast));

            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountMax", XmlConvert.ToString(leafCountMax));

            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountMin", XmlConvert.ToString(leafCountMin));

            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountPer", XmlConvert.ToString(leafCountPer));

            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountRate", XmlConvert.ToString(leafCountRate));

            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountSpct", XmlConvert.ToString(leafCountSpct));

            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountThr", leafCountThr); 

            // Signed conversion, so a negative value keeps its sign in the output.
            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountTr", XmlConvert.ToString(leafCountTr));

            if(option == WriteXmlOption.All) w.WriteAttributeString("leafCountTrBase", XmlConvert.ToString(leafCountTrBase));

            if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);

            if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd); 
    		if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart); 
    		// When rn is empty but dn is set, rn is derived from dn. The pattern walks dn from the
    		// start, counting '[' up and ']' down with a balancing group, and its conditional
    		// refuses to finish while a bracket is open. Greedy matching therefore removes
    		// everything up to the last '/' outside brackets. Example: dn "a/b[x/y]/c" gives "c",
    		// and dn "a/b[x/y]" gives "b[x/y]" because the slash inside the brackets is skipped.
    		// With no such slash the pattern fails and rn equals dn.
    		if(option == WriteXmlOption.All) w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)); 

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountAvg", XmlConvert.ToString(spineCountAvg));

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountBase", XmlConvert.ToString(spineCountBase));

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountCum", XmlConvert.ToString(spineCountCum));

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountLast", XmlConvert.ToString(spineCountLast));

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountMax", XmlConvert.ToString(spineCountMax));

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountMin", XmlConvert.ToString(spineCountMin));

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountPer", XmlConvert.ToString(spineCountPer));

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountRate", XmlConvert.ToString(spineCountRate));

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountSpct", XmlConvert.ToString(spineCountSpct));

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountThr", spineCountThr); 

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountTr", XmlConvert.ToString(spineCountTr));

            if(option == WriteXmlOption.All) w.WriteAttributeString("spineCountTrBase", XmlConvert.ToString(spineCountTrBase));

            // Status is the only ReadWrite property in the metadata, yet it too is written only
            // under All.
            if(option == WriteXmlOption.All) w.WriteAttributeString("status", status); 


            // Children are written after all attributes because an XmlWriter cannot add attributes
            // once child content has started; passing the same option down lets each child apply
            // its own dirty check.
            childWriteXml(w, option);
 			w.WriteEndElement();
        }

        //To Decode Mo attributes from XML
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before any attribute is read, because while the reader sits on an attribute
            // IsEmptyElement reports false, and this flag alone decides whether children are
            // looked for.
            bool empty = r.IsEmptyElement;
            // The handle is stored here and also passed to every child loaded below.
            SetHandle(Acihandle);

            //Loading properties from attributes
            while (r.MoveToNextAttribute()) {
				// Each attribute is handled on its own: a conversion failure (bad format or out of
				// range) or an exception from xtraProperty.Add diverts only that attribute, and
				// the loop continues with the next.
				try{
                    // Names are matched case-sensitively against the XML spellings; anything not
                    // listed falls to the default branch.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                        break;
                        case "cnt":
                            // Example: cnt="70000" exceeds the ushort range, so ToUInt16 throws,
                            // cnt keeps its earlier value, and the catch stores "70000" under the
                            // key derived from "cnt".
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must be read before rn for the rn fallback to see it; attributes
                            // in the order WriteXml emits them, with dn before rn, meet this.
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountAvg":
                            this.leafCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountBase":
                            this.leafCountBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountCum":
                            this.leafCountCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountLast":
                            this.leafCountLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountMax":
                            this.leafCountMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountMin":
                            this.leafCountMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountPer":
                            this.leafCountPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "leafCountRate":
                            this.leafCountRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "leafCountSpct":
                            this.leafCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "leafCountThr":
                            this.leafCountThr = r.Value;
                            break;
                        case "leafCountTr":
                            // Signed parse: a value such as "-3" loads here, while the uint fields
                            // would reject it and send it to xtraProperty.
                            this.leafCountTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "leafCountTrBase":
                            this.leafCountTrBase = XmlConvert.ToUInt32(r.Value);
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
                            // An empty rn attribute is replaced by the tail of dn as loaded so
                            // far, using the same bracket-aware pattern as WriteXml; if dn is
                            // still empty at this point, rn stays empty.
                            this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "spineCountAvg":
                            this.spineCountAvg = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountBase":
                            this.spineCountBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountCum":
                            this.spineCountCum = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountLast":
                            this.spineCountLast = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountMax":
                            this.spineCountMax = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountMin":
                            this.spineCountMin = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountPer":
                            this.spineCountPer = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "spineCountRate":
                            this.spineCountRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "spineCountSpct":
                            this.spineCountSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "spineCountThr":
                            this.spineCountThr = r.Value;
                            break;
                        case "spineCountTr":
                            this.spineCountTr = XmlConvert.ToInt32(r.Value);
                            break;
                        case "spineCountTrBase":
                            this.spineCountTrBase = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
						default:
							// Unknown attributes are kept rather than dropped, keyed by the
							// attribute name passed through Utils.FirstCharUpper; if Add throws,
							// the catch below stores the value with the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch{
					// Indexer assignment replaces any existing entry, so a value that failed
					// conversion is still kept, overwriting an earlier entry under the same key.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
            }
            // A self-closing element has no children or end tag to read, so returning here leaves
            // the reader on its last attribute for the caller.
            if (empty) return;

            // Loading children
            while(r.Read()) {
                //exit function on localname same as current element localname
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
				// Each nested element becomes a new object of whatever class ClassFactory maps its
				// name to. It is added to child before it loads, and its own LoadFromXml must
				// consume its subtree so that the next EndElement seen here is this element's own.
				AciBase childMo = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				// Passing the same handle down lets the whole loaded tree share it.
				childMo.LoadFromXml(r, Acihandle);
            }
        }
        // Get method to return parent distinguished name
        public string MakePDn() { 
            // Returns the literal text "None" whatever dn or the parent hold; string.Format with
            // no arguments returns its format string.
            return string.Format("None"); 
        }
        /// <summary>
        /// Lists the same five privilege names as the second array given to Meta, but as a separate
        /// array, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };
        /// <summary>
        /// Every property descriptor follows one layout: C# name, XML attribute name, field type,
        /// version tag, access, two slots that are null except for Dn and Rn, an optional
        /// validation pattern, a string array, and a range list that is "0-4294967295" in every
        /// entry.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only descriptors with 0 and 256 in the two slots the others leave
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LeafCountAvgMeta = new AciPropertyMeta("LeafCountAvg", "leafCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LeafCountBaseMeta = new AciPropertyMeta("LeafCountBase", "leafCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LeafCountCumMeta = new AciPropertyMeta("LeafCountCum", "leafCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LeafCountLastMeta = new AciPropertyMeta("LeafCountLast", "leafCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LeafCountMaxMeta = new AciPropertyMeta("LeafCountMax", "leafCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LeafCountMinMeta = new AciPropertyMeta("LeafCountMin", "leafCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LeafCountPerMeta = new AciPropertyMeta("LeafCountPer", "leafCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LeafCountRateMeta = new AciPropertyMeta("LeafCountRate", "leafCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LeafCountSpctMeta = new AciPropertyMeta("LeafCountSpct", "leafCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        /// <summary>
        /// The pattern takes zero to 57 comma-terminated flag names followed by at most one more,
        /// so an empty string, "maxCrit" and "avgLow,trendWarn" all match; SpineCountThrMeta
        /// repeats the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta LeafCountThrMeta = new AciPropertyMeta("LeafCountThr", "leafCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LeafCountTrMeta = new AciPropertyMeta("LeafCountTr", "leafCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta LeafCountTrBaseMeta = new AciPropertyMeta("LeafCountTrBase", "leafCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        /// <summary>
        /// Timestamp pattern: four-digit year, month 01-12, day digits 00-31, 24-hour time with
        /// seconds, an optional three-digit fraction and an optional +hh:mm offset. This is the
        /// only descriptor with entries in its string array, defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[]{"0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, with an empty string array; RepIntvStartMeta
        /// matches it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta SpineCountAvgMeta = new AciPropertyMeta("SpineCountAvg", "spineCountAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta SpineCountBaseMeta = new AciPropertyMeta("SpineCountBase", "spineCountBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta SpineCountCumMeta = new AciPropertyMeta("SpineCountCum", "spineCountCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta SpineCountLastMeta = new AciPropertyMeta("SpineCountLast", "spineCountLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta SpineCountMaxMeta = new AciPropertyMeta("SpineCountMax", "spineCountMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta SpineCountMinMeta = new AciPropertyMeta("SpineCountMin", "spineCountMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta SpineCountPerMeta = new AciPropertyMeta("SpineCountPer", "spineCountPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta SpineCountRateMeta = new AciPropertyMeta("SpineCountRate", "spineCountRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta SpineCountSpctMeta = new AciPropertyMeta("SpineCountSpct", "spineCountSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta SpineCountThrMeta = new AciPropertyMeta("SpineCountThr", "spineCountThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta SpineCountTrMeta = new AciPropertyMeta("SpineCountTr", "spineCountTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        public static readonly AciPropertyMeta SpineCountTrBaseMeta = new AciPropertyMeta("SpineCountTrBase", "spineCountTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[]{"0-4294967295" });
        /// <summary>
        /// Status is the only descriptor marked ReadWrite; its pattern allows up to three of
        /// created, modified and deleted, comma-separated.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[]{"0-4294967295" });

        /// <summary>
        /// Ties the class together: C# class name, the element name WriteXml uses, a third
        /// CD-prefixed name, OutputOnly access, an empty first list, the privilege names, and all
        /// 32 property descriptors in XML-name order. childAction has no descriptor, although
        /// WriteXml and LoadFromXml both handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisTreeCalcNodeStats5min", "isisTreeCalcNodeStats5min", "CDisisTreeCalcNodeStats5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  },
            new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"},
            new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, LeafCountAvgMeta, LeafCountBaseMeta, LeafCountCumMeta, LeafCountLastMeta, LeafCountMaxMeta, LeafCountMinMeta, LeafCountPerMeta, LeafCountRateMeta, LeafCountSpctMeta, LeafCountThrMeta, LeafCountTrMeta, LeafCountTrBaseMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, SpineCountAvgMeta, SpineCountBaseMeta, SpineCountCumMeta, SpineCountLastMeta, SpineCountMaxMeta, SpineCountMinMeta, SpineCountPerMeta, SpineCountRateMeta, SpineCountSpctMeta, SpineCountThrMeta, SpineCountTrMeta, SpineCountTrBaseMeta, StatusMeta }
        );

    }
}
