/*
 * Holds the fifty-one values of a procSysLoad5min XML element, which can only be filled by reading
 * XML. LoadFromXml copies each known attribute into a typed private field and sends unknown or
 * unparseable attributes to the inherited xtraProperty store. It then builds one child object per
 * nested element through ClassFactory. WriteXml turns the same fields back into attributes in
 * alphabetical order; with the Dirty option it writes only the bare element and its children, and
 * writes nothing when the object is not dirty. The properties have getters only, so until a load,
 * strings read null and numbers zero. The static meta fields and Meta describe each attribute's
 * type, access and pattern, and Meta is built from the meta fields declared above it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;

namespace Calranex.Aci
{
    public class ProcSysLoad5min : ManagedObject
    {
        /// <summary>
        /// Null until an attribute named childAction is loaded. It is exposed only through the
        /// protected internal ChildAction getter, yet WriteXml writes it out in the same way as the
        /// public values.
        /// </summary>
        private string childAction;

        /// <summary>
        /// A UInt16, so a loaded text above 65535 makes XmlConvert.ToUInt16 throw. LoadFromXml's
        /// catch then leaves cnt at its previous value and files the raw text in xtraProperty
        /// instead.
        /// </summary>
        private UInt16 cnt;

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a text such as "-1" or "4294967296" fails to parse.
        /// Like any other parse failure, it ends up in xtraProperty rather than here.
        /// </summary>
        private UInt32 lastCollOffset;

        /// <summary>
        /// First of three families (15m, 1m and 5m), each with the suffixes Avg, Last, Max, Min,
        /// Spct, Thr, Tr, TrBase and Ttl. All members except Spct and Thr are Double, read and
        /// written with XmlConvert, so the text is culture-invariant: 0.5 is read and written as
        /// "0.5" even where the current culture uses a comma.
        /// </summary>
        private Double loadAverage15mAvg;

        private Double loadAverage15mLast;

        private Double loadAverage15mMax;

        private Double loadAverage15mMin;

        /// <summary>
        /// In every family the Spct member is a UInt16, not Double or UInt32 like its neighbours.
        /// It therefore goes through ToUInt16 and is limited to 0 through 65535; larger loaded
        /// values fall into xtraProperty.
        /// </summary>
        private UInt16 loadAverage15mSpct;

        /// <summary>
        /// Thr members hold raw attribute text. Neither LoadFromXml nor WriteXml checks them
        /// against the comma-separated name pattern in the matching Thr meta, so the text is stored
        /// and written back exactly as received.
        /// </summary>
        private string loadAverage15mThr;

        private Double loadAverage15mTr;

        private Double loadAverage15mTrBase;

        private Double loadAverage15mTtl;

        /// <summary>
        /// Same layout and parse rules as the 15m family. A change to any member must be mirrored
        /// in five places: the field, its getter, the WriteXml attribute, the LoadFromXml case and
        /// the meta. These are tied together only by matching name strings, so a mismatch in any
        /// one of them goes unnoticed.
        /// </summary>
        private Double loadAverage1mAvg;

        private Double loadAverage1mLast;

        private Double loadAverage1mMax;

        private Double loadAverage1mMin;

        private UInt16 loadAverage1mSpct;

        private string loadAverage1mThr;

        private Double loadAverage1mTr;

        private Double loadAverage1mTrBase;

        private Double loadAverage1mTtl;

        /// <summary>
        /// Mirrors the 15m and 1m families member for member, including the Double, UInt16 and
        /// string types of each suffix.
        /// </summary>
        private Double loadAverage5mAvg;

        private Double loadAverage5mLast;

        private Double loadAverage5mMax;

        private Double loadAverage5mMin;

        private UInt16 loadAverage5mSpct;

        private string loadAverage5mThr;

        private Double loadAverage5mTr;

        private Double loadAverage5mTrBase;

        private Double loadAverage5mTtl;

        /// <summary>
        /// modTs, repIntvEnd and repIntvStart are kept as strings rather than parsed into dates.
        /// LoadFromXml copies them as text and WriteXml writes them back verbatim, so their content
        /// is whatever the source element held.
        /// </summary>
        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// The runProc family stores counts as UInt32 for Avg, Last, Max, Min and TrBase. Its Tr is
        /// a signed Int32 and its Ttl an Int64. So the text "-3" parses into runProcTr, but the
        /// same text in runProcAvg fails and lands in xtraProperty.
        /// </summary>
        private UInt32 runProcAvg;

        private UInt32 runProcLast;

        private UInt32 runProcMax;

        private UInt32 runProcMin;

        private UInt16 runProcSpct;

        private string runProcThr;

        private Int32 runProcTr;

        private UInt32 runProcTrBase;

        /// <summary>
        /// Int64 rather than UInt32, so it can hold totals beyond 4294967295 and also negative
        /// values that XmlConvert.ToInt64 accepts.
        /// </summary>
        private Int64 runProcTtl;

        /// <summary>
        /// The totalProc family uses exactly the same types as the runProc family: UInt32 for Avg,
        /// Last, Max, Min and TrBase, UInt16 for Spct, Int32 for Tr and Int64 for Ttl.
        /// </summary>
        private UInt32 totalProcAvg;

        private UInt32 totalProcLast;

        private UInt32 totalProcMax;

        private UInt32 totalProcMin;

        private UInt16 totalProcSpct;

        private string totalProcThr;

        private Int32 totalProcTr;

        private UInt32 totalProcTrBase;

        private Int64 totalProcTtl;

        /// <summary>
        /// The value 15 has the low four bits set (binary 1111). MarkDirty stores it whole into the
        /// inherited dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15u;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates a detached instance with every field at its default and no parent link. Values
        /// arrive only through a later LoadFromXml call, since the class has no setters.
        /// </summary>
        public ProcSysLoad5min()
        {
        }

        /// <summary>
        /// Links the object to its parent in both directions: first records pMo as the parent, then
        /// has pMo add this object. pMo must not be null, because its AddManagedObject is called on
        /// it directly.
        /// </summary>
        public ProcSysLoad5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any other bits previously set there
        /// are replaced by exactly FLD_MASK0. WriteXml with the Dirty option later checks IsDirty
        /// to decide whether to write anything at all.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Readable only from this assembly and from derived types. It has no setter, so its value
        /// comes only from the childAction attribute in LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// This property and every public one after it are getters without setters, each returning
        /// its field as last loaded. A value absent from every load reads 0 for numbers and null
        /// for strings, and a reload that omits an attribute keeps the older value.
        /// </summary>
        public UInt16 Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public UInt32 LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public Double LoadAverage15mAvg
        {
            get
            {
                return this.loadAverage15mAvg;
            }
        }

        public Double LoadAverage15mLast
        {
            get
            {
                return this.loadAverage15mLast;
            }
        }

        public Double LoadAverage15mMax
        {
            get
            {
                return this.loadAverage15mMax;
            }
        }

        public Double LoadAverage15mMin
        {
            get
            {
                return this.loadAverage15mMin;
            }
        }

        public UInt16 LoadAverage15mSpct
        {
            get
            {
                return this.loadAverage15mSpct;
            }
        }

        /// <summary>
        /// Returns the raw comma-joined text, for example "maxCrit,avgWarn", not a parsed set.
        /// Callers that need the individual names have to split on commas themselves.
        /// </summary>
        public string LoadAverage15mThr
        {
            get
            {
                return this.loadAverage15mThr;
            }
        }

        public Double LoadAverage15mTr
        {
            get
            {
                return this.loadAverage15mTr;
            }
        }

        public Double LoadAverage15mTrBase
        {
            get
            {
                return this.loadAverage15mTrBase;
            }
        }

        public Double LoadAverage15mTtl
        {
            get
            {
                return this.loadAverage15mTtl;
            }
        }

        public Double LoadAverage1mAvg
        {
            get
            {
                return this.loadAverage1mAvg;
            }
        }

        public Double LoadAverage1mLast
        {
            get
            {
                return this.loadAverage1mLast;
            }
        }

        public Double LoadAverage1mMax
        {
            get
            {
                return this.loadAverage1mMax;
            }
        }

        public Double LoadAverage1mMin
        {
            get
            {
                return this.loadAverage1mMin;
            }
        }

        public UInt16 LoadAverage1mSpct
        {
            get
            {
                return this.loadAverage1mSpct;
            }
        }

        public string LoadAverage1mThr
        {
            get
            {
                return this.loadAverage1mThr;
            }
        }

        public Double LoadAverage1mTr
        {
            get
            {
                return this.loadAverage1mTr;
            }
        }

        public Double LoadAverage1mTrBase
        {
            get
            {
                return this.loadAverage1mTrBase;
            }
        }

        public Double LoadAverage1mTtl
        {
            get
            {
                return this.loadAverage1mTtl;
            }
        }

        public Double LoadAverage5mAvg
        {
            get
            {
                return this.loadAverage5mAvg;
            }
        }

        public Double LoadAverage5mLast
        {
            get
            {
                return this.loadAverage5mLast;
            }
        }

        public Double LoadAverage5mMax
        {
            get
            {
                return this.loadAverage5mMax;
            }
        }

        public Double LoadAverage5mMin
        {
            get
            {
                return this.loadAverage5mMin;
            }
        }

        public UInt16 LoadAverage5mSpct
        {
            get
            {
                return this.loadAverage5mSpct;
            }
        }

        public string LoadAverage5mThr
        {
            get
            {
                return this.loadAverage5mThr;
            }
        }

        public Double LoadAverage5mTr
        {
            get
            {
                return this.loadAverage5mTr;
            }
        }

        public Double LoadAverage5mTrBase
        {
            get
            {
                return this.loadAverage5mTrBase;
            }
        }

        public Double LoadAverage5mTtl
        {
            get
            {
                return this.loadAverage5mTtl;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Like RepIntvStart and ModTs, this returns the stored text unchanged; nothing here
        /// converts it to a date or checks its format.
        /// </summary>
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

        public UInt32 RunProcAvg
        {
            get
            {
                return this.runProcAvg;
            }
        }

        public UInt32 RunProcLast
        {
            get
            {
                return this.runProcLast;
            }
        }

        public UInt32 RunProcMax
        {
            get
            {
                return this.runProcMax;
            }
        }

        public UInt32 RunProcMin
        {
            get
            {
                return this.runProcMin;
            }
        }

        public UInt16 RunProcSpct
        {
            get
            {
                return this.runProcSpct;
            }
        }

        public string RunProcThr
        {
            get
            {
                return this.runProcThr;
            }
        }

        /// <summary>
        /// The only run-process value exposed as a signed Int32, so negative numbers can appear
        /// here but never in RunProcAvg, RunProcLast, RunProcMax or RunProcMin.
        /// </summary>
        public Int32 RunProcTr
        {
            get
            {
                return this.runProcTr;
            }
        }

        public UInt32 RunProcTrBase
        {
            get
            {
                return this.runProcTrBase;
            }
        }

        /// <summary>
        /// An Int64, wider than the other run-process values, matching the XmlConvert.ToInt64 parse
        /// in LoadFromXml.
        /// </summary>
        public Int64 RunProcTtl
        {
            get
            {
                return this.runProcTtl;
            }
        }

        public UInt32 TotalProcAvg
        {
            get
            {
                return this.totalProcAvg;
            }
        }

        public UInt32 TotalProcLast
        {
            get
            {
                return this.totalProcLast;
            }
        }

        public UInt32 TotalProcMax
        {
            get
            {
                return this.totalProcMax;
            }
        }

        public UInt32 TotalProcMin
        {
            get
            {
                return this.totalProcMin;
            }
        }

        public UInt16 TotalProcSpct
        {
            get
            {
                return this.totalProcSpct;
            }
        }

        public string TotalProcThr
        {
            get
            {
                return this.totalProcThr;
            }
        }

        /// <summary>
        /// A signed Int32 like RunProcTr, while the other totalProc counts are unsigned.
        /// </summary>
        public Int32 TotalProcTr
        {
            get
            {
                return this.totalProcTr;
            }
        }

        public UInt32 TotalProcTrBase
        {
            get
            {
                return this.totalProcTrBase;
            }
        }

        public Int64 TotalProcTtl
        {
            get
            {
                return this.totalProcTtl;
            }
        }

        /// <summary>
        /// Casts mo to AciBase and appends it to the inherited child list. The explicit cast throws
        /// InvalidCastException if mo's runtime type is not an AciBase. Unlike the parent
        /// constructor, this sets no parent link on mo. The child list is not checked for
        /// duplicates, so adding the same object twice lists it twice.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Uses the element name procSysLoad5min, the same name Meta carries. Output written this
        /// way is therefore tagged the same as the elements this type is loaded from.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "procSysLoad5min", option);
        }

        /// <summary>
        /// Has three outcomes depending on option. Dirty on a clean object writes nothing, not even
        /// an empty element. Dirty on a dirty object writes the start and end tags with only the
        /// children between them, because every attribute below is guarded by option == All. All
        /// writes every attribute and then the children. Any option value other than All and Dirty
        /// behaves like the dirty case, but without the IsDirty check.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // This early return is the only place the dirty state affects output. When it returns,
            // the children are skipped as well, because childWriteXml is never reached.
            if (option==WriteXmlOption.Dirty && !IsDirty()) 
                return;

            // The element must be opened before any WriteAttributeString call, because XmlWriter
            // attaches attributes to the most recent start tag. For the same reason, childWriteXml
            // has to come after the last attribute: once element content has begun, XmlWriter
            // cannot add attributes.
            w.WriteStartElement(localName);

            // Attributes are written in alphabetical order of their XML names, with the inherited
            // dn, rn and status slotted into place. This is the same order as the LoadFromXml
            // cases and the property list in Meta, which keeps the output stable between runs.
            if (option==WriteXmlOption.All)
            w.WriteAttributeString("childAction", childAction);

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("dn", dn);

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage15mAvg", XmlConvert.ToString(loadAverage15mAvg));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage15mLast", XmlConvert.ToString(loadAverage15mLast));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage15mMax", XmlConvert.ToString(loadAverage15mMax));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage15mMin", XmlConvert.ToString(loadAverage15mMin));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage15mSpct", XmlConvert.ToString(loadAverage15mSpct));

            // String-valued attributes such as the Thr members, modTs and the interval bounds are
            // written as stored, with no conversion or pattern check.
            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage15mThr", loadAverage15mThr);

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage15mTr", XmlConvert.ToString(loadAverage15mTr));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage15mTrBase", XmlConvert.ToString(loadAverage15mTrBase));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage15mTtl", XmlConvert.ToString(loadAverage15mTtl));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage1mAvg", XmlConvert.ToString(loadAverage1mAvg));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage1mLast", XmlConvert.ToString(loadAverage1mLast));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage1mMax", XmlConvert.ToString(loadAverage1mMax));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage1mMin", XmlConvert.ToString(loadAverage1mMin));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage1mSpct", XmlConvert.ToString(loadAverage1mSpct));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage1mThr", loadAverage1mThr);

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage1mTr", XmlConvert.ToString(loadAverage1mTr));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage1mTrBase", XmlConvert.ToString(loadAverage1mTrBase));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage1mTtl", XmlConvert.ToString(loadAverage1mTtl));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage5mAvg", XmlConvert.ToString(loadAverage5mAvg));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage5mLast", XmlConvert.ToString(loadAverage5mLast));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage5mMax", XmlConvert.ToString(loadAverage5mMax));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage5mMin", XmlConvert.ToString(loadAverage5mMin));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage5mSpct", XmlConvert.ToString(loadAverage5mSpct));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage5mThr", loadAverage5mThr);

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage5mTr", XmlConvert.ToString(loadAverage5mTr));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage5mTrBase", XmlConvert.ToString(loadAverage5mTrBase));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("loadAverage5mTtl", XmlConvert.ToString(loadAverage5mTtl));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("modTs", modTs);

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", repIntvEnd);

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", repIntvStart);

            // When rn is empty and dn is not, rn is derived by deleting everything up to the last
            // '/' that sits outside square brackets. The balancing groups push d on '[' and pop it
            // on ']', and the conditional fails while any d remains open, so a slash inside
            // brackets never counts. For example, "a/b/x-[c/d]" gives "x-[c/d]". A dn with no
            // slash outside brackets does not match, so the output is the whole dn. The derived
            // value is only written out; the rn field itself is not changed here.
            if (option==WriteXmlOption.All)
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("runProcAvg", XmlConvert.ToString(runProcAvg));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("runProcLast", XmlConvert.ToString(runProcLast));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("runProcMax", XmlConvert.ToString(runProcMax));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("runProcMin", XmlConvert.ToString(runProcMin));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("runProcSpct", XmlConvert.ToString(runProcSpct));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("runProcThr", runProcThr);

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("runProcTr", XmlConvert.ToString(runProcTr));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("runProcTrBase", XmlConvert.ToString(runProcTrBase));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("runProcTtl", XmlConvert.ToString(runProcTtl));

            // status comes from the base class and is written as plain text; its meta, unlike the
            // others, is ReadWrite.
            if (option==WriteXmlOption.All)
            w.WriteAttributeString("status", status);

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("totalProcAvg", XmlConvert.ToString(totalProcAvg));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("totalProcLast", XmlConvert.ToString(totalProcLast));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("totalProcMax", XmlConvert.ToString(totalProcMax));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("totalProcMin", XmlConvert.ToString(totalProcMin));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("totalProcSpct", XmlConvert.ToString(totalProcSpct));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("totalProcThr", totalProcThr);

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("totalProcTr", XmlConvert.ToString(totalProcTr));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("totalProcTrBase", XmlConvert.ToString(totalProcTrBase));

            if (option==WriteXmlOption.All)
            w.WriteAttributeString("totalProcTtl", XmlConvert.ToString(totalProcTtl));

            // Passes the same option to the children, so Dirty mode reaches the whole subtree, not
            // just this element.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is positioned on, then reads nested
        /// elements as children until this element's own end tag. The reader must be on the start
        /// element, not on one of its attributes. Attributes that are absent keep their previous
        /// values, and children are appended without clearing the list, so loading twice into one
        /// instance merges the two elements.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Captured before the attribute loop because, once the reader sits on an attribute,
            // IsEmptyElement reports false. Without this, a self-closing element would send the
            // read loop below past its end into the parent's following content.
            bool b = r.IsEmptyElement;

            // Set before anything else and also handed to each child's LoadFromXml, so the whole
            // loaded subtree receives the same handle; it defaults to null.
            SetHandle(Acihandle);

            // Walks the attributes in document order. Order matters only for rn, whose derivation
            // reads dn and so sees a dn attribute only if it appears earlier in the element.
            while (r.MoveToNextAttribute()) 
            {
                // Each attribute gets its own try. A parse failure in one case stores that
                // attribute's raw text in xtraProperty and the loop moves on, while the typed
                // field keeps its previous value.
                try
                {
                    switch (r.Name) 
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // Example: cnt="70000" exceeds UInt16, so XmlConvert.ToUInt16 throws
                            // OverflowException. The catch then stores "70000" in xtraProperty and
                            // cnt keeps whatever it held before.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // Stored raw. The rn case below reads it, so dn must already be set
                            // when rn is processed for the derivation to apply.
                            this.dn = r.Value;
                            break;

                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "loadAverage15mAvg":
                            this.loadAverage15mAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage15mLast":
                            this.loadAverage15mLast = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage15mMax":
                            this.loadAverage15mMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage15mMin":
                            this.loadAverage15mMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage15mSpct":
                            this.loadAverage15mSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "loadAverage15mThr":
                            this.loadAverage15mThr = r.Value;
                            break;

                        case "loadAverage15mTr":
                            this.loadAverage15mTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage15mTrBase":
                            this.loadAverage15mTrBase = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage15mTtl":
                            this.loadAverage15mTtl = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage1mAvg":
                            this.loadAverage1mAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage1mLast":
                            this.loadAverage1mLast = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage1mMax":
                            this.loadAverage1mMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage1mMin":
                            this.loadAverage1mMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage1mSpct":
                            this.loadAverage1mSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "loadAverage1mThr":
                            this.loadAverage1mThr = r.Value;
                            break;

                        case "loadAverage1mTr":
                            this.loadAverage1mTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage1mTrBase":
                            this.loadAverage1mTrBase = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage1mTtl":
                            this.loadAverage1mTtl = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage5mAvg":
                            this.loadAverage5mAvg = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage5mLast":
                            this.loadAverage5mLast = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage5mMax":
                            this.loadAverage5mMax = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage5mMin":
                            this.loadAverage5mMin = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage5mSpct":
                            this.loadAverage5mSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "loadAverage5mThr":
                            this.loadAverage5mThr = r.Value;
                            break;

                        case "loadAverage5mTr":
                            this.loadAverage5mTr = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage5mTrBase":
                            this.loadAverage5mTrBase = XmlConvert.ToDouble(r.Value);
                            break;

                        case "loadAverage5mTtl":
                            this.loadAverage5mTtl = XmlConvert.ToDouble(r.Value);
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
                            // Mirrors the derivation in WriteXml: an empty rn attribute combined
                            // with a known dn gives the last bracket-aware path segment of dn. If
                            // rn precedes dn in the element and dn was not set by an earlier load,
                            // the empty text is stored as it stands.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "runProcAvg":
                            this.runProcAvg = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "runProcLast":
                            this.runProcLast = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "runProcMax":
                            this.runProcMax = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "runProcMin":
                            this.runProcMin = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "runProcSpct":
                            this.runProcSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "runProcThr":
                            this.runProcThr = r.Value;
                            break;

                        case "runProcTr":
                            // The signed parse accepts "-3" here, whereas the neighbouring UInt32
                            // cases reject it.
                            this.runProcTr = XmlConvert.ToInt32(r.Value);
                            break;

                        case "runProcTrBase":
                            this.runProcTrBase = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "runProcTtl":
                            // Parsed as Int64, so totals beyond the UInt32 range load without
                            // overflow.
                            this.runProcTtl = XmlConvert.ToInt64(r.Value);
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "totalProcAvg":
                            this.totalProcAvg = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "totalProcLast":
                            this.totalProcLast = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "totalProcMax":
                            this.totalProcMax = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "totalProcMin":
                            this.totalProcMin = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "totalProcSpct":
                            this.totalProcSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "totalProcThr":
                            this.totalProcThr = r.Value;
                            break;

                        case "totalProcTr":
                            this.totalProcTr = XmlConvert.ToInt32(r.Value);
                            break;

                        case "totalProcTrBase":
                            this.totalProcTrBase = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "totalProcTtl":
                            this.totalProcTtl = XmlConvert.ToInt64(r.Value);
                            break;

                        // Unknown attribute names are stored under the key Utils.FirstCharUpper
                        // builds from the name. If Add throws, the catch below writes the same key
                        // through the indexer instead, so the newest value is the one kept.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch 
                {
                    // The catch has no filter, so it handles a failure from any case. It writes
                    // the raw value by key, which covers both unparseable known attributes and
                    // unknown ones whose Add failed, and it overwrites any value already stored
                    // under that key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag to consume. The method returns
            // with the reader still on the last attribute, and the caller's next Read moves past
            // the element.
            if (b)
                return;

            // Each Read advances into this element's content. An EndElement met at this level is
            // this element's own end tag, because each non-empty child's LoadFromXml reads through
            // its own end tag before returning. If Read returns false at the end of input, the
            // loop simply ends.
            while (r.Read()) 
            {
                // Returning here leaves the reader on this element's end tag, so the caller's next
                // Read continues with whatever follows it.
                if (r.NodeType==XmlNodeType.EndElement)
                    return;

                // Text, whitespace, comments and any other non-element nodes between children are
                // skipped without being stored.
                if (r.NodeType!=XmlNodeType.Element)
                    continue;

                // ClassFactory picks the child's type from the element name. The child is added
                // before it loads, so the list keeps document order, and it receives the same
                // handle this load was given.
                AciBase n = ClassFactory.CreateObject(r.Name);
                child.Add(n);
                n.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns "sys/procsys", without reading dn or the parent. The literal has no
        /// placeholders, so string.Format returns it unchanged; any braces added to it would be
        /// parsed as format items and throw FormatException, since no arguments are passed.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("sys/procsys");
        }

        /// <summary>
        /// A public, mutable static array, separate from the array literal passed to Meta below.
        /// Changing an element of one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new [] {"admin", "ops"};

        /// <summary>
        /// Each meta names a property, its XML attribute and a CLR type matching its field, and
        /// tags it Version102j. Every meta here is ReadOnly except StatusMeta, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mAvgMeta = new AciPropertyMeta("LoadAverage15mAvg", "loadAverage15mAvg", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mLastMeta = new AciPropertyMeta("LoadAverage15mLast", "loadAverage15mLast", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mMaxMeta = new AciPropertyMeta("LoadAverage15mMax", "loadAverage15mMax", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mMinMeta = new AciPropertyMeta("LoadAverage15mMin", "loadAverage15mMin", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mSpctMeta = new AciPropertyMeta("LoadAverage15mSpct", "loadAverage15mSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        /// <summary>
        /// The Thr pattern allows up to 57 names each followed by a comma, then an optional final
        /// name, so a value holds at most 58 names; because both parts are optional, the empty
        /// string matches too. For example, "maxCrit,avgWarn" is one "maxCrit," repetition followed
        /// by "avgWarn". The same pattern text is repeated in all five Thr metas, so changing it
        /// means changing every copy.
        /// </summary>
        public static readonly AciPropertyMeta LoadAverage15mThrMeta = new AciPropertyMeta("LoadAverage15mThr", "loadAverage15mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mTrMeta = new AciPropertyMeta("LoadAverage15mTr", "loadAverage15mTr", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mTrBaseMeta = new AciPropertyMeta("LoadAverage15mTrBase", "loadAverage15mTrBase", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage15mTtlMeta = new AciPropertyMeta("LoadAverage15mTtl", "loadAverage15mTtl", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mAvgMeta = new AciPropertyMeta("LoadAverage1mAvg", "loadAverage1mAvg", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mLastMeta = new AciPropertyMeta("LoadAverage1mLast", "loadAverage1mLast", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mMaxMeta = new AciPropertyMeta("LoadAverage1mMax", "loadAverage1mMax", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mMinMeta = new AciPropertyMeta("LoadAverage1mMin", "loadAverage1mMin", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mSpctMeta = new AciPropertyMeta("LoadAverage1mSpct", "loadAverage1mSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mThrMeta = new AciPropertyMeta("LoadAverage1mThr", "loadAverage1mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mTrMeta = new AciPropertyMeta("LoadAverage1mTr", "loadAverage1mTr", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mTrBaseMeta = new AciPropertyMeta("LoadAverage1mTrBase", "loadAverage1mTrBase", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage1mTtlMeta = new AciPropertyMeta("LoadAverage1mTtl", "loadAverage1mTtl", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mAvgMeta = new AciPropertyMeta("LoadAverage5mAvg", "loadAverage5mAvg", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mLastMeta = new AciPropertyMeta("LoadAverage5mLast", "loadAverage5mLast", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mMaxMeta = new AciPropertyMeta("LoadAverage5mMax", "loadAverage5mMax", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mMinMeta = new AciPropertyMeta("LoadAverage5mMin", "loadAverage5mMin", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mSpctMeta = new AciPropertyMeta("LoadAverage5mSpct", "loadAverage5mSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mThrMeta = new AciPropertyMeta("LoadAverage5mThr", "loadAverage5mThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mTrMeta = new AciPropertyMeta("LoadAverage5mTr", "loadAverage5mTr", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mTrBaseMeta = new AciPropertyMeta("LoadAverage5mTrBase", "loadAverage5mTrBase", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta LoadAverage5mTtlMeta = new AciPropertyMeta("LoadAverage5mTtl", "loadAverage5mTtl", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        /// <summary>
        /// The timestamp pattern expects a four-digit year, a month from 01 to 12, 'T', an hour
        /// from 00 to 23, and minutes and seconds from 00 to 59. It allows an optional fraction of
        /// exactly three digits and an optional offset introduced by '+'. This meta also passes the
        /// names defaultValue and never, where the two interval metas pass an empty array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new [] {"defaultValue","never"}, new [] {"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern text as ModTsMeta and RepIntvStartMeta, so a format
        /// change has to be made in all three.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new [] {"0-4294967295"});

        /// <summary>
        /// Like DnMeta, it passes 0 and 256 where the numeric metas pass null in the same two
        /// positions.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcAvgMeta = new AciPropertyMeta("RunProcAvg", "runProcAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcLastMeta = new AciPropertyMeta("RunProcLast", "runProcLast", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcMaxMeta = new AciPropertyMeta("RunProcMax", "runProcMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcMinMeta = new AciPropertyMeta("RunProcMin", "runProcMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcSpctMeta = new AciPropertyMeta("RunProcSpct", "runProcSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcThrMeta = new AciPropertyMeta("RunProcThr", "runProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcTrMeta = new AciPropertyMeta("RunProcTr", "runProcTr", typeof(Int32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcTrBaseMeta = new AciPropertyMeta("RunProcTrBase", "runProcTrBase", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta RunProcTtlMeta = new AciPropertyMeta("RunProcTtl", "runProcTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        /// <summary>
        /// The pattern accepts up to three of created, modified and deleted, joined by commas, for
        /// example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcAvgMeta = new AciPropertyMeta("TotalProcAvg", "totalProcAvg", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcLastMeta = new AciPropertyMeta("TotalProcLast", "totalProcLast", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcMaxMeta = new AciPropertyMeta("TotalProcMax", "totalProcMax", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcMinMeta = new AciPropertyMeta("TotalProcMin", "totalProcMin", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcSpctMeta = new AciPropertyMeta("TotalProcSpct", "totalProcSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcThrMeta = new AciPropertyMeta("TotalProcThr", "totalProcThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcTrMeta = new AciPropertyMeta("TotalProcTr", "totalProcTr", typeof(Int32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcTrBaseMeta = new AciPropertyMeta("TotalProcTrBase", "totalProcTrBase", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        public static readonly AciPropertyMeta TotalProcTtlMeta = new AciPropertyMeta("TotalProcTtl", "totalProcTtl", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new [] {"0-4294967295"});

        /// <summary>
        /// Carries the same element name procSysLoad5min that WriteXml writes, is marked
        /// OutputOnly, and lists admin and ops in its own array. Its property list holds all 53
        /// meta fields above in the same alphabetical order as the WriteXml attributes. Static
        /// initializers run in textual order, so a new meta must be declared above this line;
        /// otherwise its slot in the array would still be null when Meta is built.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysLoad5min", "procSysLoad5min", "CDprocSysLoad5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new [] {"admin", "ops"}, new[] {CntMeta, DnMeta, LastCollOffsetMeta, LoadAverage15mAvgMeta, LoadAverage15mLastMeta, LoadAverage15mMaxMeta, LoadAverage15mMinMeta, LoadAverage15mSpctMeta, LoadAverage15mThrMeta, LoadAverage15mTrMeta, LoadAverage15mTrBaseMeta, LoadAverage15mTtlMeta, LoadAverage1mAvgMeta, LoadAverage1mLastMeta, LoadAverage1mMaxMeta, LoadAverage1mMinMeta, LoadAverage1mSpctMeta, LoadAverage1mThrMeta, LoadAverage1mTrMeta, LoadAverage1mTrBaseMeta, LoadAverage1mTtlMeta, LoadAverage5mAvgMeta, LoadAverage5mLastMeta, LoadAverage5mMaxMeta, LoadAverage5mMinMeta, LoadAverage5mSpctMeta, LoadAverage5mThrMeta, LoadAverage5mTrMeta, LoadAverage5mTrBaseMeta, LoadAverage5mTtlMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RunProcAvgMeta, RunProcLastMeta, RunProcMaxMeta, RunProcMinMeta, RunProcSpctMeta, RunProcThrMeta, RunProcTrMeta, RunProcTrBaseMeta, RunProcTtlMeta, StatusMeta, TotalProcAvgMeta, TotalProcLastMeta, TotalProcMaxMeta, TotalProcMinMeta, TotalProcSpctMeta, TotalProcThrMeta, TotalProcTrMeta, TotalProcTrBaseMeta, TotalProcTtlMeta});
    }
}
