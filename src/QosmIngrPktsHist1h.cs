/*
 * Holds one read-only record of paired admit and drop counters, thresholds, timing strings and an
 * index, and moves it to and from XML. LoadFromXml fills the private fields from element
 * attributes, keeps unknown or unparsable attributes as raw text in xtraProperty, and then builds
 * and loads one child object per nested element. The getters expose the loaded fields, and
 * WriteXml writes them back as attributes only under WriteXmlOption.All, nesting the children's
 * output inside. MakeRn derives the relative name from index, and the same
 * HDqosmIngrPkts1h-{index} text is the name pattern given in the static Meta, which gathers the
 * per-property metadata objects.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Linq;


namespace Calranex.Aci {
    /// <summary>
    /// This class implements a managed object in Calranex Application Policy Infrastructure Controller ACI (Calranex ACI) framework and represents the QosmIngrPkts1h:Hist managed object in the MIT.
    /// </summary>
    public class QosmIngrPktsHist1h : ManagedObject {
        /// <summary>
        /// Leaves every numeric field at zero and every string field null until LoadFromXml assigns
        /// them, and links no parent.
        /// </summary>
        public QosmIngrPktsHist1h() {
        }

        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo receives this object as
        /// a managed child. A null pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public QosmIngrPktsHist1h(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// MarkDirty copies this constant whole into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Marks all properties in this managed object to indicate that they have changed.
        /// This can be used to gaurantee the next posting of modified object walks the class hierarchy.
        /// </summary>
        public override void MarkDirty() {
           // Assigns rather than combines, so whatever bits dirtyMask0 held before are replaced by
           // exactly the FLD_MASK0 bits; 15 sets the four lowest bits.
           dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// The admit fields, from admitAvg through admitTr, are filled only by LoadFromXml from
        /// attributes of the same name and written back under those names; the class offers no
        /// setters for them.
        /// </summary>
        private ulong admitAvg;

        public ulong AdmitAvg {
            get {
                return admitAvg;
            }
        }


        private ulong admitCum;

        public ulong AdmitCum {
            get {
                return admitCum;
            }
        }


        private ulong admitMax;

        public ulong AdmitMax {
            get {
                return admitMax;
            }
        }


        private ulong admitMin;

        public ulong AdmitMin {
            get {
                return admitMin;
            }
        }


        private ulong admitPer;

        public ulong AdmitPer {
            get {
                return admitPer;
            }
        }


        private double admitRate;

        public double AdmitRate {
            get {
                return admitRate;
            }
        }


        /// <summary>
        /// As a ushort it holds 0 to 65535. An attribute value such as 70000 makes the parse throw,
        /// and LoadFromXml then keeps the raw text in xtraProperty while this field keeps its
        /// earlier value.
        /// </summary>
        private ushort admitSpct;

        public ushort AdmitSpct {
            get {
                return admitSpct;
            }
        }


        /// <summary>
        /// Stored as raw attribute text with no check on load; AdmitThrMeta carries the pattern of
        /// allowed comma-separated names.
        /// </summary>
        private string admitThr;

        public string AdmitThr {
            get {
                return admitThr;
            }
        }


        /// <summary>
        /// Signed, unlike the other admit counters, so an attribute such as -5 parses here but
        /// would make the admitAvg parse throw.
        /// </summary>
        private long admitTr;

        public long AdmitTr {
            get {
                return admitTr;
            }
        }


        /// <summary>
        /// The property corresponding to the ChildAction state.
        /// </summary>
		private string childAction;
		/// <summary>
		/// Protected internal, so only subclasses and code in the same assembly can read it, yet
		/// WriteXml still emits it as the childAction attribute and LoadFromXml fills it like the
		/// public fields.
		/// </summary>
		protected internal string ChildAction {
			get { return childAction; }
		}


        private ushort cnt;

        public ushort Cnt {
            get {
                return cnt;
            }
        }


        /// <summary>
        /// The drop fields mirror the admit fields one for one in type, attribute name, parsing and
        /// output.
        /// </summary>
        private ulong dropAvg;

        public ulong DropAvg {
            get {
                return dropAvg;
            }
        }


        private ulong dropCum;

        public ulong DropCum {
            get {
                return dropCum;
            }
        }


        private ulong dropMax;

        public ulong DropMax {
            get {
                return dropMax;
            }
        }


        private ulong dropMin;

        public ulong DropMin {
            get {
                return dropMin;
            }
        }


        private ulong dropPer;

        public ulong DropPer {
            get {
                return dropPer;
            }
        }


        private double dropRate;

        public double DropRate {
            get {
                return dropRate;
            }
        }


        private ushort dropSpct;

        public ushort DropSpct {
            get {
                return dropSpct;
            }
        }


        private string dropThr;

        public string DropThr {
            get {
                return dropThr;
            }
        }


        /// <summary>
        /// Signed like admitTr, so negative attribute values parse here while they make the
        /// unsigned drop counters throw.
        /// </summary>
        private long dropTr;

        public long DropTr {
            get {
                return dropTr;
            }
        }


        /// <summary>
        /// The naming value: MakeRn formats it into the relative name, and IndexMeta is the only
        /// entry marked AccessType.Naming.
        /// </summary>
        private ushort index;

        public ushort Index {
            get {
                return index;
            }
        }


        /// <summary>
        /// Parsed by XmlConvert.ToUInt32, so values from 0 to 4294967295 load; anything outside
        /// that range lands in xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;

        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }


        /// <summary>
        /// Kept as text; ModTsMeta gives the timestamp pattern and also lists defaultValue and
        /// never in its string array.
        /// </summary>
        private string modTs;

        public string ModTs {
            get {
                return modTs;
            }
        }


        /// <summary>
        /// The interval bounds stay strings and are never parsed into time values here;
        /// RepIntvStartMeta and RepIntvEndMeta hold their timestamp pattern.
        /// </summary>
        private string repIntvEnd;

        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }


        private string repIntvStart;

        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }



        /// <summary>Adds the MO as a child of this MO.</summary>
        /// <param name="mo">The mo.</param>
        public void AddChild(ManagedObject mo) {
            // Appends to this object's child collection without calling SetParentManagedObject on
            // mo, so the link runs one way unless the caller also sets the parent.
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes the contents of this Managed Object to the XmlWriter
        /// </summary>
        /// <param name="w">The open XMLWriter used to write this MO.</param>
        /// <param name="option">How to serialize the children within this hierarchy. This most often used to send them to the APIC.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses qosmIngrPktsHist1h, the same element name given as the second argument of Meta,
            // so this overload emits the class's own tag.
            WriteXml(w, "qosmIngrPktsHist1h", option);
        }

        /// <summary>
        /// Writes the contents of this Managed Object to the XmlWriter
        /// </summary>
        /// <param name="w">The open XMLWriter used to write this MO.</param>
        /// <param name="localName">The local name used for this MO when serializing it. This is often used to create a collection of these</param>
        /// <param name="option">How to serialize the children within this hierarchy. This most often used to send them to the APIC.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under WriteXmlOption.Dirty an object that IsDirty reports clean writes nothing, not
            // even an empty element, and its children are skipped along with it.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }


            // Any option other than All still writes this start tag but no attributes, so a dirty
            // object under Dirty yields a bare element holding only its children's output.
            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) {
			    // XmlConvert.ToString formats numbers culture-invariantly, so the XmlConvert
			    // parsers in LoadFromXml read them back whatever the thread culture is.
			    w.WriteAttributeString("admitAvg", XmlConvert.ToString(this.admitAvg));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("admitCum", XmlConvert.ToString(this.admitCum));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("admitMax", XmlConvert.ToString(this.admitMax));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("admitMin", XmlConvert.ToString(this.admitMin));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("admitPer", XmlConvert.ToString(this.admitPer));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("admitRate", XmlConvert.ToString(this.admitRate));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("admitSpct", XmlConvert.ToString(this.admitSpct));
		    }

            if (option == WriteXmlOption.All) {
			    // String fields are passed through as stored, and they are still null when no
			    // matching attribute was ever loaded.
			    w.WriteAttributeString("admitThr", this.admitThr);
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("admitTr", XmlConvert.ToString(this.admitTr));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("childAction", this.childAction);
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
		    }

            if (option == WriteXmlOption.All) {
			    // dn is inherited rather than declared here; it is written whether or not it was
			    // loaded, and it is the source of the rn fallback below.
			    w.WriteAttributeString("dn", this.dn);
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("dropThr", this.dropThr);
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("index", XmlConvert.ToString(this.index));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("modTs", this.modTs);
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
		    }

            if (option == WriteXmlOption.All) {
			    w.WriteAttributeString("repIntvStart", this.repIntvStart);
		    }

            // The slash the pattern cuts at is the last one outside square brackets: group d gains
            // a capture at each open bracket and loses one at each close, and the conditional
            // rejects a match while any remain, so a/[b/c]/x gives x.
            if (option == WriteXmlOption.All) {
			    // An empty rn is rebuilt from dn by stripping everything through the last slash.
			    // The pattern makes "a/b/HDqosmIngrPkts1h-3" become "HDqosmIngrPkts1h-3". When
			    // both rn and dn are empty, rn is written as it stands.
			    w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		    }

            if (option == WriteXmlOption.All) {
			    // Attributes are written in alphabetical order of name, with status last before
			    // the children.
			    w.WriteAttributeString("status", this.status);
		    }

   

            // Call to write the children contained under this MO.
            childWriteXml(w, option);

            // Closes only after childWriteXml so the children's elements end up nested inside this
            // one.
            w.WriteEndElement();
        }

        

        /// <summary>
        ///  Deserializes this ManagedObject along with any children it has via the provided reader.
        /// </summary>
        /// <param name="r">The XmlReader that should be read to deserialize this object</param>
        /// <param name="Acihandle">This identifies the endpoint of Calranex ACI the object should be associated with.</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before MoveToNextAttribute moves the reader onto an attribute, where
			// IsEmptyElement no longer describes the element. A self-closing tag must end the
			// method before the child loop, which would otherwise read past this element into its
			// siblings.
			bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
			// Visits each attribute once in document order; afterwards the reader rests on the
			// last attribute, and r.Read continues from there into the element's content.
			while (r.MoveToNextAttribute()) {
				// Any exception in a case, such as XmlConvert rejecting -1 for a ulong or 70000
				// for a ushort, sends control to the catch, and the typed field keeps the value it
				// had before.
				try {
					switch (r.Name) {
						case "admitAvg":
							this.admitAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitCum":
							this.admitCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitMax":
							this.admitMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitMin":
							this.admitMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitPer":
							this.admitPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "admitRate":
							this.admitRate = XmlConvert.ToDouble(r.Value);
							break;
						case "admitSpct":
							this.admitSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "admitThr":
							this.admitThr = r.Value;
							break;
						case "admitTr":
							this.admitTr = XmlConvert.ToInt64(r.Value);
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "dropAvg":
							this.dropAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropCum":
							this.dropCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropMax":
							this.dropMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropMin":
							this.dropMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPer":
							this.dropPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropRate":
							this.dropRate = XmlConvert.ToDouble(r.Value);
							break;
						case "dropSpct":
							this.dropSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "dropThr":
							this.dropThr = r.Value;
							break;
						case "dropTr":
							this.dropTr = XmlConvert.ToInt64(r.Value);
							break;
						case "index":
							this.index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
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
							// Depends on attribute order: dn must already have been read, so an
							// empty rn that comes before dn stays empty even when dn follows. With
							// dn a/[b/c and an empty rn, the only slash outside brackets is the
							// first, so rn becomes [b/c.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
						// Names the switch does not know are stored under the key
						// Utils.FirstCharUpper makes from the attribute name, with the raw text as
						// value; if Add throws, the catch writes the same key through the indexer.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}catch {
					// Both failed typed parses and failed Add calls end here, keyed as in the
					// default case, so xtraProperty holds the raw text of every attribute the
					// switch could not store.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			
			if(isEmpty)
				return;
            // Each Read advances one node. The first EndElement met is this element's own end tag,
            // provided each child load consumes its subtree through its own end tag, as this
            // method does.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes inside the element are
                // ignored.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // ClassFactory maps the element's name to a new object. The child is appended
                // before it loads, so it stays in the collection even when its load throws.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // Passes the same handle down, so the whole subtree shares it; the reader sits on
                // the child's start tag here, as the child's own LoadFromXml expects.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// The ACI SDK represents a single instance of an ACI class as an object. An ACI
        /// class can have a visible relative name, otherwise known as its RN, which is an
        /// instance identifier. The RN is defined by the class and, when combined with the
        /// RN of its parent instance and its own class, acts as a tuple to identify the
        /// instance as well as how to reference it over the APIC's API.
        ///
        /// This method overrides the ManagedObject.MakeRn() method to make the RN for this
        /// instance of an implementation of the ACI class QosmIngrPkts1h:Hist.
        /// </summary>
        /// <returns>The formatted RN for this instance of the class QosmIngrPkts1h:Hist</returns>
        public override string MakeRn() {
            // Index 3 yields HDqosmIngrPkts1h-3, and a never-loaded object yields
            // HDqosmIngrPkts1h-0, matching the HDqosmIngrPkts1h-{index} pattern in Meta.
            return string.Format("HDqosmIngrPkts1h-{0}", this.index.ToString());
        }

        /// <summary>
        /// The ACI SDK organizes objects in a tree/graph structure called Management
        /// Informtion Tree, or MIT. Each instance of an ACI class in the MIT is uniquely
        /// identified by a string selector called its DN. The DN defines how to locate the
        /// instance across the tree. Generally, the DN is a concatenation of the RNs of an
        /// instance's lineage. 
        ///
        /// This method returns the DN of the QosmIngrPkts1h:Hist instance the SDK client wants to identify.
        /// </summary>
        /// <returns>The formatted DN for the class QosmIngrPkts1h:Hist</returns>
        public string MakePDn() {
            // Returns the fixed text None for every instance and uses no field; string.Format with
            // no arguments just returns its format string.
            return string.Format("None");
        }

        /// <summary>
        /// Each entry names the property, its XML attribute and its CLR type; every entry except
        /// IndexMeta and StatusMeta uses AccessType.ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Accepts up to 57 listed names each followed by a comma and then one optional last name,
        /// so at most 58 names, for example avgMajor,rateHigh.
        /// </summary>
        public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two slots the other
        /// entries leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Marked AccessType.Naming, tying index to the {index} slot in Meta's name pattern and to
        /// the text MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23 and
        /// minutes and seconds 00 to 59, then an optional three-digit fraction and an optional
        /// offset that starts with a plus sign.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Allows up to three of created, modified and deleted separated by commas, and is the only
        /// ReadWrite entry.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Lists 27 property entries, every static property metadata field above, in alphabetical
        /// order, marks the class OutputOnly and names the privileges access-qos and admin.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPktsHist1h", "qosmIngrPktsHist1h", "HDqosmIngrPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "access-qos",  "admin" }, new AciPropertyMeta[] { AdmitAvgMeta, AdmitCumMeta, AdmitMaxMeta, AdmitMinMeta, AdmitPerMeta, AdmitRateMeta, AdmitSpctMeta, AdmitThrMeta, AdmitTrMeta, CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Repeats the two privilege names from Meta in a separate array that is not readonly, so a
        /// change to one array is not seen in the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"access-qos", "admin"};
    }
}
