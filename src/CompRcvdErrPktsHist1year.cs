/*
 * Holds one set of received-packet drop and error statistics as a managed object that is read from
 * and written to XML. The statistics are averages, cumulative, min, max and periodic counters,
 * rates, percentages, thresholds and trends, along with interval and timestamp strings.
 * LoadFromXml fills the private fields from attributes, puts unknown or unparsable attributes into
 * the inherited xtraProperty, and then builds each nested element through ClassFactory. WriteXml
 * turns the fields back into attributes and hands its children to childWriteXml. MakeRn derives
 * the relative name from index. The static AciPropertyMeta fields and Meta describe every
 * property's attribute name, type, access and value pattern. The fields dn, rn, status, child,
 * xtraProperty and dirtyMask0 are inherited state that this class reads and writes.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// The data properties have no setters, so LoadFromXml is the only code shown that assigns the
    /// statistics. Status is the only property whose metadata is marked ReadWrite.
    /// </summary>
    public class CompRcvdErrPktsHist1year: ManagedObject

    {
        /// <summary>
        /// The same single privilege, admin, is passed again to Meta at the end of the class, so a
        /// change here should be mirrored there.
        /// </summary>
        public static string[] AccessPrivilege = {"admin",};

        /// <summary>
        /// Raw text of the childAction attribute, stored exactly as received with no parsing or
        /// validation.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// The drop fields and the error fields below form two parallel sets with the same types.
        /// For a value to round-trip, each field's type, the XmlConvert call in the LoadFromXml
        /// switch and the typeof in its AciPropertyMeta must stay in step.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// XmlConvert reads and writes doubles in XML Schema form, so special values such as INF
        /// and NaN can be loaded and written back.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Stored as raw text. DropThrMeta describes the comma-separated names it may hold, but
        /// LoadFromXml does not check the value against that pattern.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed, unlike the counters beside it, so LoadFromXml parses it with ToInt64 and accepts
        /// negative values.
        /// </summary>
        private long dropTr;
        private ulong errorAvg;
        private ulong errorCum;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        /// <summary>
        /// Naming property: MakeRn builds the relative name from it, and IndexMeta is the only
        /// metadata entry with AccessType.Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp strings are kept exactly as received. The patterns in ModTsMeta,
        /// RepIntvEndMeta and RepIntvStartMeta describe their shape, but loading does not enforce
        /// them.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// A mask with the low four bits set, which MarkDirty copies into the inherited dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        /// <summary>
        /// Leaves strings null and numbers zero and attaches to no parent. The parent-taking
        /// constructor chains to it before linking.
        /// </summary>
        public CompRcvdErrPktsHist1year()
        {
        }

        /// <summary>
        /// Links in both directions: the object first records pMo as its parent, then pMo adds it
        /// to its own children. A null pMo cannot get past the AddManagedObject call.
        /// </summary>
        public CompRcvdErrPktsHist1year(ManagedObject pMo)  : this()
        {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }

        
        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits into it, so any earlier value of
        /// dirtyMask0 is replaced with FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
           
            dirtyMask0 = FLD_MASK0;
             
            
        }
         

        /// <summary>
        /// Visible only to the assembly and to subclasses. Like the public getters below, it has no
        /// setter.
        /// </summary>
        protected internal string ChildAction
        { get { return childAction; } }
         
         
        /// <summary>
        /// The getters below only return the stored fields and do no conversion, so each one
        /// reports whatever LoadFromXml last parsed, or the type's default if that attribute never
        /// arrived.
        /// </summary>
        public  ushort Cnt
        { get { return cnt; } }
         
         
        public  ulong DropAvg
        { get { return dropAvg; } }
         
         
        public  ulong DropCum
        { get { return dropCum; } }
         
         
        public  ulong DropMax
        { get { return dropMax; } }
         
         
        public  ulong DropMin
        { get { return dropMin; } }
         
         
        public  ulong DropPer
        { get { return dropPer; } }
         
         
        public  double DropRate
        { get { return dropRate; } }
         
         
        public  ushort DropSpct
        { get { return dropSpct; } }
         
         
        public  string DropThr
        { get { return dropThr; } }
         
         
        public  long DropTr
        { get { return dropTr; } }
         
         
        public  ulong ErrorAvg
        { get { return errorAvg; } }
         
         
        public  ulong ErrorCum
        { get { return errorCum; } }
         
         
        public  ulong ErrorMax
        { get { return errorMax; } }
         
         
        public  ulong ErrorMin
        { get { return errorMin; } }
         
         
        public  ulong ErrorPer
        { get { return errorPer; } }
         
         
        public  double ErrorRate
        { get { return errorRate; } }
         
         
        public  ushort ErrorSpct
        { get { return errorSpct; } }
         
         
        public  string ErrorThr
        { get { return errorThr; } }
         
         
        public  long ErrorTr
        { get { return errorTr; } }
         
         
        public  ushort Index
        { get { return index; } }
         
         
        public  uint LastCollOffset
        { get { return lastCollOffset; } }
         
         
        public  string ModTs
        { get { return modTs; } }
         
         
        public  string RepIntvEnd
        { get { return repIntvEnd; } }
         
         
        public  string RepIntvStart
        { get { return repIntvStart; } }

        /// <summary>
        /// Adds mo to the inherited child collection without setting its parent, unlike the pMo
        /// constructor, which links both ways. The cast throws InvalidCastException when mo is not
        /// an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        { 
            // Uses compRcvdErrPktsHist1year as the element name, the same XML name given to Meta.
            // The overload below lets a caller write the same content under a different element
            // name.
            WriteXml(w, "compRcvdErrPktsHist1year", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all, including its
            // children. Any other option always writes the element.
            if (option != WriteXmlOption.Dirty || IsDirty())
            {
                // Attributes have to follow the start tag before any child element, so every
                // attribute is written before childWriteXml. Each one is written only when option
                // is All, so in Dirty mode the element carries no attributes of its own. When rn
                // is empty and dn is set, the rn attribute is derived from dn with the same
                // pattern LoadFromXml uses.
                w.WriteStartElement(localName);

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("childAction", childAction); }


                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }


                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("dn", dn); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct)); }


                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("dropThr", dropThr); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct)); }


                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("errorThr", errorThr); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr)); }


                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("index", XmlConvert.ToString(index)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("modTs", modTs); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("repIntvEnd", repIntvEnd); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("repIntvStart", repIntvStart); }
                                  

                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }


                { if ( option == WriteXmlOption.All ) w.WriteAttributeString("status", status); }

                // Children come after the attributes and inside this element. The same option is
                // passed down, so they apply the same All and Dirty rules.
                childWriteXml(w, option);
                // Closes the element opened above, so children written by childWriteXml end up
                // nested inside it.
                w.WriteEndElement();
            }
        }
         
        // Method for loading the object's attributes from given XmlReader
        //
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Must be read while the reader is still on the element node. After
            // MoveToNextAttribute the reader sits on an attribute, where IsEmptyElement no longer
            // describes the element.
            bool isEmpty = r.IsEmptyElement;
 
            // The handle is stored before any parsing and is passed on unchanged to every child's
            // LoadFromXml below.
            SetHandle(Acihandle);

            // Attributes are visited in document order. This matters for rn: it is derived from dn
            // only if dn has already been read, so an empty rn that comes before dn stays empty.
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute separately, so one bad value does not stop the rest
                // from loading.
                try { 
                    // Names are matched exactly and case-sensitively. Anything that does not match
                    // falls through to the default branch.
                    switch (r.Name)
                    {

                        case "childAction":
                            this.childAction = r.Value;
                            break;


                        case "cnt":
                            // ToUInt16 accepts only 0 to 65535. For example, "70000" throws
                            // OverflowException, and the catch below stores the raw text in
                            // xtraProperty while cnt keeps its earlier value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "dn":
                            // The rn case below reads this value when it needs to derive a
                            // relative name.
                            this.dn = r.Value;
                            break;


                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "dropRate":
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;


                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "dropThr":
                            this.dropThr = r.Value;
                            break;


                        case "dropTr":
                            // Negative text such as "-3" is valid here, unlike the unsigned
                            // fields, where it throws and ends up in xtraProperty.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;


                        case "errorAvg":
                            this.errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "errorCum":
                            this.errorCum = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "errorMax":
                            this.errorMax = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "errorMin":
                            this.errorMin = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "errorPer":
                            this.errorPer = XmlConvert.ToUInt64(r.Value);
                            break;


                        case "errorRate":
                            this.errorRate = XmlConvert.ToDouble(r.Value);
                            break;


                        case "errorSpct":
                            this.errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "errorThr":
                            this.errorThr = r.Value;
                            break;


                        case "errorTr":
                            this.errorTr = XmlConvert.ToInt64(r.Value);
                            break;


                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;


                        case "lastCollOffset":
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
                            // When rn is empty but dn is set, the pattern strips everything up to
                            // the last slash that sits outside square brackets. It uses a
                            // balancing group to count open brackets. For example,
                            // "topology/pod-1/node-101/HDcompRcvdErrPkts1year-0" gives
                            // "HDcompRcvdErrPkts1year-0", while "uni/tn-a/[x/y]" gives "[x/y]"
                            // because the slash inside the brackets is skipped.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;


                        case "status":
                            this.status = r.Value;
                            break;


                         default://Read extra property
                             // Unknown attributes are kept under their name with the first
                             // character upper-cased, so "fooBar" is stored as "FooBar". If this
                             // Add throws, the catch's indexer assignment stores the value
                             // instead.
                             xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
                    }
                } catch {
                     // Reached both when a conversion fails and when the default Add throws. The
                     // indexer overwrites any earlier entry with the same key, so the last raw
                     // value wins.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag, so reading further would consume the
            // parent's nodes.
            if (isEmpty) return;

            //Loop through the objects and invoke each child
            while (r.Read())
            {
                // Relies on each child's LoadFromXml leaving the reader on that child's own end,
                // so the first EndElement seen here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement) {break;}
                // Text, whitespace and comment nodes between children are skipped. Only elements
                // produce child objects.
                if (r.NodeType != XmlNodeType.Element) {continue;}
 
                // The concrete type is chosen from the element name alone, so any nested element
                // kind the factory knows can appear as a child.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // LoadFromXml throws part-way through.
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
             }
        }

        
             
        /// <summary>
        /// Follows the pattern HDcompRcvdErrPkts1year-{index} declared in Meta. For example, index
        /// 3 yields "HDcompRcvdErrPkts1year-3", and an object never loaded gives the suffix 0.
        /// </summary>
        public override string MakeRn()
        {
                        return string.Format("HDcompRcvdErrPkts1year-{0}", this.index.ToString());
                
        }
         
        /// <summary>
        /// string.Format with no placeholders returns its format unchanged, so this always returns
        /// the literal text "None" whatever the object's state.
        /// </summary>
        public string MakePDn() {
                                
            return string.Format("None");
        }

        #pragma warning disable 414
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name and CLR type, plus the
        /// access kind, optional pattern and named values. The typeof here should match the field
        /// and the XmlConvert call in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The pattern allows up to 57 comma-terminated names from the fixed set, followed by at
        /// most one more. Since both parts are optional, an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The only Naming entry: its value fills the {index} slot in Meta's relative-name
        /// template, as MakeRn does.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The shape is a four-digit year, month 01 to 12, a two-digit day up to 31, T, hour 00 to
        /// 23, minutes and seconds, an optional three-digit fraction and an optional + offset. The
        /// named values defaultValue and never are listed as well.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// Same attribute name and bounds shape as DnMeta. LoadFromXml and WriteXml both fill an
        /// empty rn from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {}, new string[] {"0-4294967295",});
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

        /// <summary>
        /// Static readonly fields are initialized in textual order, so Meta must stay below every
        /// property meta it lists, or the array would capture nulls. The XML name matches
        /// WriteXml's default, the template matches MakeRn, and the 27 entries follow the
        /// alphabetical order in which the attributes are written.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPktsHist1year", "compRcvdErrPktsHist1year", "HDcompRcvdErrPkts1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[]{"admin",}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, ErrorAvgMeta, ErrorCumMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        #pragma warning restore
    }
}
