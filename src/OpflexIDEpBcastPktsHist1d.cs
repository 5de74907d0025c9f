/*
 * Holds one object's paired rx and tx counter values, report-interval bounds and status strings,
 * and moves them to and from XML. LoadFromXml is the only code here that assigns the private
 * fields, since every property has a getter and no setter. It also builds nested child objects
 * through ClassFactory and recurses into them. WriteXml writes the same attribute names back, or
 * only child output when asked for dirty data. MakeRn derives the relative name from index, and
 * the static meta objects describe each property's XML name, CLR type and access kind.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Runtime.CompilerServices;
namespace Calranex.Aci
{
    /// <summary>
    /// Element name in XML is the class name with a lower-case first letter, as used by the
    /// WriteXml overload and by Meta; dn, rn and status are inherited members, not declared here.
    /// </summary>
    public class OpflexIDEpBcastPktsHist1d : ManagedObject

    {
        /// <summary>
        /// Copied from and to the childAction attribute like any other string, but unlike the other
        /// attributes it has no property meta entry in Meta.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 load here; a value such as 70000
        /// overflows and ends up in xtraProperty, leaving cnt at its previous value.
        /// </summary>
        private ushort cnt;

        /// <summary>
        /// Naming value: MakeRn builds the relative name from it, and IndexMeta marks it as the
        /// naming property; like cnt it holds 0 to 65535.
        /// </summary>
        private ushort index;

        /// <summary>
        /// Only 32-bit unsigned counter; parsed with ToUInt32, so values above 4294967295 fail and
        /// go to xtraProperty.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Kept as the raw attribute text; ModTsMeta, not this class, carries the date-time
        /// pattern, and nothing here checks the text against it.
        /// </summary>
        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// The rx ulong counters (avg, cum, max, min, per) are loaded with ToUInt64, so a negative
        /// or fractional attribute fails to parse and is stored in xtraProperty instead.
        /// </summary>
        private ulong rxAvg;

        private ulong rxCum;

        private ulong rxMax;

        private ulong rxMin;

        private ulong rxPer;

        /// <summary>
        /// Double parsed with XmlConvert, which uses invariant formatting and accepts INF, -INF and
        /// NaN, so the same text round-trips through WriteXml.
        /// </summary>
        private double rxRate;

        private ushort rxSpct;

        /// <summary>
        /// Raw text; RxThrMeta describes it as a comma-separated list of threshold names, but the
        /// value is not checked here.
        /// </summary>
        private string rxThr;

        /// <summary>
        /// Signed, unlike the other integer counters, so a negative attribute such as "-3" loads
        /// normally.
        /// </summary>
        private long rxTr;

        /// <summary>
        /// The tx fields mirror the rx fields one for one in type and in the way they are parsed
        /// and written.
        /// </summary>
        private ulong txAvg;

        private ulong txCum;

        private ulong txMax;

        private ulong txMin;

        private ulong txPer;

        private double txRate;

        private ushort txSpct;

        private string txThr;

        private long txTr;


        /// <summary>
        /// Value MarkDirty copies into the inherited dirtyMask0; this class never clears it or
        /// tests individual bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xfu;



        /// <summary>
        /// Protected internal, unlike the other getters, so it is hidden from callers outside this
        /// assembly and its subclasses.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction; }
        }

        public ushort Cnt
        {
            get { return cnt; }
        }

        public ushort Index
        {
            get { return index; }
        }

        public uint LastCollOffset
        {
            get { return lastCollOffset; }
        }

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

        /// <summary>
        /// Getters only expose the loaded values; with no setters, changing a value means loading a
        /// new XML element.
        /// </summary>
        public ulong RxAvg
        {
            get { return rxAvg; }
        }

        public ulong RxCum
        {
            get { return rxCum; }
        }

        public ulong RxMax
        {
            get { return rxMax; }
        }

        public ulong RxMin
        {
            get { return rxMin; }
        }

        public ulong RxPer
        {
            get { return rxPer; }
        }

        public double RxRate
        {
            get { return rxRate; }
        }

        public ushort RxSpct
        {
            get { return rxSpct; }
        }

        public string RxThr
        {
            get { return rxThr; }
        }

        public long RxTr
        {
            get { return rxTr; }
        }

        public ulong TxAvg
        {
            get { return txAvg; }
        }

        public ulong TxCum
        {
            get { return txCum; }
        }

        public ulong TxMax
        {
            get { return txMax; }
        }

        public ulong TxMin
        {
            get { return txMin; }
        }

        public ulong TxPer
        {
            get { return txPer; }
        }

        public double TxRate
        {
            get { return txRate; }
        }

        public ushort TxSpct
        {
            get { return txSpct; }
        }

        public string TxThr
        {
            get { return txThr; }
        }

        public long TxTr
        {
            get { return txTr; }
        }

        /// <summary>
        /// Same single privilege that Meta lists in its access array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Appends to the inherited child list, the same list LoadFromXml fills and childWriteXml
        /// is handed, so added children are written inside this element.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Leaves the parent unset and every field at its default (0, 0.0 or null) until
        /// LoadFromXml runs.
        /// </summary>
        public OpflexIDEpBcastPktsHist1d() { }

        /// <summary>
        /// Links both directions: this object records its parent, then the parent is told to hold
        /// this object.
        /// </summary>
        public OpflexIDEpBcastPktsHist1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            // Runs after SetParentManagedObject, so the parent receives an object whose parent is
            // already set.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Uses the class's XML element name, so callers only choose which data to write.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "opflexIDEpBcastPktsHist1d", option); }

        /// <summary>
        /// Element name is passed in so the same attributes can be written under another tag; the
        /// option decides whether anything is written and whether attributes are included.
        /// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and a clean object, nothing is written at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            // Every branch below tests for All, so for any other option the element is written
            // with no attributes, holding only what childWriteXml writes.
            w.WriteStartElement(localName);
            // Attributes follow alphabetical order of their names, with the inherited dn, rn and
            // status placed in that order among them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-invariant text, which the ToUInt16 call in LoadFromXml
                // reads back.
                w.WriteAttributeString("cnt",
                                       System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index",
                                       System.Xml.XmlConvert.ToString(index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset",
                                       System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is set, rn is taken from dn by deleting the longest prefix
            // ending in a slash outside square brackets; the balancing group d counts open
            // brackets and the conditional rejects a slash while any remain. Example: dn
            // "a/b-[c/d]" gives rn "b-[c/d]", because the slash inside brackets is not a cut
            // point.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxAvg",
                                       System.Xml.XmlConvert.ToString(rxAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxCum",
                                       System.Xml.XmlConvert.ToString(rxCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxMax",
                                       System.Xml.XmlConvert.ToString(rxMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxMin",
                                       System.Xml.XmlConvert.ToString(rxMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxPer",
                                       System.Xml.XmlConvert.ToString(rxPer));
            }
            if (option == WriteXmlOption.All)
            {
                // A NaN or infinite rate is written as NaN, INF or -INF by XmlConvert.
                w.WriteAttributeString("rxRate",
                                       System.Xml.XmlConvert.ToString(rxRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxSpct",
                                       System.Xml.XmlConvert.ToString(rxSpct));
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rxThr", rxThr);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rxTr",
                                       System.Xml.XmlConvert.ToString(rxTr));
            }
            // Written like the counters, though StatusMeta is the only property meta marked
            // ReadWrite.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txAvg",
                                       System.Xml.XmlConvert.ToString(txAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txCum",
                                       System.Xml.XmlConvert.ToString(txCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txMax",
                                       System.Xml.XmlConvert.ToString(txMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txMin",
                                       System.Xml.XmlConvert.ToString(txMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txPer",
                                       System.Xml.XmlConvert.ToString(txPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txRate",
                                       System.Xml.XmlConvert.ToString(txRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txSpct",
                                       System.Xml.XmlConvert.ToString(txSpct));
            }
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("txThr", txThr);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("txTr",
                                       System.Xml.XmlConvert.ToString(txTr));
            }
            // Called between the start and end tags, so child elements nest inside this one; it
            // gets the same option, so children can apply their own dirty rules.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fields not present as attributes keep their earlier values, so loading into a used
        /// object merges rather than resets.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to attributes, because once the reader sits on an attribute
            // IsEmptyElement no longer reports on the element.
            bool isEmpty = r.IsEmptyElement;
            // Stores the handle before any child is created; the same handle is passed to every
            // child in the loop below.
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute())
            {

                // The try wraps each attribute on its own, so one bad value does not stop the rest
                // from loading.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Throws on text that is not an integer or lies outside 0 to 65535;
                            // the catch below then keeps the raw text.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // The dn fallback only works if the dn attribute came earlier in the
                            // element; if rn is empty and dn has not been read yet, rn is set to
                            // the empty value as is.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxAvg":
                            this.rxAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxCum":
                            this.rxCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxMax":
                            this.rxMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxMin":
                            this.rxMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxPer":
                            this.rxPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "rxRate":
                            this.rxRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "rxSpct":
                            this.rxSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "rxThr":
                            this.rxThr = r.Value;
                            break;
                        case "rxTr":
                            // ToInt64 accepts a leading minus sign, so signed trend values load
                            // here, within the long range.
                            this.rxTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "txAvg":
                            this.txAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txCum":
                            this.txCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txMax":
                            this.txMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txMin":
                            this.txMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txPer":
                            this.txPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "txRate":
                            this.txRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "txSpct":
                            this.txSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "txThr":
                            this.txThr = r.Value;
                            break;
                        case "txTr":
                            this.txTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, for example foo becomes Foo.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {  
                    // Reached when a conversion fails or the Add above throws; the indexer
                    // assignment stores the raw text under the same key without throwing, and the
                    // typed field keeps its old value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; 
                }
            }
            // A self-closing element has no content, so reading on would consume the siblings of
            // this element.
            if (isEmpty)
                return;

            // Each Read moves past one node; the loop ends at this element's end tag, or when the
            // reader runs out of input.
            while (r.Read())
            {
                // Child elements are loaded by their own LoadFromXml, which for this class returns
                // at the child's end tag, so the first end tag seen here belongs to this element.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class; a result that is not an AciBase makes the cast
                // throw, and that exception is not caught here.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(ch);
                // Added to the list before loading, so the child is present even if its own load
                // throws part way.
                ch.LoadFromXml(r, Acihandle);
            }
        }


        public override void MarkDirty()
        {
            // Sets all four bits of the mask at once; no per-field marking exists in this class.
            this.dirtyMask0 = FLD_MASK0;
        }


        public override string MakeRn() 
        {
            // Example: index 5 gives "HDopflexIDEpBcastPkts1d-5", matching the "{index}" pattern
            // given to Meta.
            return string.Format("HDopflexIDEpBcastPkts1d-{0}",this.index.ToString());
        }

        public string MakePDn() 
        {
            // Returns the constant text "None" regardless of state; string.Format with no
            // arguments returns the format unchanged.
            return string.Format("None");
        }


        /// <summary>
        /// Each meta gives the property name, XML attribute name, CLR type, a version constant,
        /// access kind, two limit slots, an optional pattern, a list of named values and range
        /// strings.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two limit slots; the rest pass
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Naming access ties this property to the "{index}" part of the relative-name pattern in
        /// Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Pattern describes year-month-day, the letter T, hour:minute:second, an optional
        /// three-digit fraction and an optional +hh:mm offset; the named value "defaultValue" maps
        /// to "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Pattern allows up to 57 comma-terminated threshold names followed by at most one more,
        /// so a list of up to 58 names, or an empty string, matches.
        /// </summary>
        public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        /// <summary>
        /// Allows up to three of created, modified and deleted separated by commas; ReadWrite makes
        /// it the one writable property in this list.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });
        public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// Ties together the class name, XML name, relative-name pattern, output-only access, the
        /// admin privilege and the 27 property metas; childAction has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPktsHist1d", "opflexIDEpBcastPktsHist1d", "HDopflexIDEpBcastPkts1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin"},
                    new AciPropertyMeta[] { CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,RxAvgMeta,RxCumMeta,RxMaxMeta,RxMinMeta,RxPerMeta,RxRateMeta,RxSpctMeta,RxThrMeta,RxTrMeta,StatusMeta,TxAvgMeta,TxCumMeta,TxMaxMeta,TxMinMeta,TxPerMeta,TxRateMeta,TxSpctMeta,TxThrMeta,TxTrMeta});

    }
}
