/*
 * Models one record of paired drop and excess packet counters as an object that is read from and
 * written back to XML attributes. LoadFromXml fills the private fields from an element's
 * attributes, parsing each value with the XmlConvert method for the field's CLR type. It then
 * builds nested child objects through ClassFactory and loads them recursively. WriteXml emits the
 * same attribute names in a fixed order and passes nested children to childWriteXml. The getters
 * expose the fields read-only, and within this class LoadFromXml is the only code that assigns the
 * counters. The static descriptors at the end record each attribute's name, type, access and text
 * pattern, and they are collected into Meta.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Security.AccessControl;
namespace Calranex.Aci
{
    /// <summary>
    /// Every value sits in a private field with a getter and no setter. dn, rn, status, child,
    /// xtraProperty and dirtyMask0 are used below but not declared here, so they come from the base
    /// class chain.
    /// </summary>
    public class FabricAcDropExcess1qtr : ManagedObject
    {
        /// <summary>
        /// This field is read from and written to the childAction attribute like the others. Its
        /// getter is protected internal rather than public, so only this assembly and subclasses
        /// can read it.
        /// </summary>
        private string childAction;
        /// <summary>
        /// This field is parsed with XmlConvert.ToUInt16. Text above 65535, or any negative text,
        /// fails to parse, and the catch in LoadFromXml then leaves the field unchanged.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Most dropPkt fields are unsigned 64-bit. The exceptions are the Percentage bytes, the
        /// Spct ushorts, the Thr strings, Tr (signed), Ttl (long) and Rate (double). Each field's
        /// type alone decides which attribute text LoadFromXml accepts.
        /// </summary>
        private ulong dropPktAvg;
        private ulong dropPktBase;
        private ulong dropPktCum;
        private ulong dropPktLast;
        private ulong dropPktMax;
        private ulong dropPktMin;
        private ulong dropPktPer;
        /// <summary>
        /// The four percentage fields are bytes and hold 0 to 255. Text such as 300 overflows
        /// ToByte and goes to xtraProperty instead.
        /// </summary>
        private byte dropPktPercentageAvg;
        private byte dropPktPercentageLast;
        private byte dropPktPercentageMax;
        private byte dropPktPercentageMin;
        /// <summary>
        /// This field is a ushort, so 0 to 65535 parses and anything else is rejected by ToUInt16.
        /// </summary>
        private ushort dropPktPercentageSpct;
        /// <summary>
        /// Threshold text is stored exactly as received. Nothing in this class checks it against
        /// the comma-list pattern in DropPktPercentageThrMeta.
        /// </summary>
        private string dropPktPercentageThr;
        /// <summary>
        /// This is the only sbyte in the drop group, with a range of -128 to 127. The text -5
        /// parses, but 200 does not. Its companion dropPktPercentageTrBase is an unsigned byte, so
        /// a negative base fails instead.
        /// </summary>
        private sbyte dropPktPercentageTr;
        private byte dropPktPercentageTrBase;
        /// <summary>
        /// This field is a signed 64-bit value, so negative text is accepted here, unlike in the
        /// ulong counters.
        /// </summary>
        private long dropPktPercentageTtl;
        /// <summary>
        /// The rate is a double and round-trips through XmlConvert in culture-independent text.
        /// </summary>
        private double dropPktRate;
        private ushort dropPktSpct;
        private string dropPktThr;
        /// <summary>
        /// The trend is signed while its base, dropPktTrBase, is unsigned. A negative trend
        /// therefore loads, but a negative base ends up in xtraProperty.
        /// </summary>
        private long dropPktTr;
        private ulong dropPktTrBase;
        /// <summary>
        /// The excess group mirrors the drop group field for field and type for type. Changing a
        /// type in either group means changing the getter, the XmlConvert call in LoadFromXml and
        /// the typeof in the matching descriptor together.
        /// </summary>
        private ulong excessPktAvg;
        private ulong excessPktBase;
        private ulong excessPktCum;
        private ulong excessPktLast;
        private ulong excessPktMax;
        private ulong excessPktMin;
        private ulong excessPktPer;
        private byte excessPktPercentageAvg;
        private byte excessPktPercentageLast;
        private byte excessPktPercentageMax;
        private byte excessPktPercentageMin;
        private ushort excessPktPercentageSpct;
        private string excessPktPercentageThr;
        private sbyte excessPktPercentageTr;
        private byte excessPktPercentageTrBase;
        private long excessPktPercentageTtl;
        private double excessPktRate;
        private ushort excessPktSpct;
        private string excessPktThr;
        private long excessPktTr;
        private ulong excessPktTrBase;
        /// <summary>
        /// This field is a uint parsed by ToUInt32. Its full range, 0 to 4294967295, is exactly the
        /// range text that every descriptor below carries.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs and the two interval strings are kept as raw text and never parsed into dates.
        /// Their descriptors give a timestamp pattern, but nothing in this class applies it.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

        /// <summary>
        /// The value 15 is binary 1111, the four lowest bits of the mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// This constructor leaves every number at zero and every string null until LoadFromXml
        /// runs. It sets no parent and registers nowhere.
        /// </summary>
        public FabricAcDropExcess1qtr()
        {
        }

        /// <summary>
        /// The parent link is set first, and then the object is added to the parent's collection.
        /// pMo is dereferenced in the second call, so passing null ends in an exception rather than
        /// a parentless object.
        /// </summary>
        public FabricAcDropExcess1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This assigns dirtyMask0 outright instead of OR-ing bits into it, so any other bits in
        /// that mask are cleared. Under WriteXmlOption.Dirty, WriteXml asks IsDirty and skips the
        /// object when it reports clean.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This returns the raw childAction text as last loaded, or null if no such attribute was
        /// seen.
        /// </summary>
        protected internal string ChildAction
        {
            get { return childAction;  }
        }

        /// <summary>
        /// Within this class only LoadFromXml assigns the backing fields, so these getters report
        /// whatever the last load produced.
        /// </summary>
        public ushort Cnt
        {
            get { return cnt;   }
        }

        /// <summary>
        /// Each getter returns its field directly. On a fresh object, a value whose attribute
        /// failed to parse reads as zero, with the raw text in xtraProperty.
        /// </summary>
        public ulong DropPktAvg
        {
            get { return dropPktAvg;    }
        }

        public ulong DropPktBase
        {
            get { return dropPktBase;   }
        }

        public ulong DropPktCum
        {
            get { return dropPktCum;    }
        }

        public ulong DropPktLast
        {
            get { return dropPktLast;   }
        }

        public ulong DropPktMax
        {
            get { return dropPktMax;    }
        }

        public ulong DropPktMin
        {
            get { return dropPktMin;    }
        }

        public ulong DropPktPer
        {
            get { return dropPktPer;    }
        }

        public byte DropPktPercentageAvg
        {
            get { return dropPktPercentageAvg;  }
        }

        public byte DropPktPercentageLast
        {
            get { return dropPktPercentageLast; }
        }

        public byte DropPktPercentageMax
        {
            get { return dropPktPercentageMax;  }
        }

        public byte DropPktPercentageMin
        {
            get { return dropPktPercentageMin;  }
        }

        public ushort DropPktPercentageSpct
        {
            get { return dropPktPercentageSpct; }
        }

        public string DropPktPercentageThr
        {
            get { return dropPktPercentageThr;  }
        }

        public sbyte DropPktPercentageTr
        {
            get { return dropPktPercentageTr;   }
        }

        public byte DropPktPercentageTrBase
        {
            get { return dropPktPercentageTrBase;   }
        }

        public long DropPktPercentageTtl
        {
            get { return dropPktPercentageTtl;  }
        }

        /// <summary>
        /// The rate is the only floating-point value in the drop group. It can hold INF, -INF or
        /// NaN if the loaded text said so.
        /// </summary>
        public double DropPktRate
        {
            get { return dropPktRate;   }
        }

        public ushort DropPktSpct
        {
            get { return dropPktSpct;   }
        }

        public string DropPktThr
        {
            get { return dropPktThr;    }
        }

        public long DropPktTr
        {
            get { return dropPktTr; }
        }

        public ulong DropPktTrBase
        {
            get { return dropPktTrBase; }
        }

        public ulong ExcessPktAvg
        {
            get { return excessPktAvg;  }
        }

        public ulong ExcessPktBase
        {
            get { return excessPktBase; }
        }

        public ulong ExcessPktCum
        {
            get { return excessPktCum;  }
        }

        public ulong ExcessPktLast
        {
            get { return excessPktLast; }
        }

        public ulong ExcessPktMax
        {
            get { return excessPktMax;  }
        }

        public ulong ExcessPktMin
        {
            get { return excessPktMin;  }
        }

        public ulong ExcessPktPer
        {
            get { return excessPktPer;  }
        }

        public byte ExcessPktPercentageAvg
        {
            get { return excessPktPercentageAvg;    }
        }

        public byte ExcessPktPercentageLast
        {
            get { return excessPktPercentageLast;   }
        }

        public byte ExcessPktPercentageMax
        {
            get { return excessPktPercentageMax;    }
        }

        public byte ExcessPktPercentageMin
        {
            get { return excessPktPercentageMin;    }
        }

        public ushort ExcessPktPercentageSpct
        {
            get { return excessPktPercentageSpct;   }
        }

        public string ExcessPktPercentageThr
        {
            get { return excessPktPercentageThr;    }
        }

        public sbyte ExcessPktPercentageTr
        {
            get { return excessPktPercentageTr; }
        }

        public byte ExcessPktPercentageTrBase
        {
            get { return excessPktPercentageTrBase; }
        }

        public long ExcessPktPercentageTtl
        {
            get { return excessPktPercentageTtl;    }
        }

        public double ExcessPktRate
        {
            get { return excessPktRate; }
        }

        public ushort ExcessPktSpct
        {
            get { return excessPktSpct; }
        }

        public string ExcessPktThr
        {
            get { return excessPktThr;  }
        }

        public long ExcessPktTr
        {
            get { return excessPktTr;   }
        }

        public ulong ExcessPktTrBase
        {
            get { return excessPktTrBase;   }
        }

        /// <summary>
        /// This reports the uint parsed from lastCollOffset, or zero if the attribute was missing
        /// or rejected.
        /// </summary>
        public uint LastCollOffset
        {
            get { return lastCollOffset;    }
        }

        /// <summary>
        /// The three timestamp getters return unvalidated strings, which are null when the
        /// attribute was absent.
        /// </summary>
        public string ModTs
        {
            get { return modTs; }
        }

        public string RepIntvEnd
        {
            get { return repIntvEnd;    }
        }

        public string RepIntvStart
        {
            get { return repIntvStart;  }
        }

        /// <summary>
        /// mo is cast explicitly to AciBase, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException before anything is added to child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// This overload uses the element name fabricAcDropExcess1qtr, the same XML name given to
        /// Meta. The other overload lets a caller choose a different element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricAcDropExcess1qtr", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) 
        {
             // Under Dirty, a clean object produces nothing at all, not even an empty element, and
             // its children are skipped along with it.
             if (option == WriteXmlOption.Dirty && !IsDirty()) return;
             // Every attribute below is guarded by option == All. For any other option that gets
             // past the check above, the element is written with no attributes, only the children
             // from childWriteXml.
             w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // String fields are written as they are. Numeric fields go through
                // XmlConvert.ToString, so the text does not depend on the thread culture and
                // matches what the XmlConvert.To calls in LoadFromXml parse back.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // Attributes are written in the same order as the descriptor list in Meta, with
                // childAction placed ahead of them.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                // A ulong is written in plain decimal digits, so the largest value,
                // 18446744073709551615, round-trips through ToUInt64 unchanged.
                w.WriteAttributeString("dropPktAvg", XmlConvert.ToString(this.dropPktAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktBase", XmlConvert.ToString(this.dropPktBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktCum", XmlConvert.ToString(this.dropPktCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktLast", XmlConvert.ToString(this.dropPktLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktMax", XmlConvert.ToString(this.dropPktMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktMin", XmlConvert.ToString(this.dropPktMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPer", XmlConvert.ToString(this.dropPktPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageAvg", XmlConvert.ToString(this.dropPktPercentageAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageLast", XmlConvert.ToString(this.dropPktPercentageLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageMax", XmlConvert.ToString(this.dropPktPercentageMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageMin", XmlConvert.ToString(this.dropPktPercentageMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageSpct", XmlConvert.ToString(this.dropPktPercentageSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageThr", this.dropPktPercentageThr);
            }
            if (option == WriteXmlOption.All)
            {
                // The sign is kept, so a stored -5 is written as -5, which ToSByte reads back.
                w.WriteAttributeString("dropPktPercentageTr", XmlConvert.ToString(this.dropPktPercentageTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageTrBase", XmlConvert.ToString(this.dropPktPercentageTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageTtl", XmlConvert.ToString(this.dropPktPercentageTtl));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktRate", XmlConvert.ToString(this.dropPktRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktSpct", XmlConvert.ToString(this.dropPktSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktThr", this.dropPktThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktTr", XmlConvert.ToString(this.dropPktTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktTrBase", XmlConvert.ToString(this.dropPktTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktAvg", XmlConvert.ToString(this.excessPktAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktBase", XmlConvert.ToString(this.excessPktBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktCum", XmlConvert.ToString(this.excessPktCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktLast", XmlConvert.ToString(this.excessPktLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktMax", XmlConvert.ToString(this.excessPktMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktMin", XmlConvert.ToString(this.excessPktMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPer", XmlConvert.ToString(this.excessPktPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageAvg", XmlConvert.ToString(this.excessPktPercentageAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageLast", XmlConvert.ToString(this.excessPktPercentageLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageMax", XmlConvert.ToString(this.excessPktPercentageMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageMin", XmlConvert.ToString(this.excessPktPercentageMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageSpct", XmlConvert.ToString(this.excessPktPercentageSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageThr", this.excessPktPercentageThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageTr", XmlConvert.ToString(this.excessPktPercentageTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageTrBase", XmlConvert.ToString(this.excessPktPercentageTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageTtl", XmlConvert.ToString(this.excessPktPercentageTtl));
            }
            if (option == WriteXmlOption.All)
            {
                // This uses the same double handling as dropPktRate, so the excess rate
                // round-trips the same way.
                w.WriteAttributeString("excessPktRate", XmlConvert.ToString(this.excessPktRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktSpct", XmlConvert.ToString(this.excessPktSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktThr", this.excessPktThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktTr", XmlConvert.ToString(this.excessPktTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktTrBase", XmlConvert.ToString(this.excessPktTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                // Timestamp strings go out exactly as they were loaded, with no reformatting.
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
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the written rn is derived from dn and not stored
                // back into the field. The pattern counts [ and ] with a balancing group and
                // accepts a slash only where the brackets are balanced. For dn uni/tn-a/ap-[x/y]
                // it strips uni/tn-a/ and writes ap-[x/y]. A dn with no such slash does not match,
                // so Regex.Replace returns it whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                // Status is written as raw text. Its descriptor allows comma lists of created,
                // modified and deleted.
                w.WriteAttributeString("status", this.status);
            }
             // Children come after every attribute because XmlWriter accepts attributes only
             // before element content. childWriteXml receives the same option that was passed in
             // here.
             childWriteXml(w, option);
             // An element with no attributes and no children is closed by XmlWriter in its short
             // self-closing form.
             w.WriteEndElement();
        }

        /// <summary>
        /// Attributes are read first and child elements second. On a non-empty element the method
        /// returns with the reader on the matching end tag. That holds provided each child's
        /// LoadFromXml consumes its own subtree the same way, and it is what lets a parent's loop
        /// carry on with the next sibling.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before the attribute loop because IsEmptyElement reports false once the
            // reader is on an attribute. Reading it later would treat a self-closing element as
            // having content and walk past it.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set even when it is null, as with the default argument. The same
            // handle is then passed to every child loaded below.
            SetHandle(Acihandle);
            // Each attribute is handled on its own. One that fails to parse does not stop the loop
            // from reaching the rest.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // C# string switches compare ordinally and are case-sensitive, so CNT or Cnt
                    // falls to the default branch instead of setting cnt.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // Worked example: for cnt of 70000, ToUInt16 throws OverflowException
                            // because the limit is 65535. cnt keeps its previous value, and the
                            // catch below keeps the text.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must be read before an empty rn for the derivation in the rn case
                            // to apply.
                            this.dn = r.Value;
                            break;
                        case "dropPktAvg":
                            // ToUInt64 rejects a leading minus sign, so -1 fails rather than
                            // wrapping to the largest ulong.
                            this.dropPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktBase":
                            this.dropPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktCum":
                            this.dropPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktLast":
                            this.dropPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktMax":
                            this.dropPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktMin":
                            this.dropPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktPer":
                            this.dropPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktPercentageAvg":
                            // Worked example: 100 parses to the byte 100, while 256 overflows
                            // ToByte and is routed to xtraProperty.
                            this.dropPktPercentageAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageLast":
                            this.dropPktPercentageLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageMax":
                            this.dropPktPercentageMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageMin":
                            this.dropPktPercentageMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageSpct":
                            this.dropPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropPktPercentageThr":
                            this.dropPktPercentageThr = r.Value;
                            break;
                        case "dropPktPercentageTr":
                            // Worked example: -128 is the lowest accepted value, and -129
                            // overflows ToSByte.
                            this.dropPktPercentageTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "dropPktPercentageTrBase":
                            this.dropPktPercentageTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "dropPktPercentageTtl":
                            // ToInt64 accepts negative text, so this total can be negative, unlike
                            // the ulong counters.
                            this.dropPktPercentageTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropPktRate":
                            this.dropPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropPktSpct":
                            this.dropPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropPktThr":
                            this.dropPktThr = r.Value;
                            break;
                        case "dropPktTr":
                            // This trend value is signed 64-bit, while dropPktTrBase below is
                            // unsigned.
                            this.dropPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropPktTrBase":
                            this.dropPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktAvg":
                            this.excessPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktBase":
                            this.excessPktBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktCum":
                            this.excessPktCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktLast":
                            this.excessPktLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktMax":
                            this.excessPktMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktMin":
                            this.excessPktMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktPer":
                            this.excessPktPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktPercentageAvg":
                            this.excessPktPercentageAvg = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageLast":
                            this.excessPktPercentageLast = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageMax":
                            this.excessPktPercentageMax = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageMin":
                            this.excessPktPercentageMin = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageSpct":
                            this.excessPktPercentageSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "excessPktPercentageThr":
                            this.excessPktPercentageThr = r.Value;
                            break;
                        case "excessPktPercentageTr":
                            this.excessPktPercentageTr = XmlConvert.ToSByte(r.Value);
                            break;
                        case "excessPktPercentageTrBase":
                            this.excessPktPercentageTrBase = XmlConvert.ToByte(r.Value);
                            break;
                        case "excessPktPercentageTtl":
                            this.excessPktPercentageTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "excessPktRate":
                            this.excessPktRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "excessPktSpct":
                            this.excessPktSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "excessPktThr":
                            this.excessPktThr = r.Value;
                            break;
                        case "excessPktTr":
                            // This uses the same signed handling as dropPktTr, so a negative
                            // excess trend loads normally.
                            this.excessPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "excessPktTrBase":
                            this.excessPktTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // ToUInt32 accepts 0 through 4294967295. Anything outside that range,
                            // or non-numeric text, falls to the catch.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // Timestamps are stored without being checked against the descriptor
                            // patterns, so any text is accepted here.
                            this.modTs = r.Value;
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // rn is derived from dn only when dn was already read. Attributes are
                            // handled in document order, so an empty rn that appears before dn
                            // stays empty. The regex strips through the last slash, so a dn of
                            // "a/b/c" gives "c".
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Status is read verbatim, and nothing here limits it to created,
                            // modified or deleted.
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognised names are kept under the key that Utils.FirstCharUpper
                            // makes from the attribute name, so they survive loading without a
                            // field of their own. If Add throws, the catch below stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Every exception from the switch lands here. The field being parsed keeps its
                    // previous value, and the raw attribute text is stored through the indexer, so
                    // a single bad value does not abort the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so the method returns before trying
            // to read children.
            if (isEmpty) return;

            // Read moves off the current attribute, or off the element itself if it had none, to
            // the first node inside this element.
            while (r.Read())
            {
                // The end tag reached at this level belongs to this element, because each child's
                // own LoadFromXml call consumes that child's content and end tag.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                // The switch has only a default branch, so every child element, whatever its name,
                // is built through ClassFactory.
                switch (r.Name)
                {
                    default:
                        {
                            // The element name alone chooses the child's class. The child is added
                            // to the list before it loads, so it stays in the list even if its own
                            // LoadFromXml then throws.
                            AciBase dnInstance = ClassFactory.CreateObject(r.Name);
                            child.Add(dnInstance);
                            // The child starts on its own start tag, reads its attributes and
                            // content, and returns at its end tag. This loop then resumes with the
                            // next sibling.
                            dnInstance.LoadFromXml(r, Acihandle);
                            break;
                        }
                }
             }
        }


        /// <summary>
        /// This returns the fixed text None no matter what dn holds. String.Format with no
        /// placeholders and no arguments returns its format string unchanged.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }


        /// <summary>
        /// This holds the single privilege name admin, the same value passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each descriptor pairs a property name with its XML attribute name, CLR type, version and
        /// access. All of them carry the range text 0-4294967295 whatever their type, so the field
        /// type limits what LoadFromXml accepts, not this text. For example, cnt is a ushort and
        /// stops at 65535.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only descriptors that pass the (uint)0 and (uint)256 pair where all
        /// the others pass two nulls.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktBaseMeta = new AciPropertyMeta("DropPktBase", "dropPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktLastMeta = new AciPropertyMeta("DropPktLast", "dropPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The byte-typed percentage descriptors carry the same range text as the 64-bit counters,
        /// although the fields themselves stop at 255.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageLastMeta = new AciPropertyMeta("DropPktPercentageLast", "dropPktPercentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts up to 57 names, each followed by a comma, then at most one more
        /// name. An empty string, maxCrit, maxCrit,avgWarn and maxCrit, with a trailing comma all
        /// match. The pattern has no ^ or $ anchors of its own.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The type here is sbyte, matching the field and the ToSByte call in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageTrBaseMeta = new AciPropertyMeta("DropPktPercentageTrBase", "dropPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageTtlMeta = new AciPropertyMeta("DropPktPercentageTtl", "dropPktPercentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// This records the double type used by the rate field and its XmlConvert calls.
        /// </summary>
        public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// This descriptor uses the same comma-list form of threshold names as
        /// DropPktPercentageThrMeta, with up to 57 comma-terminated names and an optional last one.
        /// </summary>
        public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktTrBaseMeta = new AciPropertyMeta("DropPktTrBase", "dropPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktBaseMeta = new AciPropertyMeta("ExcessPktBase", "excessPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktLastMeta = new AciPropertyMeta("ExcessPktLast", "excessPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageLastMeta = new AciPropertyMeta("ExcessPktPercentageLast", "excessPktPercentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The excess percentage trend is described as sbyte, like its drop counterpart.
        /// </summary>
        public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageTrBaseMeta = new AciPropertyMeta("ExcessPktPercentageTrBase", "excessPktPercentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageTtlMeta = new AciPropertyMeta("ExcessPktPercentageTtl", "excessPktPercentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// This is the threshold list pattern for the excess counter, in the same form as the other
        /// threshold descriptors.
        /// </summary>
        public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktTrBaseMeta = new AciPropertyMeta("ExcessPktTrBase", "excessPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// uint is the one field type whose range is exactly the 0-4294967295 carried here.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern requires a four-digit year, month 01-12, day 00-31, the letter T, hour
        /// 00-23, and minutes and seconds 00-59. An optional three-digit fraction and an optional
        /// offset written with a plus sign may follow. Only ModTs also lists the words defaultValue
        /// and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// This is the same timestamp pattern as ModTs, but without the extra defaultValue and
        /// never entries.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The rn descriptor records a string with the same (uint)0 and (uint)256 pair as dn. The
        /// field is filled from the rn attribute or derived from dn when that attribute is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite descriptor, and every other one is ReadOnly. Its pattern
        /// allows up to two comma-terminated words from created, modified and deleted plus an
        /// optional last word, so created,modified matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

	    /// <summary>
	    /// This ties the class name, the XML element name used by WriteXml, the
	    /// CDfabricAcDropExcess1qtr string, OutputOnly access and the admin privilege to the
	    /// descriptor list. The list follows the order in which WriteXml writes attributes.
	    /// childAction is serialised above but has no descriptor here.
	    /// </summary>
	    public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcess1qtr", "fabricAcDropExcess1qtr", "CDfabricAcDropExcess1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropPktAvgMeta, DropPktBaseMeta, DropPktCumMeta, DropPktLastMeta, DropPktMaxMeta, DropPktMinMeta, DropPktPerMeta, DropPktPercentageAvgMeta, DropPktPercentageLastMeta, DropPktPercentageMaxMeta, DropPktPercentageMinMeta, DropPktPercentageSpctMeta, DropPktPercentageThrMeta, DropPktPercentageTrMeta, DropPktPercentageTrBaseMeta, DropPktPercentageTtlMeta, DropPktRateMeta, DropPktSpctMeta, DropPktThrMeta, DropPktTrMeta, DropPktTrBaseMeta, ExcessPktAvgMeta, ExcessPktBaseMeta, ExcessPktCumMeta, ExcessPktLastMeta, ExcessPktMaxMeta, ExcessPktMinMeta, ExcessPktPerMeta, ExcessPktPercentageAvgMeta, ExcessPktPercentageLastMeta, ExcessPktPercentageMaxMeta, ExcessPktPercentageMinMeta, ExcessPktPercentageSpctMeta, ExcessPktPercentageThrMeta, ExcessPktPercentageTrMeta, ExcessPktPercentageTrBaseMeta, ExcessPktPercentageTtlMeta, ExcessPktRateMeta, ExcessPktSpctMeta, ExcessPktThrMeta, ExcessPktTrMeta, ExcessPktTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); 
    }
}
