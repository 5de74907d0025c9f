/*
 * Holds one read-only record of byte and packet counters, rates, threshold names and timestamps,
 * and moves it between XML attributes and typed private fields. LoadFromXml parses each attribute
 * of the current element into its field and keeps unknown or unparsable attributes in
 * xtraProperty. It then creates and loads a child object for each nested element. WriteXml emits
 * the same attribute names back, followed by children through childWriteXml. The public getters
 * only read the fields, and the static AciPropertyMeta entries, gathered into Meta, describe each
 * property's XML name, type and pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    ///  
    /// 1 day udpate policy allow stats
    ///             
    /// There are 50 properties.
    ///  
    /// </summary>
    public class CoppAllow1d
     : 
        // class CoppAllow1d
        ManagedObject
    // class CoppAllow1d
    {
        #region "Constructors"
            // class CoppAllow1d
            public CoppAllow1d()
            {
            } // public CoppAllow1d()

            /// <summary>
            /// Links the new object into a parent. The parent reference is set on this object
            /// first, and then the parent is asked to hold it, so both directions of the
            /// relationship exist once the constructor returns.
            /// </summary>
            public CoppAllow1d(ManagedObject pMo)
            {
                this.SetParentManagedObject(pMo);
                // Registration happens inside the constructor, so the object is already reachable
                // from pMo before the caller gets it back and before any attribute has been loaded
                // into it.
                pMo.AddManagedObject(this);
            } // public CoppAllow1d(ManagedObject pMo)
        #endregion

        #region "Properties"
            /// <summary>
            /// Marks all fields as dirty
            /// </summary>
            public override void MarkDirty()
            {
                // Overwrites dirtyMask0 with the class constant FLD_MASK0 in a single assignment.
                // Any bits set earlier are replaced, not combined.
                dirtyMask0 = FLD_MASK0;
            }
            /// <summary>
            /// Every property in this region is get-only and returns its private field unchanged.
            /// The values arrive through LoadFromXml, so before a load the numeric ones read 0 and
            /// the string ones read null.
            /// </summary>
            public ulong  BytesAvg
            {
                get
                {
                    return bytesAvg;
                }
      
            }

            public ulong  BytesBase
            {
                get
                {
                    return bytesBase;
                }
      
            }

            public ulong  BytesCum
            {
                get
                {
                    return bytesCum;
                }
      
            }

            public ulong  BytesLast
            {
                get
                {
                    return bytesLast;
                }
      
            }

            public ulong  BytesMax
            {
                get
                {
                    return bytesMax;
                }
      
            }

            public ulong  BytesMin
            {
                get
                {
                    return bytesMin;
                }
      
            }

            public ulong  BytesPer
            {
                get
                {
                    return bytesPer;
                }
      
            }

            public double  BytesRate
            {
                get
                {
                    return bytesRate;
                }
      
            }

            public double  BytesRateAvg
            {
                get
                {
                    return bytesRateAvg;
                }
      
            }

            public double  BytesRateLast
            {
                get
                {
                    return bytesRateLast;
                }
      
            }

            public double  BytesRateMax
            {
                get
                {
                    return bytesRateMax;
                }
      
            }

            public double  BytesRateMin
            {
                get
                {
                    return bytesRateMin;
                }
      
            }

            /// <summary>
            /// This is a ushort, so it holds 0 to 65535. A larger, negative or fractional attribute
            /// makes XmlConvert.ToUInt16 throw during LoadFromXml; the catch there moves the raw
            /// text into xtraProperty and leaves this value unchanged.
            /// </summary>
            public ushort  BytesRateSpct
            {
                get
                {
                    return bytesRateSpct;
                }
      
            }

            /// <summary>
            /// Threshold text is kept as a raw string with no parsing on load. BytesRateThrMeta
            /// carries the comma-separated name pattern that describes it.
            /// </summary>
            public string  BytesRateThr
            {
                get
                {
                    return bytesRateThr;
                }
      
            }

            public double  BytesRateTr
            {
                get
                {
                    return bytesRateTr;
                }
      
            }

            public double  BytesRateTrBase
            {
                get
                {
                    return bytesRateTrBase;
                }
      
            }

            public double  BytesRateTtl
            {
                get
                {
                    return bytesRateTtl;
                }
      
            }

            public ushort  BytesSpct
            {
                get
                {
                    return bytesSpct;
                }
      
            }

            public string  BytesThr
            {
                get
                {
                    return bytesThr;
                }
      
            }

            /// <summary>
            /// Unlike the unsigned byte counters, this is a signed long read with
            /// XmlConvert.ToInt64. An attribute of -5 loads here, while the same text for
            /// bytesTrBase fails the unsigned parse and goes to xtraProperty instead.
            /// </summary>
            public long  BytesTr
            {
                get
                {
                    return bytesTr;
                }
      
            }

            public ulong  BytesTrBase
            {
                get
                {
                    return bytesTrBase;
                }
      
            }

            /// <summary>
            /// This getter is protected internal rather than public, but its field is still read
            /// from and written to the childAction attribute like the public values.
            /// </summary>
            protected internal string  ChildAction
            {
                get
                {
                    return childAction;
                }
      
            }

            /// <summary>
            /// Cnt is a ushort like the Spct values, so the same 0 to 65535 range and the same
            /// overflow-to-xtraProperty rule apply to the cnt attribute on load.
            /// </summary>
            public ushort  Cnt
            {
                get
                {
                    return cnt;
                }
      
            }

            /// <summary>
            /// This is a uint read with XmlConvert.ToUInt32. Values above 4294967295 or below zero
            /// fail the parse and are kept in xtraProperty instead.
            /// </summary>
            public uint  LastCollOffset
            {
                get
                {
                    return lastCollOffset;
                }
      
            }

            /// <summary>
            /// Kept as text. ModTsMeta lists a timestamp pattern plus the extra values defaultValue
            /// and never, but LoadFromXml stores the attribute without checking it against either.
            /// </summary>
            public string  ModTs
            {
                get
                {
                    return modTs;
                }
      
            }

            /// <summary>
            /// The packet values from here to PktsTrBase mirror the byte values above one for one,
            /// with the same types, including the signed PktsTr and the ushort PktsSpct and
            /// PktsRateSpct.
            /// </summary>
            public ulong  PktsAvg
            {
                get
                {
                    return pktsAvg;
                }
      
            }

            public ulong  PktsBase
            {
                get
                {
                    return pktsBase;
                }
      
            }

            public ulong  PktsCum
            {
                get
                {
                    return pktsCum;
                }
      
            }

            public ulong  PktsLast
            {
                get
                {
                    return pktsLast;
                }
      
            }

            public ulong  PktsMax
            {
                get
                {
                    return pktsMax;
                }
      
            }

            public ulong  PktsMin
            {
                get
                {
                    return pktsMin;
                }
      
            }

            public ulong  PktsPer
            {
                get
                {
                    return pktsPer;
                }
      
            }

            public double  PktsRate
            {
                get
                {
                    return pktsRate;
                }
      
            }

            public double  PktsRateAvg
            {
                get
                {
                    return pktsRateAvg;
                }
      
            }

            public double  PktsRateLast
            {
                get
                {
                    return pktsRateLast;
                }
      
            }

            public double  PktsRateMax
            {
                get
                {
                    return pktsRateMax;
                }
      
            }

            public double  PktsRateMin
            {
                get
                {
                    return pktsRateMin;
                }
      
            }

            public ushort  PktsRateSpct
            {
                get
                {
                    return pktsRateSpct;
                }
      
            }

            public string  PktsRateThr
            {
                get
                {
                    return pktsRateThr;
                }
      
            }

            public double  PktsRateTr
            {
                get
                {
                    return pktsRateTr;
                }
      
            }

            public double  PktsRateTrBase
            {
                get
                {
                    return pktsRateTrBase;
                }
      
            }

            public double  PktsRateTtl
            {
                get
                {
                    return pktsRateTtl;
                }
      
            }

            public ushort  PktsSpct
            {
                get
                {
                    return pktsSpct;
                }
      
            }

            public string  PktsThr
            {
                get
                {
                    return pktsThr;
                }
      
            }

            /// <summary>
            /// Signed like BytesTr, while PktsTrBase, which sits beside it, is unsigned. Negative
            /// text therefore loads here but not there.
            /// </summary>
            public long  PktsTr
            {
                get
                {
                    return pktsTr;
                }
      
            }

            public ulong  PktsTrBase
            {
                get
                {
                    return pktsTrBase;
                }
      
            }

            /// <summary>
            /// The report interval bounds are held as strings. RepIntvEndMeta and RepIntvStartMeta
            /// give them a timestamp pattern, but nothing in this class parses or compares the two.
            /// </summary>
            public string  RepIntvEnd
            {
                get
                {
                    return repIntvEnd;
                }
      
            }

            public string  RepIntvStart
            {
                get
                {
                    return repIntvStart;
                }
      
            }

        #endregion

            #region "Added Functions"
                /// <summary>
                /// Adds a child
                /// </summary>
                public void AddChild(ManagedObject mo)
                {
                    // Appends mo straight to the inherited child collection. Unlike the
                    // constructor that takes a parent, nothing here sets this object as mo's
                    // parent.
                    this.child.Add(mo);
                }
            #endregion
            #region "XmlIO"
                /// <summary>
                /// Write attributes of CoppAllow1d to XML
                /// <param name=w">Xml writer object</param>
                /// <param name="option">Dirty or all</param>
                /// </summary>
                
                public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
                {
                    // Delegates to the named overload with the element name coppAllow1d, the same
                    // XML name that Meta registers for this class. Callers needing another element
                    // name use the three-argument overload directly.
                    this.WriteXml(w, "coppAllow1d", option);
                }
                public override void WriteXml(XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All) {
                    // With the Dirty option and nothing dirty, the method returns before
                    // WriteStartElement, so no element is written at all, children included. Every
                    // other case goes on to open the element.
                    if((option == WriteXmlOption.Dirty) && !IsDirty())
                        return;
                    w.WriteStartElement(localName);
                    // Each attribute line tests option == All on its own, so any other option (for
                    // example Dirty when IsDirty is true) opens the element with no attributes,
                    // and only childWriteXml adds content. Attributes come out in alphabetical
                    // order, and each name has a matching case in LoadFromXml, so output written
                    // with All reads back into the same fields.
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesAvg", XmlConvert.ToString(this.bytesAvg));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesBase", XmlConvert.ToString(this.bytesBase));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesCum", XmlConvert.ToString(this.bytesCum));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesLast", XmlConvert.ToString(this.bytesLast));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesMax", XmlConvert.ToString(this.bytesMax));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesMin", XmlConvert.ToString(this.bytesMin));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesPer", XmlConvert.ToString(this.bytesPer));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRate", XmlConvert.ToString(this.bytesRate));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString(this.bytesRateAvg));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateLast", XmlConvert.ToString(this.bytesRateLast));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMax", XmlConvert.ToString(this.bytesRateMax));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateMin", XmlConvert.ToString(this.bytesRateMin));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString(this.bytesRateSpct));
                    // String fields are passed to WriteAttributeString without conversion. The
                    // writer itself escapes characters such as & and < inside the attribute value.
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTr", XmlConvert.ToString(this.bytesRateTr));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTrBase", XmlConvert.ToString(this.bytesRateTrBase));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesRateTtl", XmlConvert.ToString(this.bytesRateTtl));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesSpct", XmlConvert.ToString(this.bytesSpct));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesThr", this.bytesThr);
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesTr", XmlConvert.ToString(this.bytesTr));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("bytesTrBase", XmlConvert.ToString(this.bytesTrBase));
                    // childAction is serialized under All like the others, even though its
                    // property is protected internal rather than public.
                    if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
                    if(option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
                    // dn, rn and status are not declared among this class's fields, so they come
                    // from the ManagedObject base. They are written and read here in the same way
                    // as the class's own values.
                    if(option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
                    if(option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsAvg", XmlConvert.ToString(this.pktsAvg));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsBase", XmlConvert.ToString(this.pktsBase));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsCum", XmlConvert.ToString(this.pktsCum));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsLast", XmlConvert.ToString(this.pktsLast));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsMax", XmlConvert.ToString(this.pktsMax));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsMin", XmlConvert.ToString(this.pktsMin));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsPer", XmlConvert.ToString(this.pktsPer));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRate", XmlConvert.ToString(this.pktsRate));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString(this.pktsRateAvg));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateLast", XmlConvert.ToString(this.pktsRateLast));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMax", XmlConvert.ToString(this.pktsRateMax));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateMin", XmlConvert.ToString(this.pktsRateMin));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString(this.pktsRateSpct));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTr", XmlConvert.ToString(this.pktsRateTr));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTrBase", XmlConvert.ToString(this.pktsRateTrBase));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsRateTtl", XmlConvert.ToString(this.pktsRateTtl));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsSpct", XmlConvert.ToString(this.pktsSpct));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsThr", this.pktsThr);
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsTr", XmlConvert.ToString(this.pktsTr));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(this.pktsTrBase));
                    if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                    if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
                    // When rn is null or empty but dn is set, the written rn is computed from dn.
                    // The pattern scans from the start, pushing on [ and popping on ], and matches
                    // up to the last / that lies outside all brackets; replacing that match with
                    // nothing leaves the final segment. For a dn of a/b/c-[p/q] the match is a/b/,
                    // so rn is written as c-[p/q]. A dn with no unbracketed / does not match and
                    // is written whole. The rn field itself is not changed.
                    if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
                    if(option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
                    // Children are written after all attributes and before the end tag, because
                    // XmlWriter accepts attributes only while the start tag is still open.
                    // childWriteXml receives the same option that was passed in here.
                    childWriteXml(w, option);
                    // Closes the element opened above. Because the early return comes before
                    // WriteStartElement, every path that opens the element reaches this line
                    // unless a write throws first.
                    w.WriteEndElement();
                } // public override void WriteXml(System.Xml.XmlWriter w)
             
                /// <summary>
                /// Read attributes of CoppAllow1d from XML
                /// <param name=r">XmlReader object</param>
                /// </summary>
                public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
                {
                    // IsEmptyElement is read before moving to the attributes, because on an
                    // attribute node it no longer describes the element. The saved flag later
                    // decides whether child nodes are read. For example, with a self-closing
                    // coppAllow1d element carrying cnt="3", isEmpty is true, cnt loads as 3, and
                    // the method returns without calling r.Read.
                    bool isEmpty = r.IsEmptyElement;
                    // The handle is set before any field is loaded and is passed unchanged to
                    // every child's LoadFromXml, so the whole loaded subtree shares it. The
                    // default null is passed through in the same way.
                    SetHandle(Acihandle);
                    // The loop body is only the try/catch that follows. The isEmpty check and the
                    // child-reading loop run once, after the last attribute. Failures are caught
                    // per attribute, so one bad value does not stop the rest from loading.
                    while(r.MoveToNextAttribute())
                        try {
                            // Matching is by exact, case-sensitive attribute name. A name in
                            // another case, such as BytesAvg, falls to the default branch and ends
                            // up in xtraProperty.
                            switch(r.Name) {
                                case "bytesAvg":
                                    // Unsigned 64-bit counters use XmlConvert.ToUInt64. A
                                    // negative, fractional or non-numeric value throws; the catch
                                    // then stores the text in xtraProperty, and bytesAvg keeps its
                                    // previous value.
                                    this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "bytesBase":
                                    this.bytesBase = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "bytesCum":
                                    this.bytesCum = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "bytesLast":
                                    this.bytesLast = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "bytesMax":
                                    this.bytesMax = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "bytesMin":
                                    this.bytesMin = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "bytesPer":
                                    this.bytesPer = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "bytesRate":
                                    this.bytesRate = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "bytesRateAvg":
                                    this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "bytesRateLast":
                                    this.bytesRateLast = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "bytesRateMax":
                                    this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "bytesRateMin":
                                    this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "bytesRateSpct":
                                    // Example: bytesRateSpct="70000" exceeds ushort's 65535, so
                                    // ToUInt16 throws an OverflowException. The field keeps its
                                    // old value, and the catch records the text 70000 in
                                    // xtraProperty.
                                    this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                                    break;
                                case "bytesRateThr":
                                    // Threshold strings are taken verbatim. They are not matched
                                    // against the BytesRateThrMeta pattern here, so any text is
                                    // stored.
                                    this.bytesRateThr = r.Value;
                                    break;
                                case "bytesRateTr":
                                    this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "bytesRateTrBase":
                                    this.bytesRateTrBase = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "bytesRateTtl":
                                    this.bytesRateTtl = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "bytesSpct":
                                    this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                                    break;
                                case "bytesThr":
                                    this.bytesThr = r.Value;
                                    break;
                                case "bytesTr":
                                    // bytesTr is parsed as a signed 64-bit value, so text such as
                                    // -5 is accepted here without reaching the catch.
                                    this.bytesTr = XmlConvert.ToInt64(r.Value);
                                    break;
                                case "bytesTrBase":
                                    this.bytesTrBase = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "childAction":
                                    this.childAction = r.Value;
                                    break;
                                case "cnt":
                                    this.cnt = XmlConvert.ToUInt16(r.Value);
                                    break;
                                case "dn":
                                    // dn is stored as given. Attribute order matters for rn: the
                                    // rn case below reads this.dn, so an empty rn is derived from
                                    // dn only if dn was read earlier in this loop or was already
                                    // set before the load.
                                    this.dn = r.Value;
                                    break;
                                case "lastCollOffset":
                                    this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                                    break;
                                case "modTs":
                                    this.modTs = r.Value;
                                    break;
                                case "pktsAvg":
                                    this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "pktsBase":
                                    this.pktsBase = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "pktsCum":
                                    this.pktsCum = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "pktsLast":
                                    this.pktsLast = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "pktsMax":
                                    this.pktsMax = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "pktsMin":
                                    this.pktsMin = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "pktsPer":
                                    this.pktsPer = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "pktsRate":
                                    this.pktsRate = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "pktsRateAvg":
                                    this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "pktsRateLast":
                                    this.pktsRateLast = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "pktsRateMax":
                                    this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "pktsRateMin":
                                    this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "pktsRateSpct":
                                    this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                                    break;
                                case "pktsRateThr":
                                    this.pktsRateThr = r.Value;
                                    break;
                                case "pktsRateTr":
                                    this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "pktsRateTrBase":
                                    this.pktsRateTrBase = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "pktsRateTtl":
                                    this.pktsRateTtl = XmlConvert.ToDouble(r.Value);
                                    break;
                                case "pktsSpct":
                                    this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                                    break;
                                case "pktsThr":
                                    this.pktsThr = r.Value;
                                    break;
                                case "pktsTr":
                                    this.pktsTr = XmlConvert.ToInt64(r.Value);
                                    break;
                                case "pktsTrBase":
                                    this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
                                    break;
                                case "repIntvEnd":
                                    this.repIntvEnd = r.Value;
                                    break;
                                case "repIntvStart":
                                    this.repIntvStart = r.Value;
                                    break;
                                case "rn":
                                    // An empty rn is replaced by the last unbracketed segment of
                                    // the current dn, using the same pattern as WriteXml. For dn
                                    // a/b/c and rn="", the stored rn becomes c. If dn is still
                                    // null or empty at this point, the empty value is kept.
                                    this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                    break;
                                case "status":
                                    // status is taken as text. StatusMeta is the only property
                                    // meta in this class marked ReadWrite.
                                    this.status = r.Value;
                                    break;
                                default:
                                    // Unrecognized attributes are kept rather than dropped, keyed
                                    // by the name after Utils.FirstCharUpper. This uses Add, so if
                                    // Add throws (for instance on a key already present), the
                                    // catch below stores the value with the indexer instead.
                                    this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                    break;
                            }

                        } catch(Exception) {
                            // Catches any exception from the switch, whether a parse failure for a
                            // known attribute or a failed Add. It then writes the raw text under
                            // the Utils.FirstCharUpper form of the name, using the indexer rather
                            // than Add.
                            this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        }
                        // A self-closing element has no content and no end tag, so reading further
                        // would consume nodes that belong to the parent. Returning here leaves the
                        // reader on this element's attributes for the caller's next Read.
                        if(isEmpty) return;
                        // Reads the content of a non-empty element. The first Read moves off the
                        // last attribute to the first node inside the element.
                        while(r.Read()) {
                            // The first EndElement reached at this level is taken as this
                            // element's end. That holds only because each child's LoadFromXml
                            // consumes its own subtree, as this method does by returning on its
                            // own end tag.
                            if(r.NodeType == XmlNodeType.EndElement) return;
                            // Text, whitespace, comments and any other non-element nodes between
                            // children are skipped.
                            if(r.NodeType != XmlNodeType.Element) continue;
                                // Load child objects
                                AciBase child_ = ClassFactory.CreateObject(r.Name);
                            	// The child is added to the list before it loads, so it is already
                            	// in child even if its LoadFromXml throws partway through.
                            	this.child.Add(child_);
                                // Loading recurses with the same reader and handle. When it
                                // returns, this loop continues from wherever the child left the
                                // reader.
                                child_.LoadFromXml(r, Acihandle);

                        } // while (r.Read())
                } // public override void LoadFromXml(XmlReader r) 
            #endregion
            #region "MO Helpers"
                    /// <summary>
                    /// Generate Pdn for this class 
                    /// <see cref="CoppAllow1d" />
                    /// </summary>
                    public string MakePDn() {
                        // Always returns the literal None. string.Format with a brace-free format
                        // and no arguments gives back the format text unchanged.
                        return string.Format("None"
);
                    }
            #endregion              
            #region "Fields"
                /// <summary>
                /// Backing fields for the getters above, in the same alphabetical order as the XML
                /// attributes. Each is assigned in this class only by LoadFromXml and is read by
                /// its getter and by WriteXml.
                /// </summary>
                private ulong bytesAvg;
                private ulong bytesBase;
                private ulong bytesCum;
                private ulong bytesLast;
                private ulong bytesMax;
                private ulong bytesMin;
                private ulong bytesPer;
                /// <summary>
                /// The rate fields are doubles and stay 0.0 until a matching attribute is loaded.
                /// </summary>
                private double bytesRate;
                private double bytesRateAvg;
                private double bytesRateLast;
                private double bytesRateMax;
                private double bytesRateMin;
                /// <summary>
                /// The ushort fields (bytesRateSpct, bytesSpct, cnt and the packet counterparts)
                /// hold 0 to 65535. Out-of-range text never reaches them.
                /// </summary>
                private ushort bytesRateSpct;
                /// <summary>
                /// Threshold strings stay null until a matching attribute loads. WriteXml passes
                /// whatever they hold straight to the writer.
                /// </summary>
                private string bytesRateThr;
                private double bytesRateTr;
                private double bytesRateTrBase;
                private double bytesRateTtl;
                private ushort bytesSpct;
                private string bytesThr;
                /// <summary>
                /// A signed long, in contrast to the ulong counters around it. It is parsed with
                /// ToInt64 and written back with XmlConvert.ToString.
                /// </summary>
                private long bytesTr;
                private ulong bytesTrBase;
                /// <summary>
                /// Read through the protected internal ChildAction property and written out as the
                /// childAction attribute.
                /// </summary>
                private string childAction;
                private ushort cnt;
                /// <summary>
                /// A uint, read with XmlConvert.ToUInt32 and written back in the same decimal form.
                /// </summary>
                private uint lastCollOffset;
                /// <summary>
                /// modTs, repIntvEnd and repIntvStart hold timestamp text, not parsed DateTime
                /// values, so they round-trip exactly as received.
                /// </summary>
                private string modTs;
                private ulong pktsAvg;
                private ulong pktsBase;
                private ulong pktsCum;
                private ulong pktsLast;
                private ulong pktsMax;
                private ulong pktsMin;
                private ulong pktsPer;
                private double pktsRate;
                private double pktsRateAvg;
                private double pktsRateLast;
                private double pktsRateMax;
                private double pktsRateMin;
                private ushort pktsRateSpct;
                private string pktsRateThr;
                private double pktsRateTr;
                private double pktsRateTrBase;
                private double pktsRateTtl;
                private ushort pktsSpct;
                private string pktsThr;
                private long pktsTr;
                private ulong pktsTrBase;
                private string repIntvEnd;
                private string repIntvStart;
                /// <summary>
                /// The whole-mask value that MarkDirty assigns to dirtyMask0. It is the only use of
                /// this constant in the class.
                /// </summary>
                const uint FLD_MASK0 = 0xfu;
            #endregion
        
            #region "Class Info"
                /// <summary>
                /// CoppAllow1d meta model class.
                /// Meta model class contains information about the classname, properties
                ///  naming properties, ManagedObject Meta super class, contained classes
                /// that are allowed to be configured under it and other meta information.
                /// </summary> 
                    public static string[] AccessPrivilege = new String[] {"access-qos", "admin"};
                                                                            
                                    /// <summary>
                                    /// Each property meta passes, in order: the property name, the
                                    /// XML attribute name, the field's type, the version tag
                                    /// _VersionMeta.Version102j, an access type, two slots that are
                                    /// null here, a pattern or null, an array of extra values, and
                                    /// one range string. AccessPrivilege above lists the same two
                                    /// privilege names that Meta passes below.
                                    /// </summary>
                                    public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    /// <summary>
                                    /// The rate metas declare typeof(double), matching their
                                    /// fields, and share the same range string as every other
                                    /// entry.
                                    /// </summary>
                                    public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    /// <summary>
                                    /// The threshold metas carry a pattern for a comma-separated
                                    /// list of names: up to 57 name-plus-comma groups followed by
                                    /// at most one final name, so at most 58 names. For example,
                                    /// maxLow,avgMajor fits as one group plus a final name. The
                                    /// empty string also fits, and the pattern does not stop a name
                                    /// from repeating.
                                    /// </summary>
                                    public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    /// <summary>
                                    /// BytesThrMeta repeats the same threshold pattern verbatim, as
                                    /// do both packet threshold metas below. A change to the
                                    /// allowed names has to be made in all four.
                                    /// </summary>
                                    public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    /// <summary>
                                    /// Dn and Rn are the only entries that pass 0 and 256 in the
                                    /// two slots that every other entry leaves null.
                                    /// </summary>
                                    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    /// <summary>
                                    /// The timestamp pattern reads a four-digit year, a month from
                                    /// 01 to 12, a two-digit day, T, a 24-hour time with seconds,
                                    /// an optional three-digit fraction, and an optional offset
                                    /// written with +. ModTs alone also lists defaultValue and
                                    /// never as extra values.
                                    /// </summary>
                                    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {@"0-4294967295"});
                                    /// <summary>
                                    /// Same timestamp pattern as ModTs, with an empty extra-value
                                    /// array. RepIntvStartMeta below repeats it as well.
                                    /// </summary>
                                    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new [] {@"0-4294967295"});
                                    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new [] {@"0-4294967295"});
                                    /// <summary>
                                    /// Describes the rn value inherited from the base. LoadFromXml
                                    /// and WriteXml derive it from dn when it is empty.
                                    /// </summary>
                                    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new [] {@"0-4294967295"});
                                    /// <summary>
                                    /// Status is the only ReadWrite entry. Its pattern accepts a
                                    /// comma list of created, modified and deleted, at most three
                                    /// items, such as created,modified.
                                    /// </summary>
                                    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new [] {@"0-4294967295"});

                /// <summary>
                /// Class-level meta: the class name, the XML element name coppAllow1d used by
                /// WriteXml, the identifier CDcoppAllow1d, the version tag, the OutputOnly access
                /// type, an empty array, the two privilege names, and all 50 property metas in
                /// alphabetical order. A property meta declared above is not part of Meta until it
                /// is also listed in this array.
                /// </summary>
                public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllow1d",
                    "coppAllow1d",
                    "CDcoppAllow1d",
                    _VersionMeta.Version102j,
                    AciMoMeta.AccessType.OutputOnly,
                    new string[] {},
                    new string[] {"access-qos", "admin"},
                    new AciPropertyMeta[]
                    {
                               BytesAvgMeta,
            BytesBaseMeta,
            BytesCumMeta,
            BytesLastMeta,
            BytesMaxMeta,
            BytesMinMeta,
            BytesPerMeta,
            BytesRateMeta,
            BytesRateAvgMeta,
            BytesRateLastMeta,
            BytesRateMaxMeta,
            BytesRateMinMeta,
            BytesRateSpctMeta,
            BytesRateThrMeta,
            BytesRateTrMeta,
            BytesRateTrBaseMeta,
            BytesRateTtlMeta,
            BytesSpctMeta,
            BytesThrMeta,
            BytesTrMeta,
            BytesTrBaseMeta,
            CntMeta,
            DnMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            PktsAvgMeta,
            PktsBaseMeta,
            PktsCumMeta,
            PktsLastMeta,
            PktsMaxMeta,
            PktsMinMeta,
            PktsPerMeta,
            PktsRateMeta,
            PktsRateAvgMeta,
            PktsRateLastMeta,
            PktsRateMaxMeta,
            PktsRateMinMeta,
            PktsRateSpctMeta,
            PktsRateThrMeta,
            PktsRateTrMeta,
            PktsRateTrBaseMeta,
            PktsRateTtlMeta,
            PktsSpctMeta,
            PktsThrMeta,
            PktsTrMeta,
            PktsTrBaseMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
                    }
                );

            #endregion
    }
}
// Calranex.Aci
