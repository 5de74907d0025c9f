/*
 * Holds one read-only record of packet counters, grouped under the bcast, mcast and total
 * prefixes, and moves it to and from XML. LoadFromXml is the only code here that assigns the
 * counter fields. It reads each attribute of the element, converts it with XmlConvert, and keeps
 * unparsable or unknown attributes in xtraProperty. It then builds nested elements through
 * ClassFactory and loads them as children. WriteXml does the reverse: it emits every field as an
 * attribute in alphabetical order, then hands nested output to childWriteXml. The static
 * AciPropertyMeta entries and the AciMoMeta record describe the same properties, with their types
 * and value patterns, and use the same element name and rn text as the methods.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Dynamic;
    using System.Text.RegularExpressions;
    using System.Security;
    
    // MO Class
    public  class  CompTrnsmtdPkts1h : ManagedObject {
        /// <summary>
        /// Counter fields use UInt64, so XmlConvert.ToUInt64 in LoadFromXml rejects a negative or
        /// non-integer attribute for them. The twelve bcast fields here are mirrored by the mcast
        /// and total groups below, which have the same member suffixes and types.
        /// </summary>
        private UInt64 bcastAvg;
        private UInt64 bcastBase;
        private UInt64 bcastCum;
        private UInt64 bcastLast;
        private UInt64 bcastMax;
        private UInt64 bcastMin;
        private UInt64 bcastPer;
        /// <summary>
        /// The Rate fields are the only Double values. XmlConvert reads and writes them in the same
        /// culture-invariant text form on both sides, spelling the infinities INF and -INF.
        /// </summary>
        private Double bcastRate;
        /// <summary>
        /// Spct fields are UInt16, so an attribute outside 0 to 65535, such as 70000, fails
        /// conversion and lands in xtraProperty instead of here.
        /// </summary>
        private UInt16 bcastSpct;
        /// <summary>
        /// Thr fields are kept as raw text. LoadFromXml assigns them without checking them against
        /// the comma-list pattern in BcastThrMeta.
        /// </summary>
        private string bcastThr;
        /// <summary>
        /// Tr fields are the only signed counters (Int64), so unlike the Base and TrBase fields
        /// they accept a negative value such as -12 from XML.
        /// </summary>
        private Int64 bcastTr;
        private UInt64 bcastTrBase;
        /// <summary>
        /// childAction is read and written like the other attributes, but its property is protected
        /// internal, so only subclasses and this assembly can read it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is UInt16 as well, so it has the same 0 to 65535 conversion limit as the Spct
        /// fields.
        /// </summary>
        private UInt16 cnt;
        /// <summary>
        /// lastCollOffset is the one UInt32 field, so text above 4294967295 or below zero fails
        /// conversion and goes to xtraProperty.
        /// </summary>
        private UInt32 lastCollOffset;
        /// <summary>
        /// The mcast group repeats the bcast layout field for field. LoadFromXml, WriteXml and the
        /// Meta list all handle the three groups in alphabetical position, so a new field needs an
        /// entry in each of those places.
        /// </summary>
        private UInt64 mcastAvg;
        private UInt64 mcastBase;
        private UInt64 mcastCum;
        private UInt64 mcastLast;
        private UInt64 mcastMax;
        private UInt64 mcastMin;
        private UInt64 mcastPer;
        private Double mcastRate;
        private UInt16 mcastSpct;
        private string mcastThr;
        private Int64 mcastTr;
        private UInt64 mcastTrBase;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are kept as strings rather than parsed times, so
        /// their text passes through LoadFromXml and WriteXml unchanged. Their expected shape is
        /// described only by the patterns in the matching Meta entries.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The total group uses the same types as bcast and mcast, and Tr is again the only signed
        /// field.
        /// </summary>
        private UInt64 totalAvg;
        private UInt64 totalBase;
        private UInt64 totalCum;
        private UInt64 totalLast;
        private UInt64 totalMax;
        private UInt64 totalMin;
        private UInt64 totalPer;
        private Double totalRate;
        private UInt16 totalSpct;
        private string totalThr;
        private Int64 totalTr;
        private UInt64 totalTrBase;
        
          //RnFormat:: CDcompTrnsmtdPkts1h

          //DnFormat:: None
          
        public    CompTrnsmtdPkts1h () {
        }
        
        /// <summary>
        /// Links the new object into an existing tree: the parent reference is set on this object,
        /// then the object is registered with the parent. A null pMo reaches pMo.AddManagedObject
        /// and throws NullReferenceException, so an object without a parent needs the parameterless
        /// constructor.
        /// </summary>
        public    CompTrnsmtdPkts1h (ManagedObject pMo) {
            this.SetParentManagedObject (pMo);
            pMo.AddManagedObject (this);
        }
        
        /// <summary>
        /// Sets the low four bits of dirtyMask0 in one assignment rather than a bit per property.
        /// The Dirty option of WriteXml checks IsDirty before writing anything.
        /// </summary>
        public override void MarkDirty () {
            this.dirtyMask0 = 0XF;
        }
        
          // bcastAvg - Property Logic Start
public UInt64 BcastAvg { get { return this.bcastAvg; }  }
          // bcastAvg - Property Logic End
          
          // bcastBase - Property Logic Start
public UInt64 BcastBase { get { return this.bcastBase; }  }
          // bcastBase - Property Logic End
          
          // bcastCum - Property Logic Start
public UInt64 BcastCum { get { return this.bcastCum; }  }
          // bcastCum - Property Logic End
          
          // bcastLast - Property Logic Start
public UInt64 BcastLast { get { return this.bcastLast; }  }
          // bcastLast - Property Logic End
          
          // bcastMax - Property Logic Start
public UInt64 BcastMax { get { return this.bcastMax; }  }
          // bcastMax - Property Logic End
          
          // bcastMin - Property Logic Start
public UInt64 BcastMin { get { return this.bcastMin; }  }
          // bcastMin - Property Logic End
          
          // bcastPer - Property Logic Start
public UInt64 BcastPer { get { return this.bcastPer; }  }
          // bcastPer - Property Logic End
          
          // bcastRate - Property Logic Start
public Double BcastRate { get { return this.bcastRate; }  }
          // bcastRate - Property Logic End
          
          // bcastSpct - Property Logic Start
public UInt16 BcastSpct { get { return this.bcastSpct; }  }
          // bcastSpct - Property Logic End
          
          // bcastThr - Property Logic Start
public string BcastThr { get { return this.bcastThr; }  }
          // bcastThr - Property Logic End
          
          // bcastTr - Property Logic Start
public Int64 BcastTr { get { return this.bcastTr; }  }
          // bcastTr - Property Logic End
          
          // bcastTrBase - Property Logic Start
public UInt64 BcastTrBase { get { return this.bcastTrBase; }  }
          // bcastTrBase - Property Logic End
          protected internal  string ChildAction { get { return this.childAction; } }
          // cnt - Property Logic Start
public UInt16 Cnt { get { return this.cnt; }  }
          // cnt - Property Logic End
          
          public  UInt32 LastCollOffset { get { return this.lastCollOffset; } }
          // mcastAvg - Property Logic Start
public UInt64 McastAvg { get { return this.mcastAvg; }  }
          // mcastAvg - Property Logic End
          
          // mcastBase - Property Logic Start
public UInt64 McastBase { get { return this.mcastBase; }  }
          // mcastBase - Property Logic End
          
          // mcastCum - Property Logic Start
public UInt64 McastCum { get { return this.mcastCum; }  }
          // mcastCum - Property Logic End
          
          // mcastLast - Property Logic Start
public UInt64 McastLast { get { return this.mcastLast; }  }
          // mcastLast - Property Logic End
          
          // mcastMax - Property Logic Start
public UInt64 McastMax { get { return this.mcastMax; }  }
          // mcastMax - Property Logic End
          
          // mcastMin - Property Logic Start
public UInt64 McastMin { get { return this.mcastMin; }  }
          // mcastMin - Property Logic End
          
          // mcastPer - Property Logic Start
public UInt64 McastPer { get { return this.mcastPer; }  }
          // mcastPer - Property Logic End
          
          // mcastRate - Property Logic Start
public Double McastRate { get { return this.mcastRate; }  }
          // mcastRate - Property Logic End
          
          // mcastSpct - Property Logic Start
public UInt16 McastSpct { get { return this.mcastSpct; }  }
          // mcastSpct - Property Logic End
          
          // mcastThr - Property Logic Start
public string McastThr { get { return this.mcastThr; }  }
          // mcastThr - Property Logic End
          
          // mcastTr - Property Logic Start
public Int64 McastTr { get { return this.mcastTr; }  }
          // mcastTr - Property Logic End
          
          // mcastTrBase - Property Logic Start
public UInt64 McastTrBase { get { return this.mcastTrBase; }  }
          // mcastTrBase - Property Logic End
          
          // modTs - Property Logic Start
public string ModTs { get { return this.modTs; }  }
          // modTs - Property Logic End
          
          // repIntvEnd - Property Logic Start
public string RepIntvEnd { get { return this.repIntvEnd; }  }
          // repIntvEnd - Property Logic End
          
          // repIntvStart - Property Logic Start
public string RepIntvStart { get { return this.repIntvStart; }  }
          // repIntvStart - Property Logic End
          
          // totalAvg - Property Logic Start
public UInt64 TotalAvg { get { return this.totalAvg; }  }
          // totalAvg - Property Logic End
          
          // totalBase - Property Logic Start
public UInt64 TotalBase { get { return this.totalBase; }  }
          // totalBase - Property Logic End
          
          // totalCum - Property Logic Start
public UInt64 TotalCum { get { return this.totalCum; }  }
          // totalCum - Property Logic End
          
          // totalLast - Property Logic Start
public UInt64 TotalLast { get { return this.totalLast; }  }
          // totalLast - Property Logic End
          
          // totalMax - Property Logic Start
public UInt64 TotalMax { get { return this.totalMax; }  }
          // totalMax - Property Logic End
          
          // totalMin - Property Logic Start
public UInt64 TotalMin { get { return this.totalMin; }  }
          // totalMin - Property Logic End
          
          // totalPer - Property Logic Start
public UInt64 TotalPer { get { return this.totalPer; }  }
          // totalPer - Property Logic End
          
          // totalRate - Property Logic Start
public Double TotalRate { get { return this.totalRate; }  }
          // totalRate - Property Logic End
          
          // totalSpct - Property Logic Start
public UInt16 TotalSpct { get { return this.totalSpct; }  }
          // totalSpct - Property Logic End
          
          // totalThr - Property Logic Start
public string TotalThr { get { return this.totalThr; }  }
          // totalThr - Property Logic End
          
          // totalTr - Property Logic Start
public Int64 TotalTr { get { return this.totalTr; }  }
          // totalTr - Property Logic End
          
          // totalTrBase - Property Logic Start
public UInt64 TotalTrBase { get { return this.totalTrBase; }  }
          // totalTrBase - Property Logic End
          
        public void AddChild(ManagedObject mo) {
                 // The explicit cast throws InvalidCastException when mo is not an AciBase at run
                 // time. A null mo passes the cast and is added as a null entry. No parent link is
                 // set here, unlike in the constructor that takes a parent.
                 child.Add((AciBase)mo); 
        } 
        
        /// <summary>
        /// Uses compTrnsmtdPkts1h as the element name, the same name given as the second argument
        /// to Meta.
        /// </summary>
        public override void WriteXml (XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
               WriteXml(w, "compTrnsmtdPkts1h", option);
            }
            
        /// <summary>
        /// Lets a caller choose the element name; every attribute is still written under its own
        /// fixed name.
        /// </summary>
        public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
               // In Dirty mode an object that is not dirty writes nothing at all, not even an
               // empty element, and its children are skipped with it.
               if (option == WriteXmlOption.Dirty && !IsDirty()) return;
                w.WriteStartElement (localName);
                // Every attribute is guarded by option == WriteXmlOption.All. So in Dirty mode on
                // a dirty object, and under any other option, only the bare element and the
                // children's output are written.
                if (option == WriteXmlOption.All) {
                    // Integer fields go through XmlConvert.ToString, which gives culture-invariant
                    // digits that the matching XmlConvert.To* calls in LoadFromXml accept back.
                    w.WriteAttributeString("bcastAvg", XmlConvert.ToString(this.bcastAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bcastBase", XmlConvert.ToString(this.bcastBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bcastCum", XmlConvert.ToString(this.bcastCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bcastLast", XmlConvert.ToString(this.bcastLast));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bcastMax", XmlConvert.ToString(this.bcastMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bcastMin", XmlConvert.ToString(this.bcastMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bcastPer", XmlConvert.ToString(this.bcastPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bcastRate", XmlConvert.ToString(this.bcastRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bcastSpct", XmlConvert.ToString(this.bcastSpct));
                }
                if (option == WriteXmlOption.All) {
                    // String attributes are written as stored, with no check against the patterns
                    // held in the Meta entries.
                    w.WriteAttributeString("bcastThr", this.bcastThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bcastTr", XmlConvert.ToString(this.bcastTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("bcastTrBase", XmlConvert.ToString(this.bcastTrBase));
                }
                if (option == WriteXmlOption.All) {
                    // childAction is emitted like the public fields, even though its property is
                    // not public.
                    w.WriteAttributeString("childAction", this.childAction);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
                }
                if (option == WriteXmlOption.All) {
                    // dn, rn and status are inherited fields, not declared in this class. They are
                    // written in their alphabetical place among this class's own fields.
                    w.WriteAttributeString("dn", this.dn);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastAvg", XmlConvert.ToString(this.mcastAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastBase", XmlConvert.ToString(this.mcastBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastCum", XmlConvert.ToString(this.mcastCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastLast", XmlConvert.ToString(this.mcastLast));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastMax", XmlConvert.ToString(this.mcastMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastMin", XmlConvert.ToString(this.mcastMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastPer", XmlConvert.ToString(this.mcastPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastRate", XmlConvert.ToString(this.mcastRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastSpct", XmlConvert.ToString(this.mcastSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastThr", this.mcastThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastTr", XmlConvert.ToString(this.mcastTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(this.mcastTrBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("modTs", this.modTs);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("repIntvStart", this.repIntvStart);
                }
                if (option == WriteXmlOption.All) {
                    // When rn is empty but dn is set, the written rn is derived from dn, and the
                    // stored rn is left unchanged. The pattern matches the longest prefix that
                    // ends in a slash lying outside every bracket pair; the balancing group d
                    // counts open brackets. Removing that prefix leaves the last segment. For dn
                    // uni/a/x[b/c], the prefix uni/a/ is removed, giving x[b/c], because the slash
                    // inside the brackets is skipped. A dn with no such slash is written whole.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }
                if (option == WriteXmlOption.All) {
                    // status is written in its alphabetical place between rn and the total group,
                    // under the same All check as the other attributes.
                    w.WriteAttributeString("status", this.status);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalBase", XmlConvert.ToString(this.totalBase));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalCum", XmlConvert.ToString(this.totalCum));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalLast", XmlConvert.ToString(this.totalLast));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalPer", XmlConvert.ToString(this.totalPer));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalRate", XmlConvert.ToString(this.totalRate));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalThr", this.totalThr);
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
                }
                if (option == WriteXmlOption.All) {
                    w.WriteAttributeString("totalTrBase", XmlConvert.ToString(this.totalTrBase));
                }
                // Children are written after all attributes because XmlWriter refuses an attribute
                // once element content has started. Moving this call earlier would make the later
                // WriteAttributeString calls throw.
                childWriteXml (w, option);
                // Closes the element opened above. When no children were written, XmlWriter emits
                // it as a self-closing element.
                w.WriteEndElement();
            }
        
        /// <summary>
        /// Fills this object from the element the reader is positioned on, then loads nested
        /// elements as children. Only attributes that are present overwrite fields; an absent
        /// attribute leaves its field as it was.
        /// </summary>
        public override void LoadFromXml (XmlReader r, AciHandle Acihandle = null) {
               // IsEmptyElement must be read before moving to the attributes, because on an
               // attribute node it reports false. The saved value decides later whether any child
               // content is read.
               bool isEmpty = r.IsEmptyElement;
               // The handle is stored before any parsing, and the same handle is passed on to each
               // child.
               SetHandle(Acihandle);
               // Attributes are visited in document order. This matters for rn, whose fallback
               // below reads dn as it has been set so far.
               while(r.MoveToNextAttribute()) {
                  // A conversion failure in any case, such as cnt="70000" overflowing UInt16 or
                  // bcastAvg="abc", is caught per attribute, so the remaining attributes still
                  // load. The field keeps its earlier value and the raw text goes to xtraProperty.
                  try {
                     // Names are matched case-sensitively, so an attribute spelled BcastAvg falls
                     // to the default case, not to bcastAvg.
                     switch(r.Name) {
                        case "bcastAvg":
                        this.bcastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastBase":
                        this.bcastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastCum":
                        this.bcastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastLast":
                        this.bcastLast = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastMax":
                        this.bcastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastMin":
                        this.bcastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastPer":
                        this.bcastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "bcastRate":
                        this.bcastRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "bcastSpct":
                        this.bcastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "bcastThr":
                        // Thr text is stored exactly as read, without splitting it on commas.
                        this.bcastThr = r.Value;
                        break;
                        case "bcastTr":
                        // Negative text is accepted here for Tr but would fail in the UInt64 Base
                        // and TrBase cases.
                        this.bcastTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "bcastTrBase":
                        this.bcastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                        // dn is set here, so an rn attribute that appears after it in the element
                        // can fall back on it.
                        this.dn = r.Value;
                        break;
                        case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                        case "mcastAvg":
                        this.mcastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastBase":
                        this.mcastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastCum":
                        this.mcastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastLast":
                        this.mcastLast = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastMax":
                        this.mcastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastMin":
                        this.mcastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastPer":
                        this.mcastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "mcastRate":
                        this.mcastRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "mcastSpct":
                        this.mcastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "mcastThr":
                        this.mcastThr = r.Value;
                        break;
                        case "mcastTr":
                        this.mcastTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "mcastTrBase":
                        this.mcastTrBase = XmlConvert.ToUInt64(r.Value);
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
                        // An empty rn is replaced by the last segment of dn, using the same
                        // bracket-aware pattern as WriteXml, but only if dn has already been read.
                        // If rn comes before dn in the element, or dn is empty, the empty value is
                        // kept.
                        this.rn = string.IsNullOrEmpty(r.Value) && !(string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                        case "status":
                        // status is stored as given; the pattern in StatusMeta is not applied
                        // here.
                        this.status = r.Value;
                        break;
                        case "totalAvg":
                        this.totalAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalBase":
                        this.totalBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalCum":
                        this.totalCum = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalLast":
                        this.totalLast = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalMax":
                        this.totalMax = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalMin":
                        this.totalMin = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalPer":
                        this.totalPer = XmlConvert.ToUInt64(r.Value);
                        break;
                        case "totalRate":
                        this.totalRate = XmlConvert.ToDouble(r.Value);
                        break;
                        case "totalSpct":
                        this.totalSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                        case "totalThr":
                        this.totalThr = r.Value;
                        break;
                        case "totalTr":
                        this.totalTr = XmlConvert.ToInt64(r.Value);
                        break;
                        case "totalTrBase":
                        this.totalTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                        default:
                        // Attributes this class does not name are kept in xtraProperty, under the
                        // key that Utils.FirstCharUpper makes from the attribute name. Should Add
                        // throw, the catch below stores the pair through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                     }
                  } catch (Exception) {
                     // The indexer form replaces any value already stored under the same key, so a
                     // failed typed attribute and an unknown one end up in the same collection.
                     xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
               };
               // Child content is read only for a non-empty element. For a self-closing element
               // the reader stays on the last attribute, and the caller continues from there.
               if (!isEmpty) {
                  // Text, whitespace and other node kinds are stepped over. The first EndElement
                  // seen is taken as this element's closing tag. That holds only if each child's
                  // LoadFromXml leaves the reader on or before its own closing tag.
                  while (r.Read()) {
                     if (r.NodeType == XmlNodeType.EndElement)
                     break;
                     if (r.NodeType == XmlNodeType.Element) {
                        // ClassFactory chooses the child's class from the element name. The child
                        // is added before it loads, so it stays in the list even if its own load
                        // throws.
                        AciBase c = ClassFactory.CreateObject(r.Name);
                        child.Add(c);
                        // Passes the shared reader positioned on the child's start tag, so the
                        // child reads its own attributes and content from there.
                        c.LoadFromXml(r, Acihandle);
                     }
                  }
               }
            }
        /// <summary>
        /// The rn is the fixed text CDcompTrnsmtdPkts1h with no naming properties, matching the
        /// third argument of Meta. The format string has no placeholders, so the text comes back as
        /// written.
        /// </summary>
        public override string MakeRn() {
            string rn = string.Format("CDcompTrnsmtdPkts1h");
            return rn;
         }
         /// <summary>
         /// Returns the literal text None rather than null or an empty string, matching the
         /// DnFormat note above.
         /// </summary>
         public  string MakePDn() {
            string pdn = string.Format("None");
            return pdn;
         }
          /// <summary>
          /// Lists a single role, the same one passed in Meta's role array. The two are separate
          /// arrays, so changing one does not change the other.
          /// </summary>
          public static string[] AccessPrivilege = { 
                "admin", 
            };
        
        
         /// <summary>
         /// Each entry pairs the public property name with the XML attribute name, the type of the
         /// backing field and ReadOnly access. The two slots after the access type hold numbers
         /// only for Dn and Rn. The pattern slot holds text only for some string properties.
         /// </summary>
         public static readonly AciPropertyMeta BcastAvgMeta = new AciPropertyMeta("BcastAvg", "bcastAvg", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta BcastBaseMeta = new AciPropertyMeta("BcastBase", "bcastBase", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta BcastCumMeta = new AciPropertyMeta("BcastCum", "bcastCum", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta BcastLastMeta = new AciPropertyMeta("BcastLast", "bcastLast", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta BcastMaxMeta = new AciPropertyMeta("BcastMax", "bcastMax", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta BcastMinMeta = new AciPropertyMeta("BcastMin", "bcastMin", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta BcastPerMeta = new AciPropertyMeta("BcastPer", "bcastPer", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// BcastRateMeta declares Double to match its field, so code reading these entries must
         /// allow a fractional value here, while the neighbouring counter entries are integers.
         /// </summary>
         public static readonly AciPropertyMeta BcastRateMeta = new AciPropertyMeta("BcastRate", "bcastRate", typeof(Double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// Declared UInt16 like the field, which limits values to 0 through 65535.
         /// </summary>
         public static readonly AciPropertyMeta BcastSpctMeta = new AciPropertyMeta("BcastSpct", "bcastSpct", typeof(UInt16), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// The pattern allows zero to 57 names, each followed by a comma, then at most one more
         /// name. So a value lists up to 58 of the names, for example maxCrit,avgWarn, and the
         /// empty string also fits. McastThr and TotalThr use the same list.
         /// </summary>
         public static readonly AciPropertyMeta BcastThrMeta = new AciPropertyMeta("BcastThr", "bcastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// The Int64 type here is the signed one among the bcast entries, matching the field that
         /// LoadFromXml fills with XmlConvert.ToInt64.
         /// </summary>
         public static readonly AciPropertyMeta BcastTrMeta = new AciPropertyMeta("BcastTr", "bcastTr", typeof(Int64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta BcastTrBaseMeta = new AciPropertyMeta("BcastTrBase", "bcastTrBase", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// Cnt is declared UInt16 to match its field and its XmlConvert.ToUInt16 conversion.
         /// </summary>
         public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// Dn and Rn are the only entries that pass 0 and 256 in the two numeric slots. WriteXml
         /// writes both, though neither field is declared in this class.
         /// </summary>
         public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// Declared UInt32, the only entry of that type, to match lastCollOffset.
         /// </summary>
         public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// The mcast entries repeat the bcast entries one for one, with the same types and access.
         /// </summary>
         public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(Double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(UInt16), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// Same name-list pattern as BcastThrMeta, allowing up to 58 comma-separated names.
         /// </summary>
         public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(Int64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// The pattern describes year-month-day, a T, then hour:minute:second, with an optional
         /// three-digit fraction and an optional offset written with a plus sign. Day digits run
         /// from 00 to 31 and hours from 00 to 23. ModTs alone fills the array after the pattern,
         /// with the words defaultValue and never; these contain no digits and so fit no timestamp
         /// shape.
         /// </summary>
         public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// RepIntvEnd and RepIntvStart share the ModTs pattern but list no extra words.
         /// </summary>
         public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// Rn carries the same 0 and 256 values as Dn. WriteXml and LoadFromXml derive it from dn
         /// when it is empty.
         /// </summary>
         public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// Status is the only entry with ReadWrite access. Its pattern allows up to three of
         /// created, modified and deleted, separated by commas.
         /// </summary>
         public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// The total entries repeat the bcast and mcast entries one for one.
         /// </summary>
         public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta TotalBaseMeta = new AciPropertyMeta("TotalBase", "totalBase", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta TotalCumMeta = new AciPropertyMeta("TotalCum", "totalCum", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta TotalPerMeta = new AciPropertyMeta("TotalPer", "totalPer", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// TotalRate is Double, like the other two Rate entries.
         /// </summary>
         public static readonly AciPropertyMeta TotalRateMeta = new AciPropertyMeta("TotalRate", "totalRate", typeof(Double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(UInt16), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         /// <summary>
         /// Same name-list pattern as BcastThrMeta and McastThrMeta.
         /// </summary>
         public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(Int64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        
         public static readonly AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(UInt64), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"} );
        

        /// <summary>
        /// Describes the whole class: class name, XML element name, rn text, OutputOnly access, an
        /// empty first string array, the admin role, and the 44 property entries. The entries
        /// follow the same alphabetical order WriteXml uses. Adding a property means adding its
        /// entry here as well as in the field list, LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("CompTrnsmtdPkts1h", "compTrnsmtdPkts1h", "CDcompTrnsmtdPkts1h", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {
            BcastAvgMeta, 
BcastBaseMeta, 
BcastCumMeta, 
BcastLastMeta, 
BcastMaxMeta, 
BcastMinMeta, 
BcastPerMeta, 
BcastRateMeta, 
BcastSpctMeta, 
BcastThrMeta, 
BcastTrMeta, 
BcastTrBaseMeta, 
CntMeta, 
DnMeta, 
LastCollOffsetMeta, 
McastAvgMeta, 
McastBaseMeta, 
McastCumMeta, 
McastLastMeta, 
McastMaxMeta, 
McastMinMeta, 
McastPerMeta, 
McastRateMeta, 
McastSpctMeta, 
McastThrMeta, 
McastTrMeta, 
McastTrBaseMeta, 
ModTsMeta, 
RepIntvEndMeta, 
RepIntvStartMeta, 
RnMeta, 
StatusMeta, 
TotalAvgMeta, 
TotalBaseMeta, 
TotalCumMeta, 
TotalLastMeta, 
TotalMaxMeta, 
TotalMinMeta, 
TotalPerMeta, 
TotalRateMeta, 
TotalSpctMeta, 
TotalThrMeta, 
TotalTrMeta, 
TotalTrBaseMeta, 

        });
    }
}
