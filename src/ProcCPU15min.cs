/*
 * Models a read-only set of CPU statistics for one reporting interval. It exposes them through
 * getters, describes each property to the framework through static metadata, and moves the object
 * to and from XML. LoadFromXml is the only shown code that fills the backing fields: it takes the
 * XML attributes and then builds child objects from nested elements. WriteXml writes those fields
 * back as attributes when asked for all of them, and then writes the children. The rn value can be
 * taken from dn on both paths, so in LoadFromXml the order of the dn and rn attributes affects the
 * result.
 */
namespace Calranex.Aci
{
    public class ProcCPU15min : ManagedObject
    {
        /// <summary>
        /// Holds the same single privilege that is passed to the class-level Meta below.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each property descriptor records the display name, the XML attribute name, the CLR type
        /// of the backing field, and the same version tag and range string "0-4294967295". All of
        /// them are read-only except Status.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// The pattern allows up to 57 names, each followed by a comma, and then one optional name.
        /// That permits a comma-separated list of up to 58 names, and an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// Dn and Rn are the only descriptors given 0u and 256u in the two slots that every other
        /// descriptor leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, month, day, "T", hours, minutes
        /// and seconds, an optional three-digit fraction and an optional "+hh:mm" offset. ModTs is
        /// the only descriptor whose string list is non-empty; it holds "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// The only read-write property. Its pattern allows a comma-separated list of up to three
        /// of created, modified or deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

        /// <summary>
        /// The class descriptor lists all seventeen property descriptors in attribute order, and
        /// marks the class as output-only with the "admin" privilege. No descriptor exists for
        /// childAction, even though it is read from and written to XML.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcCPU15min", "procCPU15min", "CDprocCPU15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        /// <summary>
        /// The backing fields are set only by LoadFromXml in the code shown. Each one keeps its
        /// default until a matching attribute parses without error.
        /// </summary>
        private string childAction;

        private ushort cnt;

        private byte currentAvg;

        private byte currentLast;

        private byte currentMax;

        private byte currentMin;

        private ushort currentSpct;

        private string currentThr;

        private sbyte currentTr;

        private byte currentTrBase;

        private long currentTtl;

        private uint lastCollOffset;

        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// MarkDirty assigns this mask to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public ProcCPU15min()
        {
        }

        /// <summary>
        /// The parent link is set before this object is added to the parent's collection. When the
        /// parent receives it, this object already refers back to it.
        /// </summary>
        public ProcCPU15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the fixed mask rather than combining it with any bits already
        /// set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only visible inside the assembly and to subclasses. It is filled from the "childAction"
        /// attribute and written back by WriteXml.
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

        public byte CurrentAvg
        {
            get
            {
                return currentAvg;
            }
        }

        public byte CurrentLast
        {
            get
            {
                return currentLast;
            }
        }

        public byte CurrentMax
        {
            get
            {
                return currentMax;
            }
        }

        public byte CurrentMin
        {
            get
            {
                return currentMin;
            }
        }

        public ushort CurrentSpct
        {
            get
            {
                return currentSpct;
            }
        }

        public string CurrentThr
        {
            get
            {
                return currentThr;
            }
        }

        public sbyte CurrentTr
        {
            get
            {
                return currentTr;
            }
        }

        public byte CurrentTrBase
        {
            get
            {
                return currentTrBase;
            }
        }

        public long CurrentTtl
        {
            get
            {
                return currentTtl;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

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
        /// The object is cast to AciBase before it goes into the shared child collection, the same
        /// collection that LoadFromXml fills and childWriteXml writes out.
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "procCPU15min" as the element name, the same name used in the class descriptor.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "procCPU15min", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that is not dirty writes nothing at all: no element, no
            // attributes and no children.
            if (option == WriteXmlOption.Dirty)
            {
                if (!this.IsDirty())
                {
                    return;
                }
            }
            // Every attribute below is guarded by option == All. In Dirty mode, or with any other
            // option, a dirty object therefore writes an empty element that holds only its
            // children.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                // Byte, ushort and sbyte fields are widened to Int32 before formatting, and
                // currentTtl is widened to Int64. The text matches what the XmlConvert parsers in
                // LoadFromXml read back, for example cnt 300 becomes "300".
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((System.Int32)this.cnt));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentAvg", System.Xml.XmlConvert.ToString((System.Int32)this.currentAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentLast", System.Xml.XmlConvert.ToString((System.Int32)this.currentLast));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMax", System.Xml.XmlConvert.ToString((System.Int32)this.currentMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentMin", System.Xml.XmlConvert.ToString((System.Int32)this.currentMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentSpct", System.Xml.XmlConvert.ToString((System.Int32)this.currentSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentThr", this.currentThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTr", System.Xml.XmlConvert.ToString((System.Int32)this.currentTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTrBase", System.Xml.XmlConvert.ToString((System.Int32)this.currentTrBase));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("currentTtl", System.Xml.XmlConvert.ToString((System.Int64)this.currentTtl));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                // This overload takes the uint directly, so values above Int32.MaxValue are
                // written unsigned.
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

