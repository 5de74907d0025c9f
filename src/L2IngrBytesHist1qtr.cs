/*
 * Maps one XML element named l2IngrBytesHist1qtr to a managed object holding read-only values for
 * four groups (drop, flood, multicast, unicast), plus cnt, index, lastCollOffset, modTs and the
 * repIntvStart/repIntvEnd pair. LoadFromXml is the only code here that assigns the private fields.
 * It parses each attribute with XmlConvert into the matching field and puts unknown or unparsable
 * attributes in xtraProperty. It then builds one child object per nested element through
 * ClassFactory and recurses into each. WriteXml runs the other way, emitting the same attribute
 * names with XmlConvert formatting before handing off to childWriteXml, so loaded values can be
 * written back in a form LoadFromXml accepts. MakeRn derives the relative name from index, and the
 * static meta objects describe each property's type, access kind and pattern.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.Web;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property exposes a private field through a getter only, so nothing outside
    /// LoadFromXml changes the statistics through this class. Meta marks the class OutputOnly and
    /// every property ReadOnly, except index, which is Naming, and status, which is ReadWrite.
    /// </summary>
    public class L2IngrBytesHist1qtr : ManagedObject
    {
        /// <summary>
        /// Creates an unattached object with every field at its default: null for strings and zero
        /// for numbers. No parent link exists until one is made through the other constructor or
        /// the base class methods.
        /// </summary>
        public L2IngrBytesHist1qtr() {}
                                                                            
        /// <summary>
        /// Links the new object to pMo in both directions. It records pMo as this object's parent
        /// first, then registers this object in pMo's collection, so by the time pMo holds the
        /// child, the child already points back to pMo.
        /// </summary>
        public L2IngrBytesHist1qtr(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0 rather than adding bits to it, so any
        /// earlier mask state is discarded. WriteXml with WriteXmlOption.Dirty calls IsDirty before
        /// writing anything, and on a clean object it emits no element at all.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
                                    
        /// <summary>
        /// Visible only to derived types and this assembly. It is filled from the childAction
        /// attribute and written back only under WriteXmlOption.All. Unlike the other values, it
        /// has no entry in Meta's property list.
        /// </summary>
        protected internal  string ChildAction
        {
            get
            {
                return childAction;
            }
        }
        
		/// <summary>
		/// Read with XmlConvert.ToUInt16, so negative text or text above 65535 fails to parse. For
		/// example, cnt="70000" throws inside LoadFromXml. The raw text then goes to xtraProperty,
		/// and Cnt keeps its previous value, which is 0 on a new object.
		/// </summary>
		public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }
        
		/// <summary>
		/// The Avg, Cum, Max, Min and Per values of each group are ulong fields read with
		/// XmlConvert.ToUInt64. Negative or non-numeric attribute text leaves the field unchanged
		/// and is kept in xtraProperty instead.
		/// </summary>
		public ulong DropAvg
        {
            get
            {
                return dropAvg;
            }
        }
        
		public ulong DropCum
        {
            get
            {
                return dropCum;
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
        
		/// <summary>
		/// The four Rate values are the only double fields. XmlConvert reads and writes them in
		/// culture-invariant form, so 12.5 travels as "12.5" whatever the thread culture, and
		/// infinities and NaN round-trip as INF, -INF and NaN.
		/// </summary>
		public double DropRate
        {
            get
            {
                return dropRate;
            }
        }
        
		/// <summary>
		/// Each Spct value is a ushort, the same as cnt and index, so only 0 to 65535 parses.
		/// Anything else falls through to xtraProperty.
		/// </summary>
		public ushort DropSpct
        {
            get
            {
                return dropSpct;
            }
        }
        
		/// <summary>
		/// Kept as the raw attribute string. DropThrMeta's pattern describes a comma-separated list
		/// of names, but this class neither splits nor checks the text. It is written back exactly
		/// as it was read.
		/// </summary>
		public string DropThr
        {
            get
            {
                return dropThr;
            }
        }
        
		/// <summary>
		/// The Tr values are the only signed counters in each group. dropTr="-3" loads as -3 and is
		/// written back as "-3", while the same text on dropAvg would fail ToUInt64 and go to
		/// xtraProperty.
		/// </summary>
		public long DropTr
        {
            get
            {
                return dropTr;
            }
        }
        
		/// <summary>
		/// The flood group follows the drop group's layout exactly: five ulong values, a double
		/// rate, a ushort Spct, a string Thr and a signed Tr. Each is read and written under its
		/// own lower-case attribute name.
		/// </summary>
		public ulong FloodAvg
        {
            get
            {
                return floodAvg;
            }
        }
        
		public ulong FloodCum
        {
            get
            {
                return floodCum;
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
		/// Raw string, read and written unchanged. FloodThrMeta carries the same list pattern as
		/// DropThrMeta, and nothing here enforces it.
		/// </summary>
		public string FloodThr
        {
            get
            {
                return floodThr;
            }
        }
        
		public long FloodTr
        {
            get
            {
                return floodTr;
            }
        }
        
		/// <summary>
		/// IndexMeta marks this as the naming property, and MakeRn builds the relative name from
		/// it. Because the field is a ushort, an index attribute above 65535 is rejected during
		/// load. The old index then stays and still drives MakeRn.
		/// </summary>
		public ushort Index
        {
            get
            {
                return index;
            }
        }
        
		/// <summary>
		/// A uint read with XmlConvert.ToUInt32, so any value from 0 to 4294967295 loads. Negative
		/// text goes to xtraProperty.
		/// </summary>
		public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }
        
		/// <summary>
		/// Stored as the attribute text, not as a parsed time. ModTsMeta lists a timestamp pattern
		/// and the extra value "never", but LoadFromXml accepts any text, and WriteXml returns it
		/// unchanged.
		/// </summary>
		public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        
		/// <summary>
		/// The multicast group repeats the drop and flood layout with the same parsing: ulong Avg,
		/// Cum, Max, Min and Per, double Rate, ushort Spct, string Thr and long Tr.
		/// </summary>
		public ulong MulticastAvg
        {
            get
            {
                return multicastAvg;
            }
        }
        
		public ulong MulticastCum
        {
            get
            {
                return multicastCum;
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
        
		public string MulticastThr
        {
            get
            {
                return multicastThr;
            }
        }
        
		public long MulticastTr
        {
            get
            {
                return multicastTr;
            }
        }
        
		/// <summary>
		/// Kept as raw text, like RepIntvStart. Nothing here parses either value or checks that
		/// start precedes end.
		/// </summary>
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
		/// The unicast group completes the fourth copy of the same nine-value layout, with
		/// identical parse and write rules.
		/// </summary>
		public ulong UnicastAvg
        {
            get
            {
                return unicastAvg;
            }
        }
        
		public ulong UnicastCum
        {
            get
            {
                return unicastCum;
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
        
		public string UnicastThr
        {
            get
            {
                return unicastThr;
            }
        }
        
		public long UnicastTr
        {
            get
            {
                return unicastTr;
            }
        }
        

        /*<summary>
            Add child  to parent mo
        </summary>
        <item type="parameter">
            mo: one or more child managed object
        </item>*/
		public void AddChild(ManagedObject mo)
        {
            // Appends mo to the same child list that LoadFromXml fills from nested elements. It
            // makes no null or duplicate check and does not set mo's parent, unlike the
            // two-argument constructor, which links both ways.
            child.Add(mo);
        }
        
        

        /*<summary>
            Serializing the property into the xml format
        </summary>
        <item type="parameter">
            w: XmlWriter class object
        </item>
        <item type="parameter">
            option: WriteXmlOption class object for level of detail for render output
        </item>*/
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
			// Delegates with the fixed element name l2IngrBytesHist1qtr, which is the XML name
			// given to Meta. Callers needing a different element name use the overload below.
			WriteXml(w, "l2IngrBytesHist1qtr", option);
        }
        
        

        /*<summary>
            Overloaded WriteXml method could get start class name from input parameter.
        </summary>
        <item type="parameter">
            XmlWriter: w
        </item>
        <item type="parameter">
            WriteXmlOption: option
        </item>
        <item type="parameter">
            localName: class name of the mo(managed object)
        </item>*/
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With WriteXmlOption.Dirty, a clean object returns before opening its element. Its
            // children are therefore skipped as well, even if some of them are dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // From here the element is always opened. With any option other than All, none of the
            // attribute branches fire, so the element carries no attributes and holds only
            // whatever childWriteXml emits.
            w.WriteStartElement(localName);
				// Each attribute has its own All check, and attributes come out in alphabetical
				// order of name, the same order as the cases in LoadFromXml.
				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("childAction" , childAction);
                }

				if(option.Equals(WriteXmlOption.All))
                {
					// XmlConvert.ToString gives the invariant text that XmlConvert.ToUInt16
					// accepts on load, so cnt 42 is written as "42" and reads back as 42.
					w.WriteAttributeString("cnt" , XmlConvert.ToString(cnt));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					// dn is declared on the base object. It is written verbatim here and also
					// feeds the rn fallback further down.
					w.WriteAttributeString("dn" , dn);
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("dropAvg" , XmlConvert.ToString(dropAvg));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("dropCum" , XmlConvert.ToString(dropCum));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("dropMax" , XmlConvert.ToString(dropMax));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("dropMin" , XmlConvert.ToString(dropMin));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("dropPer" , XmlConvert.ToString(dropPer));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("dropRate" , XmlConvert.ToString(dropRate));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("dropSpct" , XmlConvert.ToString(dropSpct));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("dropThr" , dropThr);
                }

				if(option.Equals(WriteXmlOption.All))
                {
					// Signed, so a negative dropTr such as -5 is written as "-5" and loads again
					// as -5.
					w.WriteAttributeString("dropTr" , XmlConvert.ToString(dropTr));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("floodAvg" , XmlConvert.ToString(floodAvg));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("floodCum" , XmlConvert.ToString(floodCum));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("floodMax" , XmlConvert.ToString(floodMax));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("floodMin" , XmlConvert.ToString(floodMin));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("floodPer" , XmlConvert.ToString(floodPer));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("floodRate" , XmlConvert.ToString(floodRate));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("floodSpct" , XmlConvert.ToString(floodSpct));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("floodThr" , floodThr);
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("floodTr" , XmlConvert.ToString(floodTr));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					// index is written as a plain number. Together with MakeRn's template, it is
					// what the relative name of this object is built from.
					w.WriteAttributeString("index" , XmlConvert.ToString(index));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("lastCollOffset" , XmlConvert.ToString(lastCollOffset));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					// modTs, repIntvEnd and repIntvStart are written exactly as they were read,
					// with no reformatting.
					w.WriteAttributeString("modTs" , modTs);
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("multicastAvg" , XmlConvert.ToString(multicastAvg));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("multicastCum" , XmlConvert.ToString(multicastCum));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("multicastMax" , XmlConvert.ToString(multicastMax));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("multicastMin" , XmlConvert.ToString(multicastMin));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("multicastPer" , XmlConvert.ToString(multicastPer));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("multicastRate" , XmlConvert.ToString(multicastRate));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("multicastSpct" , XmlConvert.ToString(multicastSpct));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("multicastThr" , multicastThr);
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("multicastTr" , XmlConvert.ToString(multicastTr));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("repIntvEnd" , repIntvEnd);
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("repIntvStart" , repIntvStart);
                }

				// Unlike the other string attributes, rn is computed when empty, so output carries
				// a relative name whenever dn is known. The bracket-balancing part of the pattern
				// means a slash inside square brackets is never treated as the separator.
				if(option.Equals(WriteXmlOption.All))
                {
					// When rn is empty and dn is set, the pattern strips everything up to the
					// last slash. For example, dn "x/y/HDl2IngrBytes1qtr-3" gives rn
					// "HDl2IngrBytes1qtr-3". A dn with no slash is written unchanged.
					w.WriteAttributeString("rn" , string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                }

				if(option.Equals(WriteXmlOption.All))
                {
					// status is written as held. StatusMeta is the only ReadWrite property meta
					// here, and its pattern allows a comma list of created, modified and deleted.
					w.WriteAttributeString("status" , status);
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("unicastAvg" , XmlConvert.ToString(unicastAvg));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("unicastCum" , XmlConvert.ToString(unicastCum));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("unicastMax" , XmlConvert.ToString(unicastMax));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("unicastMin" , XmlConvert.ToString(unicastMin));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("unicastPer" , XmlConvert.ToString(unicastPer));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("unicastRate" , XmlConvert.ToString(unicastRate));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("unicastSpct" , XmlConvert.ToString(unicastSpct));
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("unicastThr" , unicastThr);
                }

				if(option.Equals(WriteXmlOption.All))
                {
					w.WriteAttributeString("unicastTr" , XmlConvert.ToString(unicastTr));
                }

            // Children are written only after every attribute, because an XmlWriter rejects
            // attributes once element content has started. WriteEndElement then closes this
            // element around them.
            childWriteXml(w, option);
            w.WriteEndElement();
		}
		

        /*<summary>
            Deserialize the xml input into L2IngrBytesHist1qtr class object
        </summary>
        <item type="parameter">
            r: XmlReader class object
        </item>*/
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute. Reading it later would make a self-closing element
            // look as if it had content.
            bool isEmpty = r.IsEmptyElement;
			// The handle is set before any parsing and passed unchanged to every child's
			// LoadFromXml, so the whole loaded tree shares it. The default null is passed on in
			// the same way.
			SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed in its own try, so one bad value does not stop the
                // remaining attributes from loading.
                try
                {
                    // Matching is exact and case-sensitive. An attribute spelled Cnt instead of
                    // cnt reaches the default branch and goes to xtraProperty.
                    switch ((r.Name))
                    {
						case "childAction" :
							childAction = r.Value;
							break;
						case "cnt" :
							// XmlConvert.ToUInt16 throws on text such as "65536" or "abc". The
							// catch below then keeps the raw text, and cnt stays at its earlier
							// value.
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn" :
							// dn must be set before rn is handled. The rn fallback below reads dn
							// as it stands at that moment in the attribute loop.
							dn = r.Value;
							break;
						case "dropAvg" :
							dropAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropCum" :
							dropCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropMax" :
							dropMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropMin" :
							dropMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropPer" :
							dropPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "dropRate" :
							dropRate = XmlConvert.ToDouble(r.Value);
							break;
						case "dropSpct" :
							dropSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "dropThr" :
							dropThr = r.Value;
							break;
						case "dropTr" :
							// The Tr fields use the signed ToInt64, so negative text loads here.
							// The same text fails on the ulong fields of the group.
							dropTr = XmlConvert.ToInt64(r.Value);
							break;
						case "floodAvg" :
							floodAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "floodCum" :
							floodCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "floodMax" :
							floodMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "floodMin" :
							floodMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "floodPer" :
							floodPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "floodRate" :
							floodRate = XmlConvert.ToDouble(r.Value);
							break;
						case "floodSpct" :
							floodSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "floodThr" :
							floodThr = r.Value;
							break;
						case "floodTr" :
							floodTr = XmlConvert.ToInt64(r.Value);
							break;
						case "index" :
							// index="70000" overflows ushort and is caught. The object keeps its
							// old index, and MakeRn keeps producing the old suffix.
							index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset" :
							// Accepts any value from 0 to 4294967295. Values outside that range go
							// to xtraProperty through the catch.
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs" :
							// modTs is stored without checking it against ModTsMeta's pattern. Any
							// text is accepted here.
							modTs = r.Value;
							break;
						case "multicastAvg" :
							multicastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastCum" :
							multicastCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastMax" :
							multicastMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastMin" :
							multicastMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastPer" :
							multicastPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastRate" :
							multicastRate = XmlConvert.ToDouble(r.Value);
							break;
						case "multicastSpct" :
							multicastSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "multicastThr" :
							multicastThr = r.Value;
							break;
						case "multicastTr" :
							multicastTr = XmlConvert.ToInt64(r.Value);
							break;
						case "repIntvEnd" :
							repIntvEnd = r.Value;
							break;
						case "repIntvStart" :
							repIntvStart = r.Value;
							break;
						case "rn" :
							// The fallback uses dn only if dn is already non-empty at this point.
							// For a fresh object, that means the dn attribute came earlier in the
							// element. For example, dn "a/b-[x/y]" gives rn "b-[x/y]": cutting at
							// the inner slash would leave an open bracket, so the match backs off
							// to "a/".
							rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status" :
							// status is stored as given, without checking it against StatusMeta's
							// pattern.
							status = r.Value;
							break;
						case "unicastAvg" :
							unicastAvg = XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastCum" :
							unicastCum = XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastMax" :
							unicastMax = XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastMin" :
							unicastMin = XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastPer" :
							unicastPer = XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastRate" :
							unicastRate = XmlConvert.ToDouble(r.Value);
							break;
						case "unicastSpct" :
							unicastSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "unicastThr" :
							unicastThr = r.Value;
							break;
						case "unicastTr" :
							unicastTr = XmlConvert.ToInt64(r.Value);
							break;
                        default :
                            // Unrecognised attributes are kept in xtraProperty rather than
                            // dropped, so their text is not lost. If Add throws, the catch stores
                            // the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches any exception from parsing or from Add. Both FormatException and
                    // OverflowException from XmlConvert land here. The raw attribute text is
                    // stored, and the typed field keeps whatever value it held before.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children. Reading an element such as one with only a
            // cnt attribute ends here, right after the attribute loop.
            if (isEmpty)
                return;
            // The first Read moves from the last attribute to the element's first content node.
            // Each later Read continues after the subtree that the previous child consumed.
            while (r.Read())
            {
				// The first end tag met is this element's own, as long as each child's LoadFromXml
				// stops on its own end tag, as this method does.
				if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Whitespace, text and comment nodes between children are skipped. Only elements
                // create objects.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added to the list before its contents load. An exception inside its
                // LoadFromXml is not caught here, so it propagates and leaves a partly filled
                // child in the list.
                AciBase aciObj = ClassFactory.CreateObject(r.Name); child.Add(aciObj);
                aciObj.LoadFromXml(r, Acihandle);
            }
		}
		


        


        /*<summary>
            MakeRn is used to create Rn
        </summary>*/
		public override string MakeRn()
		{
			// Fills Meta's rn template with index. For example, index 3 gives
			// "HDl2IngrBytes1qtr-3", so two objects under one parent differ in rn only when their
			// index values differ.
			return string.Format("HDl2IngrBytes1qtr-{0}", index.ToString());
		}

        
        public string MakePDn()
        {
			// Returns the literal text None whatever the object's state. string.Format with no
			// placeholders returns its format string unchanged.
			return string.Format(@"None");
        }
        
        

        /*<summary>
            User privilege required for accessing the object
        </summary>*/
        public static string[] AccessPrivilege = {"admin"};

        /*<summary>
            This class contains property meta of property cnt            
        </summary>*/
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property dn            
        </summary>*/
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property dropAvg            
        </summary>*/
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property dropCum            
        </summary>*/
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property dropMax            
        </summary>*/
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property dropMin            
        </summary>*/
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property dropPer            
        </summary>*/
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property dropRate            
        </summary>*/
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property dropSpct            
        </summary>*/
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property dropThr            
        </summary>*/
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property dropTr            
        </summary>*/
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property floodAvg            
        </summary>*/
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property floodCum            
        </summary>*/
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property floodMax            
        </summary>*/
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property floodMin            
        </summary>*/
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property floodPer            
        </summary>*/
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property floodRate            
        </summary>*/
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property floodSpct            
        </summary>*/
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property floodThr            
        </summary>*/
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property floodTr            
        </summary>*/
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property index            
        </summary>*/
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property lastCollOffset            
        </summary>*/
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property modTs            
        </summary>*/
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue" , "never"},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property multicastAvg            
        </summary>*/
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property multicastCum            
        </summary>*/
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property multicastMax            
        </summary>*/
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property multicastMin            
        </summary>*/
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property multicastPer            
        </summary>*/
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property multicastRate            
        </summary>*/
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property multicastSpct            
        </summary>*/
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property multicastThr            
        </summary>*/
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property multicastTr            
        </summary>*/
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property repIntvEnd            
        </summary>*/
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property repIntvStart            
        </summary>*/
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property rn            
        </summary>*/
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property status            
        </summary>*/
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property unicastAvg            
        </summary>*/
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property unicastCum            
        </summary>*/
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property unicastMax            
        </summary>*/
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property unicastMin            
        </summary>*/
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property unicastPer            
        </summary>*/
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property unicastRate            
        </summary>*/
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property unicastSpct            
        </summary>*/
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property unicastThr            
        </summary>*/
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {},new string[] {"0-4294967295"}); 

        /*<summary>
            This class contains property meta of property unicastTr            
        </summary>*/
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long),_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}); 
        
        /*<summary>
            This class contains class meta of class L2IngrBytesHist1qtr
        </summary>*/
        public new static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesHist1qtr", "l2IngrBytesHist1qtr", "HDl2IngrBytes1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { },
		 new string[] { "admin" },
		 new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta}
		  );

        /// <summary>
        /// Only MarkDirty reads this constant in the code shown here. It is copied whole into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        /// <summary>
        /// Has no property meta, unlike every other value that WriteXml emits apart from dn, rn and
        /// status, which live on the base object.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Defaults to 0 until a cnt attribute parses. When the attribute is missing, WriteXml
        /// under All still writes "0".
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Start of the drop group. Five ulong values are followed by a double rate, a ushort Spct,
        /// a string Thr and a long Tr. The flood, multicast and unicast groups below repeat this
        /// exact layout.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Stays null when no dropThr attribute is read. The Thr fields are the only non-numeric
        /// values inside the four groups.
        /// </summary>
        private string dropThr;
        private long dropTr;
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// The naming value, used by MakeRn. Its ushort type bounds every generated relative name
        /// suffix to 0 through 65535.
        /// </summary>
        private ushort index;
        /// <summary>
        /// The only uint field. It accepts a wider range than cnt and index.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Raw timestamp text, or null if no modTs attribute was loaded.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        /// <summary>
        /// repIntvEnd and repIntvStart remain unparsed strings. Comparing them requires parsing
        /// outside this class.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;

        private static System.Collections.Generic.Dictionary<string, int> propertyIndex = null;
    }
    
}
