/*
 * Holds a read-only record of drop and excess packet counters (averages, minimums, maximums,
 * cumulative and per-interval values, percentages, rates, thresholds and trends), plus its index,
 * interval bounds and timestamps, as a node in a ManagedObject tree. LoadFromXml is the only code
 * here that sets these fields. It parses each attribute of the current element, keeps unparseable
 * or unknown ones in xtraProperty, then builds one child object through ClassFactory for each
 * nested element. WriteXml turns the same fields back into one element with attributes of the same
 * names, followed by the children, so a loaded record can be written out again. MakeRn derives the
 * relative name from index, and the static meta objects at the end describe each property's XML
 * name, type, access kind and value pattern.
 */
namespace Calranex.Aci
{
    using System;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Xml;
    
    /// <summary>
    /// Every public property is get-only and nothing here assigns the backing fields except
    /// LoadFromXml, so an instance built with either constructor reports zeros and nulls until it
    /// has been loaded.
    /// </summary>
    public class FabricAcDropExcessHist1mo : ManagedObject
	{
        /// <summary>
        /// Read and written under the name childAction but, unlike every other attribute handled
        /// here, it has no AciPropertyMeta entry in Meta's property list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// cnt is a ushort, so LoadFromXml accepts only 0 to 65535 for it.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The ulong counters accept 0 to 18446744073709551615; a negative value such as -1 fails
        /// XmlConvert.ToUInt64, goes to xtraProperty, and leaves the field at its previous value.
        /// </summary>
        private ulong dropPktAvg;
        private ulong dropPktCum;
        private ulong dropPktMax;
        private ulong dropPktMin;
        private ulong dropPktPer;
        /// <summary>
        /// Percentage fields are bytes, so only 0 to 255 loads; a value such as 300 or -1 fails
        /// XmlConvert.ToByte and ends up in xtraProperty instead, leaving the field unchanged.
        /// </summary>
        private byte dropPktPercentageAvg;
        private byte dropPktPercentageMax;
        private byte dropPktPercentageMin;
        private ushort dropPktPercentageSpct;
        /// <summary>
        /// Threshold fields are kept as raw strings; LoadFromXml does not check them against the
        /// pattern in the matching meta field.
        /// </summary>
        private string dropPktPercentageThr;
        /// <summary>
        /// The percentage trends are signed bytes (-128 to 127), while dropPktTr and excessPktTr
        /// are longs, so all trend fields can hold negative values.
        /// </summary>
        private sbyte dropPktPercentageTr;
        /// <summary>
        /// Rates are doubles parsed with XmlConvert, which uses culture-independent XML number
        /// syntax, so a value like 1.5 is read with a dot on any machine.
        /// </summary>
        private double dropPktRate;
        private ushort dropPktSpct;
        private string dropPktThr;
        private long dropPktTr;
        private ulong excessPktAvg;
        private ulong excessPktCum;
        private ulong excessPktMax;
        private ulong excessPktMin;
        private ulong excessPktPer;
        private byte excessPktPercentageAvg;
        private byte excessPktPercentageMax;
        private byte excessPktPercentageMin;
        private ushort excessPktPercentageSpct;
        private string excessPktPercentageThr;
        private sbyte excessPktPercentageTr;
        private double excessPktRate;
        private ushort excessPktSpct;
        private string excessPktThr;
        private long excessPktTr;
        /// <summary>
        /// index is the naming value: MakeRn builds the relative name from it and IndexMeta gives
        /// it AccessType.Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// The only uint field; LoadFromXml accepts 0 to 4294967295 for it.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart stay as the exact strings read; their timestamp
        /// patterns live in the matching meta fields and are not applied during loading.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;

		/// <summary>
		/// Leaves the object detached from any parent; every field keeps its default until
		/// LoadFromXml runs.
		/// </summary>
		public FabricAcDropExcessHist1mo()
		{
		}

