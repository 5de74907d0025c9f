/*
 * Holds a managed object whose values arrive only as XML attributes and are later written back as
 * XML attributes; its public properties have no setters. LoadFromXml copies each known attribute
 * into a typed field. Anything it cannot name or parse goes into the inherited xtraProperty store.
 * It then builds child objects through ClassFactory and recurses into them. WriteXml reverses the
 * path, writing the attributes first and then the children. MakeRn builds the relative name from
 * index alone, in the same form as the naming pattern in the static Meta, whose property list
 * covers every written attribute except childAction.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// Besides its own fields, the class reads and writes the inherited dn, rn, status, child,
    /// xtraProperty and dirtyMask0. In the shown code, LoadFromXml is the only code that assigns
    /// the value fields. The properties below only return them.
    /// </summary>
    public class L2IngrPktsAgHist1qtr : ManagedObject
    {
        #region Fields
        /// <summary>
        /// childAction is the only field with no public getter and no AciPropertyMeta entry. It is
        /// still loaded from, and written to, XML like the rest.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16. An attribute such as cnt="70000" exceeds 65535 and
        /// throws inside LoadFromXml's try, so cnt keeps its earlier value and the text is kept as
        /// an extra property instead.
        /// </summary>
        private UInt16 cnt;
        /// <summary>
        /// Each of the four families drop, flood, multicast and unicast has the same six fields.
        /// Cum and Per are UInt64, Rate is double, Spct is UInt16, Thr is string and Tr is Int64.
        /// The same parse and write calls handle every family.
        /// </summary>
        private UInt64 dropCum;
        private UInt64 dropPer;
        private double dropRate;
        private UInt16 dropSpct;
        /// <summary>
        /// The Thr strings are stored exactly as read. LoadFromXml does not check them against the
        /// pattern held in the matching Meta entry below.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// The four Tr fields are the only signed integer fields here. A negative value such as
        /// "-5" therefore loads into them, while the same text fails to parse for the unsigned
        /// counters.
        /// </summary>
        private Int64 dropTr;
        private UInt64 floodCum;
        private UInt64 floodPer;
        private double floodRate;
        private UInt16 floodSpct;
        private string floodThr;
        private Int64 floodTr;
        /// <summary>
        /// index is the naming value. MakeRn turns it into the relative name, so a freshly built
        /// object with index 0 yields "HDl2IngrPktsAg1qtr-0".
        /// </summary>
        private UInt16 index;
        /// <summary>
        /// Read with XmlConvert.ToUInt32, so it accepts a wider range than the UInt16 fields.
        /// Values above 4294967295 still fail to parse and go to the extra properties.
        /// </summary>
        private UInt32 lastCollOffset;
        /// <summary>
        /// modTs is a plain string. ModTsMeta allows the named values "defaultValue" and "never" in
        /// addition to the timestamp shape, but loading accepts any text.
        /// </summary>
        private string modTs;
        private UInt64 multicastCum;
        private UInt64 multicastPer;
        private double multicastRate;
        private UInt16 multicastSpct;
        private string multicastThr;
        private Int64 multicastTr;
        /// <summary>
        /// repIntvEnd and repIntvStart hold timestamp text in the shape described by their metas.
        /// They are never parsed into a date type here.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private UInt64 unicastCum;
        private UInt64 unicastPer;
        private double unicastRate;
        private UInt16 unicastSpct;
        private string unicastThr;
        private Int64 unicastTr;
        /// <summary>
        /// MarkDirty copies this mask into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion
        #region Constructors
        /// <summary>
        /// Leaves every field at its default: 0 for numbers and null for strings. Nothing is
        /// registered with a parent.
        /// </summary>
        public L2IngrPktsAgHist1qtr() { }

        /// <summary>
        /// Links both ways: the parent is recorded on this object first, and then this object is
        /// added to the parent's collection. A null pMo makes the AddManagedObject call throw
        /// NullReferenceException.
        /// </summary>
        public L2IngrPktsAgHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        #endregion
        #region Methods
        /// <summary>
        /// Assigns the mask outright rather than combining it with any bits already set, so calling
        /// it twice leaves the same state as calling it once.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        #region Properties

        /// <summary>
        /// The only property not visible to outside callers. It is protected internal, so only
        /// subclasses and code in the same assembly can read childAction.
        /// </summary>
        protected internal string ChildAction
        { get { return childAction; } }

        /// <summary>
        /// Gets the value of 'cnt' from this instance.
        /// <para>No matter what is set for this property, the system calculates its value.</para>
        /// </summary>
        public UInt16 Cnt { get { return cnt; } }

        /// <summary>
        /// Gets the value of 'dropCum' from this instance.
        /// </summary>
        public UInt64 DropCum { get { return dropCum; } }
        /// <summary>
        /// Gets the value of 'dropPer' from this instance.
        /// </summary>
        public UInt64 DropPer { get { return dropPer; } }
        /// <summary>
        /// Gets the value of 'dropRate' from this instance.
        /// </summary>
        public double DropRate { get { return dropRate; } }
        /// <summary>
        /// Gets the value of 'dropSpct' from this instance.
        /// </summary>
        public UInt16 DropSpct { get { return dropSpct; } }
        /// <summary>
        /// Gets the value of 'dropThr' from this instance.
        /// </summary>
        public string DropThr { get { return dropThr; } }
        /// <summary>
        /// Gets the value of 'dropTr' from this instance.
        /// </summary>
        public Int64 DropTr { get { return dropTr; } }
        /// <summary>
        /// Gets the value of 'floodCum' from this instance.
        /// </summary>
        public UInt64 FloodCum { get { return floodCum; } }
        /// <summary>
        /// Gets the value of 'floodPer' from this instance.
        /// </summary>
        public UInt64 FloodPer { get { return floodPer; } }
        /// <summary>
        /// Gets the value of 'floodRate' from this instance.
        /// </summary>
        public double FloodRate { get { return floodRate; } }
        /// <summary>
        /// Gets the value of 'floodSpct' from this instance.
        /// </summary>
        public UInt16 FloodSpct { get { return floodSpct; } }
        /// <summary>
        /// Gets the value of 'floodThr' from this instance.
        /// </summary>
        public string FloodThr { get { return floodThr; } }
        /// <summary>
        /// Gets the value of 'floodTr' from this instance.
        /// </summary>
        public Int64 FloodTr { get { return floodTr; } }
        /// <summary>
        /// Gets the value of 'index' from this instance.
        /// </summary>
        public UInt16 Index { get { return index; } }
        /// <summary>
        /// Gets the value of 'lastCollOffset' from this instance.
        /// </summary>
        public UInt32 LastCollOffset { get { return lastCollOffset; } }
        /// <summary>
        /// Gets the value of 'modTs' from this instance.
        /// </summary>
        public string ModTs { get { return modTs; } }
        /// <summary>
        /// Gets the value of 'multicastCum' from this instance.
        /// </summary>
        public UInt64 MulticastCum { get { return multicastCum; } }
        /// <summary>
        /// Gets the value of 'multicastPer' from this instance.
        /// </summary>
        public UInt64 MulticastPer { get { return multicastPer; } }
        /// <summary>
        /// Gets the value of 'multicastRate' from this instance.
        /// </summary>
        public double MulticastRate { get { return multicastRate; } }
        /// <summary>
        /// Gets the value of 'multicastSpct' from this instance.
        /// </summary>
        public UInt16 MulticastSpct { get { return multicastSpct; } }
        /// <summary>
        /// Gets the value of 'multicastThr' from this instance.
        /// </summary>
        public string MulticastThr { get { return multicastThr; } }
        /// <summary>
        /// Gets the value of 'multicastTr' from this instance.
        /// </summary>
        public Int64 MulticastTr { get { return multicastTr; } }
        /// <summary>
        /// Gets the value of 'repIntvEnd' from this instance.
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }
        /// <summary>
        /// Gets the value of 'repIntvStart' from this instance.
        /// </summary>
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// Gets the value of 'unicastCum' from this instance.
        /// </summary>
        public UInt64 UnicastCum { get { return unicastCum; } }
        /// <summary>
        /// Gets the value of 'unicastPer' from this instance.
        /// </summary>
        public UInt64 UnicastPer { get { return unicastPer; } }
        /// <summary>
        /// Gets the value of 'unicastRate' from this instance.
        /// </summary>
        public double UnicastRate { get { return unicastRate; } }
        /// <summary>
        /// Gets the value of 'unicastSpct' from this instance.
        /// </summary>
        public UInt16 UnicastSpct { get { return unicastSpct; } }
        /// <summary>
        /// Gets the value of 'unicastThr' from this instance.
        /// </summary>
        public string UnicastThr { get { return unicastThr; } }
        /// <summary>
        /// Gets the value of 'unicastTr' from this instance.
        /// </summary>
        public Int64 UnicastTr { get { return unicastTr; } }
        #endregion
        #region Add Child Method
        /// <summary>
        /// Appends to the inherited child list without setting a parent link. This differs from the
        /// parent-taking constructor, which links both ways.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The explicit cast throws InvalidCastException for a ManagedObject that is not an
            // AciBase, and it does so before anything is added.
            child.Add((AciBase)mo);
        }
        #endregion
        #region Write Xml
        /// <summary>
        /// Uses "l2IngrPktsAgHist1qtr" as the element name, the same name as the XML name in Meta,
        /// then defers to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrPktsAgHist1qtr", option);
        }
        /// <summary>
        /// localName lets a caller write the same content under another element name. The attribute
        /// names inside stay fixed.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under Dirty with a clean object, nothing is written at all, not even an empty
            // element. The parent's output then simply lacks this node.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            // Every path past this point reaches WriteEndElement below, so the element is closed
            // unless a write throws.
            w.WriteStartElement(localName);
            // Every attribute in this method is written only under the All option. Dirty
            // produces a bare element that carries only its children. The extra check against
            // Dirty on each attribute below never changes the outcome, because All already
            // excludes it.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // Attributes follow the alphabetical order of their names, with the inherited dn, rn
            // and status placed by name among this class's own fields. A new attribute keeps the
            // output in the same order only if it is inserted at its alphabetical place.
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            // dn is written as stored. An empty or null dn is not derived from anything, unlike rn
            // further down.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropThr", dropThr);
            }
            if (option != WriteXmlOption.Dirty)
            {
                // Int64 output. A negative value is written with a leading minus sign and parses
                // back into the signed field.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodThr", floodThr);
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            if (option != WriteXmlOption.Dirty)
            {
                // index is written like any other attribute. The rn written further down may
                // instead come from dn, so the two are not cross-checked against each other.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
            if (option != WriteXmlOption.Dirty)
            {
                // UInt32 output, read back by XmlConvert.ToUInt32 in LoadFromXml.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option != WriteXmlOption.Dirty)
            {
                // modTs is written as the stored text, whether it holds a timestamp or a named
                // value such as "never".
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("modTs", modTs);
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            // The pattern uses a balancing group to track square brackets, so a slash counts only
            // when every "[" before it has been closed. For dn "uni/tn-a/x-[p/q]", the greedy scan
            // backs off past "/q" because the depth there is still 1. It matches "uni/tn-a/", and
            // rn becomes "x-[p/q]". If every slash lies inside brackets, nothing matches and the
            // whole dn is written.
            if (option != WriteXmlOption.Dirty)
            {
                // When rn is empty but dn is set, rn is derived from dn by removing everything up
                // to and including the last slash. A dn with no slash is written unchanged. When
                // both are empty, the empty rn is written as is.
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            // status is inherited, and StatusMeta marks it as the only read-write property, but it
            // is written under the same All-only rule as the rest.
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("status", status);
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option != WriteXmlOption.Dirty)
            {
                if (option == WriteXmlOption.All)
                    w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            // Children come after all attributes because XmlWriter cannot add an attribute once
            // child content has started. The same option is handed down to the child writer.
            childWriteXml(w, option);
            // Closes the element opened with localName, after all children.
            w.WriteEndElement();
        }
        #endregion
        #region Load Xml
        /// <summary>
        /// unknown properties to current Mo loaded from Xml object, these properties will be preserved during write back to Xml
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This flag has to be read before the attribute loop. Once the reader sits on an
            // attribute, IsEmptyElement reports false, so an element like <x a="1"/> would look as
            // if it had content.
            bool IsEmptyElement = r.IsEmptyElement;
            // The handle is set before any parsing, and the same handle is passed to every child
            // built further down.
            SetHandle(Acihandle);
            // Attributes are visited in document order. That order matters for rn, which can
            // depend on a dn read earlier.
            while(r.MoveToNextAttribute())
            {
                // The try wraps a single attribute, so one bad value affects only that attribute
                // and the loop continues with the next one.
                try{   //Only add property when it is defined by SDK developer
                // Matching is exact and case-sensitive. "Cnt" or "CNT" falls to the default branch
                // rather than filling cnt.
                switch(r.Name){
                    case "childAction":
                        childAction = (r.Value);
                        break;

                    case "cnt":
                        // A value that does not fit in UInt16, or that is not a number, throws
                        // here. The catch below then keeps the raw text.
                        cnt =  XmlConvert.ToUInt16(r.Value);
                        break;

                    case "dn":
                        // dn is taken as given. If it appears before rn, it becomes the source
                        // from which an empty rn is derived.
                        dn = (r.Value);
                        break;

                    case "dropCum":
                        dropCum =  XmlConvert.ToUInt64(r.Value);
                        break;

                    case "dropPer":
                        dropPer =  XmlConvert.ToUInt64(r.Value);
                        break;

                    case "dropRate":
                        // Accepts "INF", "-INF" and "NaN" as well as ordinary decimal and exponent
                        // forms.
                        dropRate =  XmlConvert.ToDouble(r.Value);
                        break;

                    case "dropSpct":
                        dropSpct =  XmlConvert.ToUInt16(r.Value);
                        break;

                    case "dropThr":
                        dropThr = (r.Value);
                        break;

                    case "dropTr":
                        // The Tr fields are the only integer fields parsed as signed, so "-5"
                        // loads here but would fail for the UInt64 counters.
                        dropTr =  XmlConvert.ToInt64(r.Value);
                        break;

                    case "floodCum":
                        floodCum =  XmlConvert.ToUInt64(r.Value);
                        break;

                    case "floodPer":
                        floodPer =  XmlConvert.ToUInt64(r.Value);
                        break;

                    case "floodRate":
                        floodRate =  XmlConvert.ToDouble(r.Value);
                        break;

                    case "floodSpct":
                        floodSpct =  XmlConvert.ToUInt16(r.Value);
                        break;

                    case "floodThr":
                        floodThr = (r.Value);
                        break;

                    case "floodTr":
                        floodTr =  XmlConvert.ToInt64(r.Value);
                        break;

                    case "index":
                        index =  XmlConvert.ToUInt16(r.Value);
                        break;

                    case "lastCollOffset":
                        // Parsed as UInt32. Text above 4294967295 throws and ends up in the extra
                        // properties.
                        lastCollOffset =  XmlConvert.ToUInt32(r.Value);
                        break;

                    case "modTs":
                        modTs = (r.Value);
                        break;

                    case "multicastCum":
                        multicastCum =  XmlConvert.ToUInt64(r.Value);
                        break;

                    case "multicastPer":
                        multicastPer =  XmlConvert.ToUInt64(r.Value);
                        break;

                    case "multicastRate":
                        multicastRate =  XmlConvert.ToDouble(r.Value);
                        break;

                    case "multicastSpct":
                        multicastSpct =  XmlConvert.ToUInt16(r.Value);
                        break;

                    case "multicastThr":
                        multicastThr = (r.Value);
                        break;

                    case "multicastTr":
                        multicastTr =  XmlConvert.ToInt64(r.Value);
                        break;

                    case "repIntvEnd":
                        repIntvEnd = (r.Value);
                        break;

                    case "repIntvStart":
                        repIntvStart = (r.Value);
                        break;

                    case "rn":
                        // The derivation works only when dn arrived earlier in the attribute
                        // order. If rn="" comes before dn, rn stays empty, or it is derived from a
                        // dn left over from an earlier load of the same instance. A non-empty rn
                        // is always kept as given.
                        rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
                        break;

                    case "status":
                        // status is stored as text without checking it against the created,
                        // modified or deleted pattern in StatusMeta.
                        status = (r.Value);
                        break;

                    case "unicastCum":
                        unicastCum =  XmlConvert.ToUInt64(r.Value);
                        break;

                    case "unicastPer":
                        unicastPer =  XmlConvert.ToUInt64(r.Value);
                        break;

                    case "unicastRate":
                        unicastRate =  XmlConvert.ToDouble(r.Value);
                        break;

                    case "unicastSpct":
                        unicastSpct =  XmlConvert.ToUInt16(r.Value);
                        break;

                    case "unicastThr":
                        unicastThr = (r.Value);
                        break;

                    case "unicastTr":
                        unicastTr =  XmlConvert.ToInt64(r.Value);
                        break;

                    default:     //Load it as unknown property
                        // Unrecognised names are kept under the key that Utils.FirstCharUpper
                        // makes from the attribute name. This is the same store the catch uses for
                        // values that fail to parse.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                        break;
                            }//switch
                }//try
                catch (Exception)
                {   //load it as unknown property if element name is invalid which may be caused by version conflict
                    // The text is stored unparsed, so no typed field reflects it.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }//while
            // For an empty element there are no children to read. The reader is left on the last
            // attribute, or on the element itself if it had none.
            if(IsEmptyElement)
                return;

            // Fields that had no attribute keep whatever they held before, so loading into a
            // reused instance mixes old and new values.
            while(r.Read())
            {
                // The first end tag met here is this element's own. Each child's LoadFromXml must
                // consume its whole subtree, including its own end tag, or this check would stop
                // at the child's end tag instead.
                if(r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped, so only
                // elements become children.
                if(r.NodeType != XmlNodeType.Element)
                    continue;

                // The element name picks the type to build. A returned object that is not an
                // AciBase makes the cast throw, which propagates because this loop has no try.
                AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // LoadFromXml throws partway.
                child.Add(ch);
                // The recursive call reads the child's attributes and any grandchildren. When it
                // returns, the reader sits at the child's end tag or its last attribute.
                ch.LoadFromXml(r, Acihandle);
            }
        }//method
        #endregion
      
        #region Naming
        /// <summary>
        /// Built from index only. The inherited rn field is not consulted, so the result can differ
        /// from a loaded rn.
        /// </summary>
        public override string MakeRn()
        {
            // With index 12 the result is "HDl2IngrPktsAg1qtr-12". This is the same text the Meta
            // naming pattern "HDl2IngrPktsAg1qtr-{index}" yields.
            return String.Format("HDl2IngrPktsAg1qtr-{0}", index.ToString());
        }
        /// <summary>
        /// Represents Parent Class Name of this Mo
        /// </summary>
        public string MakePDn()
        {
            // Format with no placeholders returns the literal unchanged, so the result is always
            // "None".
            return String.Format("None");
        }
        #endregion
        
        #region Meta Info
        /// <summary>
        /// Holds the same single privilege as the array passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        /// <summary>
        /// Each property meta passes, in order: the property name, the XML attribute name, the CLR
        /// type of the field, a version entry, an access type, two further slots, a validation
        /// pattern or null, a list of named values, and a range string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt",
            "cnt",
            typeof(UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two slots where all the others
        /// pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn",
            "dn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// The Cum, Per, Rate and Spct metas all carry no pattern and no named values, and differ
        /// only in name and CLR type.
        /// </summary>
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta(
            "DropCum",
            "dropCum",
            typeof(UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta(
            "DropPer",
            "dropPer",
            typeof(UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta(
            "DropRate",
            "dropRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta(
            "DropSpct",
            "dropSpct",
            typeof(UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// The pattern takes up to 57 names each followed by a comma, then at most one more name,
        /// so it allows 0 to 58 names. It also matches an empty string. FloodThr, MulticastThr and
        /// UnicastThr use the identical text.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta(
            "DropThr",
            "dropThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// The Tr metas record Int64, matching the signed fields and their XmlConvert.ToInt64
        /// parsing.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta(
            "DropTr",
            "dropTr",
            typeof(Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta(
            "FloodCum",
            "floodCum",
            typeof(UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta(
            "FloodPer",
            "floodPer",
            typeof(UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta(
            "FloodRate",
            "floodRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta(
            "FloodSpct",
            "floodSpct",
            typeof(UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// Same threshold-name pattern as DropThrMeta, applied to floodThr.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta(
            "FloodThr",
            "floodThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta(
            "FloodTr",
            "floodTr",
            typeof(Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// IndexMeta is the only meta with AccessType.Naming, which matches index being the only
        /// value MakeRn uses.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            "Index",
            "index",
            typeof(UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset",
            "lastCollOffset",
            typeof(UInt32),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// Timestamp shape: a four-digit year, month 01 to 12, day 00 to 31, T, and hour 00 to 23
        /// with minutes and seconds. After that come an optional three-digit fraction and an
        /// optional +HH:MM offset. ModTsMeta is the only meta that also lists named values,
        /// "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs",
            "modTs",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[]{"defaultValue", "never"},
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta(
            "MulticastCum",
            "multicastCum",
            typeof(UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta(
            "MulticastPer",
            "multicastPer",
            typeof(UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta(
            "MulticastRate",
            "multicastRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta(
            "MulticastSpct",
            "multicastSpct",
            typeof(UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// Same threshold-name pattern again, here for multicastThr.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta(
            "MulticastThr",
            "multicastThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta(
            "MulticastTr",
            "multicastTr",
            typeof(Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but list no named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd",
            "repIntvEnd",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart",
            "repIntvStart",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// RnMeta shares Dn's 0 and 256 slot values and is ReadOnly, although the write path may
        /// derive rn from dn.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn",
            "rn",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 0, 256,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// The only ReadWrite meta. Its pattern allows up to three of created, modified and
        /// deleted, separated by commas, and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status",
            "status",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite, null, null,
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta(
            "UnicastCum",
            "unicastCum",
            typeof(UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta(
            "UnicastPer",
            "unicastPer",
            typeof(UInt64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta(
            "UnicastRate",
            "unicastRate",
            typeof(double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta(
            "UnicastSpct",
            "unicastSpct",
            typeof(UInt16),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );
        /// <summary>
        /// Same threshold-name pattern, for unicastThr.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta(
            "UnicastThr",
            "unicastThr",
            typeof(string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[0],
            new string[]{"0-4294967295"} 
        );
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta(
            "UnicastTr",
            "unicastTr",
            typeof(Int64),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, null, null,
            null,
            new string[0],
            new string[]{"0-4294967295"} 
        );

        /// <summary>
        /// C# runs static initialisers in textual order, so Meta must stay below every meta it
        /// lists, or the array would hold nulls. The list is alphabetical, omits childAction, and
        /// its naming pattern must stay in step with MakeRn's format.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "L2IngrPktsAgHist1qtr",
            "l2IngrPktsAgHist1qtr",
            "HDl2IngrPktsAg1qtr-{index}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[0],
            new string[] { "admin" },
            new AciPropertyMeta[]{CntMeta,DnMeta,DropCumMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,FloodCumMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,MulticastCumMeta,MulticastPerMeta,MulticastRateMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastCumMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta}
            );
        #endregion
    }//class
}//ns