            if (option == WriteXmlOption.All)
            {
                // If rn is empty and dn is not, rn is derived from dn. The regex uses a balancing
                // group to track square-bracket depth, and it matches greedily up to the last "/"
                // found outside brackets; that prefix is removed. For example, dn "a/b/c[x/y]"
                // gives "c[x/y]", because the "/" inside the brackets fails the depth check. If dn
                // has no "/" outside brackets, nothing matches and the whole dn is written as rn.
                // The derived value is only written out and is not stored.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written after all attributes of this element and before its end tag, so
            // each child becomes a nested element.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop, because MoveToNextAttribute moves the reader onto
            // attribute nodes. Afterwards IsEmptyElement would no longer describe the element
            // itself.
            bool emptyElement = r.IsEmptyElement;
            // The handle is set before any parsing. The same handle is passed to every child
            // below.
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Attributes are handled in document order, so a later duplicate of the same
                    // name overwrites an earlier one.
                    switch (r.Name)
                    {
                        case "childAction":
                            {
                                this.childAction = r.Value;
                                break;
                            }

                        case "cnt":
                            {
                                // The XmlConvert parsers throw on text that is badly formatted or
                                // out of range for the field type, for example "70000" for the
                                // ushort cnt. The catch below then keeps the raw text, and the
                                // field keeps its earlier value.
                                this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "currentAvg":
                            {
                                this.currentAvg = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "currentLast":
                            {
                                this.currentLast = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "currentMax":
                            {
                                this.currentMax = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "currentMin":
                            {
                                this.currentMin = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "currentSpct":
                            {
                                this.currentSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "currentThr":
                            {
                                this.currentThr = r.Value;
                                break;
                            }

                        case "currentTr":
                            {
                                this.currentTr = System.Xml.XmlConvert.ToSByte(r.Value);
                                break;
                            }

                        case "currentTrBase":
                            {
                                this.currentTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                                break;
                            }

                        case "currentTtl":
                            {
                                this.currentTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            }

                        case "dn":
                            {
                                this.dn = r.Value;
                                break;
                            }

                        case "lastCollOffset":
                            {
                                this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                                break;
                            }

                        case "modTs":
                            {
                                this.modTs = r.Value;
                                break;
                            }

                        case "repIntvEnd":
                            {
                                this.repIntvEnd = r.Value;
                                break;
                            }

                        case "repIntvStart":
                            {
                                this.repIntvStart = r.Value;
                                break;
                            }

                        case "rn":
                            {
                                // When rn is empty, it is derived from dn as it stands at this
                                // moment, using the same bracket-aware prefix removal as WriteXml.
                                // If the rn attribute comes before dn, dn may still be unset, and
                                // then the empty value is kept.
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }

                        case "status":
                            {
                                this.status = r.Value;
                                break;
                            }

                        default:
                            {
                                // Unrecognised attributes are stored under their name with the
                                // first character uppercased, so "fooBar" is stored as "FooBar".
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // xtraProperty.Add is also used by the default branch.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to look for, so reading stops
            // here.
            if (emptyElement) return;

            // Each Read moves forward from the last attribute through the element's content. Each
            // child consumes its own subtree in its LoadFromXml call. The first EndElement seen at
            // this level should therefore be this element's own closing tag, and the method
            // returns there.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                // A child object is created from the element name, added to the collection before
                // it loads, and then left to read its own attributes and descendants with the same
                // handle.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                child.Add(childMo);
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal text "None". string.Format is called with no arguments, so
        /// the format string is returned unchanged.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"None");
        }
    }
}
