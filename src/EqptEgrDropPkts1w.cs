/*
 * Models a read-only statistics record that is filled from one XML element and written back out as
 * one. LoadFromXml walks the element's attributes and parses each known name into a typed field.
 * When a name is unknown or a conversion fails, the raw text goes to the inherited xtraProperty
 * store instead. It then builds nested elements through ClassFactory into the inherited child
 * list. WriteXml emits the same attribute names plus the inherited dn, rn and status, then hands
 * the children to childWriteXml. The static AciPropertyMeta fields describe each attribute and are
 * gathered, in declaration order, into the Meta descriptor for the class.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;
using System.Runtime.CompilerServices;




namespace Calranex.Aci
{
    /// <summary>
    /// Every field is private and exposed only through a getter, so within this class a value
    /// changes only when LoadFromXml assigns it. A parameterless instance therefore holds 0 in each
    /// number and null in each string until an element is loaded. Besides its own fields, the class
    /// reads and writes the inherited dn, rn, status, child and xtraProperty members and sets the
    /// inherited dirtyMask0.
    /// </summary>
    public class EqptEgrDropPkts1w : ManagedObject
    {
       
        /// <summary>
        /// The afdWred, buffer and error groups share the same twelve suffixes with the same types:
        /// ulong for most, double for Rate, ushort for Spct, string for Thr and long for Tr. Each
        /// field is named separately in WriteXml, in LoadFromXml and in the Meta list. Adding or
        /// renaming a suffix therefore means editing all three places, for all three groups.
        /// </summary>
        private  ulong afdWredAvg;
        private  ulong afdWredBase;
        private  ulong afdWredCum;
        private  ulong afdWredLast;
        private  ulong afdWredMax;
        private  ulong afdWredMin;
        private  ulong afdWredPer;
        /// <summary>
        /// The only floating-point field of the group. XmlConvert writes and reads it in
        /// invariant-culture form, including the special spellings INF, -INF and NaN.
        /// </summary>
        private  double afdWredRate;
        private  ushort afdWredSpct;
        /// <summary>
        /// Held as raw text. The comma-separated name pattern given to AfdWredThrMeta is not
        /// checked when this field is loaded or written.
        /// </summary>
        private  string afdWredThr;
        /// <summary>
        /// Signed, while the other integer fields of the group are unsigned. This makes it the only
        /// integer field of the twelve that can hold a negative value.
        /// </summary>
        private  long afdWredTr;
        private  ulong afdWredTrBase;
        /// <summary>
        /// The buffer group repeats the afdWred layout suffix for suffix, and is parsed, written
        /// and described the same way.
        /// </summary>
        private  ulong bufferAvg;
        private  ulong bufferBase;
        private  ulong bufferCum;
        private  ulong bufferLast;
        private  ulong bufferMax;
        private  ulong bufferMin;
        private  ulong bufferPer;
        private  double bufferRate;
        private  ushort bufferSpct;
        private  string bufferThr;
        private  long bufferTr;
        private  ulong bufferTrBase;
        /// <summary>
        /// Loaded and written as an attribute like the others, but exposed only through the
        /// protected internal ChildAction getter.
        /// </summary>
        private  string childAction;
        private  ushort cnt;
        /// <summary>
        /// The error group is the third copy of the same twelve-suffix layout.
        /// </summary>
        private  ulong errorAvg;
        private  ulong errorBase;
        private  ulong errorCum;
        private  ulong errorLast;
        private  ulong errorMax;
        private  ulong errorMin;
        private  ulong errorPer;
        private  double errorRate;
        private  ushort errorSpct;
        private  string errorThr;
        private  long errorTr;
        private  ulong errorTrBase;
        /// <summary>
        /// The only uint field here; LoadFromXml parses it with ToUInt32.
        /// </summary>
        private  uint lastCollOffset;
        /// <summary>
        /// modTs and the two repIntv fields keep the exact strings from the XML and are never
        /// parsed into a time type. The timestamp patterns in their Meta entries are not enforced
        /// by this class.
        /// </summary>
        private  string modTs;
        /// <summary>
        /// repIntvEnd and repIntvStart are stored independently; nothing here relates one to the
        /// other.
        /// </summary>
        private  string repIntvEnd;
        private  string repIntvStart;
        /// <summary>
        /// Dirty-mask value covering this class's field group. MarkDirty assigns it to
        /// dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfU;

        /// <summary>
        /// The new modifier hides an inherited member of the same name. References to propertyIndex
        /// made through this class reach this separate dictionary, which starts empty and gets no
        /// entries from the code here.
        /// </summary>
        new private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>{};

        /// <summary>
        /// Leaves every field at its default and links no parent, unlike the constructor that takes
        /// pMo.
        /// </summary>
        public EqptEgrDropPkts1w()
        {
        }
        
        /// <summary>
        /// Links the new object to pMo in both directions. The parent reference is set on this
        /// object first, and then pMo records this object as a child through AddManagedObject.
        /// </summary>
        public EqptEgrDropPkts1w(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Bits in dirtyMask0 outside FLD_MASK0 are cleared by this call, because the previous mask
        /// is overwritten rather than combined.
        /// </summary>
        override public void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Each public getter returns its stored field directly, and none has a setter. Callers can
        /// read values only after LoadFromXml has filled them.
        /// </summary>
        public ulong AfdWredAvg
        {
            get
            {
                return this.afdWredAvg;
            }
        }
        public ulong AfdWredBase
        {
            get
            {
                return this.afdWredBase;
            }
        }
        public ulong AfdWredCum
        {
            get
            {
                return this.afdWredCum;
            }
        }
        public ulong AfdWredLast
        {
            get
            {
                return this.afdWredLast;
            }
        }
        public ulong AfdWredMax
        {
            get
            {
                return this.afdWredMax;
            }
        }
        public ulong AfdWredMin
        {
            get
            {
                return this.afdWredMin;
            }
        }
        public ulong AfdWredPer
        {
            get
            {
                return this.afdWredPer;
            }
        }
        public double AfdWredRate
        {
            get
            {
                return this.afdWredRate;
            }
        }
        public ushort AfdWredSpct
        {
            get
            {
                return this.afdWredSpct;
            }
        }
        public string AfdWredThr
        {
            get
            {
                return this.afdWredThr;
            }
        }
        public long AfdWredTr
        {
            get
            {
                return this.afdWredTr;
            }
        }
        public ulong AfdWredTrBase
        {
            get
            {
                return this.afdWredTrBase;
            }
        }
        public ulong BufferAvg
        {
            get
            {
                return this.bufferAvg;
            }
        }
        public ulong BufferBase
        {
            get
            {
                return this.bufferBase;
            }
        }
        public ulong BufferCum
        {
            get
            {
                return this.bufferCum;
            }
        }
        public ulong BufferLast
        {
            get
            {
                return this.bufferLast;
            }
        }
        public ulong BufferMax
        {
            get
            {
                return this.bufferMax;
            }
        }
        public ulong BufferMin
        {
            get
            {
                return this.bufferMin;
            }
        }
        public ulong BufferPer
        {
            get
            {
                return this.bufferPer;
            }
        }
        public double BufferRate
        {
            get
            {
                return this.bufferRate;
            }
        }
        public ushort BufferSpct
        {
            get
            {
                return this.bufferSpct;
            }
        }
        public string BufferThr
        {
            get
            {
                return this.bufferThr;
            }
        }
        public long BufferTr
        {
            get
            {
                return this.bufferTr;
            }
        }
        public ulong BufferTrBase
        {
            get
            {
                return this.bufferTrBase;
            }
        }
        /// <summary>
        /// Unlike the other getters this one is protected internal, so only derived types and code
        /// in the same assembly can read it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        public ulong ErrorAvg
        {
            get
            {
                return this.errorAvg;
            }
        }
        public ulong ErrorBase
        {
            get
            {
                return this.errorBase;
            }
        }
        public ulong ErrorCum
        {
            get
            {
                return this.errorCum;
            }
        }
        public ulong ErrorLast
        {
            get
            {
                return this.errorLast;
            }
        }
        public ulong ErrorMax
        {
            get
            {
                return this.errorMax;
            }
        }
        public ulong ErrorMin
        {
            get
            {
                return this.errorMin;
            }
        }
        public ulong ErrorPer
        {
            get
            {
                return this.errorPer;
            }
        }
        public double ErrorRate
        {
            get
            {
                return this.errorRate;
            }
        }
        public ushort ErrorSpct
        {
            get
            {
                return this.errorSpct;
            }
        }
        public string ErrorThr
        {
            get
            {
                return this.errorThr;
            }
        }
        public long ErrorTr
        {
            get
            {
                return this.errorTr;
            }
        }
        public ulong ErrorTrBase
        {
            get
            {
                return this.errorTrBase;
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
        
        /// <summary>
        /// Appends mo to the inherited child list. This method does no duplicate or null check of
        /// its own and, unlike the two-argument constructor, does not set mo's parent link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }
        
        
        /// <summary>
        /// Supplies "eqptEgrDropPkts1w" as the element name, the same XML name passed to Meta.
        /// Callers that need a different tag use the other overload with their own localName.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrDropPkts1w", option);
        }

        /// <summary>
        /// With Dirty, an object for which IsDirty returns false writes nothing at all, not even an
        /// empty element. Every attribute is gated on All. So for Dirty on a dirty object, or any
        /// option other than All, the element carries no attributes and only its children, which
        /// childWriteXml receives with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order of their names, with the inherited dn,
            // rn and status placed among this class's own. Numeric fields go through
            // XmlConvert.ToString, which uses the invariant culture, so the text does not depend
            // on the current locale.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredAvg", XmlConvert.ToString(this.afdWredAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredBase", XmlConvert.ToString(this.afdWredBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredCum", XmlConvert.ToString(this.afdWredCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredLast", XmlConvert.ToString(this.afdWredLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredMax", XmlConvert.ToString(this.afdWredMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredMin", XmlConvert.ToString(this.afdWredMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredPer", XmlConvert.ToString(this.afdWredPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredRate", XmlConvert.ToString(this.afdWredRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredSpct", XmlConvert.ToString(this.afdWredSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String fields are passed through unchanged, with no check against the patterns
                // in their Meta entries.
                w.WriteAttributeString("afdWredThr", this.afdWredThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredTr", XmlConvert.ToString(this.afdWredTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("afdWredTrBase", XmlConvert.ToString(this.afdWredTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferAvg", XmlConvert.ToString(this.bufferAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferBase", XmlConvert.ToString(this.bufferBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferCum", XmlConvert.ToString(this.bufferCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferLast", XmlConvert.ToString(this.bufferLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferMax", XmlConvert.ToString(this.bufferMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferMin", XmlConvert.ToString(this.bufferMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferPer", XmlConvert.ToString(this.bufferPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferRate", XmlConvert.ToString(this.bufferRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferSpct", XmlConvert.ToString(this.bufferSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferThr", this.bufferThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferTr", XmlConvert.ToString(this.bufferTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bufferTrBase", XmlConvert.ToString(this.bufferTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // childAction is written like any other attribute even though its getter is not
                // public.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is inherited and written as it was loaded; the rn attribute below is derived
                // from it when rn itself is empty.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorAvg", XmlConvert.ToString(this.errorAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorBase", XmlConvert.ToString(this.errorBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorCum", XmlConvert.ToString(this.errorCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorLast", XmlConvert.ToString(this.errorLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorMax", XmlConvert.ToString(this.errorMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorMin", XmlConvert.ToString(this.errorMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorPer", XmlConvert.ToString(this.errorPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorRate", XmlConvert.ToString(this.errorRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorSpct", XmlConvert.ToString(this.errorSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorThr", this.errorThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorTr", XmlConvert.ToString(this.errorTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("errorTrBase", XmlConvert.ToString(this.errorTrBase));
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
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            // The rn pattern treats a slash as a separator only outside square brackets, using a
            // balancing group to track the depth. For a dn of "x/y-[a/b]" the match ends at the
            // first slash, so the written rn is "y-[a/b]". A dn ending in a slash yields an empty
            // rn.
            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty but dn is set, rn is derived from dn by deleting
                // everything up to the last slash. For example, a dn of "a/b/c" gives an rn of "c". A dn
                // with no slash is emitted unchanged. The derived value is written out but not stored back
                // into rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is inherited; its descriptor is the only one marked ReadWrite.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after the last attribute, which is required: XmlWriter accepts
            // attributes only before any child content of the element. Moving this call above an
            // attribute write would make that write fail.
            childWriteXml(w, option);
            // Closing after childWriteXml keeps every child nested inside this element.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Must stay above Meta. Static field initializers run in textual order, so Meta receives
        /// this array only because it already exists; declared below Meta, it would be handed null.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Expects r positioned on this element's start tag. It reads the attributes into fields
        /// and then, for a non-empty element, consumes the content through the matching end tag. It
        /// returns with the reader on that end tag, or on the element or its last attribute when
        /// the element is empty, so the caller's next Read moves to the following node. Acihandle
        /// is stored here and passed to every nested child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element and returns false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // MoveToNextAttribute returns false after the last attribute, or at once when there
            // are none. The reader then stays on the last attribute visited, or on the element.
            while (r.MoveToNextAttribute())
            {
                // A failed conversion does not end the loop. The catch keeps the raw text and the
                // loop goes on with the next attribute, leaving the field at its previous value.
                try
                {
                    // Names are matched exactly and case-sensitively, so an attribute spelled
                    // "AfdWredAvg" falls to the default case instead of setting afdWredAvg.
                    switch (r.Name)
                    {
                        // Each ulong case throws on a leading minus sign or a value beyond the
                        // ulong range. For example, afdWredAvg="-1" leaves afdWredAvg unchanged
                        // and stores "-1" in xtraProperty.
                        case "afdWredAvg":
                            this.afdWredAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredBase":
                            this.afdWredBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredCum":
                            this.afdWredCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredLast":
                            this.afdWredLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredMax":
                            this.afdWredMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredMin":
                            this.afdWredMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredPer":
                            this.afdWredPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "afdWredRate":
                            this.afdWredRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "afdWredSpct":
                            // Spct is a ushort, so text such as "65536" or "-1" overflows and is
                            // kept as raw text in xtraProperty instead.
                            this.afdWredSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "afdWredThr":
                            // Threshold text is stored without checking it against the pattern in
                            // AfdWredThrMeta.
                            this.afdWredThr = r.Value;
                            break;
                        case "afdWredTr":
                            // ToInt64 accepts a minus sign, so afdWredTr="-5" stores -5 here. The
                            // same text on afdWredTrBase, parsed with ToUInt64, throws and ends up
                            // in xtraProperty.
                            this.afdWredTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "afdWredTrBase":
                            this.afdWredTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferAvg":
                            this.bufferAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferBase":
                            this.bufferBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferCum":
                            this.bufferCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferLast":
                            this.bufferLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMax":
                            this.bufferMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferMin":
                            this.bufferMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferPer":
                            this.bufferPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bufferRate":
                            this.bufferRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bufferSpct":
                            this.bufferSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bufferThr":
                            this.bufferThr = r.Value;
                            break;
                        case "bufferTr":
                            this.bufferTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "bufferTrBase":
                            this.bufferTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // cnt is a ushort, so any value from 0 to 65535 loads. With
                            // cnt="70000", ToUInt16 throws an OverflowException, cnt keeps its
                            // previous value and "70000" is stored in xtraProperty.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Assigned as soon as this attribute is reached. The rn case reads
                            // this field, so rn can be derived from the incoming dn only if dn
                            // appears earlier among the attributes.
                            this.dn = r.Value;
                            break;
                        case "errorAvg":
                            this.errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorBase":
                            this.errorBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            this.errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorLast":
                            this.errorLast = XmlConvert.ToUInt64(r.Value);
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
                        case "errorTrBase":
                            this.errorTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // Negative text or text beyond the uint range throws and is kept in
                            // xtraProperty, like the other failed conversions.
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
                            // When the incoming rn is empty and dn is already set, rn is derived
                            // the same way WriteXml derives it: dn is cut at its last slash
                            // outside square brackets, so "a/b/c" gives "c". If rn comes before
                            // dn, or the object has no dn yet, an empty rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // status is inherited and stored as raw text; the pattern in
                            // StatusMeta is not applied here.
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown names keep their text in xtraProperty under the key
                            // Utils.FirstCharUpper returns for the name. If this Add throws, the
                            // catch stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // The indexer assignment overwrites any existing entry, so a repeated key ends
                    // with the most recent raw text stored.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag to read, so returning here leaves the
            // reader on the element or its last attribute.
            if (isEmpty)
            {
                return;
            }
            // Each Read moves through the element's content. Text, whitespace and other node kinds
            // are skipped, and the loop also stops if the input runs out.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    // An end tag seen here is this element's own. Each nested child's LoadFromXml
                    // consumes its own end tag before control returns to this loop.
                    return;
                }
                else if (r.NodeType == XmlNodeType.Element)
                {
                    // The child's class is chosen from its element name through ClassFactory. The
                    // object is added to child before it loads, so if its load throws, the partly
                    // filled child stays in the list.
                    AciBase obj = ClassFactory.CreateObject(r.Name);              
                    child.Add(obj);              
                    // The same handle is passed down, so the whole loaded subtree shares it.
                    obj.LoadFromXml(r, Acihandle);                
                }
            }
        }
        
        /// <summary>
        /// string.Format with no placeholders returns its format text unchanged. The result is
        /// therefore always the literal "None", whatever dn holds.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        # region "Property Constructs"
        /// <summary>
        /// Each descriptor gives the C# property name, the XML attribute name, the field type and
        /// an access type. The XML name must match the strings used in WriteXml and LoadFromXml.
        /// Numeric descriptors pass null where the string ones pass a pattern.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredAvgMeta = new AciPropertyMeta("AfdWredAvg", "afdWredAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AfdWredBaseMeta = new AciPropertyMeta("AfdWredBase", "afdWredBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AfdWredCumMeta = new AciPropertyMeta("AfdWredCum", "afdWredCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AfdWredLastMeta = new AciPropertyMeta("AfdWredLast", "afdWredLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AfdWredMaxMeta = new AciPropertyMeta("AfdWredMax", "afdWredMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AfdWredMinMeta = new AciPropertyMeta("AfdWredMin", "afdWredMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AfdWredPerMeta = new AciPropertyMeta("AfdWredPer", "afdWredPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// The double, ushort and long types given to the Rate, Spct and Tr descriptors mirror the
        /// field types. A change to a field's type must be repeated here.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredRateMeta = new AciPropertyMeta("AfdWredRate", "afdWredRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AfdWredSpctMeta = new AciPropertyMeta("AfdWredSpct", "afdWredSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// The pattern allows a comma-separated list of names: up to 57 names each followed by a
        /// comma, then an optional final name, so at most 58 names. "maxCrit,avgWarn" matches as
        /// one name with its comma plus a final name. Since both quantifiers allow zero, an empty
        /// string matches too.
        /// </summary>
        public static readonly AciPropertyMeta AfdWredThrMeta = new AciPropertyMeta("AfdWredThr", "afdWredThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AfdWredTrMeta = new AciPropertyMeta("AfdWredTr", "afdWredTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta AfdWredTrBaseMeta = new AciPropertyMeta("AfdWredTrBase", "afdWredTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta BufferAvgMeta = new AciPropertyMeta("BufferAvg", "bufferAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta BufferBaseMeta = new AciPropertyMeta("BufferBase", "bufferBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta BufferCumMeta = new AciPropertyMeta("BufferCum", "bufferCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta BufferLastMeta = new AciPropertyMeta("BufferLast", "bufferLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta BufferMaxMeta = new AciPropertyMeta("BufferMax", "bufferMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta BufferMinMeta = new AciPropertyMeta("BufferMin", "bufferMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta BufferPerMeta = new AciPropertyMeta("BufferPer", "bufferPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta BufferRateMeta = new AciPropertyMeta("BufferRate", "bufferRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta BufferSpctMeta = new AciPropertyMeta("BufferSpct", "bufferSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Same threshold pattern as AfdWredThrMeta, and ErrorThrMeta carries it as well. A change
        /// to the allowed names must be made in all three copies.
        /// </summary>
        public static readonly AciPropertyMeta BufferThrMeta = new AciPropertyMeta("BufferThr", "bufferThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta BufferTrMeta = new AciPropertyMeta("BufferTr", "bufferTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta BufferTrBaseMeta = new AciPropertyMeta("BufferTrBase", "bufferTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only descriptors that pass 0 and 256 in the two slots the others leave
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, a two-digit day, then "T", hour
        /// 00 to 23, and minutes and seconds 00 to 59. It allows an optional dot with three digits
        /// and an optional offset beginning with "+". ModTs alone also lists "defaultValue" and
        /// "never" in the array after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue","never"}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty name array; RepIntvStartMeta
        /// repeats it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Rn, like Dn and Status, is described here although its field is inherited rather than
        /// declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// The only ReadWrite descriptor. Its pattern accepts up to three of created, modified and
        /// deleted joined by commas, for example "created,modified", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{}, new string[]{ "0-4294967295" });

        /// <summary>
        /// Must stay below every descriptor it lists. Static initializers run in textual order, so
        /// declared any earlier, Meta would capture nulls for the descriptors not yet created. Its
        /// second name matches the element name WriteXml uses by default. The class is marked
        /// OutputOnly and receives AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "EqptEgrDropPkts1w",
            "eqptEgrDropPkts1w",
            "CDeqptEgrDropPkts1w",
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, 
            new string[] {  },
            AccessPrivilege,
            new AciPropertyMeta[] { 
                        AfdWredAvgMeta,

                        AfdWredBaseMeta,

                        AfdWredCumMeta,

                        AfdWredLastMeta,

                        AfdWredMaxMeta,

                        AfdWredMinMeta,

                        AfdWredPerMeta,

                        AfdWredRateMeta,

                        AfdWredSpctMeta,

                        AfdWredThrMeta,

                        AfdWredTrMeta,

                        AfdWredTrBaseMeta,

                        BufferAvgMeta,

                        BufferBaseMeta,

                        BufferCumMeta,

                        BufferLastMeta,

                        BufferMaxMeta,

                        BufferMinMeta,

                        BufferPerMeta,

                        BufferRateMeta,

                        BufferSpctMeta,

                        BufferThrMeta,

                        BufferTrMeta,

                        BufferTrBaseMeta,

                        CntMeta,

                        DnMeta,

                        ErrorAvgMeta,

                        ErrorBaseMeta,

                        ErrorCumMeta,

                        ErrorLastMeta,

                        ErrorMaxMeta,

                        ErrorMinMeta,

                        ErrorPerMeta,

                        ErrorRateMeta,

                        ErrorSpctMeta,

                        ErrorThrMeta,

                        ErrorTrMeta,

                        ErrorTrBaseMeta,

                        LastCollOffsetMeta,

                        ModTsMeta,

                        RepIntvEndMeta,

                        RepIntvStartMeta,

                        RnMeta,

                        StatusMeta,
            }
        );
        #endregion
    }
}
