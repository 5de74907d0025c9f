/*
 * Holds one read-only sample of drop and error counters and moves it between XML and typed fields.
 * LoadFromXml fills the private fields from the element's attributes and puts any unknown or
 * unparsable attribute into xtraProperty. It then builds a child object through ClassFactory for
 * each nested element and loads that child in turn. WriteXml emits the same attributes in a fixed
 * order, followed by the children. The static AciPropertyMeta fields describe each attribute's
 * type, access and allowed pattern, and Meta gathers them with the element name and rn. Both XML
 * methods share the base members dn, rn, status, child and xtraProperty.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
    //Class Signature
    /// <summary>
    /// <para>Prototype of [compTrnsmtdErrPkts5min] mo.</para>
    /// <para>`Comp Transmitted Error Pkts 5min` ,This represents a statistics data-sample found in input octets with non-zero Byteslost that are dropped due to errors. Forwarding errors such as an incomplete packet, a packet with FCS errors, or a packet that had a CRC error are examples of packets that are counted. return unicastCrc, multicastCrc, broadcastCrc, etc based on type specified in the remote static rule.</para>
    /// </summary>
    public class CompTrnsmtdErrPkts5min : ManagedObject
    {
        /// <summary>
        /// class constructor
        /// </summary>


        public CompTrnsmtdErrPkts5min()
        {
        }
        /// <summary>
        /// Calls SetParentManagedObject with pMo and then passes this object to
        /// pMo.AddManagedObject; the parameterless constructor above does neither.
        /// </summary>
        public CompTrnsmtdErrPkts5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }
        //Local property declarations
        private string childAction;
        /// <summary>
        /// cnt is a ushort parsed with XmlConvert.ToUInt16, so a cnt attribute of 70000 overflows
        /// in LoadFromXml and is stored in xtraProperty under "Cnt" rather than here.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The drop* fields through dropTrBase and the error* fields through errorTrBase form two
        /// parallel sets with matching suffixes and types; in this class each is assigned only by
        /// LoadFromXml and written back by WriteXml.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Holds the raw attribute text; DropThrMeta gives a comma-separated name pattern for it,
        /// but LoadFromXml stores whatever value arrives.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed long, unlike the ulong counters around it, so XmlConvert.ToInt64 accepts text
        /// such as "-12" here, while the same text in dropBase throws and ends up in xtraProperty
        /// instead.
        /// </summary>
        private long  dropTr;
        private ulong dropTrBase;
        private ulong errorAvg;
        private ulong errorBase;
        private ulong errorCum;
        private ulong errorLast;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long  errorTr;
        private ulong errorTrBase;
        /// <summary>
        /// Unsigned 32-bit value read with XmlConvert.ToUInt32, so any number above uint range goes
        /// to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay raw strings; their metas describe a timestamp
        /// pattern, but nothing in this class parses them into dates.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Sets the low four bits; MarkDirty assigns it to dirtyMask0 as one whole value rather
        /// than setting bits per field.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;
        private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0, discarding whatever mask was there;
        /// WriteXml in Dirty mode then depends on IsDirty() to decide whether anything is written.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;

        }
        //End MarkDirty()

        protected internal string ChildAction => childAction;
        /// <summary>
        /// Each property returns its field as it stands, so before LoadFromXml has run, the numbers
        /// read 0 and the strings read null.
        /// </summary>
        public ushort Cnt => cnt;
        public ulong DropAvg => dropAvg;
        public ulong DropBase => dropBase;
        public ulong DropCum => dropCum;
        public ulong DropLast => dropLast;
        public ulong DropMax => dropMax;
        public ulong DropMin => dropMin;
        public ulong DropPer => dropPer;
        public double DropRate => dropRate;
        public ushort DropSpct => dropSpct;
        public string DropThr => dropThr;
        public long DropTr => dropTr;
        public ulong DropTrBase => dropTrBase;
        public ulong ErrorAvg => errorAvg;
        public ulong ErrorBase => errorBase;
        public ulong ErrorCum => errorCum;
        public ulong ErrorLast => errorLast;
        public ulong ErrorMax => errorMax;
        public ulong ErrorMin => errorMin;
        public ulong ErrorPer => errorPer;
        public double ErrorRate => errorRate;
        public ushort ErrorSpct => errorSpct;
        public string ErrorThr => errorThr;
        public long ErrorTr => errorTr;
        public ulong ErrorTrBase => errorTrBase;
        public uint LastCollOffset => lastCollOffset;
        public string ModTs => modTs;
        public string RepIntvEnd => repIntvEnd;
        public string RepIntvStart => repIntvStart;
        /// <summary>
        /// Casts mo to AciBase before adding it to child, so a ManagedObject that is not an AciBase
        /// throws InvalidCastException here and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        // %%WriteXML starts
        //Method to write XML document out of the structure of Mos with all its children
        //	XmlElementName = root element < [XmlPrefix:]XmlElementName > startTag
        /// <summary>
        /// Default WriteXML method
        /// </summary>
        /// <param name="w">is where the XML output goes</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates to the overload with the fixed element name "compTrnsmtdErrPkts5min", the
            // same XML name given to Meta.
            WriteXml(w, "compTrnsmtdErrPkts5min", option);
        }

        /// <summary>
        /// This is an overload method of WriteXml() which takes WriteXmlOption and localName as parameter
        /// </summary>
        /// <param name="w">is where the XML output goes</param>
        /// <param name="localName">is name of the XML element</param>
        /// <param name="option"> <see cref="WriteXmlOption"/> option can be All or Dity which says configure all MOs or dirty MOs respectively</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Dirty mode writes nothing when IsDirty() is false; when it is true, every attribute
            // block below is skipped because each one checks for All, so the output is an element
            // with no attributes that holds only what childWriteXml writes.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // The start tag stays open only until the first child node is written, so every
            // WriteAttributeString call has to come before childWriteXml.
            w.WriteStartElement(localName);

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (WriteXmlOption.All == option)
            {
                // XmlConvert.ToString gives invariant text, e.g. cnt 12 becomes "12", the form
                // XmlConvert.ToUInt16 reads back in LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }

            if (WriteXmlOption.All == option)
            {
                // dn is a base-class field; in this class it is set only when LoadFromXml reads a
                // dn attribute.
                w.WriteAttributeString("dn", dn);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropThr", dropThr);
            }

            if (WriteXmlOption.All == option)
            {
                // Being signed, dropTr can be written with a leading minus sign, which LoadFromXml
                // accepts through ToInt64.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(errorAvg));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorBase", XmlConvert.ToString(errorBase));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorCum", XmlConvert.ToString(errorCum));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorLast", XmlConvert.ToString(errorLast));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorMax", XmlConvert.ToString(errorMax));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorMin", XmlConvert.ToString(errorMin));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorPer", XmlConvert.ToString(errorPer));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorRate", XmlConvert.ToString(errorRate));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(errorSpct));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorThr", errorThr);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorTr", XmlConvert.ToString(errorTr));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("errorTrBase", XmlConvert.ToString(errorTrBase));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (WriteXmlOption.All == option)
            {
                // When rn is null or empty and dn is not, the text written is dn with everything
                // up to its last slash outside square brackets removed. The pattern pushes the
                // balancing group d on '[' and pops it on ']', and lets '/' end the match only
                // while d is empty. For dn "a/b/c[x/y]" the removed prefix is "a/b/", so "c[x/y]"
                // is written. A dn with no such slash does not match and is written unchanged. The
                // rn field itself is not updated.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("status", status);
            }
            // Children are written after every attribute and before the end tag, and the same
            // option is handed on to them.
            childWriteXml(w, option);  // write all children under this class

            // Closes the element opened above; if nothing was written inside it, XmlWriter emits
            // it as a self-closing tag.
            w.WriteEndElement(); // end tag
        }
        // %%WriteXML ends

        // %%LoadFromXml begins
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is on the element node; once
            // MoveToNextAttribute moves it onto an attribute, the property reports false and a
            // self-closing element would be mistaken for one with content.
            bool empty = r.IsEmptyElement;

            // The same handle is passed to every child's LoadFromXml below, so the whole loaded
            // subtree shares it.
            SetHandle(Acihandle);

            // Attributes are handled in document order, which matters for rn: the fallback to dn
            // only sees this element's dn if the dn attribute came earlier.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Any exception in a case, such as a FormatException for "abc" in dropAvg,
                    // leaves that field at its earlier value and sends the raw text to the catch
                    // below.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;

                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);

                            break;
                        case "dn":
                            dn = r.Value;

                            break;
                        case "dropAvg":
                            dropAvg = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "dropBase":
                            dropBase = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "dropLast":
                            dropLast = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "dropMax":
                            dropMax = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "dropMin":
                            dropMin = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(r.Value);

                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);

                            break;
                        case "dropThr":
                            dropThr = r.Value;

                            break;
                        case "dropTr":
                            dropTr = XmlConvert.ToInt64(r.Value);

                            break;
                        case "dropTrBase":
                            dropTrBase = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "errorAvg":
                            errorAvg = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "errorBase":
                            errorBase = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "errorCum":
                            errorCum = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "errorLast":
                            errorLast = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "errorMax":
                            errorMax = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "errorMin":
                            errorMin = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "errorPer":
                            errorPer = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "errorRate":
                            errorRate = XmlConvert.ToDouble(r.Value);

                            break;
                        case "errorSpct":
                            errorSpct = XmlConvert.ToUInt16(r.Value);

                            break;
                        case "errorThr":
                            errorThr = r.Value;

                            break;
                        case "errorTr":
                            errorTr = XmlConvert.ToInt64(r.Value);

                            break;
                        case "errorTrBase":
                            errorTrBase = XmlConvert.ToUInt64(r.Value);

                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);

                            break;
                        case "modTs":
                            modTs = r.Value;

                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;

                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;

                            break;
                        case "rn":
                            // Same fallback as WriteXml: an empty rn with a known dn becomes the
                            // part after dn's last slash outside brackets, e.g. dn "x/y[1/2]"
                            // gives "y[1/2]". If dn has not been read yet, the empty value is
                            // stored as it is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                            break;
                        case "status":
                            status = r.Value;

                            break;

                        default:
                            // Unknown attribute names are stored as strings with the first
                            // character upper-cased, e.g. "fooBar" as "FooBar"; if Add throws, the
                            // catch assigns the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);

                            break;
                    } // switch attribute
                } //try
                catch
                {
                    // Receives the value for any case that threw, keyed by the upper-cased
                    // attribute name, while the typed field keeps its earlier value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            } // while attribute

            // A self-closing element has no content and no end tag, so loading stops after the
            // attributes and the caller's next Read moves past this element.
            if (empty)
                return;


            // Loop through all sub nodes
            while (r.Read())
            {
                // Returns on the first EndElement read here; when each child's LoadFromXml follows
                // this same pattern, the child's end tags are consumed inside its own call, so the
                // one seen here is this element's own.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name selects the class through ClassFactory.CreateObject; the object
                // is added to child before it loads, so it stays in the list even if its
                // LoadFromXml throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);

                child.Add(mo);

                // The reader is still on the child's start element, which is where that child's
                // LoadFromXml reads IsEmptyElement and its attributes.
                mo.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Lists the same single privilege, "admin", that Meta receives in its privilege list.
        /// </summary>
        public static string[] AccessPrivilege =
        {
        "admin"
        }
        ;

        /// <summary>
        /// Each AciPropertyMeta takes the property name, the XML attribute name, the field's CLR
        /// type, _VersionMeta.Version102j and an access type. These are followed by two values that
        /// are null except on DnMeta and RnMeta, then a pattern or null, a list of extra allowed
        /// values and a list with one range string. Cnt's type here matches the ushort field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        /// <summary>
        /// DnMeta and RnMeta are the only metas with 0 and 256 in the two slots after the access
        /// type; both describe base-class fields that the XML methods above also handle.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        /// <summary>
        /// The pattern allows up to 57 names, each followed by a comma, then one optional final
        /// name. So "avgMajor,rateHigh" matches, and so does an empty string, since every part may
        /// occur zero times.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        /// <summary>
        /// DropTrMeta and ErrorTrMeta are the only metas declaring a signed integer type, matching
        /// the two long fields.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        /// <summary>
        /// Uses the same pattern as DropThrMeta, so both threshold strings accept the same
        /// comma-separated names.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        /// <summary>
        /// The pattern reads four-digit year, month, day, 'T', hours, minutes and seconds. It then
        /// allows optional three-digit fractional seconds and an optional offset that must start
        /// with '+'. Only ModTsMeta adds "defaultValue" and "never" as extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
        {"defaultValue", "never", }
        , new string[]
        {
        "0-4294967295"
        }
        );
        /// <summary>
        /// repIntvEnd and repIntvStart share ModTsMeta's timestamp pattern but list no extra
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );
        /// <summary>
        /// StatusMeta is the only ReadWrite meta in this class; its pattern allows up to three
        /// comma-separated words from created, modified and deleted, e.g. "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]
        {
        }
        , new string[]
        {
        "0-4294967295"
        }
        );

        /// <summary>
        /// Ties the class name, XML name and rn string to the version, OutputOnly access, an empty
        /// first list, the "admin" privilege and the 32 property metas. childAction, though read
        /// and written above, has no entry in that array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPkts5min", "compTrnsmtdErrPkts5min", "CDcompTrnsmtdErrPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]
        { }
        , new string[]
        {
        "admin"
        }
        , new AciPropertyMeta[]
        {
        CntMeta,        DnMeta,        DropAvgMeta,        DropBaseMeta,        DropCumMeta,        DropLastMeta,        DropMaxMeta,        DropMinMeta,        DropPerMeta,        DropRateMeta,        DropSpctMeta,        DropThrMeta,        DropTrMeta,        DropTrBaseMeta,        ErrorAvgMeta,        ErrorBaseMeta,        ErrorCumMeta,        ErrorLastMeta,        ErrorMaxMeta,        ErrorMinMeta,        ErrorPerMeta,        ErrorRateMeta,        ErrorSpctMeta,        ErrorThrMeta,        ErrorTrMeta,        ErrorTrBaseMeta,        LastCollOffsetMeta,        ModTsMeta,        RepIntvEndMeta,        RepIntvStartMeta,        RnMeta,        StatusMeta
        }
        );

        /// <summary>
        /// Returns the fixed rn string also given to Meta, with no key part, so the value is the
        /// same for every instance.
        /// </summary>
        public override string MakeRn()
        {
            return "CDcompTrnsmtdErrPkts5min";
        }

        /// <summary>
        /// string.Format with no arguments returns its format text unchanged, so this returns
        /// "None" whatever dn or the parent hold.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

    }
} //End of namespace Calranex.Aci
