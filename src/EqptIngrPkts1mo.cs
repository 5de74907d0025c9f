/*
 * Holds the data of one eqptIngrPkts1mo object as typed fields: numeric and string values for the
 * flood, multicast and unicast families, plus naming, timestamp and interval strings. LoadFromXml
 * copies each known attribute into its field and parks unknown or unparsable ones in xtraProperty.
 * It then creates each nested element through ClassFactory and loads it recursively into child.
 * WriteXml emits the same attributes in alphabetical order, in a form LoadFromXml parses back, and
 * then hands nested objects to childWriteXml. The static meta fields describe every listed
 * property and the class, and MarkDirty sets dirtyMask0, which the Dirty write mode gates on
 * through IsDirty.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;

namespace Calranex.Aci
{
    /// <summary>
    /// Every property here has only a getter, so within this class the backing fields change only
    /// in LoadFromXml. Numeric fields start at zero and string fields at null until an attribute
    /// sets them.
    /// </summary>
    public class EqptIngrPkts1mo : ManagedObject
    {
        /// <summary>
        /// The one mask value this class assigns to dirtyMask0. MarkDirty stores it there as a
        /// whole rather than combining it bit by bit.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fU;

        #region Constructor

        /// <summary>
        /// Nothing is linked and no handle is set here; every field keeps its default until
        /// LoadFromXml runs.
        /// </summary>
        public EqptIngrPkts1mo()
        {
        }

        /// <summary>
        /// Links both directions: the parent reference is set on this object before the object is
        /// registered with pMo, so pMo already sees a parented child when AddManagedObject runs.
        /// pMo must be non-null because AddManagedObject is called on it directly.
        /// </summary>
        public EqptIngrPkts1mo(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region Marking Dirty.
        /// <summary>
        /// Overwrites dirtyMask0 instead of combining it with earlier bits. Even when WriteXml in
        /// Dirty mode then writes this object, only the bare element and its children appear, since
        /// every attribute in WriteXml requires WriteXmlOption.All.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        #region Custom Properties

        /// <summary>Get Method for ChildAction Property.</summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Set only from the childAction attribute and written back under that name, yet no
        /// ChildAction entry appears among the property metas at the end of the class. Its getter
        /// is protected internal, unlike the public getters of the other properties.
        /// </summary>
        private string childAction;

        /// <summary>Get Method for Cnt Property.</summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535. An attribute such as
        /// cnt="70000" or cnt="-1" throws inside LoadFromXml, leaves this field unchanged and lands
        /// as raw text in xtraProperty.
        /// </summary>
        private ushort cnt;

        /// <summary>Get Method for FloodAvg Property.</summary>
        public ulong FloodAvg
        {
            get
            {
                return floodAvg;
            }
        }
        
        /// <summary>
        /// One of eight ulong fields per family (Avg, Base, Cum, Last, Max, Min, Per, TrBase) that
        /// XmlConvert.ToUInt64 fills. Text holding a negative number, a fraction or a value above
        /// 18446744073709551615 fails to parse and is kept in xtraProperty instead.
        /// </summary>
        private ulong floodAvg;

        /// <summary>Get Method for FloodBase Property.</summary>
        public ulong FloodBase
        {
            get
            {
                return floodBase;
            }
        }
        
        /// <summary>
        /// Written with XmlConvert.ToString and read with XmlConvert.ToUInt64, so a value such as
        /// 12345678901234567890 survives a write-then-load cycle digit for digit, which a path
        /// through double could not guarantee.
        /// </summary>
        private ulong floodBase;

        /// <summary>Get Method for FloodCum Property.</summary>
        public ulong FloodCum
        {
            get
            {
                return floodCum;
            }
        }
        
        private ulong floodCum;

        /// <summary>Get Method for FloodLast Property.</summary>
        public ulong FloodLast
        {
            get
            {
                return floodLast;
            }
        }
        
        /// <summary>
        /// Like every numeric field it defaults to 0 on a fresh object. A value of 0 therefore
        /// cannot tell a received zero from an attribute that was absent or failed to parse; in the
        /// failure case the raw text sits in xtraProperty.
        /// </summary>
        private ulong floodLast;

        /// <summary>Get Method for FloodMax Property.</summary>
        public ulong FloodMax
        {
            get
            {
                return floodMax;
            }
        }
        
        private ulong floodMax;

        /// <summary>Get Method for FloodMin Property.</summary>
        public ulong FloodMin
        {
            get
            {
                return floodMin;
            }
        }
        
        private ulong floodMin;

        /// <summary>Get Method for FloodPer Property.</summary>
        public ulong FloodPer
        {
            get
            {
                return floodPer;
            }
        }
        
        /// <summary>
        /// Written as floodPer and read from the same name. The strings in WriteXml, LoadFromXml
        /// and FloodPerMeta must stay identical for the value to survive a round trip.
        /// </summary>
        private ulong floodPer;

        /// <summary>Get Method for FloodRate Property.</summary>
        public double FloodRate
        {
            get
            {
                return floodRate;
            }
        }
        
        private double floodRate;

        /// <summary>Get Method for FloodSpct Property.</summary>
        public ushort FloodSpct
        {
            get
            {
                return floodSpct;
            }
        }
        
        /// <summary>
        /// Shares cnt's 0 to 65535 range because both go through XmlConvert.ToUInt16: 65535 parses,
        /// while 65536 fails and is kept as text in xtraProperty.
        /// </summary>
        private ushort floodSpct;

        /// <summary>Get Method for FloodThr Property.</summary>
        public string FloodThr
        {
            get
            {
                return floodThr;
            }
        }
        
        /// <summary>
        /// Kept exactly as received. LoadFromXml does not check it against the pattern in
        /// FloodThrMeta, so any string, including an empty one, is stored and written back
        /// unchanged.
        /// </summary>
        private string floodThr;

        /// <summary>Get Method for FloodTr Property.</summary>
        public long FloodTr
        {
            get
            {
                return floodTr;
            }
        }
        
        /// <summary>
        /// Signed, unlike floodTrBase next to it. XmlConvert.ToInt64 accepts "-5" here, whereas the
        /// same text sent as floodTrBase fails and goes to xtraProperty.
        /// </summary>
        private long floodTr;

        /// <summary>Get Method for FloodTrBase Property.</summary>
        public ulong FloodTrBase
        {
            get
            {
                return floodTrBase;
            }
        }
        
        private ulong floodTrBase;

        /// <summary>Get Method for LastCollOffset Property.</summary>
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it spans 0 to 4294967295. It is the one uint field
        /// in the class, and 4294967296 fails to parse.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>Get Method for ModTs Property.</summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        
        /// <summary>
        /// Stored as text with no date parsing, so nothing is converted or reformatted between load
        /// and write. ModTsMeta carries the pattern that describes its expected shape.
        /// </summary>
        private string modTs;

        /// <summary>Get Method for MulticastAvg Property.</summary>
        public ulong MulticastAvg
        {
            get
            {
                return multicastAvg;
            }
        }
        
        /// <summary>
        /// The multicast family mirrors the flood family member for member: same types, same parse
        /// calls and the same relative place in the alphabetical write order. Keeping the three
        /// families consistent means editing the field, its LoadFromXml case, its WriteXml line and
        /// its meta for each one.
        /// </summary>
        private ulong multicastAvg;

        /// <summary>Get Method for MulticastBase Property.</summary>
        public ulong MulticastBase
        {
            get
            {
                return multicastBase;
            }
        }
        
        private ulong multicastBase;

        /// <summary>Get Method for MulticastCum Property.</summary>
        public ulong MulticastCum
        {
            get
            {
                return multicastCum;
            }
        }
        
        private ulong multicastCum;

        /// <summary>Get Method for MulticastLast Property.</summary>
        public ulong MulticastLast
        {
            get
            {
                return multicastLast;
            }
        }
        
        private ulong multicastLast;

        /// <summary>Get Method for MulticastMax Property.</summary>
        public ulong MulticastMax
        {
            get
            {
                return multicastMax;
            }
        }
        
        private ulong multicastMax;

        /// <summary>Get Method for MulticastMin Property.</summary>
        public ulong MulticastMin
        {
            get
            {
                return multicastMin;
            }
        }
        
        private ulong multicastMin;

        /// <summary>Get Method for MulticastPer Property.</summary>
        public ulong MulticastPer
        {
            get
            {
                return multicastPer;
            }
        }
        
        private ulong multicastPer;

        /// <summary>Get Method for MulticastRate Property.</summary>
        public double MulticastRate
        {
            get
            {
                return multicastRate;
            }
        }
        
        /// <summary>
        /// Parsed and written exactly like floodRate, so the same INF, -INF and NaN forms apply.
        /// </summary>
        private double multicastRate;

        /// <summary>Get Method for MulticastSpct Property.</summary>
        public ushort MulticastSpct
        {
            get
            {
                return multicastSpct;
            }
        }
        
        private ushort multicastSpct;

        /// <summary>Get Method for MulticastThr Property.</summary>
        public string MulticastThr
        {
            get
            {
                return multicastThr;
            }
        }
        
        /// <summary>
        /// Same handling as floodThr: raw text with no check against the pattern in
        /// MulticastThrMeta.
        /// </summary>
        private string multicastThr;

        /// <summary>Get Method for MulticastTr Property.</summary>
        public long MulticastTr
        {
            get
            {
                return multicastTr;
            }
        }
        
        /// <summary>
        /// Signed like floodTr. Among the numeric multicast fields, only this one and multicastRate
        /// can hold a negative value.
        /// </summary>
        private long multicastTr;

        /// <summary>Get Method for MulticastTrBase Property.</summary>
        public ulong MulticastTrBase
        {
            get
            {
                return multicastTrBase;
            }
        }
        
        private ulong multicastTrBase;

        /// <summary>Get Method for RepIntvEnd Property.</summary>
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }
        
        /// <summary>
        /// Paired with repIntvStart. Both are plain strings, so nothing here checks that the end
        /// comes after the start or that either matches the pattern in its meta.
        /// </summary>
        private string repIntvEnd;

        /// <summary>Get Method for RepIntvStart Property.</summary>
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }
        
        private string repIntvStart;

        /// <summary>Get Method for UnicastAvg Property.</summary>
        public ulong UnicastAvg
        {
            get
            {
                return unicastAvg;
            }
        }
        
        /// <summary>
        /// First member of the unicast family, which repeats the flood layout. In WriteXml this
        /// family comes after rn and status because attributes are emitted in alphabetical order of
        /// their names.
        /// </summary>
        private ulong unicastAvg;

        /// <summary>Get Method for UnicastBase Property.</summary>
        public ulong UnicastBase
        {
            get
            {
                return unicastBase;
            }
        }
        
        private ulong unicastBase;

        /// <summary>Get Method for UnicastCum Property.</summary>
        public ulong UnicastCum
        {
            get
            {
                return unicastCum;
            }
        }
        
        private ulong unicastCum;

        /// <summary>Get Method for UnicastLast Property.</summary>
        public ulong UnicastLast
        {
            get
            {
                return unicastLast;
            }
        }
        
        private ulong unicastLast;

        /// <summary>Get Method for UnicastMax Property.</summary>
        public ulong UnicastMax
        {
            get
            {
                return unicastMax;
            }
        }
        
        private ulong unicastMax;

        /// <summary>Get Method for UnicastMin Property.</summary>
        public ulong UnicastMin
        {
            get
            {
                return unicastMin;
            }
        }
        
        private ulong unicastMin;

        /// <summary>Get Method for UnicastPer Property.</summary>
        public ulong UnicastPer
        {
            get
            {
                return unicastPer;
            }
        }
        
        private ulong unicastPer;

        /// <summary>Get Method for UnicastRate Property.</summary>
        public double UnicastRate
        {
            get
            {
                return unicastRate;
            }
        }
        
        private double unicastRate;

        /// <summary>Get Method for UnicastSpct Property.</summary>
        public ushort UnicastSpct
        {
            get
            {
                return unicastSpct;
            }
        }
        
        /// <summary>
        /// Same 0 to 65535 limit as floodSpct and multicastSpct, since all three are read with
        /// XmlConvert.ToUInt16.
        /// </summary>
        private ushort unicastSpct;

        /// <summary>Get Method for UnicastThr Property.</summary>
        public string UnicastThr
        {
            get
            {
                return unicastThr;
            }
        }
        
        private string unicastThr;

        /// <summary>Get Method for UnicastTr Property.</summary>
        public long UnicastTr
        {
            get
            {
                return unicastTr;
            }
        }
        
        /// <summary>
        /// Loaded with XmlConvert.ToInt64, so it spans -9223372036854775808 to 9223372036854775807,
        /// about half the upper reach of the ulong unicastTrBase.
        /// </summary>
        private long unicastTr;

        /// <summary>Get Method for UnicastTrBase Property.</summary>
        public ulong UnicastTrBase
        {
            get
            {
                return unicastTrBase;
            }
        }
        
        /// <summary>
        /// Last field to be loaded and written. LoadFromXml's default case takes any attribute name
        /// not matched by a case, so a new attribute needs both a field and a case there, or its
        /// value ends up in xtraProperty.
        /// </summary>
        private ulong unicastTrBase;

        #endregion// Custom Properties

        #region Child Management
        /// <summary>
        ///  Add ManagedObject to its parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the inherited child collection after casting to AciBase. A ManagedObject
            // whose runtime type is not an AciBase makes the cast throw InvalidCastException
            // before anything is added. Unlike the parent-taking constructor, this does not set
            // the added object's parent.
            child.Add((AciBase)mo);
        }
        #endregion
        #region Write Xml

        /// <summary>
        /// Write Xml with default top mo Name for this class
        /// </summary>
        public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses eqptIngrPkts1mo, the same XML name given to Meta, which is also the element
            // name a parent's LoadFromXml passes to ClassFactory.CreateObject when it meets this
            // element.
            WriteXml(w, "eqptIngrPkts1mo", option);
        }

        /// <summary>
        /// Write Xml
        /// </summary>
        public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing, not even its start tag, and its
            // children are skipped with it because childWriteXml is only reached further down. A
            // dirty object in Dirty mode still gets an element, but with no attributes, since each
            // attribute below is gated on WriteXmlOption.All.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Opened here and closed by the WriteEndElement at the end; every path that passes the
            // early return reaches both.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option)
            {
                // Attributes follow in alphabetical order of their names, with the inherited dn,
                // rn and status placed among the class's own fields. This puts dn ahead of rn,
                // which LoadFromXml needs when it rebuilds an empty rn from dn on reading the
                // output back.
                w.WriteAttributeString("childAction",childAction);
            }
            if (WriteXmlOption.All == option)
            {
                // XmlConvert.ToString formats numbers culture-invariantly, so a cnt of 42 is
                // written as "42" whatever the thread culture, matching what XmlConvert.ToUInt16
                // expects on the way back.
                w.WriteAttributeString("cnt",XmlConvert.ToString(cnt));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("dn",dn);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodAvg",XmlConvert.ToString(floodAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodBase",XmlConvert.ToString(floodBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodCum",XmlConvert.ToString(floodCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodLast",XmlConvert.ToString(floodLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodMax",XmlConvert.ToString(floodMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodMin",XmlConvert.ToString(floodMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodPer",XmlConvert.ToString(floodPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodRate",XmlConvert.ToString(floodRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodSpct",XmlConvert.ToString(floodSpct));
            }
            if (WriteXmlOption.All == option)
            {
                // String values are passed through as stored. XmlWriter escapes characters such as
                // & and < inside attribute values itself, so the fields must not hold pre-escaped
                // text or it would be escaped twice.
                w.WriteAttributeString("floodThr",floodThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodTr",XmlConvert.ToString(floodTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("floodTrBase",XmlConvert.ToString(floodTrBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("lastCollOffset",XmlConvert.ToString(lastCollOffset));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("modTs",modTs);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastAvg",XmlConvert.ToString(multicastAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastBase",XmlConvert.ToString(multicastBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastCum",XmlConvert.ToString(multicastCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastLast",XmlConvert.ToString(multicastLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastMax",XmlConvert.ToString(multicastMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastMin",XmlConvert.ToString(multicastMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastPer",XmlConvert.ToString(multicastPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastRate",XmlConvert.ToString(multicastRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastSpct",XmlConvert.ToString(multicastSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastThr",multicastThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastTr",XmlConvert.ToString(multicastTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("multicastTrBase",XmlConvert.ToString(multicastTrBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvEnd",repIntvEnd);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("repIntvStart",repIntvStart);
            }
            // Slashes inside square brackets are skipped: group d counts each open bracket, and
            // the conditional (?(d)(?!)) fails while any is still open. For example, dn
            // "top/x-[a/b]" yields rn "x-[a/b]", not "b]".
            if (WriteXmlOption.All == option)
            {
                // An empty rn is rebuilt from dn by removing everything up to and including the
                // last slash. A dn with no slash is used unchanged, and when both rn and dn are
                // empty the empty rn is written.
                w.WriteAttributeString("rn",string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (WriteXmlOption.All == option)
            {
                // status is an inherited field, written only in full mode like the rest, even
                // though StatusMeta is the one property meta marked ReadWrite.
                w.WriteAttributeString("status",status);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastAvg",XmlConvert.ToString(unicastAvg));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastBase",XmlConvert.ToString(unicastBase));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastCum",XmlConvert.ToString(unicastCum));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastLast",XmlConvert.ToString(unicastLast));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastMax",XmlConvert.ToString(unicastMax));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastMin",XmlConvert.ToString(unicastMin));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastPer",XmlConvert.ToString(unicastPer));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastRate",XmlConvert.ToString(unicastRate));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastSpct",XmlConvert.ToString(unicastSpct));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastThr",unicastThr);
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastTr",XmlConvert.ToString(unicastTr));
            }
            if (WriteXmlOption.All == option)
            {
                w.WriteAttributeString("unicastTrBase",XmlConvert.ToString(unicastTrBase));
            }
            // Children are written after all attributes because XmlWriter rejects an attribute
            // once element content has started. The same option is passed down to the children.
            childWriteXml(w, option);
            // Closes the element opened above. With no attributes and no child output, XmlWriter
            // may emit it as a self-closing tag.
            w.WriteEndElement();
        }
        #endregion
        #region Load Xml

        /// <summary>
        /// Load Xml from xmlreader
        /// </summary>
        public override void LoadFromXml( XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop because, once the reader sits on an attribute,
            // IsEmptyElement returns false. Read later, it would make an empty element look
            // non-empty, and the loop below would then consume the following siblings as if they
            // were children.
            var isEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is read, and the same Acihandle is passed
            // to each child at the end. The whole loaded subtree therefore shares one handle, or
            // null when none is given.
            SetHandle(Acihandle);
            // Visits attributes in document order, namespace declarations included. When they run
            // out the reader stays on the last one, and the Read call further down moves on to the
            // content after the start tag.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matches on the full qualified name, so a prefixed attribute such as x:cnt
                    // does not reach the cnt case and goes to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value.ToString();
                            break;
                            
                        case "cnt":
                            this.cnt = (ushort) XmlConvert.ToUInt16(r.Value);
                            break;
                            
                        case "dn":
                            // dn has to be loaded before rn for the rn case to rebuild an empty
                            // value. Attributes are handled in document order, so with rn=""
                            // listed ahead of dn the rn case still sees the old dn (null on a
                            // fresh object) and keeps the empty string.
                            this.dn = r.Value.ToString();
                            break;
                            
                        case "floodAvg":
                            this.floodAvg = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "floodBase":
                            this.floodBase = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "floodCum":
                            this.floodCum = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "floodLast":
                            this.floodLast = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "floodMax":
                            this.floodMax = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "floodMin":
                            this.floodMin = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "floodPer":
                            this.floodPer = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "floodRate":
                            this.floodRate = (double) XmlConvert.ToDouble(r.Value);
                            break;
                            
                        case "floodSpct":
                            this.floodSpct = (ushort) XmlConvert.ToUInt16(r.Value);
                            break;
                            
                        case "floodThr":
                            this.floodThr = r.Value.ToString();
                            break;
                            
                        case "floodTr":
                            this.floodTr = (long) XmlConvert.ToInt64(r.Value);
                            break;
                            
                        case "floodTrBase":
                            this.floodTrBase = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "lastCollOffset":
                            this.lastCollOffset = (uint) XmlConvert.ToUInt32(r.Value);
                            break;
                            
                        case "modTs":
                            this.modTs = r.Value.ToString();
                            break;
                            
                        case "multicastAvg":
                            this.multicastAvg = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "multicastBase":
                            this.multicastBase = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "multicastCum":
                            this.multicastCum = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "multicastLast":
                            this.multicastLast = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "multicastMax":
                            this.multicastMax = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "multicastMin":
                            this.multicastMin = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "multicastPer":
                            this.multicastPer = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "multicastRate":
                            this.multicastRate = (double) XmlConvert.ToDouble(r.Value);
                            break;
                            
                        case "multicastSpct":
                            this.multicastSpct = (ushort) XmlConvert.ToUInt16(r.Value);
                            break;
                            
                        case "multicastThr":
                            this.multicastThr = r.Value.ToString();
                            break;
                            
                        case "multicastTr":
                            this.multicastTr = (long) XmlConvert.ToInt64(r.Value);
                            break;
                            
                        case "multicastTrBase":
                            this.multicastTrBase = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value.ToString();
                            break;
                            
                        case "repIntvStart":
                            this.repIntvStart = r.Value.ToString();
                            break;

                        case "rn":
                            // Applies the same rebuild as WriteXml: dn "top/leaf" with rn ""
                            // yields rn "leaf", while a non-empty rn is kept as given whatever dn
                            // holds.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value).ToString();
                            break;
                            
                        case "status":
                            this.status = r.Value.ToString();
                            break;
                            
                        case "unicastAvg":
                            this.unicastAvg = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "unicastBase":
                            this.unicastBase = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "unicastCum":
                            this.unicastCum = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "unicastLast":
                            this.unicastLast = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "unicastMax":
                            this.unicastMax = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "unicastMin":
                            this.unicastMin = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "unicastPer":
                            this.unicastPer = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;
                            
                        case "unicastRate":
                            this.unicastRate = (double) XmlConvert.ToDouble(r.Value);
                            break;
                            
                        case "unicastSpct":
                            this.unicastSpct = (ushort) XmlConvert.ToUInt16(r.Value);
                            break;
                            
                        case "unicastThr":
                            this.unicastThr = r.Value.ToString();
                            break;
                            
                        case "unicastTr":
                            this.unicastTr = (long) XmlConvert.ToInt64(r.Value);
                            break;
                            
                        case "unicastTrBase":
                            this.unicastTrBase = (ulong) XmlConvert.ToUInt64(r.Value);
                            break;

                        // Any name without a case, including namespace declarations, is stored as
                        // raw text keyed by Utils.FirstCharUpper of the name. If the Add call
                        // throws, the catch below stores the value through the indexer instead.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {      
                    // Reached when a conversion fails, for example floodSpct="abc" or cnt="70000".
                    // The field keeps whatever it held before, and the raw text is stored under
                    // the same key form as in the default case. The try wraps each attribute on
                    // its own, so one bad value does not stop the rest from loading.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content to walk, so the method returns with the reader
            // still on its last attribute, or on the element itself when it has none.
            if (isEmpty)
            {
                return;
            }

            // Relies on each child's LoadFromXml stopping on that child's last node, as this
            // method does, so the first EndElement met here is this element's own. If the stream
            // ends first, Read returns false and the loop simply stops.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped and not stored.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name alone picks the class. The new object joins child before it
                // loads, so if its LoadFromXml throws, the partly loaded object stays in child and
                // the exception leaves this method, since only the attribute switch is inside the
                // try.
                AciBase _value = ClassFactory.CreateObject(r.Name);
                child.Add(_value);
                _value.LoadFromXml(r, Acihandle);
            }
        }

        #endregion

        #region Make Dn

        /// <summary>
        /// Returns the literal None regardless of state; the format string has no placeholders, so
        /// string.Format passes it through unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None" );
        }
        #endregion

        #region Meta Information

        /// <summary>
        /// Holds the same single entry, admin, that is passed to Meta as a separately created
        /// array, so the two are distinct array instances.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" }; 
        
        /// <summary>
        /// Each property meta takes the property name, the XML attribute name, the CLR type, the
        /// version constant and the access type. These must agree with the field and with the
        /// strings used in WriteXml and LoadFromXml: here typeof(ushort) matches the ushort cnt
        /// field and the "cnt" cases.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// Dn and Rn are the only metas that pass 0u and 256u in the two slots after the access
        /// type; every other property meta passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern is a comma-joined list drawn from one set of names: up to 57 names each
        /// followed by a comma, then at most one more. By its shape, maxCrit,avgWarn fits, and so
        /// does the empty string. MulticastThrMeta and UnicastThrMeta carry the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, T, hour 00 to 23,
        /// minute and second 00 to 59, an optional three-digit fraction and an optional + offset of
        /// two two-digit fields. ModTsMeta alone passes a non-empty array, defaultValue and never,
        /// in the slot after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta, but with an empty array in the following
        /// slot. RepIntvStartMeta is identical apart from its names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[]{"0-4294967295"});

        /// <summary>
        /// The only property meta with AccessType.ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted joined by commas, such as "created,modified", or an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[]{"0-4294967295"});



        /// <summary>
        /// Static field initializers run in textual order, so Meta is declared after all 44
        /// property metas it lists; moving it above them would fill its array with nulls. The list
        /// follows the same alphabetical order as the attributes in WriteXml but leaves out
        /// childAction, and it marks the class OutputOnly.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrPkts1mo", "eqptIngrPkts1mo", "CDeqptIngrPkts1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});

        #endregion
    }
}
