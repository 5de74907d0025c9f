/*
 * Maps one XML element, l2IngrBytes5min, to an object holding a count, an offset, several
 * timestamp strings and four families of twelve statistics each (drop, flood, multicast, unicast).
 * LoadFromXml fills the private fields from the element's attributes and recursively builds child
 * objects from nested elements. The public getters only read those fields. WriteXml writes the
 * fields back out as attributes and then writes the children. Static metadata at the end describes
 * every serialized property's name, type, access and value pattern. Only LoadFromXml assigns the
 * private fields, so the getters return zero or null until it has run.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <summary>
    /// L2 Ingress Bytes rate statistics
    /// </summary>
    public class L2IngrBytes5min : ManagedObject
    {
        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml, and written back only when
        /// WriteXml runs with the All option. Unlike the other serialized values it has no entry in
        /// the Meta list at the end, and its getter is protected internal rather than public. The
        /// fields that follow form four families with the same twelve suffixes (Avg, Base, Cum,
        /// Last, Max, Min, Per, Rate, Spct, Thr, Tr, TrBase) and the same types. A change to one
        /// family usually needs the matching change in the other three and in LoadFromXml, WriteXml
        /// and Meta.
        /// </summary>
        private string childAction;

        // Range [0, 65535].
        private ushort cnt;

        // Range [0, 18446744073709551615].
        private ulong dropAvg;

        // Range [0, 18446744073709551615].
        private ulong dropBase;

        // Range [0, 18446744073709551615].
        private ulong dropCum;

        // Range [0, 18446744073709551615].
        private ulong dropLast;

        // Range [0, 18446744073709551615].
        private ulong dropMax;

        // Range [0, 18446744073709551615].
        private ulong dropMin;

        // Range [0, 18446744073709551615].
        private ulong dropPer;

        // Range [0, 340282346638528859811704183484516925440].
        private double dropRate;

        // Range [0, 65535].
        private ushort dropSpct;

        // Threshold for drop
        private string dropThr;

        // Range [-2147483648, 2147483647].
        private long dropTr;

        // Range [0, 18446744073709551615].
        private ulong dropTrBase;

        // Range [0, 18446744073709551615].
        private ulong floodAvg;

        // Range [0, 18446744073709551615].
        private ulong floodBase;

        // Range [0, 18446744073709551615].
        private ulong floodCum;

        // Range [0, 18446744073709551615].
        private ulong floodLast;

        // Range [0, 18446744073709551615].
        private ulong floodMax;

        // Range [0, 18446744073709551615].
        private ulong floodMin;

        // Range [0, 18446744073709551615].
        private ulong floodPer;

        // Range [0, 340282346638528859811704183484516925440].
        private double floodRate;

        // Range [0, 65535].
        private ushort floodSpct;

        // Threshold for flood
        private string floodThr;

        // Range [-2147483648, 2147483647].
        private long floodTr;

        // Range [0, 18446744073709551615].
        private ulong floodTrBase;

        // Range [0, 4294967295].
        private uint lastCollOffset;

        // Range [1970-01-01 00:00:00.000, 2037-12-31 23:59:59.999].
        private string modTs;

        // Range [0, 18446744073709551615].
        private ulong multicastAvg;

        // Range [0, 18446744073709551615].
        private ulong multicastBase;

        // Range [0, 18446744073709551615].
        private ulong multicastCum;

        // Range [0, 18446744073709551615].
        private ulong multicastLast;

        // Range [0, 18446744073709551615].
        private ulong multicastMax;

        // Range [0, 18446744073709551615].
        private ulong multicastMin;

        // Range [0, 18446744073709551615].
        private ulong multicastPer;

        // Range [0, 340282346638528859811704183484516925440].
        private double multicastRate;

        // Range [0, 65535].
        private ushort multicastSpct;

        // Threshold for multicast
        private string multicastThr;

        // Range [-2147483648, 2147483647].
        private long multicastTr;

        // Range [0, 18446744073709551615].
        private ulong multicastTrBase;

        // Range [1970-01-01 00:00:00.000, 2037-12-31 23:59:59.999].
        private string repIntvEnd;

        // Range [1970-01-01 00:00:00.000, 2037-12-31 23:59:59.999].
        private string repIntvStart;

        // Range [0, 18446744073709551615].
        private ulong unicastAvg;

        // Range [0, 18446744073709551615].
        private ulong unicastBase;

        // Range [0, 18446744073709551615].
        private ulong unicastCum;

        // Range [0, 18446744073709551615].
        private ulong unicastLast;

        // Range [0, 18446744073709551615].
        private ulong unicastMax;

        // Range [0, 18446744073709551615].
        private ulong unicastMin;

        // Range [0, 18446744073709551615].
        private ulong unicastPer;

        // Range [0, 340282346638528859811704183484516925440].
        private double unicastRate;

        // Range [0, 65535].
        private ushort unicastSpct;

        // Threshold for unicast
        private string unicastThr;

        // Range [-2147483648, 2147483647].
        private long unicastTr;

        // Range [0, 18446744073709551615].
        private ulong unicastTrBase;
        /// <summary>
        /// Declared with new because it hides an inherited member of the same name. The value 0xf
        /// sets the low four bits (binary 1111). MarkDirty copies it whole into dirtyMask0, and
        /// this class never sets bits one by one, so every MarkDirty call leaves the same mask.
        /// </summary>
        new  const uint FLD_MASK0 = 0xfu;

        static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates an object with no parent and every private field at its type's default (0, 0.0
        /// or null) until LoadFromXml fills it.
        /// </summary>
        public L2IngrBytes5min() :
                base()
        {
        }

        /// <summary>
        /// Links the new object to pMo in two steps: the parent link is set first, then the object
        /// adds itself to the parent, so the parent receives an object that already points back to
        /// it. pMo must not be null, because AddManagedObject is called on it.
        /// </summary>
        public L2IngrBytes5min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by the full 0xf
        /// mask. WriteXml with the Dirty option emits nothing unless IsDirty reports true, so this
        /// call is what lets a Dirty write produce this element at all.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535, negative or non-numeric
        /// throws inside LoadFromXml's try block. The field then keeps its previous value and the
        /// raw text goes to xtraProperty instead. Example: cnt="70000" leaves Cnt at 0 on a fresh
        /// object and stores "70000" under the key built from "cnt".
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// Like every getter here it only reads. A second LoadFromXml overwrites only the fields
        /// whose attributes appear in the new XML, so a value missing from newer input keeps the
        /// older one instead of going back to 0.
        /// </summary>
        public ulong DropAvg
        {
            get
            {
                return dropAvg;
            }
        }

        /// <summary>
        /// Read with XmlConvert.ToUInt64 like the other unsigned drop values. Any minus sign or
        /// non-digit text fails parsing, so the field stays as it was and the text lands in
        /// xtraProperty.
        /// </summary>
        public ulong DropBase
        {
            get
            {
                return dropBase;
            }
        }

        public ulong DropCum
        {
            get
            {
                return dropCum;
            }
        }

        public ulong DropLast
        {
            get
            {
                return dropLast;
            }
        }

        public ulong DropMax
        {
            get
            {
                return dropMax;
            }
        }

        public ulong DropMin
        {
            get
            {
                return dropMin;
            }
        }

        public ulong DropPer
        {
            get
            {
                return dropPer;
            }
        }

        public double DropRate
        {
            get
            {
                return dropRate;
            }
        }

        /// <summary>
        /// Has the same 0 to 65535 parse limit as Cnt, because both are ushort and both go through
        /// XmlConvert.ToUInt16.
        /// </summary>
        public ushort DropSpct
        {
            get
            {
                return dropSpct;
            }
        }

        /// <summary>
        /// Kept as the raw attribute text. LoadFromXml does not check it against the
        /// comma-separated name list in DropThrMeta, so whatever the XML carries is returned here
        /// and written back unchanged.
        /// </summary>
        public string DropThr
        {
            get
            {
                return dropThr;
            }
        }

        /// <summary>
        /// One of the four signed (long) values, parsed with XmlConvert.ToInt64, so a leading minus
        /// is accepted. Example: dropTr="-12" loads as -12, while the same text in dropTrBase fails
        /// ToUInt64 and goes to xtraProperty.
        /// </summary>
        public long DropTr
        {
            get
            {
                return dropTr;
            }
        }

        public ulong DropTrBase
        {
            get
            {
                return dropTrBase;
            }
        }

        /// <summary>
        /// The flood family mirrors the drop family field for field: the same types, the same
        /// XmlConvert parsers in LoadFromXml and the same XmlConvert formatting in WriteXml.
        /// </summary>
        public ulong FloodAvg
        {
            get
            {
                return floodAvg;
            }
        }

        public ulong FloodBase
        {
            get
            {
                return floodBase;
            }
        }

        public ulong FloodCum
        {
            get
            {
                return floodCum;
            }
        }

        public ulong FloodLast
        {
            get
            {
                return floodLast;
            }
        }

        public ulong FloodMax
        {
            get
            {
                return floodMax;
            }
        }

        public ulong FloodMin
        {
            get
            {
                return floodMin;
            }
        }

        public ulong FloodPer
        {
            get
            {
                return floodPer;
            }
        }

        /// <summary>
        /// Double, handled like DropRate: "INF" and "NaN" load and are written back in the same XML
        /// Schema form.
        /// </summary>
        public double FloodRate
        {
            get
            {
                return floodRate;
            }
        }

        public ushort FloodSpct
        {
            get
            {
                return floodSpct;
            }
        }

        /// <summary>
        /// Raw text like DropThr. The FloodThrMeta pattern is not applied when loading.
        /// </summary>
        public string FloodThr
        {
            get
            {
                return floodThr;
            }
        }

        /// <summary>
        /// Signed like DropTr, so negative values load. The matching FloodTrBase is unsigned and
        /// rejects them.
        /// </summary>
        public long FloodTr
        {
            get
            {
                return floodTr;
            }
        }

        public ulong FloodTrBase
        {
            get
            {
                return floodTrBase;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32. Values from 0 to 4294967295 load; 4294967296 overflows
        /// and, like any parse failure, ends up as text in xtraProperty with this field untouched.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Returned exactly as received. Nothing here parses it into a date type, and ModTsMeta's
        /// pattern and its two named values are not applied by LoadFromXml.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// The multicast family again mirrors the drop family: unsigned counters through ToUInt64,
        /// a double rate, a ushort Spct, a raw-string threshold and a signed Tr.
        /// </summary>
        public ulong MulticastAvg
        {
            get
            {
                return multicastAvg;
            }
        }

        public ulong MulticastBase
        {
            get
            {
                return multicastBase;
            }
        }

        public ulong MulticastCum
        {
            get
            {
                return multicastCum;
            }
        }

        public ulong MulticastLast
        {
            get
            {
                return multicastLast;
            }
        }

        public ulong MulticastMax
        {
            get
            {
                return multicastMax;
            }
        }

        public ulong MulticastMin
        {
            get
            {
                return multicastMin;
            }
        }

        public ulong MulticastPer
        {
            get
            {
                return multicastPer;
            }
        }

        /// <summary>
        /// Double, read and written through XmlConvert like the other Rate values.
        /// </summary>
        public double MulticastRate
        {
            get
            {
                return multicastRate;
            }
        }

        public ushort MulticastSpct
        {
            get
            {
                return multicastSpct;
            }
        }

        /// <summary>
        /// Raw text. MulticastThrMeta holds the same name-list pattern as the other three Thr
        /// entries, but loading does not apply it.
        /// </summary>
        public string MulticastThr
        {
            get
            {
                return multicastThr;
            }
        }

        /// <summary>
        /// Signed long, so XML such as "-3" loads as -3.
        /// </summary>
        public long MulticastTr
        {
            get
            {
                return multicastTr;
            }
        }

        public ulong MulticastTrBase
        {
            get
            {
                return multicastTrBase;
            }
        }

        /// <summary>
        /// Kept as the raw attribute text. Nothing here checks that it matches RepIntvEndMeta's
        /// timestamp pattern or that it is later than RepIntvStart.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        /// <summary>
        /// Same handling as RepIntvEnd. A caller that needs the interval length must parse both
        /// strings itself.
        /// </summary>
        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// The unicast family is the last mirror of the drop family, with the same types and the
        /// same parsing and formatting in LoadFromXml and WriteXml.
        /// </summary>
        public ulong UnicastAvg
        {
            get
            {
                return unicastAvg;
            }
        }

        public ulong UnicastBase
        {
            get
            {
                return unicastBase;
            }
        }

        public ulong UnicastCum
        {
            get
            {
                return unicastCum;
            }
        }

        public ulong UnicastLast
        {
            get
            {
                return unicastLast;
            }
        }

        public ulong UnicastMax
        {
            get
            {
                return unicastMax;
            }
        }

        public ulong UnicastMin
        {
            get
            {
                return unicastMin;
            }
        }

        public ulong UnicastPer
        {
            get
            {
                return unicastPer;
            }
        }

        /// <summary>
        /// Double, so "INF" and "NaN" load and are written back in the same form.
        /// </summary>
        public double UnicastRate
        {
            get
            {
                return unicastRate;
            }
        }

        public ushort UnicastSpct
        {
            get
            {
                return unicastSpct;
            }
        }

        /// <summary>
        /// Raw text, not checked against UnicastThrMeta when loaded.
        /// </summary>
        public string UnicastThr
        {
            get
            {
                return unicastThr;
            }
        }

        /// <summary>
        /// Signed long parsed with ToInt64, so this field accepts a minus sign while UnicastTrBase
        /// does not.
        /// </summary>
        public long UnicastTr
        {
            get
            {
                return unicastTr;
            }
        }

        public ulong UnicastTrBase
        {
            get
            {
                return unicastTrBase;
            }
        }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. The cast requires mo to be an
        /// AciBase; any other ManagedObject subtype throws InvalidCastException and nothing is
        /// added. Unlike the constructor that takes a parent, this sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name "l2IngrBytes5min", which is also the second argument of Meta.
        /// Output from this overload therefore carries the same element name LoadFromXml's caller
        /// would see.
        /// </summary>
        public override void WriteXml(XmlWriter xmlWriter, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(xmlWriter, "l2IngrBytes5min", option);
            
        }

        /// <summary>
        /// Emits one element named localName. With the Dirty option, an object that IsDirty reports
        /// clean produces nothing, not even an empty element. Any option other than All writes no
        /// attributes at all, because each attribute is gated on All; such a call writes only the
        /// start tag, whatever childWriteXml writes, and the end tag. With All, the attributes
        /// follow in alphabetical order, including the inherited dn, rn and status, then the
        /// children, then the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter xmlWriter, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Checked before WriteStartElement, so an early return leaves the writer untouched and
            // the caller's document without this element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
            {
                return;
            }
            // Opened before any attribute. XmlWriter needs attributes to come right after the
            // start tag with no content in between, which is why childWriteXml is called only
            // after the last attribute.
            xmlWriter.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Written although ChildAction has no entry in Meta. A value loaded from XML is
                // echoed back here under All.
                xmlWriter.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString gives culture-independent text in the same form
                // XmlConvert.ToUInt16 reads in LoadFromXml, so a value survives a write and reload
                // unchanged. Example: 512 becomes "512" and then 512 again.
                xmlWriter.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn comes from the base class. It is also the input to the rn fallback further
                // down, so its value affects two attributes.
                xmlWriter.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(this.dropBase));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(this.dropLast));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // Written as held, with no formatting, because the threshold is stored as raw
                // text.
                xmlWriter.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                // Signed: a negative value is written with a leading minus, for example -12
                // becomes "-12", which ToInt64 accepts on reload.
                xmlWriter.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(this.floodBase));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(this.floodLast));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // uint formatted by XmlConvert. It matches the ToUInt32 call in LoadFromXml.
                xmlWriter.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                // Timestamp strings are written exactly as loaded, so whatever form the source
                // used is reproduced.
                xmlWriter.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(this.multicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(this.multicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                // Raw string like modTs. No reformatting or pattern check happens on the way out.
                xmlWriter.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is null or empty but dn is not, the written value is derived from dn
                // without changing this.rn. The pattern walks dn from the start, counting '['
                // against ']' with a balancing group, and matches up to the last '/' reached while
                // the count is zero. Replacing that match with nothing keeps only the text after
                // it. Example: dn "a/b/c-[x/y]" gives "c-[x/y]", because the final '/' lies inside
                // brackets and is skipped. A dn with no such slash, such as "abc", has no match
                // and is written whole.
                xmlWriter.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !(string.IsNullOrEmpty(this.dn))) 
                                    ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All)
            {
                // status is inherited and is the one ReadWrite property in Meta. Even so, it is
                // written only under All, like every other attribute.
                xmlWriter.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(this.unicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(this.unicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                xmlWriter.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element. The same option value is passed on unchanged.
            this.childWriteXml(xmlWriter, option);
            // Closes the element opened above. Every path that reaches WriteStartElement also
            // reaches this line unless the writer or a child throws.
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It reads each attribute into the
        /// matching field and sends unknown or unparsable attributes to xtraProperty. For a
        /// non-empty element it then reads child elements up to this element's end tag, creating
        /// each child with ClassFactory by element name and loading it recursively with the same
        /// handle. Fields whose attributes are absent keep their current values, because nothing is
        /// reset first.
        /// </summary>
        public override void LoadFromXml(XmlReader reader, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because once the reader sits on an attribute
            // node IsEmptyElement reports false. Reading it later would send an empty element into
            // the child loop, which would then create children from the parent's following nodes
            // and stop at the parent's end tag.
            bool contentsNotAllRead = !reader.IsEmptyElement;
            // Set before any child is created. The same Acihandle, null by default, is also passed
            // to every child's LoadFromXml below, so the whole loaded subtree receives one handle.
            SetHandle(Acihandle);
            // MoveToNextAttribute returns false once no attributes remain, or at once if there are
            // none, leaving the reader inside this element.
            while (reader.MoveToNextAttribute())
            {
                // Each attribute has its own try block, so one bad value does not stop the others
                // from loading.
                try
                {
                    // Names are matched exactly and case-sensitively, so "Cnt" or "CNT" fall to
                    // the default branch instead of setting cnt.
                    switch (reader.Name)
                    {
                        case "childAction":
                            this.childAction = reader.Value;
                            break;

                        case "cnt":
                            // Throws on overflow or bad format. The catch below keeps the text and
                            // leaves cnt as it was.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;

                        case "dn":
                            // dn is assigned here and read by the rn case below. The rn fallback
                            // only takes effect if dn was already set, either by an earlier
                            // attribute of this element or by a previous load.
                            this.dn = reader.Value;
                            break;

                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "dropBase":
                            this.dropBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "dropLast":
                            this.dropLast = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(reader.Value);
                            break;

                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;

                        case "dropThr":
                            // Stored verbatim. No split on commas and no check against the allowed
                            // names.
                            this.dropThr = reader.Value;
                            break;

                        case "dropTr":
                            // ToInt64 accepts a leading minus, unlike the ToUInt64 calls around
                            // it.
                            this.dropTr = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;

                        case "dropTrBase":
                            this.dropTrBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "floodAvg":
                            this.floodAvg = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "floodBase":
                            this.floodBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "floodCum":
                            this.floodCum = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "floodLast":
                            this.floodLast = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "floodMax":
                            this.floodMax = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "floodMin":
                            this.floodMin = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "floodPer":
                            this.floodPer = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "floodRate":
                            this.floodRate = System.Xml.XmlConvert.ToDouble(reader.Value);
                            break;

                        case "floodSpct":
                            this.floodSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;

                        case "floodThr":
                            this.floodThr = reader.Value;
                            break;

                        case "floodTr":
                            this.floodTr = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;

                        case "floodTrBase":
                            this.floodTrBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "lastCollOffset":
                            // Values above 4294967295 overflow ToUInt32 and go to xtraProperty.
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(reader.Value);
                            break;

                        case "modTs":
                            // Stored verbatim. No timestamp parsing happens on load.
                            this.modTs = reader.Value;
                            break;

                        case "multicastAvg":
                            this.multicastAvg = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "multicastBase":
                            this.multicastBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "multicastCum":
                            this.multicastCum = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "multicastLast":
                            this.multicastLast = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "multicastMax":
                            this.multicastMax = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "multicastMin":
                            this.multicastMin = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "multicastPer":
                            this.multicastPer = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "multicastRate":
                            this.multicastRate = System.Xml.XmlConvert.ToDouble(reader.Value);
                            break;

                        case "multicastSpct":
                            this.multicastSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;

                        case "multicastThr":
                            this.multicastThr = reader.Value;
                            break;

                        case "multicastTr":
                            this.multicastTr = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;

                        case "multicastTrBase":
                            this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "repIntvEnd":
                            this.repIntvEnd = reader.Value;
                            break;

                        case "repIntvStart":
                            this.repIntvStart = reader.Value;
                            break;

                        case "rn":
                            // An empty rn attribute is replaced by the tail of dn after its last
                            // '/' outside brackets, using the same pattern as WriteXml. So rn=""
                            // with dn "a/b/c-[x/y]" already loaded stores "c-[x/y]". If dn is
                            // still null or empty at this point, the empty value is stored as is.
                            this.rn = (string.IsNullOrEmpty(reader.Value) && !(string.IsNullOrEmpty(this.dn))) 
                                        ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : reader.Value;
                            break;

                        case "status":
                            // Stored as text. StatusMeta's pattern is not applied here.
                            this.status = reader.Value;
                            break;

                        case "unicastAvg":
                            this.unicastAvg = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "unicastBase":
                            this.unicastBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "unicastCum":
                            this.unicastCum = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "unicastLast":
                            this.unicastLast = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "unicastMax":
                            this.unicastMax = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "unicastMin":
                            this.unicastMin = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "unicastPer":
                            this.unicastPer = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        case "unicastRate":
                            this.unicastRate = System.Xml.XmlConvert.ToDouble(reader.Value);
                            break;

                        case "unicastSpct":
                            this.unicastSpct = System.Xml.XmlConvert.ToUInt16(reader.Value);
                            break;

                        case "unicastThr":
                            this.unicastThr = reader.Value;
                            break;

                        case "unicastTr":
                            this.unicastTr = System.Xml.XmlConvert.ToInt64(reader.Value);
                            break;

                        case "unicastTrBase":
                            this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(reader.Value);
                            break;

                        default:
                            // Any attribute the switch does not name is kept as text in
                            // xtraProperty, under a key built by Utils.FirstCharUpper from the
                            // attribute name. If Add throws, the catch below stores the value by
                            // indexer assignment instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(reader.Name), reader.Value);
                            break;

                    }
                }
                catch (System.Exception)
                {
                    // Reached on any exception in the switch: a format or overflow failure from
                    // XmlConvert, or a failing Add in the default branch. The raw text is stored
                    // by indexer assignment, and the field for a known attribute keeps its earlier
                    // value. Example: dropAvg="-1" leaves DropAvg unchanged and puts "-1" in
                    // xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(reader.Name)] = reader.Value;
                }
            }
            // Skipped for an empty element, whose attributes were its whole content.
            if (contentsNotAllRead)
            {
                // Read moves from the last attribute to the first node after the start tag, then
                // through this element's content in document order.
                while (reader.Read())
                {
                    // Ends the load at this element's end tag. This relies on each child's
                    // LoadFromXml leaving the reader on that child's last node, as this method
                    // does for itself; otherwise a child's end tag would stop this loop early.
                    if (reader.NodeType == XmlNodeType.EndElement)
                    {
                        return;
                    }
                    // Text, whitespace, comments and other non-element nodes carry nothing for
                    // this object and are skipped.
                    if (reader.NodeType != XmlNodeType.Element)
                    {
                        continue;
                    }
                    // The element name decides which type ClassFactory creates. The local variable
                    // named child hides the field of the same name, so the next line uses
                    // this.child to reach the list.
                    AciBase child = ClassFactory.CreateObject(reader.Name);
                    // Added before its contents are loaded, so if the child's LoadFromXml throws,
                    // the exception leaves this method and the list still holds the partly filled
                    // child.
                    this.child.Add(child);
                    // Recursion: the child reads its own attributes and descendants from the same
                    // reader, and this loop then continues with the node after that child.
                    child.LoadFromXml(reader, Acihandle);
                }
            }
        }

        /// <summary>
        /// Returns the fixed text "None" for every instance. string.Format with no placeholders
        /// returns its format string unchanged, and no field or dn is consulted.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        // Access privilege(s) required to read MO
        public static string[] AccessPrivilege = new string[] { "admin" };

        /// <summary>
        /// Argument order, as used by every entry below: property name, attribute name as read by
        /// LoadFromXml and written by WriteXml, the field's type, a version constant, an access
        /// type, two nullable bound values, a pattern string and two string arrays. Here both
        /// bounds and the pattern are null, and the type matches the ushort field.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries passing 0 and 256 in the two bound slots, which every
        /// other entry leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The unsigned counter entries all pass typeof(ulong), matching their fields and the
        /// ToUInt64 parsing in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declares double, matching the field. The Rate entries carry no pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list: up to 57 names each followed by a comma,
        /// then at most one more name without a comma. That allows at most 58 names, or an empty
        /// string, since both parts may be absent. Example: "avgMajor,rateHigh" is one repeat of
        /// the first group plus the final name. The same name list appears in FloodThrMeta,
        /// MulticastThrMeta and UnicastThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declares long, matching the signed field and the ToInt64 call in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The flood entries repeat the drop entries with only the names changed.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same pattern as DropThrMeta. A change to the allowed names must be made in all four Thr
        /// entries to keep them alike.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Declares uint, matching the field and the ToUInt32 call.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern: a four-digit year, month 01 to 12, day 00 to 31, a literal T,
        /// hour 00 to 23, minutes and seconds 00 to 59, an optional dot with three digits, and an
        /// optional offset that allows only a plus sign followed by two two-digit parts. This is
        /// the only entry whose first string array is not empty; it lists "defaultValue" and
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// The multicast entries repeat the drop entries with only the names changed.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty first array. LoadFromXml stores
        /// the text without checking it against this pattern.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Identical to RepIntvEndMeta apart from the two names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Describes the rn value that LoadFromXml and WriteXml may derive from dn when the
        /// attribute is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite entry; every other one is ReadOnly. Its pattern describes up to three
        /// of created, modified and deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The unicast entries repeat the drop entries with only the names changed.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Fourth copy of the threshold name-list pattern. It must stay in step with the other
        /// three Thr entries.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Class-level description: type name, the XML element name used by the one-argument
        /// WriteXml, a third identifier, the version, OutputOnly access, an empty array, the
        /// privilege list {"admin"} matching AccessPrivilege, and all 56 property entries in the
        /// same alphabetical order WriteXml writes attributes. As a static field it is initialized
        /// after the entries above it, because C# runs static initializers in textual order, so
        /// every entry it references is already set when this array is built.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytes5min", "l2IngrBytes5min", "CDl2IngrBytes5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });

    }
}
