/*
 * Holds one set of ingress byte statistics, split into flood, multicast and unicast groups, and
 * moves it between XML and typed fields. LoadFromXml starts on the element's start tag and walks
 * its attributes. It converts each known attribute into its field with XmlConvert and keeps
 * unknown or unconvertible ones in xtraProperty. It then builds one child through ClassFactory for
 * each nested element and loads that child recursively. WriteXml emits the same attributes,
 * followed by the children, but only under the All option, and skips the whole element for a Dirty
 * pass on a clean object. The static meta fields record each property's name, XML name, type and
 * access, and Meta gathers them for the class.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// Derives from ManagedObject, whose inherited members dn, rn, status, child, xtraProperty and
	/// dirtyMask0 are read and written here without being declared in this class.
	/// </summary>
	public class EqptIngrBytes1mo : ManagedObject
	{
		/// <summary>
		/// Kept as the raw attribute string. It is the only field here with no AciPropertyMeta in
		/// Meta, yet both LoadFromXml and WriteXml still carry it.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Parsed and written as an unsigned 16-bit value, so the attribute accepts 0 to 65535;
		/// 65536 already makes ToUInt16 throw.
		/// </summary>
		private System.UInt16 cnt;
		/// <summary>
		/// The flood group runs from here to floodTrBase and has twelve fields: eight UInt64
		/// counters, one double rate, a UInt16, a threshold string and one Int64. Unlike the
		/// multicast and unicast groups, it has no RateAvg, RateMax or other Rate sub-fields.
		/// </summary>
		private System.UInt64 floodAvg;
		private System.UInt64 floodBase;
		private System.UInt64 floodCum;
		private System.UInt64 floodLast;
		private System.UInt64 floodMax;
		private System.UInt64 floodMin;
		private System.UInt64 floodPer;
		private double floodRate;
		private System.UInt16 floodSpct;
		private string floodThr;
		/// <summary>
		/// floodTr, multicastTr and unicastTr are the only signed integer fields, so an XML value
		/// of -5 loads here through ToInt64, while the same text on any UInt64 field makes ToUInt64
		/// throw.
		/// </summary>
		private System.Int64 floodTr;
		private System.UInt64 floodTrBase;
		/// <summary>
		/// Parsed with ToUInt32, so it takes 0 to 4294967295: wider than the UInt16 fields and
		/// narrower than the UInt64 counters.
		/// </summary>
		private System.UInt32 lastCollOffset;
		/// <summary>
		/// modTs, repIntvStart and repIntvEnd are stored exactly as read; nothing here parses them,
		/// so the pattern in their metadata is the only statement of their format.
		/// </summary>
		private string modTs;
		/// <summary>
		/// The multicast group runs from here to multicastTrBase and has twenty-one fields. It has
		/// the same twelve kinds as the flood group, plus nine Rate fields: RateAvg, RateLast,
		/// RateMax, RateMin, RateSpct, RateThr, RateTr, RateTrBase and RateTtl.
		/// </summary>
		private System.UInt64 multicastAvg;
		private System.UInt64 multicastBase;
		private System.UInt64 multicastCum;
		private System.UInt64 multicastLast;
		private System.UInt64 multicastMax;
		private System.UInt64 multicastMin;
		private System.UInt64 multicastPer;
		private double multicastRate;
		private double multicastRateAvg;
		private double multicastRateLast;
		private double multicastRateMax;
		private double multicastRateMin;
		private System.UInt16 multicastRateSpct;
		private string multicastRateThr;
		/// <summary>
		/// A double, unlike the Int64 multicastTr, so it can carry both fractions and negative
		/// values.
		/// </summary>
		private double multicastRateTr;
		private double multicastRateTrBase;
		private double multicastRateTtl;
		private System.UInt16 multicastSpct;
		private string multicastThr;
		private System.Int64 multicastTr;
		private System.UInt64 multicastTrBase;
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The unicast group mirrors the multicast group field for field, twenty-one fields ending
		/// at unicastTrBase, with the same types in the same positions.
		/// </summary>
		private System.UInt64 unicastAvg;
		private System.UInt64 unicastBase;
		private System.UInt64 unicastCum;
		private System.UInt64 unicastLast;
		private System.UInt64 unicastMax;
		private System.UInt64 unicastMin;
		private System.UInt64 unicastPer;
		private double unicastRate;
		private double unicastRateAvg;
		private double unicastRateLast;
		private double unicastRateMax;
		private double unicastRateMin;
		private System.UInt16 unicastRateSpct;
		private string unicastRateThr;
		private double unicastRateTr;
		private double unicastRateTrBase;
		private double unicastRateTtl;
		private System.UInt16 unicastSpct;
		private string unicastThr;
		private System.Int64 unicastTr;
		private System.UInt64 unicastTrBase;

		/// <summary>
		/// MarkDirty copies this value into dirtyMask0; 15u is the value with its four lowest bits
		/// set.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Creates a detached instance whose counters are all zero and whose strings are all null
		/// until LoadFromXml assigns them.
		/// </summary>
		public EqptIngrBytes1mo()
		: base()
		{
		}

		/// <summary>
		/// Links the new object into a parent in both directions: it records pMo as its parent
		/// first, then registers itself with pMo.AddManagedObject. pMo is dereferenced directly, so
		/// it must not be null.
		/// </summary>
		public EqptIngrBytes1mo(ManagedObject pMo)
		: base()
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty()
		{
			// Assigns rather than ORs, so dirtyMask0 ends up exactly 15, and any bits previously
			// set outside FLD_MASK0 are cleared.
			dirtyMask0 = FLD_MASK0;
		}

		// Accessing the properties of the object

		protected internal string ChildAction
		{
			// ChildAction is protected internal, so code outside the assembly reaches it only from
			// derived types; like every property in this class, it has no setter.
			get
			{
				return this.childAction;
			}
		}

		/// <summary>
		/// Like every property below, Cnt only returns its field. Values change only when
		/// LoadFromXml assigns them, and an attribute absent from the XML leaves 0 or null.
		/// </summary>
		public System.UInt16 Cnt 
		{
			get
			{
				return this.cnt;
			}
		}

		/// <summary>
		/// The flood properties from here to FloodTrBase expose stored values unchanged. No
		/// property computes from another, so FloodAvg is whatever the floodAvg attribute held, not
		/// a result derived from FloodCum and Cnt.
		/// </summary>
		public System.UInt64 FloodAvg 
		{
			get
			{
				return this.floodAvg;
			}
		}

		public System.UInt64 FloodBase 
		{
			get
			{
				return this.floodBase;
			}
		}

		public System.UInt64 FloodCum 
		{
			get
			{
				return this.floodCum;
			}
		}

		public System.UInt64 FloodLast 
		{
			get
			{
				return this.floodLast;
			}
		}

		public System.UInt64 FloodMax 
		{
			get
			{
				return this.floodMax;
			}
		}

		public System.UInt64 FloodMin 
		{
			get
			{
				return this.floodMin;
			}
		}

		public System.UInt64 FloodPer 
		{
			get
			{
				return this.floodPer;
			}
		}

		public double FloodRate 
		{
			get
			{
				return this.floodRate;
			}
		}

		public System.UInt16 FloodSpct 
		{
			get
			{
				return this.floodSpct;
			}
		}

		/// <summary>
		/// Threshold warnings.
		/// </summary>
		public string FloodThr 
		{
			// Returns the comma-joined string exactly as loaded, for example maxCrit,avgWarn; it
			// is never split into separate entries.
			get
			{
				return this.floodThr;
			}
		}

		/// <summary>
		/// Signed, so a negative value such as -5 survives a load and write round trip, while the
		/// other flood integers are unsigned.
		/// </summary>
		public System.Int64 FloodTr 
		{
			get
			{
				return this.floodTr;
			}
		}

		public System.UInt64 FloodTrBase 
		{
			get
			{
				return this.floodTrBase;
			}
		}

		public System.UInt32 LastCollOffset 
		{
			get
			{
				return this.lastCollOffset;
			}
		}

		/// <summary>
		/// Returns the modTs text unparsed, or null if the XML had no modTs attribute.
		/// </summary>
		public string ModTs 
		{
			get
			{
				return this.modTs;
			}
		}

		/// <summary>
		/// The multicast properties from here to MulticastTrBase are plain reads. The Rate values
		/// are stored separately and are not derived from the integer counters.
		/// </summary>
		public System.UInt64 MulticastAvg 
		{
			get
			{
				return this.multicastAvg;
			}
		}

		public System.UInt64 MulticastBase 
		{
			get
			{
				return this.multicastBase;
			}
		}

		public System.UInt64 MulticastCum 
		{
			get
			{
				return this.multicastCum;
			}
		}

		public System.UInt64 MulticastLast 
		{
			get
			{
				return this.multicastLast;
			}
		}

		public System.UInt64 MulticastMax 
		{
			get
			{
				return this.multicastMax;
			}
		}

		public System.UInt64 MulticastMin 
		{
			get
			{
				return this.multicastMin;
			}
		}

		public System.UInt64 MulticastPer 
		{
			get
			{
				return this.multicastPer;
			}
		}

		/// <summary>
		/// MulticastRate and the MulticastRate doubles that follow are independent fields, each
		/// filled from its own attribute.
		/// </summary>
		public double MulticastRate 
		{
			get
			{
				return this.multicastRate;
			}
		}

		public double MulticastRateAvg 
		{
			get
			{
				return this.multicastRateAvg;
			}
		}

		public double MulticastRateLast 
		{
			get
			{
				return this.multicastRateLast;
			}
		}

		public double MulticastRateMax 
		{
			get
			{
				return this.multicastRateMax;
			}
		}

		public double MulticastRateMin 
		{
			get
			{
				return this.multicastRateMin;
			}
		}

		public System.UInt16 MulticastRateSpct 
		{
			get
			{
				return this.multicastRateSpct;
			}
		}

		/// <summary>
		/// Threshold warnings.
		/// </summary>
		public string MulticastRateThr 
		{
			get
			{
				return this.multicastRateThr;
			}
		}

		public double MulticastRateTr 
		{
			get
			{
				return this.multicastRateTr;
			}
		}

		public double MulticastRateTrBase 
		{
			get
			{
				return this.multicastRateTrBase;
			}
		}

		public double MulticastRateTtl 
		{
			get
			{
				return this.multicastRateTtl;
			}
		}

		public System.UInt16 MulticastSpct 
		{
			get
			{
				return this.multicastSpct;
			}
		}

		/// <summary>
		/// Threshold warnings.
		/// </summary>
		public string MulticastThr 
		{
			get
			{
				return this.multicastThr;
			}
		}

		public System.Int64 MulticastTr 
		{
			get
			{
				return this.multicastTr;
			}
		}

		public System.UInt64 MulticastTrBase 
		{
			get
			{
				return this.multicastTrBase;
			}
		}

		/// <summary>
		/// RepIntvEnd and RepIntvStart are both plain strings, and nothing here checks how one
		/// relates to the other.
		/// </summary>
		public string RepIntvEnd 
		{
			get
			{
				return this.repIntvEnd;
			}
		}

		public string RepIntvStart 
		{
			get
			{
				return this.repIntvStart;
			}
		}

		/// <summary>
		/// The unicast properties repeat the multicast set one to one and read the unicast fields.
		/// </summary>
		public System.UInt64 UnicastAvg 
		{
			get
			{
				return this.unicastAvg;
			}
		}

		public System.UInt64 UnicastBase 
		{
			get
			{
				return this.unicastBase;
			}
		}

		public System.UInt64 UnicastCum 
		{
			get
			{
				return this.unicastCum;
			}
		}

		public System.UInt64 UnicastLast 
		{
			get
			{
				return this.unicastLast;
			}
		}

		public System.UInt64 UnicastMax 
		{
			get
			{
				return this.unicastMax;
			}
		}

		public System.UInt64 UnicastMin 
		{
			get
			{
				return this.unicastMin;
			}
		}

		public System.UInt64 UnicastPer 
		{
			get
			{
				return this.unicastPer;
			}
		}

		public double UnicastRate 
		{
			get
			{
				return this.unicastRate;
			}
		}

		public double UnicastRateAvg 
		{
			get
			{
				return this.unicastRateAvg;
			}
		}

		public double UnicastRateLast 
		{
			get
			{
				return this.unicastRateLast;
			}
		}

		public double UnicastRateMax 
		{
			get
			{
				return this.unicastRateMax;
			}
		}

		public double UnicastRateMin 
		{
			get
			{
				return this.unicastRateMin;
			}
		}

		public System.UInt16 UnicastRateSpct 
		{
			get
			{
				return this.unicastRateSpct;
			}
		}

		/// <summary>
		/// Threshold warnings.
		/// </summary>
		public string UnicastRateThr 
		{
			get
			{
				return this.unicastRateThr;
			}
		}

		public double UnicastRateTr 
		{
			get
			{
				return this.unicastRateTr;
			}
		}

		public double UnicastRateTrBase 
		{
			get
			{
				return this.unicastRateTrBase;
			}
		}

		public double UnicastRateTtl 
		{
			get
			{
				return this.unicastRateTtl;
			}
		}

		public System.UInt16 UnicastSpct 
		{
			get
			{
				return this.unicastSpct;
			}
		}

		/// <summary>
		/// Threshold warnings.
		/// </summary>
		public string UnicastThr 
		{
			get
			{
				return this.unicastThr;
			}
		}

		public System.Int64 UnicastTr 
		{
			get
			{
				return this.unicastTr;
			}
		}

		public System.UInt64 UnicastTrBase 
		{
			get
			{
				return this.unicastTrBase;
			}
		}


		/// <summary>
		/// Only appends mo to the child list. Unlike the parent-taking constructor, it does not
		/// call SetParentManagedObject, so mo's parent link is left as it was.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		// Write object into an XML writer

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			// Supplies eqptIngrBytes1mo as the element name, the same XML name that Meta declares,
			// so default output uses the class's own tag.
			WriteXml(w, "eqptIngrBytes1mo", option);
		}

		/// <summary>
		/// A Dirty pass on an object that is not dirty writes nothing at all: no empty element and
		/// no children. Otherwise the element is opened, its attributes are written only under All,
		/// the children follow, and the element is closed.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// don't serialize if not dirty
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}

			w.WriteStartElement(localName);
			// Each attribute sits behind its own All test, so under Dirty or any other option none
			// of these blocks run and the element has no attributes of its own.
			if (option == WriteXmlOption.All)
			{
				// String attributes such as childAction pass the field through unconverted, so a
				// field left null by a missing input attribute reaches WriteAttributeString as
				// null.
				w.WriteAttributeString("childAction", childAction);
			}

			if (option == WriteXmlOption.All)
			{
				// XmlConvert formats with the invariant culture, so numbers never pick up
				// locale-specific separators; 1234 is written as 1234 on any machine.
				w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
			}

			if (option == WriteXmlOption.All)
			{
				// dn is written before rn, which is the order LoadFromXml needs when it derives an
				// empty rn from dn on reading the output back.
				w.WriteAttributeString("dn", dn);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(floodAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(floodBase));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(floodLast));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(floodMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(floodMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodThr", floodThr);
			}

			if (option == WriteXmlOption.All)
			{
				// Uses the Int64 overload, so a negative floodTr such as -5 is written with its
				// minus sign.
				w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(floodTrBase));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", modTs);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(multicastAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(multicastBase));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(multicastLast));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(multicastMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(multicastMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
			}

			if (option == WriteXmlOption.All)
			{
				// multicastRate and the Rate fields after it use the double overload; a
				// whole-number value such as 3.0 comes out as 3.
				w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRateAvg", System.Xml.XmlConvert.ToString(multicastRateAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRateLast", System.Xml.XmlConvert.ToString(multicastRateLast));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRateMax", System.Xml.XmlConvert.ToString(multicastRateMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRateMin", System.Xml.XmlConvert.ToString(multicastRateMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRateSpct", System.Xml.XmlConvert.ToString(multicastRateSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRateThr", multicastRateThr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRateTr", System.Xml.XmlConvert.ToString(multicastRateTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRateTrBase", System.Xml.XmlConvert.ToString(multicastRateTrBase));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastRateTtl", System.Xml.XmlConvert.ToString(multicastRateTtl));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastThr", multicastThr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(multicastTrBase));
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
				// Writes the stored rn unless rn is empty and dn is not; in that case it deletes
				// everything in dn up to the last slash that lies outside square brackets. The
				// balancing group pushes on each opening bracket and pops on each closing one, and
				// the conditional rejects any slash while a bracket is open. For dn a/b/x-[c/d]
				// the match is a/b/, so rn is x-[c/d]; a dn with no such slash is written whole.
				w.WriteAttributeString("rn", (!string.IsNullOrEmpty(rn) || string.IsNullOrEmpty(dn)) ? rn : Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""));
			}

			if (option == WriteXmlOption.All)
			{
				// status is an inherited field written like the other strings; StatusMeta is the
				// only meta marked ReadWrite.
				w.WriteAttributeString("status", status);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(unicastAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(unicastBase));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(unicastLast));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(unicastMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(unicastMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRateAvg", System.Xml.XmlConvert.ToString(unicastRateAvg));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRateLast", System.Xml.XmlConvert.ToString(unicastRateLast));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRateMax", System.Xml.XmlConvert.ToString(unicastRateMax));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRateMin", System.Xml.XmlConvert.ToString(unicastRateMin));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRateSpct", System.Xml.XmlConvert.ToString(unicastRateSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRateThr", unicastRateThr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRateTr", System.Xml.XmlConvert.ToString(unicastRateTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRateTrBase", System.Xml.XmlConvert.ToString(unicastRateTrBase));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastRateTtl", System.Xml.XmlConvert.ToString(unicastRateTtl));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastThr", unicastThr);
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
			}

			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(unicastTrBase));
			}
			// Children come after all of this element's attributes and before its end tag, because
			// an XmlWriter needs attributes before any child content. They get the same option, so
			// a Dirty pass reaches them whenever this element itself is dirty.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		// Read XML representation of the object

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null)
		{
			// Captured before MoveToNextAttribute moves the reader onto attribute nodes, where
			// IsEmptyElement reports false. Read later, it would make a self-closing element look
			// as if it had content. r must be on this element's start tag.
			bool isEmpty = r.IsEmptyElement;

			// The handle is set before any attribute or child is read, and the same handle is
			// passed to every child loaded below.
			SetHandle(Acihandle);
			// Attributes are taken in document order, and each one is converted inside its own
			// try, so a failure on one attribute does not stop the rest from loading.
			while (r.MoveToNextAttribute())
			{
				try
				{
					// The match on r.Name is exact and case-sensitive, so a name such as floodavg
					// goes to the default branch, not the floodAvg field.
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							// dn is assigned here, and the rn case below uses whatever dn holds
							// when rn is reached, so deriving rn from this dn needs dn to come
							// first among the attributes.
							this.dn = r.Value;
							break;
						case "floodAvg":
							this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "floodBase":
							this.floodBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "floodCum":
							this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "floodLast":
							this.floodLast = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "floodMax":
							this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "floodMin":
							this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "floodPer":
							this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "floodRate":
							this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "floodSpct":
							this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "floodThr":
							this.floodThr = r.Value;
							break;
						case "floodTr":
							this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "floodTrBase":
							this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "lastCollOffset":
							this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "multicastAvg":
							this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastBase":
							this.multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastCum":
							this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastLast":
							this.multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastMax":
							this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastMin":
							this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastPer":
							this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "multicastRate":
							this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "multicastRateAvg":
							this.multicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "multicastRateLast":
							this.multicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "multicastRateMax":
							this.multicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "multicastRateMin":
							this.multicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "multicastRateSpct":
							this.multicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "multicastRateThr":
							this.multicastRateThr = r.Value;
							break;
						case "multicastRateTr":
							this.multicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "multicastRateTrBase":
							this.multicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "multicastRateTtl":
							this.multicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "multicastSpct":
							this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "multicastThr":
							this.multicastThr = r.Value;
							break;
						case "multicastTr":
							this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "multicastTrBase":
							this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// Mirrors the writer's rule from the reading side. An empty rn with a
							// dn already loaded becomes the final top-level dn segment, so dn
							// a/b/x-[c/d] gives x-[c/d]; otherwise the attribute value is kept,
							// even when empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "unicastAvg":
							this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastBase":
							this.unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastCum":
							this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastLast":
							this.unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastMax":
							this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastMin":
							this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastPer":
							this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "unicastRate":
							this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "unicastRateAvg":
							this.unicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "unicastRateLast":
							this.unicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "unicastRateMax":
							this.unicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "unicastRateMin":
							this.unicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "unicastRateSpct":
							this.unicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "unicastRateThr":
							this.unicastRateThr = r.Value;
							break;
						case "unicastRateTr":
							this.unicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "unicastRateTrBase":
							this.unicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "unicastRateTtl":
							this.unicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
							break;
						case "unicastSpct":
							this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						case "unicastThr":
							this.unicastThr = r.Value;
							break;
						case "unicastTr":
							this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
							break;
						case "unicastTrBase":
							this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						default:
							// Unknown attribute names are kept rather than dropped, stored in
							// xtraProperty under the name Utils.FirstCharUpper returns. If this
							// Add throws, the catch below stores the same pair through the indexer
							// instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Any attribute whose value fails to convert, such as "abc" for a numeric
					// field or "70000" for a UInt16, lands in xtraProperty under its capitalised
					// name instead of aborting the load; the typed field keeps its previous value.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no end tag, so reading on would start
			// consuming nodes that belong to the parent.
			if (isEmpty) { return; }

			// Each Read advances one node, and the loop stops at the first end tag it meets. That
			// end tag is this element's own, because each child element is consumed to its end by
			// its recursive call.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) { return; }
				// Text, whitespace, comments and any other non-element nodes between children are
				// skipped.
				if (r.NodeType != System.Xml.XmlNodeType.Element) { continue; }

				// The element name selects the concrete type through ClassFactory. The child is
				// added to the list before it loads, so if its LoadFromXml throws, the partly
				// filled child stays in the list and the exception propagates, since nothing here
				// catches it.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				// The reader is shared, so the recursive call leaves r inside the child, and the
				// next Read in this loop moves past it.
				child.LoadFromXml(r, Acihandle);
			}
		}

		public string MakePDn()
		{
			// Returns the text None on every call, whatever dn holds; string.Format with no
			// placeholders and no arguments returns its format string.
			return string.Format("None");
		}

		/// <summary>
		/// Names admin as the only entry, the same privilege list Meta receives.
		/// </summary>
		public static string [] AccessPrivilege = new string [] {"admin"};
		/// <summary>
		/// Each meta gives the property name, XML attribute name and CLR type, then the version and
		/// access type. For Cnt the next three arguments are null. Dn and Rn put 0 and 256 in the
		/// first two of those, and the threshold, timestamp and Status metas put a pattern in the
		/// third.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new
			AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta DnMeta = new
			AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta FloodAvgMeta = new
			AciPropertyMeta("FloodAvg", "floodAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta FloodBaseMeta = new
			AciPropertyMeta("FloodBase", "floodBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta FloodCumMeta = new
			AciPropertyMeta("FloodCum", "floodCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta FloodLastMeta = new
			AciPropertyMeta("FloodLast", "floodLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta FloodMaxMeta = new
			AciPropertyMeta("FloodMax", "floodMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta FloodMinMeta = new
			AciPropertyMeta("FloodMin", "floodMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta FloodPerMeta = new
			AciPropertyMeta("FloodPer", "floodPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta FloodRateMeta = new
			AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta FloodSpctMeta = new
			AciPropertyMeta("FloodSpct", "floodSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		/// <summary>
		/// The pattern accepts a comma-separated list drawn from 58 names: up to 57 names each
		/// followed by a comma, then an optional final name, so a list can hold 58 names in all.
		/// For example, cumulativeWarn,maxCrit fits. The other Thr and RateThr metas below repeat
		/// this pattern.
		/// </summary>
		public static readonly AciPropertyMeta FloodThrMeta = new
			AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta FloodTrMeta = new
			AciPropertyMeta("FloodTr", "floodTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta FloodTrBaseMeta = new
			AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta LastCollOffsetMeta = new
			AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		/// <summary>
		/// The pattern describes a four-digit year, month, day, the letter T, hours, minutes and
		/// seconds, with optional three-digit fractional seconds and an optional +hh:mm offset.
		/// ModTs is the only meta here with a non-empty list, holding defaultValue and never.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new
			AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {"defaultValue","never"}, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastAvgMeta = new
			AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastBaseMeta = new
			AciPropertyMeta("MulticastBase", "multicastBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastCumMeta = new
			AciPropertyMeta("MulticastCum", "multicastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastLastMeta = new
			AciPropertyMeta("MulticastLast", "multicastLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastMaxMeta = new
			AciPropertyMeta("MulticastMax", "multicastMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastMinMeta = new
			AciPropertyMeta("MulticastMin", "multicastMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastPerMeta = new
			AciPropertyMeta("MulticastPer", "multicastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastRateMeta = new
			AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastRateAvgMeta = new
			AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastRateLastMeta = new
			AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastRateMaxMeta = new
			AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastRateMinMeta = new
			AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastRateSpctMeta = new
			AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastRateThrMeta = new
			AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastRateTrMeta = new
			AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new
			AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastRateTtlMeta = new
			AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastSpctMeta = new
			AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastThrMeta = new
			AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastTrMeta = new
			AciPropertyMeta("MulticastTr", "multicastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta MulticastTrBaseMeta = new
			AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		/// <summary>
		/// RepIntvEnd and RepIntvStart reuse the ModTs timestamp pattern, but with an empty list.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new
			AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta RepIntvStartMeta = new
			AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new
			AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string [] { "0-4294967295" });

		/// <summary>
		/// The only ReadWrite meta in this class. Its pattern allows up to three of created,
		/// modified and deleted separated by commas, for example created,modified.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new
			AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastAvgMeta = new
			AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastBaseMeta = new
			AciPropertyMeta("UnicastBase", "unicastBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastCumMeta = new
			AciPropertyMeta("UnicastCum", "unicastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastLastMeta = new
			AciPropertyMeta("UnicastLast", "unicastLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastMaxMeta = new
			AciPropertyMeta("UnicastMax", "unicastMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastMinMeta = new
			AciPropertyMeta("UnicastMin", "unicastMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastPerMeta = new
			AciPropertyMeta("UnicastPer", "unicastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastRateMeta = new
			AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastRateAvgMeta = new
			AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastRateLastMeta = new
			AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastRateMaxMeta = new
			AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastRateMinMeta = new
			AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastRateSpctMeta = new
			AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastRateThrMeta = new
			AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastRateTrMeta = new
			AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new
			AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastRateTtlMeta = new
			AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastSpctMeta = new
			AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastThrMeta = new
			AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastTrMeta = new
			AciPropertyMeta("UnicastTr", "unicastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		public static readonly AciPropertyMeta UnicastTrBaseMeta = new
			AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string [] { "0-4294967295" });

		/// <summary>
		/// Ties the class to the XML name eqptIngrBytes1mo that WriteXml uses and lists 62 property
		/// metas: 59 for the fields declared here (every field except childAction) plus Dn, Rn and
		/// Status for inherited members. The class access type is OutputOnly and the privilege list
		/// is admin.
		/// </summary>
		public static readonly AciMoMeta Meta = new
			AciMoMeta("EqptIngrBytes1mo", "eqptIngrBytes1mo", "CDeqptIngrBytes1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] { }, new string [] { "admin" }, new AciPropertyMeta [] {CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateLastMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastRateTrBaseMeta, MulticastRateTtlMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateLastMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastRateTrBaseMeta, UnicastRateTtlMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta}
			);

		private static Dictionary<string, int> propertyIndex;
	}

}
