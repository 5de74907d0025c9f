#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Linq;

    /// <summary>EqptcapacityL2Entry1qtr ManagedObject.</summary>
    public partial class EqptcapacityL2Entry1qtr : ManagedObject {
        /// <summary>
        /// childAction is read and written like the other attributes but has no AciPropertyMeta
        /// entry.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedLast;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private byte normalizedTrBase;
        private long normalizedTtl;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Sets the low four bits (value 15); MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0000000fu;
        static Dictionary<string, int> propertyIndex = null;

        public EqptcapacityL2Entry1qtr()
            : base()
        {
        }

        /// <summary>
        /// Links both ways, setting the parent and then adding this object to the parent's
        /// children. If pMo is null and SetParentManagedObject does not throw first, the
        /// AddManagedObject call throws NullReferenceException.
        /// </summary>
        public EqptcapacityL2Entry1qtr(ManagedObject pMo)
            : base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty() {
            // Assigns rather than ORs, so any other bits in dirtyMask0 are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Reachable only from this assembly or from subclasses.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }

        ///<summary>Cnt.</summary>
        public ushort Cnt {
            // Every property is get-only; a field keeps its default (0 or null) until LoadFromXml
            // sees the matching attribute.
            get {
                return this.cnt;
            }
        }
        ///<summary>LastCollOffset.</summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        ///<summary>ModTs.</summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        ///<summary>NormalizedAvg.</summary>
        public byte NormalizedAvg {
            get {
                return this.normalizedAvg;
            }
        }
        ///<summary>NormalizedLast.</summary>
        public byte NormalizedLast {
            get {
                return this.normalizedLast;
            }
        }
        ///<summary>NormalizedMax.</summary>
        public byte NormalizedMax {
            get {
                return this.normalizedMax;
            }
        }
        ///<summary>NormalizedMin.</summary>
        public byte NormalizedMin {
            get {
                return this.normalizedMin;
            }
        }
        ///<summary>NormalizedSpct.</summary>
        public ushort NormalizedSpct {
            get {
                return this.normalizedSpct;
            }
        }
        ///<summary>NormalizedThr.</summary>
        public string NormalizedThr {
            get {
                return this.normalizedThr;
            }
        }
        ///<summary>NormalizedTr.</summary>
        public sbyte NormalizedTr {
            // Signed, so a loaded value such as -5 is kept and written back as "-5".
            get {
                return this.normalizedTr;
            }
        }
        ///<summary>NormalizedTrBase.</summary>
        public byte NormalizedTrBase {
            get {
                return this.normalizedTrBase;
            }
        }
        ///<summary>NormalizedTtl.</summary>
        public long NormalizedTtl {
            get {
                return this.normalizedTtl;
            }
        }
        ///<summary>RepIntvEnd.</summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        ///<summary>RepIntvStart.</summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <exclude>
        /// Add child MO to this MO
        /// </exclude>

        public void AddChild(ManagedObject mo) {
            // adding any type of child is allowed for this MO
            this.child.Add(mo);
        }

        /// <exclude>
        /// Write contents out to XML
        /// </exclude>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Fixes the element name; the overload below takes any name so the same attributes can
            // be written under another tag.
            WriteXml(w, "eqptcapacityL2Entry1qtr", option);
        }

        /// <exclude>
        /// Write contents out to XML inheriting parent class's name
        /// </exclude>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A clean object under Dirty returns before its start element, so its children are
            // skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);

            // Every attribute is gated on All, so under Dirty the element carries no attributes of
            // its own.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // XmlConvert writes culture-independent text, so a count of 1200 becomes "1200"
                // with no group separator.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedLast", System.Xml.XmlConvert.ToString(this.normalizedLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTrBase", System.Xml.XmlConvert.ToString(this.normalizedTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTtl", System.Xml.XmlConvert.ToString(this.normalizedTtl));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            // Slashes inside square brackets are not taken as split points, so a dn of a/b[c/d]
            // gives the rn b[c/d].
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is taken as everything after the last slash
                // of dn. The pattern turns "a/b/c" into "c", and a dn with no slash is kept whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ?
                    System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                    : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children go inside this element before it is closed, and they receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <exclude>
        /// Load contents from XML
        /// </exclude>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute, because once the reader sits on an
            // attribute node IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // A conversion that fails, such as "70000" for the ushort cnt, throws before
                    // the assignment; the field keeps its earlier value and the catch block stores
                    // the raw text.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "normalizedAvg":
                            this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedLast":
                            this.normalizedLast = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "normalizedTrBase":
                            this.normalizedTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedTtl":
                            this.normalizedTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // This depends on dn already being set. If the rn attribute comes
                            // before dn and is empty, this.dn is still empty and rn stays empty.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))
                                ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // The key has its first letter raised, so fooBar is stored as FooBar;
                            // if Add throws, the catch block sets the key through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any exception from the switch, so a bad attribute never stops the
                    // loop over the remaining attributes.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no child nodes to read, so returning here keeps the loop
            // below from consuming the parent's following nodes.
            if (isEmpty)
            {
                return;
            }

            // Each child's LoadFromXml consumes its own subtree, so the next EndElement seen here
            // belongs to this element. Text and comment nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name alone picks the child's type. The child is added to this.child
                // before it loads, so it is kept even if its own load fails partway.
                AciBase bChild = ClassFactory.CreateObject(r.Name);


                this.child.Add((AciBase)bChild);
                bChild.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // The parent dn is fixed and does not depend on any field of this instance. With no
            // format arguments, string.Format returns the text unchanged.
            return string.Format("sys/eqptcapacity");
        }
    }
}
#pragma warning restore 1591