    	/// <summary>
    	/// Links the new object both ways: first this object's parent reference is set, then the
    	/// parent records this object as its child. A null pMo cannot work, because calling
    	/// AddManagedObject on it throws if SetParentManagedObject has not already thrown.
    	/// </summary>
    	public FabricAcDropExcessHist1mo(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
        /// <summary>
        /// protected internal, so it is readable only from derived classes and this assembly;
        /// WriteXml reads it to emit the childAction attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong DropPktAvg { get { return dropPktAvg; } }
        public ulong DropPktCum { get { return dropPktCum; } }
        public ulong DropPktMax { get { return dropPktMax; } }
        public ulong DropPktMin { get { return dropPktMin; } }
        public ulong DropPktPer { get { return dropPktPer; } }
        public byte DropPktPercentageAvg { get { return dropPktPercentageAvg; } }
        public byte DropPktPercentageMax { get { return dropPktPercentageMax; } }
        public byte DropPktPercentageMin { get { return dropPktPercentageMin; } }
        public ushort DropPktPercentageSpct { get { return dropPktPercentageSpct; } }
        public string DropPktPercentageThr { get { return dropPktPercentageThr; } }
        public sbyte DropPktPercentageTr { get { return dropPktPercentageTr; } }
        public double DropPktRate { get { return dropPktRate; } }
        public ushort DropPktSpct { get { return dropPktSpct; } }
        public string DropPktThr { get { return dropPktThr; } }
        public long DropPktTr { get { return dropPktTr; } }
        public ulong ExcessPktAvg { get { return excessPktAvg; } }
        public ulong ExcessPktCum { get { return excessPktCum; } }
        public ulong ExcessPktMax { get { return excessPktMax; } }
        public ulong ExcessPktMin { get { return excessPktMin; } }
        public ulong ExcessPktPer { get { return excessPktPer; } }
        public byte ExcessPktPercentageAvg { get { return excessPktPercentageAvg; } }
        public byte ExcessPktPercentageMax { get { return excessPktPercentageMax; } }
        public byte ExcessPktPercentageMin { get { return excessPktPercentageMin; } }
        public ushort ExcessPktPercentageSpct { get { return excessPktPercentageSpct; } }
        public string ExcessPktPercentageThr { get { return excessPktPercentageThr; } }
        public sbyte ExcessPktPercentageTr { get { return excessPktPercentageTr; } }
        public double ExcessPktRate { get { return excessPktRate; } }
        public ushort ExcessPktSpct { get { return excessPktSpct; } }
        public string ExcessPktThr { get { return excessPktThr; } }
        public long ExcessPktTr { get { return excessPktTr; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// 15 is binary 1111, that is, the low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        private static Dictionary<string, int> fieldIndexes;
        /// <summary>
        /// Assigns rather than ORs, so after this call dirtyMask0 has exactly the low four bits set
        /// and any higher bit that was set before is cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Appends mo to the inherited child list and does nothing more; unlike the second
        /// constructor, it does not set a parent link, so mo does not learn its parent here.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

    	
    	/// <summary>
    	/// Uses the same element name that Meta declares as this class's XML name; call the
    	/// overload below with another localName to write the record under a different tag.
    	/// </summary>
    	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "fabricAcDropExcessHist1mo", option);
		}
		
		
		/// <summary>
		/// Writes one element for this object, then its children. With Dirty on a clean object
		/// nothing at all is written, not even an empty element. Every attribute below is gated on
		/// All, so any other option, including Dirty on a dirty object, writes a bare start
		/// element, the children and the end element.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// The check comes before WriteStartElement so that a skipped object leaves the writer
			// untouched; moving it later would leave an empty element in the output.
			if ((option == WriteXmlOption.Dirty) && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);

            // Attributes come out in a fixed alphabetical order with dn before rn; LoadFromXml
            // needs dn to be read before rn when it rebuilds an empty rn, so this order lets a
            // written record load back with the same rn.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.ChildAction);
            }

            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert, so they use culture-independent XML syntax that
                // the matching XmlConvert.To calls in LoadFromXml accept.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.Cnt));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktAvg", XmlConvert.ToString(this.DropPktAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktCum", XmlConvert.ToString(this.DropPktCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktMax", XmlConvert.ToString(this.DropPktMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktMin", XmlConvert.ToString(this.DropPktMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPer", XmlConvert.ToString(this.DropPktPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageAvg", XmlConvert.ToString(this.DropPktPercentageAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageMax", XmlConvert.ToString(this.DropPktPercentageMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageMin", XmlConvert.ToString(this.DropPktPercentageMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageSpct", XmlConvert.ToString(this.DropPktPercentageSpct));
            }

