/*
 * Holds a read-only snapshot of packet counters in three parallel groups, flood, multicast and
 * unicast, each with the same twelve statistics, plus a sample count, a collection offset,
 * timestamps and the inherited dn, rn and status. LoadFromXml is the only code here that assigns
 * the counter fields: it copies each attribute into its field, keeps unknown or unparsable ones in
 * xtraProperty, then builds nested elements into children through ClassFactory. WriteXml reverses
 * this, writing attributes only for the All option before recursing into children. The static
 * metadata describes each serialised property except childAction.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
#pragma warning disable 1591

    // EqptEgrPkts1w : Egress packets (last 1 week)

    public class EqptEgrPkts1w : ManagedObject
    {
        #region Constructor 
        /// <summary>
        /// Creates an object with no parent and every field at its type default: null for the
        /// strings, zero for the counters and rates. Such an instance gets its values from
        /// LoadFromXml, because no property in this class has a setter.
        /// </summary>
        public EqptEgrPkts1w()
            : base()
        {
        }

        /// <summary>
        /// Creates an object attached to pMo and links both ways, so the parent knows this object
        /// as a child and this object knows its parent; the fields still start at their defaults
        /// until LoadFromXml runs.
        /// </summary>
        public EqptEgrPkts1w(ManagedObject pMo)
        {
            // The parent reference is set before registration, so by the time pMo.AddManagedObject
            // sees this object it already points back at pMo. A null pMo fails with a
            // NullReferenceException at the AddManagedObject call at the latest.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);  // We add the Managed Object to the Parent Managed Object
        }

        #endregion Constructor 
 
        /// <summary>
        /// Flags this object as changed by setting its first dirty-mask word to FLD_MASK0; WriteXml
        /// with the Dirty option consults the inherited IsDirty check before writing anything.
        /// </summary>
        public override void MarkDirty() 
	{
 	    // Plain assignment, not a bitwise OR: any bits in dirtyMask0 outside FLD_MASK0 are
 	    // cleared, and calling this twice has the same effect as calling it once.
 	    dirtyMask0 = FLD_MASK0;
	}

        #region Properties

        // Access methods for the 'ChildAction' property.
        protected internal string ChildAction { get { return childAction;} }

        // Access methods for the 'Cnt' property.
        public ushort Cnt { get { return cnt;} }

        // Access methods for the 'FloodAvg' property.
        public ulong FloodAvg { get { return floodAvg;} }

        // Access methods for the 'FloodBase' property.
        public ulong FloodBase { get { return floodBase;} }

        // Access methods for the 'FloodCum' property.
        public ulong FloodCum { get { return floodCum;} }

        // Access methods for the 'FloodLast' property.
        public ulong FloodLast { get { return floodLast;} }

        // Access methods for the 'FloodMax' property.
        public ulong FloodMax { get { return floodMax;} }

        // Access methods for the 'FloodMin' property.
        public ulong FloodMin { get { return floodMin;} }

        // Access methods for the 'FloodPer' property.
        public ulong FloodPer { get { return floodPer;} }

        // Access methods for the 'FloodRate' property.
        public double FloodRate { get { return floodRate;} }

        // Access methods for the 'FloodSpct' property.
        public ushort FloodSpct { get { return floodSpct;} }

        // Access methods for the 'FloodThr' property.
        public string FloodThr { get { return floodThr;} }

        // Access methods for the 'FloodTr' property.
        public long FloodTr { get { return floodTr;} }

        // Access methods for the 'FloodTrBase' property.
        public ulong FloodTrBase { get { return floodTrBase;} }

        // Access methods for the 'LastCollOffset' property.
        public uint LastCollOffset { get { return lastCollOffset;} }

        // Access methods for the 'ModTs' property.
        public string ModTs { get { return modTs;} }

        // Access methods for the 'MulticastAvg' property.
        public ulong MulticastAvg { get { return multicastAvg;} }

        // Access methods for the 'MulticastBase' property.
        public ulong MulticastBase { get { return multicastBase;} }

        // Access methods for the 'MulticastCum' property.
        public ulong MulticastCum { get { return multicastCum;} }

        // Access methods for the 'MulticastLast' property.
        public ulong MulticastLast { get { return multicastLast;} }

        // Access methods for the 'MulticastMax' property.
        public ulong MulticastMax { get { return multicastMax;} }

        // Access methods for the 'MulticastMin' property.
        public ulong MulticastMin { get { return multicastMin;} }

        // Access methods for the 'MulticastPer' property.
        public ulong MulticastPer { get { return multicastPer;} }

        // Access methods for the 'MulticastRate' property.
        public double MulticastRate { get { return multicastRate;} }

        // Access methods for the 'MulticastSpct' property.
        public ushort MulticastSpct { get { return multicastSpct;} }

        // Access methods for the 'MulticastThr' property.
        public string MulticastThr { get { return multicastThr;} }

        // Access methods for the 'MulticastTr' property.
        public long MulticastTr { get { return multicastTr;} }

        // Access methods for the 'MulticastTrBase' property.
        public ulong MulticastTrBase { get { return multicastTrBase;} }

        // Access methods for the 'RepIntvEnd' property.
        public string RepIntvEnd { get { return repIntvEnd;} }

        // Access methods for the 'RepIntvStart' property.
        public string RepIntvStart { get { return repIntvStart;} }

        // Access methods for the 'UnicastAvg' property.
        public ulong UnicastAvg { get { return unicastAvg;} }

        // Access methods for the 'UnicastBase' property.
        public ulong UnicastBase { get { return unicastBase;} }

        // Access methods for the 'UnicastCum' property.
        public ulong UnicastCum { get { return unicastCum;} }

        // Access methods for the 'UnicastLast' property.
        public ulong UnicastLast { get { return unicastLast;} }

        // Access methods for the 'UnicastMax' property.
        public ulong UnicastMax { get { return unicastMax;} }

        // Access methods for the 'UnicastMin' property.
        public ulong UnicastMin { get { return unicastMin;} }

        // Access methods for the 'UnicastPer' property.
        public ulong UnicastPer { get { return unicastPer;} }

        // Access methods for the 'UnicastRate' property.
        public double UnicastRate { get { return unicastRate;} }

        // Access methods for the 'UnicastSpct' property.
        public ushort UnicastSpct { get { return unicastSpct;} }

        // Access methods for the 'UnicastThr' property.
        public string UnicastThr { get { return unicastThr;} }

        // Access methods for the 'UnicastTr' property.
        public long UnicastTr { get { return unicastTr;} }

        // Access methods for the 'UnicastTrBase' property.
        public ulong UnicastTrBase { get { return unicastTrBase;} }

        /// <summary>
        /// Lists the privileges attached to this class; the same single entry is passed again as
        /// the privilege list of the Meta object, so editing one of them leaves the other
        /// unchanged.
        /// </summary>
        public static string[] AccessPrivilege = {"admin" };
        #endregion Properties

        #region Methods
        /// <summary>
        /// Appends mo to the inherited child list without setting its parent, unlike the
        /// constructor overload taking a ManagedObject, which links both directions.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Writes this object under its own element name, eqptEgrPkts1w, which matches the second
        /// name given to the Meta object; callers needing a different element name use the overload
        /// below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
 	        WriteXml(w, "eqptEgrPkts1w", option);
        }

        /// <summary>
        /// Emits one element named localName. With WriteXmlOption.Dirty the whole subtree is
        /// skipped when IsDirty reports no change; otherwise the start tag is written, each
        /// attribute is added only when option is All, child objects follow through childWriteXml,
        /// and the element is closed. For example, a dirty object written with Dirty produces an
        /// element with no attributes at all, followed by whatever childWriteXml writes for its
        /// children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // The early return happens before WriteStartElement, so a clean object leaves no trace
            // in the output, not even an empty tag, and its children are not visited either.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Attributes must be written right after the start tag and before any child content,
            // which is why every WriteAttributeString call below precedes childWriteXml.
            w.WriteStartElement(localName);

            // Each attribute sits behind its own All check and they appear in alphabetical order
            // of attribute name; a new attribute should follow the same pattern, since any option
            // other than All writes none of them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert formats numbers without culture settings, so a cnt of 1234 is written
                // as 1234, never with a locale's grouping separator, and LoadFromXml's
                // XmlConvert.ToUInt16 can read it back.
                w.WriteAttributeString( "cnt", XmlConvert.ToString((cnt)));
            }

            if (option == WriteXmlOption.All)
            {
                // dn is written as stored; it is also the source from which rn is derived further
                // down when rn is empty.
                w.WriteAttributeString( "dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "floodAvg", XmlConvert.ToString((floodAvg)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "floodBase", XmlConvert.ToString((floodBase)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "floodCum", XmlConvert.ToString((floodCum)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "floodLast", XmlConvert.ToString((floodLast)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "floodMax", XmlConvert.ToString((floodMax)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "floodMin", XmlConvert.ToString((floodMin)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "floodPer", XmlConvert.ToString((floodPer)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "floodRate", XmlConvert.ToString((floodRate)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "floodSpct", XmlConvert.ToString((floodSpct)));
            }

            if (option == WriteXmlOption.All)
            {
                // The threshold is a plain string copied through without conversion; its allowed
                // comma-separated tokens are listed in FloodThrMeta, but nothing here checks them.
                w.WriteAttributeString( "floodThr", floodThr);
            }

            if (option == WriteXmlOption.All)
            {
                // floodTr is the only signed 64-bit value in the flood group, so a negative value
                // such as -5 is written and read back with its sign, while the unsigned neighbours
                // reject such text on load.
                w.WriteAttributeString( "floodTr", XmlConvert.ToString((floodTr)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "floodTrBase", XmlConvert.ToString((floodTrBase)));
            }

            if (option == WriteXmlOption.All)
            {
                // lastCollOffset is a 32-bit unsigned value, narrower than the 64-bit counters
                // around it.
                w.WriteAttributeString( "lastCollOffset", XmlConvert.ToString((lastCollOffset)));
            }

            if (option == WriteXmlOption.All)
            {
                // modTs, like repIntvEnd and repIntvStart, stays in the string form received, so
                // its timestamp text is written back exactly as loaded.
                w.WriteAttributeString( "modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastAvg", XmlConvert.ToString((multicastAvg)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastBase", XmlConvert.ToString((multicastBase)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastCum", XmlConvert.ToString((multicastCum)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastLast", XmlConvert.ToString((multicastLast)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastMax", XmlConvert.ToString((multicastMax)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastMin", XmlConvert.ToString((multicastMin)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastPer", XmlConvert.ToString((multicastPer)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastRate", XmlConvert.ToString((multicastRate)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastSpct", XmlConvert.ToString((multicastSpct)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastThr", multicastThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastTr", XmlConvert.ToString((multicastTr)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "multicastTrBase", XmlConvert.ToString((multicastTrBase)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "repIntvEnd", repIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "repIntvStart", repIntvStart);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the relative name is taken from dn by deleting
                // everything up to and including the last slash that lies outside square brackets;
                // the balancing group d counts open brackets, and the conditional rejects a slash
                // reached while one is still open. For example, dn a/b[c/d]/e yields e, and dn
                // p/q[x/y] yields q[x/y] because the slash inside the brackets is skipped. If dn
                // holds no slash at bracket depth zero, nothing matches and rn is written as the
                // whole dn.
                w.WriteAttributeString( "rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
            }

            if (option == WriteXmlOption.All)
            {
                // status is inherited state and, unlike every other property described in this
                // class's metadata, its meta entry is ReadWrite.
                w.WriteAttributeString( "status", status);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "unicastAvg", XmlConvert.ToString((unicastAvg)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "unicastBase", XmlConvert.ToString((unicastBase)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "unicastCum", XmlConvert.ToString((unicastCum)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "unicastLast", XmlConvert.ToString((unicastLast)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "unicastMax", XmlConvert.ToString((unicastMax)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "unicastMin", XmlConvert.ToString((unicastMin)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "unicastPer", XmlConvert.ToString((unicastPer)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "unicastRate", XmlConvert.ToString((unicastRate)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "unicastSpct", XmlConvert.ToString((unicastSpct)));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "unicastThr", unicastThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString( "unicastTr", XmlConvert.ToString((unicastTr)));
            }

            if (option == WriteXmlOption.All)
            {
                // Last attribute of the element; any attribute added after it must still come
                // before childWriteXml.
                w.WriteAttributeString( "unicastTrBase", XmlConvert.ToString((unicastTrBase)));
            }

            // Children are written inside this element after the attributes and receive the same
            // option; this call is reached for every option once the dirty check has passed.
            childWriteXml(w, option);
            // Closes the element opened by WriteStartElement; the writer emits a self-closing tag
            // when nothing but attributes was written in between.
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is positioned on: first every attribute,
        /// then, unless the element is empty, every nested element as a new child, stopping at the
        /// matching end tag. The reader must be on the start element when called; on return it sits
        /// on this element's end tag, or for an empty element on its last attribute or the element
        /// itself.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop because IsEmptyElement is only meaningful while the
            // reader is on the element node; once MoveToNextAttribute moves onto an attribute the
            // property returns false, and an empty element would then be treated as having
            // content.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored first and then passed unchanged to every child's LoadFromXml,
            // so the whole loaded tree shares one handle, which may be null.
            SetHandle(Acihandle);
            // Visits each attribute once in document order; because the rn case reads dn, an empty
            // rn only gets a derived value when dn came earlier in the element, as it does in the
            // order WriteXml produces.
            while (r.MoveToNextAttribute())
            {
                // The try wraps a single attribute, so one bad value does not stop the remaining
                // attributes from loading.
                try
                {
                    // Names are matched exactly and case-sensitively; an attribute named Cnt
                    // instead of cnt falls through to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            // childAction and the other string fields are copied verbatim; an
                            // empty attribute gives an empty string, not null.
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 accepts 0 to 65535; a value such as 70000 throws
                            // OverflowException and a non-number throws FormatException, so the
                            // catch below stores the raw text under Cnt in xtraProperty and cnt
                            // keeps whatever it held before.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "dn":
                            // dn has to be set before rn is processed for the empty-rn fallback to
                            // work.
                            dn = r.Value;
                            break;

                        case "floodAvg":
                            // The unsigned 64-bit counters reject negative text; -1 raises
                            // OverflowException and ends up in xtraProperty instead of the field.
                            floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodBase":
                            floodBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodLast":
                            floodLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodMax":
                            floodMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodMin":
                            floodMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodPer":
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "floodRate":
                            // Accepts INF, -INF and NaN as well as ordinary numbers, matching what
                            // WriteXml produces for a double.
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "floodSpct":
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "floodThr":
                            floodThr = r.Value;
                            break;

                        case "floodTr":
                            // Unlike its unsigned neighbours, each Tr value is signed, so text
                            // such as -42 loads successfully here.
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "floodTrBase":
                            floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "lastCollOffset":
                            // lastCollOffset overflows above 4294967295 and, like the other
                            // conversion failures, lands in xtraProperty.
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;

                        case "modTs":
                            modTs = r.Value;
                            break;

                        case "multicastAvg":
                            multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastBase":
                            multicastBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastLast":
                            multicastLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastMax":
                            multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastMin":
                            multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastPer":
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "multicastRate":
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "multicastSpct":
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "multicastThr":
                            multicastThr = r.Value;
                            break;

                        case "multicastTr":
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "multicastTrBase":
                            multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;

                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;

                        case "rn":
                            // Same derivation as in WriteXml: an empty rn with a known dn becomes
                            // the part of dn after its last slash outside brackets, so a/b[c/d]/e
                            // gives e. If dn has not been read yet, the empty value is stored as
                            // is.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            // status is loaded without checking it against the created, modified
                            // and deleted tokens listed in StatusMeta.
                            status = r.Value;
                            break;

                        case "unicastAvg":
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastBase":
                            unicastBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastLast":
                            unicastLast = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastMax":
                            unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastMin":
                            unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastPer":
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;

                        case "unicastRate":
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;

                        case "unicastSpct":
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;

                        case "unicastThr":
                            unicastThr = r.Value;
                            break;

                        case "unicastTr":
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;

                        case "unicastTrBase":
                            unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;

                        default:
                            // Unknown attributes are kept by name with the first letter
                            // upper-cased, so an attribute fooBar is stored under FooBar. If Add
                            // throws, the catch below stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from the case above, a failed conversion or a failing Add, is
                    // swallowed and the raw attribute text is stored by indexer assignment, which
                    // replaces an entry under the same key. The typed field is left unchanged, so
                    // a caller sees the previous or default value in the property and the text
                    // only through xtraProperty.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An element written as a self-closing tag has no content, so returning here keeps
            // Read from walking past this element into the nodes that follow it.
            if (isEmpty)
            {
                return;
            }

            // Each Read advances one node; the loop consumes this element's content and stops at
            // its own end tag, relying on each child's LoadFromXml to consume the child's content
            // before control returns here.
            while (r.Read())
            {
                // Because children consume their own subtrees, the first EndElement seen at this
                // level is this element's closing tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the concrete type; this local shadows the inherited child
                // list, which is why the next line uses this.child.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is appended before it is loaded, so the list follows document order
                // and still holds the child if its loading throws.
                this.child.Add(child);
                // Recursion passes the same handle and leaves the reader at the end of the child,
                // ready for the next Read to move to the following sibling or this element's end
                // tag.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the fixed text None; the format string has no placeholders, so String.Format
        /// returns it unchanged and no parent name is computed from the object's fields.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }

        #endregion Methods

        #region Fields
        private static Dictionary<String, int> propertyIndex;

        /// <summary>
        /// Value given to dirtyMask0 by MarkDirty; only MarkDirty reads it in this class.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Written and read as the childAction attribute but, unlike the other serialised fields,
        /// absent from the Meta property list and exposed only through a protected internal getter.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Sample count held as ushort, so XML values above 65535 cannot be stored here and go to
        /// xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The flood, multicast and unicast groups use the same twelve statistics in the same order
        /// and types, so a change to one group's field has counterparts in the other two groups, in
        /// WriteXml, in LoadFromXml and in the metadata.
        /// </summary>
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        /// <summary>
        /// The Rate fields are the only doubles in each group and round-trip through XmlConvert's
        /// double formatting.
        /// </summary>
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Threshold text kept as received, a comma-separated token list whose allowed tokens
        /// FloodThrMeta spells out.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The Tr fields are signed longs, while TrBase and the other counters in each group are
        /// unsigned.
        /// </summary>
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// Read with ToUInt32, so it accepts 0 to 4294967295.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as text rather than DateTime, so no parsing or time-zone conversion happens on load
        /// or write.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// Like modTs, the interval bounds are strings and are never compared or parsed in this
        /// class.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
            
        #endregion Fields

        #region MetaData
        #region Property Meta Information

        /// <summary>
        /// Each entry pairs the property name with its XML attribute name and CLR type and marks it
        /// ReadOnly; the declaration order here is also the order of the array handed to Meta.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta( "Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        /// <summary>
        /// DnMeta and RnMeta are the only entries passing numeric values in the two arguments after
        /// the access type; every other entry passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta( "Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta( "FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta( "FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta( "FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta( "FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta( "FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta( "FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta( "FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta( "FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta( "FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        /// <summary>
        /// The pattern describes a comma-separated list of threshold tokens such as
        /// avgMajor,rateHigh: up to 57 tokens each followed by a comma, then at most one more, so
        /// at most 58 in total. The same pattern is repeated verbatim for MulticastThrMeta and
        /// UnicastThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta( "FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {},
                new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta( "FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta( "FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta( "LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        /// <summary>
        /// The pattern describes a timestamp: four-digit year, month 01 to 12, day 00 to 31, a T,
        /// hour 00 to 23, minutes and seconds 00 to 59, an optional three-digit fraction and an
        /// optional offset written with a plus sign. ModTsMeta is the only entry with a non-empty
        /// list in the argument after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta( "MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta( "MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta( "MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta( "MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta( "MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta( "MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta( "MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta( "MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta( "MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        /// <summary>
        /// Identical token-list pattern to FloodThrMeta, applied to the multicast threshold string.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta( "MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {},
                new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta( "MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta( "MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta reuse ModTsMeta's timestamp pattern but pass an
        /// empty list after it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},  new string[] {"0-4294967295"});
        /// <summary>
        /// Shares DnMeta's extra numeric arguments; rn itself may be derived from dn when it
        /// arrives empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta( "Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {},  new string[] {"0-4294967295"}  );
        /// <summary>
        /// StatusMeta is the only ReadWrite entry. Its pattern allows up to three of created,
        /// modified and deleted, comma-separated, as in created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},  new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta( "UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta( "UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta( "UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta( "UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta( "UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta( "UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta( "UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta( "UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta( "UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        /// <summary>
        /// Identical token-list pattern to FloodThrMeta, applied to the unicast threshold string.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta( "UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                new string[] {},
                new string[] {"0-4294967295"}
            );
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta( "UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        /// <summary>
        /// Last entry; the Meta array lists these entries in the same order, so a new property
        /// needs adding there as well as here, in WriteXml and in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta( "UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},  new string[] {"0-4294967295"}  );
        #endregion // Property Meta Information

        /// <summary>
        /// This MO supports Managed Object Meta properties.
        /// It can be used for quering the supported properties.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPkts1w", "eqptEgrPkts1w", "CDeqptEgrPkts1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},
new string[] {"admin" }, 
 new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });
        #endregion // MetaData
    }

#pragma warning restore 1591
}
