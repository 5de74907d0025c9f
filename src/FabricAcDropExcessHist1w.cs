/*
 * Models one read-only record of dropped and excess packet statistics as a managed object that
 * travels as a single XML element. LoadFromXml fills the protected fields from the element's
 * attributes, keeps any unknown or unparsable attribute as a raw string in xtraProperty, and
 * recurses into child elements built by ClassFactory. The getters then expose the parsed values.
 * WriteXml emits the same attributes in a fixed alphabetical order, then the children, and derives
 * rn from dn when rn is empty. The static AciPropertyMeta fields describe each property's type,
 * access and value pattern, and Meta gathers them with the naming template that MakeRn follows.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    /// <summary>
    /// Every value-carrying field is protected and is exposed only through a getter. Within this
    /// class the fields change only in LoadFromXml, so an instance reflects whatever XML it last
    /// loaded.
    /// </summary>
    public class FabricAcDropExcessHist1w : ManagedObject
    {
        /// <summary>
        /// Written and read as the childAction attribute. Unlike the other serialized values, it
        /// has no entry in Meta's property list, and its getter is protected internal rather than
        /// public.
        /// </summary>
        protected string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 overflows. The raw text
        /// then goes to xtraProperty, and this field keeps its prior value.
        /// </summary>
        protected ushort cnt;
        /// <summary>
        /// The five drop counters are 64-bit unsigned. They and their excess counterparts accept
        /// any decimal string that XmlConvert can parse into a ulong, from 0 to
        /// 18446744073709551615.
        /// </summary>
        protected ulong dropPktAvg;
        protected ulong dropPktCum;
        protected ulong dropPktMax;
        protected ulong dropPktMin;
        protected ulong dropPktPer;
        /// <summary>
        /// Percentage summaries are stored as byte, so a loaded value must fit 0 to 255. Anything
        /// larger, or negative, fails to parse and is kept in xtraProperty instead.
        /// </summary>
        protected byte dropPktPercentageAvg;
        protected byte dropPktPercentageMax;
        protected byte dropPktPercentageMin;
        /// <summary>
        /// The Spct fields are 16-bit unsigned and are parsed with ToUInt16, like cnt, so they
        /// share its 0 to 65535 range.
        /// </summary>
        protected ushort dropPktPercentageSpct;
        /// <summary>
        /// The Thr strings are kept verbatim. Their metas describe a comma-separated list of
        /// threshold tokens, but nothing in LoadFromXml checks a loaded value against that pattern.
        /// </summary>
        protected string dropPktPercentageThr;
        /// <summary>
        /// Unlike the unsigned percentages, the percentage trend is a signed sbyte (-128 to 127),
        /// while the count trend further down is a signed long. Both can therefore carry negative
        /// values.
        /// </summary>
        protected sbyte dropPktPercentageTr;
        /// <summary>
        /// Rates are doubles that are read and written through XmlConvert, so infinity and
        /// not-a-number round-trip as the literal tokens INF, -INF and NaN.
        /// </summary>
        protected double dropPktRate;
        protected ushort dropPktSpct;
        protected string dropPktThr;
        protected long dropPktTr;
        /// <summary>
        /// The excess group mirrors the drop group field for field, with the same types and the
        /// same parse and write handling.
        /// </summary>
        protected ulong excessPktAvg;
        protected ulong excessPktCum;
        protected ulong excessPktMax;
        protected ulong excessPktMin;
        protected ulong excessPktPer;
        protected byte excessPktPercentageAvg;
        protected byte excessPktPercentageMax;
        protected byte excessPktPercentageMin;
        protected ushort excessPktPercentageSpct;
        protected string excessPktPercentageThr;
        protected sbyte excessPktPercentageTr;
        protected double excessPktRate;
        protected ushort excessPktSpct;
        protected string excessPktThr;
        protected long excessPktTr;
        /// <summary>
        /// The only naming property. MakeRn builds the relative name from it, and IndexMeta is the
        /// single meta marked Naming.
        /// </summary>
        protected ushort index;
        /// <summary>
        /// Parsed with ToUInt32, so it holds 0 to 4294967295. A longer or negative value is
        /// diverted to xtraProperty.
        /// </summary>
        protected uint lastCollOffset;
        /// <summary>
        /// The three timestamps are kept as raw strings. Their metas describe a date-time pattern,
        /// but loading neither validates them nor converts them to DateTime.
        /// </summary>
        protected string modTs;
        protected string repIntvEnd;
        protected string repIntvStart;
        /// <summary>
        /// Bit mask 15 (binary 1111) that MarkDirty assigns to the inherited dirtyMask0. It sets
        /// the four low bits and clears every higher one.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        /// <summary>
        /// Declared new so that it hides the base member of the same name. It carries the same
        /// single privilege string that Meta lists for this type.
        /// </summary>
        public new static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Leaves every field at its default, with numbers at zero and strings null, and attaches
        /// no parent.
        /// </summary>
        public FabricAcDropExcessHist1w()
        {
        }

        /// <summary>
        /// Links the new object under pMo in both directions, setting the parent first and then
        /// registering with it. pMo must not be null, or pMo.AddManagedObject throws
        /// NullReferenceException.
        /// </summary>
        public FabricAcDropExcessHist1w(ManagedObject pMo)
        {
              this.SetParentManagedObject(pMo);
              pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by exactly
            // the bits of FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the other getters, this one is protected internal, so only this assembly and
        /// subclasses can read the loaded childAction.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// Like every getter here, this one only returns the stored field. There is no setter, so
        /// the value comes from LoadFromXml or from a subclass writing the protected field.
        /// </summary>
        public ulong DropPktAvg
        {
            get
            {
                return dropPktAvg;
            }
        }

        public ulong DropPktCum
        {
            get
            {
                return dropPktCum;
            }
        }

        public ulong DropPktMax
        {
            get
            {
                return dropPktMax;
            }
        }

        public ulong DropPktMin
        {
            get
            {
                return dropPktMin;
            }
        }

        public ulong DropPktPer
        {
            get
            {
                return dropPktPer;
            }
        }

        public byte DropPktPercentageAvg
        {
            get
            {
                return dropPktPercentageAvg;
            }
        }

        public byte DropPktPercentageMax
        {
            get
            {
                return dropPktPercentageMax;
            }
        }

        public byte DropPktPercentageMin
        {
            get
            {
                return dropPktPercentageMin;
            }
        }

        public ushort DropPktPercentageSpct
        {
            get
            {
                return dropPktPercentageSpct;
            }
        }

        public string DropPktPercentageThr
        {
            get
            {
                return dropPktPercentageThr;
            }
        }

        public sbyte DropPktPercentageTr
        {
            get
            {
                return dropPktPercentageTr;
            }
        }

        public double DropPktRate
        {
            get
            {
                return dropPktRate;
            }
        }

        public ushort DropPktSpct
        {
            get
            {
                return dropPktSpct;
            }
        }

        public string DropPktThr
        {
            get
            {
                return dropPktThr;
            }
        }

        public long DropPktTr
        {
            get
            {
                return dropPktTr;
            }
        }

        /// <summary>
        /// The excess getters correspond one-to-one with the drop getters above and return the same
        /// kinds of values.
        /// </summary>
        public ulong ExcessPktAvg
        {
            get
            {
                return excessPktAvg;
            }
        }

        public ulong ExcessPktCum
        {
            get
            {
                return excessPktCum;
            }
        }

        public ulong ExcessPktMax
        {
            get
            {
                return excessPktMax;
            }
        }

        public ulong ExcessPktMin
        {
            get
            {
                return excessPktMin;
            }
        }

        public ulong ExcessPktPer
        {
            get
            {
                return excessPktPer;
            }
        }

        public byte ExcessPktPercentageAvg
        {
            get
            {
                return excessPktPercentageAvg;
            }
        }

        public byte ExcessPktPercentageMax
        {
            get
            {
                return excessPktPercentageMax;
            }
        }

        public byte ExcessPktPercentageMin
        {
            get
            {
                return excessPktPercentageMin;
            }
        }

        public ushort ExcessPktPercentageSpct
        {
            get
            {
                return excessPktPercentageSpct;
            }
        }

        public string ExcessPktPercentageThr
        {
            get
            {
                return excessPktPercentageThr;
            }
        }

        public sbyte ExcessPktPercentageTr
        {
            get
            {
                return excessPktPercentageTr;
            }
        }

        public double ExcessPktRate
        {
            get
            {
                return excessPktRate;
            }
        }

        public ushort ExcessPktSpct
        {
            get
            {
                return excessPktSpct;
            }
        }

        public string ExcessPktThr
        {
            get
            {
                return excessPktThr;
            }
        }

        public long ExcessPktTr
        {
            get
            {
                return excessPktTr;
            }
        }

        /// <summary>
        /// Returns the value that MakeRn formats into the relative name.
        /// </summary>
        public ushort Index
        {
            get
            {
                return index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the timestamp string exactly as it arrived in the XML.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Appends mo to the child list without setting its parent link, unlike the pMo
        /// constructor. The explicit cast throws InvalidCastException for an object that is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase) mo);
        }

        /// <summary>
        /// Writes the element under its default name, fabricAcDropExcessHist1w, which matches the
        /// XML name in Meta, by delegating to the overload below.
        /// </summary>
        public override void  WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricAcDropExcessHist1w", option);
        }


        /// <summary>
        /// Lets a caller write this object under a different element name. The attribute set and
        /// order stay the same whatever localName is given.
        /// </summary>
        public override void  WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option, a clean object writes nothing at all, not even an empty
            // element. Its children are skipped too, because childWriteXml is never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;
            w.WriteStartElement(localName);
              // Each attribute is written only when option is All. Under any other option that
              // passes the check above, the element is emitted without attributes and holds just
              // its children.
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("childAction", this.childAction);
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
              // dn and rn are inherited fields. dn is written in its alphabetical slot, between
              // cnt and the drop statistics.
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dn", this.dn);
              // Numbers go through XmlConvert.ToString, which formats with the invariant culture,
              // so the output does not depend on the thread culture. LoadFromXml reads them back
              // with the matching XmlConvert parsers.
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktAvg", System.Xml.XmlConvert.ToString(this.dropPktAvg));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktCum", System.Xml.XmlConvert.ToString(this.dropPktCum));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktMax", System.Xml.XmlConvert.ToString(this.dropPktMax));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktMin", System.Xml.XmlConvert.ToString(this.dropPktMin));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktPer", System.Xml.XmlConvert.ToString(this.dropPktPer));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktPercentageAvg", System.Xml.XmlConvert.ToString(this.dropPktPercentageAvg));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktPercentageMax", System.Xml.XmlConvert.ToString(this.dropPktPercentageMax));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktPercentageMin", System.Xml.XmlConvert.ToString(this.dropPktPercentageMin));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktPercentageSpct", System.Xml.XmlConvert.ToString(this.dropPktPercentageSpct));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktPercentageThr", this.dropPktPercentageThr);
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktPercentageTr", System.Xml.XmlConvert.ToString(this.dropPktPercentageTr));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktRate", System.Xml.XmlConvert.ToString(this.dropPktRate));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktSpct", System.Xml.XmlConvert.ToString(this.dropPktSpct));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktThr", this.dropPktThr);
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("dropPktTr", System.Xml.XmlConvert.ToString(this.dropPktTr));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktAvg", System.Xml.XmlConvert.ToString(this.excessPktAvg));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktCum", System.Xml.XmlConvert.ToString(this.excessPktCum));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktMax", System.Xml.XmlConvert.ToString(this.excessPktMax));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktMin", System.Xml.XmlConvert.ToString(this.excessPktMin));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktPer", System.Xml.XmlConvert.ToString(this.excessPktPer));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktPercentageAvg", System.Xml.XmlConvert.ToString(this.excessPktPercentageAvg));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktPercentageMax", System.Xml.XmlConvert.ToString(this.excessPktPercentageMax));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktPercentageMin", System.Xml.XmlConvert.ToString(this.excessPktPercentageMin));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktPercentageSpct", System.Xml.XmlConvert.ToString(this.excessPktPercentageSpct));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktPercentageThr", this.excessPktPercentageThr);
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktPercentageTr", System.Xml.XmlConvert.ToString(this.excessPktPercentageTr));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktRate", System.Xml.XmlConvert.ToString(this.excessPktRate));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktSpct", System.Xml.XmlConvert.ToString(this.excessPktSpct));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktThr", this.excessPktThr);
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("excessPktTr", System.Xml.XmlConvert.ToString(this.excessPktTr));
              // index is written as an ordinary attribute as well, so the naming value appears
              // both here and inside rn.
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("modTs", this.modTs);
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
              // When rn is empty but dn is set, rn is derived from dn. The pattern counts '[' and
              // ']' with the balancing group d, and the conditional lets a match end only on a '/'
              // reached with every bracket closed. Being greedy, it removes everything up to the
              // last such slash. For dn a/b-[c/d]/HDfabricAcDropExcess1w-3, the slash inside the
              // brackets is skipped and rn becomes HDfabricAcDropExcess1w-3. A dn with no
              // unbracketed slash leaves rn equal to dn, and an rn that is already set is written
              // as it is.
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && ! string.IsNullOrEmpty(this.dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
              // status is the only property whose meta is ReadWrite. It is written last, after rn,
              // which keeps the alphabetical order.
              if (option == WriteXmlOption.All)
            w.WriteAttributeString("status", this.status);
            // Children come after every attribute because an XmlWriter rejects attributes once
            // element content has started. Moving this call earlier would make the remaining
            // WriteAttributeString calls throw.
            this.childWriteXml(w, option);
            // Closes the element opened above, so the child elements written by childWriteXml end
            // up nested inside it.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It reads every
        /// attribute and then, unless the element is empty, consumes child elements until it
        /// reaches this element's own end tag, where it leaves the reader. For an empty element, it
        /// returns with the reader still on the element or on its last attribute.
        /// </summary>
        public override void  LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because IsEmptyElement reports false once the
            // reader sits on an attribute. Reading it later would send an empty element into the
            // child loop, which would then consume the parent's following nodes.
            var empty = r.IsEmptyElement;

            // The handle is stored before parsing and passed unchanged to every child's
            // LoadFromXml below, so the whole loaded subtree shares it.
            SetHandle(Acihandle);

            // Attributes are visited in document order, which matters for rn. Its derivation uses
            // the dn already loaded, so when an empty rn comes before dn, rn simply stays the
            // empty string.
            while (r.MoveToNextAttribute())
                {
                    // Each attribute is parsed inside its own try, so one bad value does not stop
                    // the remaining attributes from loading.
                    try
                    {
                        // Names match case-sensitively, so a differently cased attribute such as
                        // Cnt falls through to the default branch.
                        switch (r.Name)
                        {
                              case "childAction":
                                this.childAction = r.Value;
                                break;
                              case "cnt":
                                // Worked case: cnt="70000" makes ToUInt16 throw OverflowException.
                                // cnt keeps its prior value, and the catch stores the text 70000
                                // under the key built from the name cnt.
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                              case "dn":
                                this.dn = r.Value;
                                break;
                              case "dropPktAvg":
                                this.dropPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                              case "dropPktCum":
                                this.dropPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                              case "dropPktMax":
                                this.dropPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                              case "dropPktMin":
                                this.dropPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                              case "dropPktPer":
                                this.dropPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                              case "dropPktPercentageAvg":
                                // ToByte rejects values above 255 or below 0. For example,
                                // dropPktPercentageAvg="300" ends up in xtraProperty rather than
                                // in the field.
                                this.dropPktPercentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                              case "dropPktPercentageMax":
                                this.dropPktPercentageMax = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                              case "dropPktPercentageMin":
                                this.dropPktPercentageMin = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                              case "dropPktPercentageSpct":
                                this.dropPktPercentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                              case "dropPktPercentageThr":
                                this.dropPktPercentageThr = r.Value;
                                break;
                              case "dropPktPercentageTr":
                                // ToSByte accepts -128 to 127, so a trend of -5 loads but a trend
                                // of 200 is diverted to xtraProperty.
                                this.dropPktPercentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
                                break;
                              case "dropPktRate":
                                this.dropPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                              case "dropPktSpct":
                                this.dropPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                              case "dropPktThr":
                                this.dropPktThr = r.Value;
                                break;
                              case "dropPktTr":
                                // The count trend parses as a signed 64-bit value, so negative
                                // values load here as well.
                                this.dropPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                              case "excessPktAvg":
                                this.excessPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                              case "excessPktCum":
                                this.excessPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                              case "excessPktMax":
                                this.excessPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                              case "excessPktMin":
                                this.excessPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                              case "excessPktPer":
                                this.excessPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                              case "excessPktPercentageAvg":
                                this.excessPktPercentageAvg = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                              case "excessPktPercentageMax":
                                this.excessPktPercentageMax = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                              case "excessPktPercentageMin":
                                this.excessPktPercentageMin = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                              case "excessPktPercentageSpct":
                                this.excessPktPercentageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                              case "excessPktPercentageThr":
                                this.excessPktPercentageThr = r.Value;
                                break;
                              case "excessPktPercentageTr":
                                this.excessPktPercentageTr = System.Xml.XmlConvert.ToSByte(r.Value);
                                break;
                              case "excessPktRate":
                                this.excessPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                              case "excessPktSpct":
                                this.excessPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                              case "excessPktThr":
                                this.excessPktThr = r.Value;
                                break;
                              case "excessPktTr":
                                this.excessPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                              case "index":
                                this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                              case "lastCollOffset":
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                                // An empty rn attribute is replaced with the last unbracketed
                                // segment of dn, using the same pattern as WriteXml. A non-empty
                                // rn is taken exactly as given, even if it disagrees with dn or
                                // index.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
                                break;
                              case "status":
                                this.status = r.Value;
                                break;
                        
                            default:
                                // Any attribute not listed above is kept as text in xtraProperty,
                                // keyed by Utils.FirstCharUpper of its name. If Add throws, the
                                // catch below writes the same entry through the indexer instead.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch
                    {
                       // Reached when a parse throws or when Add in the default branch throws. The
                       // raw string is stored through the indexer, and the field for that
                       // attribute keeps whatever value it had before.
                       this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
              }
            // An empty element has no content and no separate end tag, so reading further would
            // wander into the parent's content.
            if (empty) return;

            // Read steps from the attributes onto this element's content nodes, in document order.
            while (r.Read())
            {
                // The first end tag seen here is this element's own. Each child's LoadFromXml
                // returns while on the child's end tag, and the next Read steps past it.
                if (r.NodeType == XmlNodeType.EndElement) return;

                // Text, whitespace, comments and other non-element nodes are skipped without being
                // recorded.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The concrete type of the child is chosen from its element name by ClassFactory.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it stays in the list even if its own
                // LoadFromXml throws partway through.
                child.Add(ch);
                // The recursion shares the reader: the child reads its attributes and descendants,
                // and then the loop resumes after the child's end tag.
                ch.LoadFromXml(r, Acihandle);
            }

         }
        /// <summary>
        /// Builds the relative name from index alone. For example, index 7 gives
        /// HDfabricAcDropExcess1w-7, which matches the template in Meta and the segment the
        /// dn-based rn derivation extracts.
        /// </summary>
        public override string  MakeRn()
        {
            // ushort.ToString emits only digits, so the suffix never contains separators or a
            // sign.
            return string.Format("HDfabricAcDropExcess1w-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the fixed text None for every instance. string.Format with no arguments returns
        /// its format string unchanged, since that string contains no braces.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #region META_PROP_INFO
        /// <summary>
        /// Each AciPropertyMeta pairs a public property name with its XML attribute name and CLR
        /// type. All of them are ReadOnly except IndexMeta, which is Naming, and StatusMeta, which
        /// is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = 
                new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two slots the others
        /// leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = 
                new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktAvgMeta = 
                new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktCumMeta = 
                new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktMaxMeta = 
                new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktMinMeta = 
                new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktPerMeta = 
                new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktPercentageAvgMeta = 
                new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktPercentageMaxMeta = 
                new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktPercentageMinMeta = 
                new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktPercentageSpctMeta = 
                new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The Thr pattern allows up to 57 comma-terminated tokens from a fixed word list, followed
        /// by at most one more token, so at most 58 tokens in all. The same text is repeated in
        /// DropPktThrMeta and in both excess Thr metas.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageThrMeta = 
                new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktPercentageTrMeta = 
                new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktRateMeta = 
                new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktSpctMeta = 
                new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktThrMeta = 
                new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta DropPktTrMeta = 
                new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktAvgMeta = 
                new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktCumMeta = 
                new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktMaxMeta = 
                new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktMinMeta = 
                new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktPerMeta = 
                new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = 
                new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = 
                new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = 
                new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = 
                new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = 
                new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = 
                new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktRateMeta = 
                new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktSpctMeta = 
                new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktThrMeta = 
                new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta ExcessPktTrMeta = 
                new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Marked Naming, which matches the {index} placeholder in Meta's name template and the
        /// value that MakeRn formats.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = 
                new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = 
                new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The timestamp pattern takes a four-digit year, a month from 01 to 12, a two-digit day, a
        /// 24-hour time with seconds, an optional three-digit fraction, and an optional offset
        /// written with a plus sign. ModTsMeta is the only meta whose string list is non-empty; it
        /// holds defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = 
                new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}
        , new string[] {"0-4294967295"}
        );
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but have an empty
        /// string list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = 
                new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}
        , new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta RepIntvStartMeta = 
                new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}
        , new string[] {"0-4294967295"}
        );
        /// <summary>
        /// rn is ReadOnly in the metadata, yet both LoadFromXml and WriteXml may derive it from dn
        /// when it is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = 
                new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}
        , new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The status pattern describes up to three comma-separated words drawn from created,
        /// modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = 
                new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}
        , new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Ties the type name, the XML element name written by WriteXml and the relative-name
        /// template to the property list. The list holds every meta declared above, in the
        /// alphabetical order WriteXml uses apart from childAction, and its admin entry matches
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcessHist1w", "fabricAcDropExcessHist1w", "HDfabricAcDropExcess1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}
        , new string[] {"admin"}
        , new AciPropertyMeta[] { CntMeta, DnMeta, DropPktAvgMeta, DropPktCumMeta, DropPktMaxMeta, DropPktMinMeta, DropPktPerMeta, DropPktPercentageAvgMeta, DropPktPercentageMaxMeta, DropPktPercentageMinMeta, DropPktPercentageSpctMeta, DropPktPercentageThrMeta, DropPktPercentageTrMeta, DropPktRateMeta, DropPktSpctMeta, DropPktThrMeta, DropPktTrMeta, ExcessPktAvgMeta, ExcessPktCumMeta, ExcessPktMaxMeta, ExcessPktMinMeta, ExcessPktPerMeta, ExcessPktPercentageAvgMeta, ExcessPktPercentageMaxMeta, ExcessPktPercentageMinMeta, ExcessPktPercentageSpctMeta, ExcessPktPercentageThrMeta, ExcessPktPercentageTrMeta, ExcessPktRateMeta, ExcessPktSpctMeta, ExcessPktThrMeta, ExcessPktTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
         );
        #endregion  META_PROP_INFO
    }
}