            if (option == WriteXmlOption.All)
            {
                // Threshold strings are written exactly as stored, without any check against the
                // pattern in the matching meta field.
                w.WriteAttributeString("dropPktPercentageThr", this.DropPktPercentageThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktPercentageTr", XmlConvert.ToString(this.DropPktPercentageTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktRate", XmlConvert.ToString(this.DropPktRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktSpct", XmlConvert.ToString(this.DropPktSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktThr", this.DropPktThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPktTr", XmlConvert.ToString(this.DropPktTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktAvg", XmlConvert.ToString(this.ExcessPktAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktCum", XmlConvert.ToString(this.ExcessPktCum));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktMax", XmlConvert.ToString(this.ExcessPktMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktMin", XmlConvert.ToString(this.ExcessPktMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPer", XmlConvert.ToString(this.ExcessPktPer));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageAvg", XmlConvert.ToString(this.ExcessPktPercentageAvg));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageMax", XmlConvert.ToString(this.ExcessPktPercentageMax));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageMin", XmlConvert.ToString(this.ExcessPktPercentageMin));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageSpct", XmlConvert.ToString(this.ExcessPktPercentageSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageThr", this.ExcessPktPercentageThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktPercentageTr", XmlConvert.ToString(this.ExcessPktPercentageTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktRate", XmlConvert.ToString(this.ExcessPktRate));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktSpct", XmlConvert.ToString(this.ExcessPktSpct));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktThr", this.ExcessPktThr);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("excessPktTr", XmlConvert.ToString(this.ExcessPktTr));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.Index));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.LastCollOffset));
            }

            if (option == WriteXmlOption.All)
            {
                // The timestamps are strings and are written as stored, so their format is
                // whatever LoadFromXml received.
                w.WriteAttributeString("modTs", this.ModTs);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.RepIntvEnd);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.RepIntvStart);
            }

            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, rn is cut from dn. The pattern greedily matches
                // from the start up to the last '/' that lies outside square brackets, and that
                // prefix is removed. The named group d counts open brackets, and the conditional
                // fails the match while any are still open. For dn "sys/phys-[eth1/1]" the result
                // is "phys-[eth1/1]", because the '/' inside the brackets is passed over. A dn
                // with no such '/' does not match and is written unchanged.
                w.WriteAttributeString("rn", ((String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }

            // Children are written after all attributes and before WriteEndElement, because
            // attributes must precede child content in XML; the option is handed on unchanged.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is on: first every attribute, then, unless
        /// the element is empty, one child object per nested element until the matching end tag.
        /// The same handle is passed to every child, so a whole subtree shares it. A failed
        /// attribute conversion does not stop loading.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before walking the attributes because IsEmptyElement reports false once the
            // reader sits on an attribute node. Reading it later would send an empty element into
            // the child loop, which would then read past this element into its siblings and
            // consume the parent's end tag.
            bool b = r.IsEmptyElement;
            SetHandle(Acihandle);
            // MoveToNextAttribute returns false when no attribute remains, so an element with no
            // attributes goes straight to the empty check.
            while (r.MoveToNextAttribute())
            {
                // The try wraps each attribute on its own. A bad value such as cnt="70000", beyond
                // ushort's 65535, is stored as xtraProperty["Cnt"] = "70000", cnt keeps its
                // earlier value, and the remaining attributes still load.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;

                            break;

                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn is set here before the rn case runs only if dn comes earlier in the
                        // element; the rn case below depends on that order.
                        case "dn":
                            this.dn = r.Value;

                            break;

                        case "dropPktAvg":
                            this.dropPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPktCum":
                            this.dropPktCum = XmlConvert.ToUInt64(r.Value);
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
                            this.dropPktPercentageAvg = XmlConvert.ToByte(r.Value);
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
                            this.dropPktPercentageTr = XmlConvert.ToSByte(r.Value);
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
                            this.dropPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "excessPktAvg":
                            this.excessPktAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "excessPktCum":
                            this.excessPktCum = XmlConvert.ToUInt64(r.Value);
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
                            this.excessPktTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // index accepts 0 to 65535; it feeds MakeRn, so loading it changes the
                            // name MakeRn returns.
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
                            // An empty rn attribute is rebuilt from dn with the same pattern
                            // WriteXml uses. If dn has not been read yet, because it comes later
                            // in the element or is absent, the empty value is kept as is. A
                            // non-empty rn is taken verbatim, even if it disagrees with dn or
                            // index.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;

                            break;

                        default:
                            // Unknown attributes are kept rather than dropped, so a record
                            // carrying attributes this class does not know still loads.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Catches a failed conversion, and equally any exception thrown by Add in the
                    // default case; assignment through the indexer then stores the raw text under
                    // the same key, the attribute name with its first character raised by
                    // Utils.FirstCharUpper.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag to consume, so returning here leaves the
            // reader on this element's last attribute for the caller to advance.
            if (b)
            {
                return;
            }
            // Each Read advances one node. An EndElement here is this element's own end tag,
            // provided each child's LoadFromXml stops on its own end tag as this one does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes inside the element are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the class to create. The object is added to child before
                // it loads, so it stays in the list even if its own load throws partway.
                AciBase ac = ClassFactory.CreateObject(r.Name);
                this.child.Add(ac);
                ac.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index in the form Meta declares; index 3 gives
        /// "HDfabricAcDropExcess1mo-3". It reads neither rn nor dn, so it can differ from a loaded
        /// rn.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDfabricAcDropExcess1mo-{0}", this.index.ToString());
        }

        /// <summary>
        /// Always returns the literal text "None": the format string has no placeholders, so the
        /// empty argument array is never used.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None", new object[0]);
        }

        /// <summary>
        /// Lists admin as the only privilege. Meta is built with its own array literal, so changing
        /// the contents of this public array does not change Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]
        {
                        "admin",
        };
        /// <summary>
        /// Each entry pairs the property's C# name with its XML attribute name and declared type,
        /// then gives the version, the access kind, optional limits, a value pattern and a range
        /// string; the declared type matches the backing field, here ushort.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// dn and rn are the only entries given the two numeric arguments 0 and 256 where the
        /// others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktAvgMeta = new AciPropertyMeta("DropPktAvg", "dropPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktCumMeta = new AciPropertyMeta("DropPktCum", "dropPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktMaxMeta = new AciPropertyMeta("DropPktMax", "dropPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktMinMeta = new AciPropertyMeta("DropPktMin", "dropPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPerMeta = new AciPropertyMeta("DropPktPer", "dropPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageAvgMeta = new AciPropertyMeta("DropPktPercentageAvg", "dropPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageMaxMeta = new AciPropertyMeta("DropPktPercentageMax", "dropPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageMinMeta = new AciPropertyMeta("DropPktPercentageMin", "dropPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageSpctMeta = new AciPropertyMeta("DropPktPercentageSpct", "dropPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list drawn from one fixed set of names: up to 57
        /// names each followed by a comma, then at most one more, so at most 58 names in all.
        /// </summary>
        public static readonly AciPropertyMeta DropPktPercentageThrMeta = new AciPropertyMeta("DropPktPercentageThr", "dropPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktPercentageTrMeta = new AciPropertyMeta("DropPktPercentageTr", "dropPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktRateMeta = new AciPropertyMeta("DropPktRate", "dropPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktSpctMeta = new AciPropertyMeta("DropPktSpct", "dropPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same threshold pattern as DropPktPercentageThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta DropPktThrMeta = new AciPropertyMeta("DropPktThr", "dropPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPktTrMeta = new AciPropertyMeta("DropPktTr", "dropPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktAvgMeta = new AciPropertyMeta("ExcessPktAvg", "excessPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktCumMeta = new AciPropertyMeta("ExcessPktCum", "excessPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktMaxMeta = new AciPropertyMeta("ExcessPktMax", "excessPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktMinMeta = new AciPropertyMeta("ExcessPktMin", "excessPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPerMeta = new AciPropertyMeta("ExcessPktPer", "excessPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageAvgMeta = new AciPropertyMeta("ExcessPktPercentageAvg", "excessPktPercentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageMaxMeta = new AciPropertyMeta("ExcessPktPercentageMax", "excessPktPercentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageMinMeta = new AciPropertyMeta("ExcessPktPercentageMin", "excessPktPercentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageSpctMeta = new AciPropertyMeta("ExcessPktPercentageSpct", "excessPktPercentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same threshold pattern as DropPktPercentageThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta ExcessPktPercentageThrMeta = new AciPropertyMeta("ExcessPktPercentageThr", "excessPktPercentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktPercentageTrMeta = new AciPropertyMeta("ExcessPktPercentageTr", "excessPktPercentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktRateMeta = new AciPropertyMeta("ExcessPktRate", "excessPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktSpctMeta = new AciPropertyMeta("ExcessPktSpct", "excessPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same threshold pattern as DropPktPercentageThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta ExcessPktThrMeta = new AciPropertyMeta("ExcessPktThr", "excessPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta ExcessPktTrMeta = new AciPropertyMeta("ExcessPktTr", "excessPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// index is the only entry with AccessType.Naming, and it is the field that both MakeRn and
        /// Meta's rn pattern use.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to
        /// 23, minutes and seconds 00 to 59, an optional three-digit fraction after a dot, and an
        /// optional offset that must start with '+'. ModTs alone passes defaultValue and never in
        /// the array that the other entries leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, without the two named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, without the two named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only entry marked ReadWrite; its pattern allows up to three
        /// comma-separated values drawn from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Ties the class together: the C# name, the XML element name WriteXml uses, an rn pattern
        /// matching MakeRn, the version, OutputOnly access, the admin privilege, and the property
        /// metas in the same alphabetical order as WriteXml's attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcDropExcessHist1mo", "fabricAcDropExcessHist1mo", "HDfabricAcDropExcess1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin", }, new AciPropertyMeta[] { CntMeta, DnMeta, DropPktAvgMeta, DropPktCumMeta, DropPktMaxMeta, DropPktMinMeta, DropPktPerMeta, DropPktPercentageAvgMeta, DropPktPercentageMaxMeta, DropPktPercentageMinMeta, DropPktPercentageSpctMeta, DropPktPercentageThrMeta, DropPktPercentageTrMeta, DropPktRateMeta, DropPktSpctMeta, DropPktThrMeta, DropPktTrMeta, ExcessPktAvgMeta, ExcessPktCumMeta, ExcessPktMaxMeta, ExcessPktMinMeta, ExcessPktPerMeta, ExcessPktPercentageAvgMeta, ExcessPktPercentageMaxMeta, ExcessPktPercentageMinMeta, ExcessPktPercentageSpctMeta, ExcessPktPercentageThrMeta, ExcessPktPercentageTrMeta, ExcessPktRateMeta, ExcessPktSpctMeta, ExcessPktThrMeta, ExcessPktTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    }
}
