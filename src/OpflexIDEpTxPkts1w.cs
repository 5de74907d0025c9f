using System;
using System.Xml;
using System.Xml.XPath;
using System.Text.RegularExpressions;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
	/// <summary>
	/// Statistics object for one endpoint's weekly transmit packets. Its values are read from XML
	/// and written back, and its static metadata describes each property.
	/// </summary>
	public class OpflexIDEpTxPkts1w : ManagedObject 
	{
		private string childAction;
		private ushort cnt;
		private ulong dropAvg;
		private ulong dropBase;
		private ulong dropCum;
		private ulong dropLast;
		private ulong dropMax;
		private ulong dropMin;
		private ulong dropPer;
		private double dropRate;
		private ushort dropSpct;
		private string dropThr;
		private long dropTr;
		private ulong dropTrBase;
		private uint lastCollOffset;
		private ulong mcastAvg;
		private ulong mcastBase;
		private ulong mcastCum;
		private ulong mcastLast;
		private ulong mcastMax;
		private ulong mcastMin;
		private ulong mcastPer;
		private double mcastRate;
		private ushort mcastSpct;
		private string mcastThr;
		private long mcastTr;
		private ulong mcastTrBase;
		private string modTs;
		private ulong pktsAvg;
		private ulong pktsBase;
		private ulong pktsCum;
		private ulong pktsLast;
		private ulong pktsMax;
		private ulong pktsMin;
		private ulong pktsPer;
		private double pktsRate;
		private ushort pktsSpct;
		private string pktsThr;
		private long pktsTr;
		private ulong pktsTrBase;
		private string repIntvEnd;
		private string repIntvStart;
		private ulong ucastAvg;
		private ulong ucastBase;
		private ulong ucastCum;
		private ulong ucastLast;
		private ulong ucastMax;
		private ulong ucastMin;
		private ulong ucastPer;
		private double ucastRate;
		private ushort ucastSpct;
		private string ucastThr;
		private long ucastTr;
		private ulong ucastTrBase;
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Parameterless constructor for building the object from XML, with no parent link.
		/// </summary>
		public OpflexIDEpTxPkts1w() { }

		/// <summary>
		/// Links both ways: this object records its parent, and the parent adds this object to its
		/// own children.
		/// </summary>
		public OpflexIDEpTxPkts1w (ManagedObject pMo)
		{
			SetParentManagedObject (pMo);
			pMo.AddManagedObject (this);
		}



		/// <summary>
		/// 15u is binary 1111, so this sets the four lowest bits of the first dirty mask.
		/// </summary>
		public override void MarkDirty(){ dirtyMask0 = FLD_MASK0; }
		
		// Property properties 
	

		/// <summary>
		/// A field that indicicates the child action that is to be performed for the specific element in the list of multiple objects.
		/// <para> 
		/// Type: <see cref="string" />
		/// </para>
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		
		/// <summary>
		/// Count of 5 minute sample
		/// <para> 
		/// Type: <see cref="ushort" />
		/// </para>
		/// </summary>
		public ushort Cnt { get { return cnt; } }
		
		/// <summary>
		/// 1min transmit Pkts earned
		/// Recuring events in a day 
		/// Criticality: <code>reading-recovering_count</code>
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong DropAvg { get { return dropAvg; } }
		
		/// <summary>
		/// Base amount of bytes received in the sampling period
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong DropBase { get { return dropBase; } }
		
		/// <summary>
		/// Amount of bytes received from the starting boot
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong DropCum { get { return dropCum; } }
		
		/// <summary>
		/// Sample of bytes received
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong DropLast { get { return dropLast; } }
		
		/// <summary>
		/// Maximum recorded pkts received
		/// Criticality: <code>cumulative_counter</code>
		/// Oppurtunistic in a day 
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong DropMax { get { return dropMax; } }
		
		/// <summary>
		/// Minimum recorded pkts received
		/// Criticality: <code>cumulative_counter</code>
		/// Oppurtunistic in a day 
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong DropMin { get { return dropMin; } }
		
		/// <summary>
		/// Periodic Bytes received
		/// Criticality: <code>reading-recovering_counter</code>
		/// Recuring events in a day 
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong DropPer { get { return dropPer; } }
		
		/// <summary>
		/// Rate of pkts per second includes drops and bcasts
		/// <para> 
		/// Type: <see cref="double" />
		/// </para>
		/// </summary>
		public double DropRate { get { return dropRate; } }
		
		/// <summary>
		/// 100 * number of times the rate of change was outside the sampling interval / total
		/// <para> 
		/// Type: <see cref="ushort" />
		/// </para>
		/// </summary>
		public ushort DropSpct { get { return dropSpct; } }
		
		/// <summary>
		/// Represents the current thresholds in effect for the referenced property in the format:
		/// rule: [normal-lo:normal-hi][warn-lo:warn-hi][crit-lo:crit-hi][major-lo:major-hi][minor-lo:minor-hi]
		/// <para> 
		/// Type: <see cref="string" />
		/// </para>
		/// </summary>
		public string DropThr { get { return dropThr; } }
		
		/// <summary>
		/// Trend Sample of received bytes
		/// Criticality: <code>trendings</code>
		/// Continous trending input of data 
		/// <para> 
		/// Type: <see cref="long" />
		/// </para>
		/// </summary>
		public long DropTr { get { return dropTr; } }
		
		/// <summary>
		/// Baseline counter for the trend
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong DropTrBase { get { return dropTrBase; } }
		
		/// <summary>
		/// Timer offset which indicates when this object was last updated by the system
		/// <para> 
		/// Type: <see cref="uint" />
		/// </para>
		/// </summary>
		public uint LastCollOffset { get { return lastCollOffset; } }
		
		/// <summary>
		/// 1min transmit Pkts earned
		/// Recuring events in a day 
		/// Criticality: <code>reading-recovering_count</code>
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong McastAvg { get { return mcastAvg; } }
		
		/// <summary>
		/// Base amount of bytes received in the sampling period
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong McastBase { get { return mcastBase; } }
		
		/// <summary>
		/// Amount of bytes received from the starting boot
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong McastCum { get { return mcastCum; } }
		
		/// <summary>
		/// Sample of bytes received
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong McastLast { get { return mcastLast; } }
		
		/// <summary>
		/// Maximum recorded pkts received
		/// Criticality: <code>cumulative_counter</code>
		/// Oppurtunistic in a day 
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong McastMax { get { return mcastMax; } }
		
		/// <summary>
		/// Minimum recorded pkts received
		/// Criticality: <code>cumulative_counter</code>
		/// Oppurtunistic in a day 
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong McastMin { get { return mcastMin; } }
		
		/// <summary>
		/// Periodic Bytes received
		/// Criticality: <code>reading-recovering_counter</code>
		/// Recuring events in a day 
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong McastPer { get { return mcastPer; } }
		
		/// <summary>
		/// Rate of pkts per second includes drops and bcasts
		/// <para> 
		/// Type: <see cref="double" />
		/// </para>
		/// </summary>
		public double McastRate { get { return mcastRate; } }
		
		/// <summary>
		/// 100 * number of times the rate of change was outside the sampling interval / total
		/// <para> 
		/// Type: <see cref="ushort" />
		/// </para>
		/// </summary>
		public ushort McastSpct { get { return mcastSpct; } }
		
		/// <summary>
		/// Represents the current thresholds in effect for the referenced property in the format:
		/// rule: [normal-lo:normal-hi][warn-lo:warn-hi][crit-lo:crit-hi][major-lo:major-hi][minor-lo:minor-hi]
		/// <para> 
		/// Type: <see cref="string" />
		/// </para>
		/// </summary>
		public string McastThr { get { return mcastThr; } }
		
		/// <summary>
		/// Trend Sample of received bytes
		/// Criticality: <code>trendings</code>
		/// Continous trending input of data 
		/// <para> 
		/// Type: <see cref="long" />
		/// </para>
		/// </summary>
		public long McastTr { get { return mcastTr; } }
		
		/// <summary>
		/// Baseline counter for the trend
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong McastTrBase { get { return mcastTrBase; } }
		
		/// <summary>
		/// This indicates the timestamp of when the epoch mutable properties of this managed object were last written, or deleted and recreated.
		/// Should not be written to be set to default as this is not a persistent value.
		/// <para> 
		/// Type: <see cref="string" />
		/// </para>
		/// </summary>
		public string ModTs { get { return modTs; } }
		
		/// <summary>
		/// 1min Tx packet average
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong PktsAvg { get { return pktsAvg; } }
		
		/// <summary>
		/// Base amount of packets transmitted in the sampling period
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong PktsBase { get { return pktsBase; } }
		
		/// <summary>
		/// Amount of packets transmitted from the starting boot of the managed object
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong PktsCum { get { return pktsCum; } }
		
		/// <summary>
		/// Sample of packets transmitted
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong PktsLast { get { return pktsLast; } }
		
		/// <summary>
		/// Maximum recorded Tx pkts
		/// Criticality: <code>cumulative_counter</code>
		/// Oppurtunistic in a day 
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong PktsMax { get { return pktsMax; } }
		
		/// <summary>
		/// Minimum recorded Tx pkts
		/// Criticality: <code>cumulative_counter</code>
		/// Oppurtunistic in a day 
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong PktsMin { get { return pktsMin; } }
		
		/// <summary>
		/// Represents the maximum Periodic Packets transmitted in the 5 minute window
		/// Periodic Sample is a 1-min average of the last sample in the past 5 minutes
		/// Periodic maximum is the maximum of the 1-min samples
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong PktsPer { get { return pktsPer; } }
		
		/// <summary>
		/// Rate of change of TX pkts per second
		/// <para> 
		/// Type: <see cref="double" />
		/// </para>
		/// </summary>
		public double PktsRate { get { return pktsRate; } }
		
		/// <summary>
		/// 100 * 5-min Sample consisting of in-rng samples
		/// <para> 
		/// Type: <see cref="ushort" />
		/// </para>
		/// </summary>
		public ushort PktsSpct { get { return pktsSpct; } }
		
		/// <summary>
		/// Represents the current thresholds in effect for the referenced property in the format:
		/// rule: [normal-lo:normal-hi][warn-lo:warn-hi][crit-lo:crit-hi][major-lo:major-hi][minor-lo:minor-hi]
		/// <para> 
		/// Type: <see cref="string" />
		/// </para>
		/// </summary>
		public string PktsThr { get { return pktsThr; } }
		
		/// <summary>
		/// Represents the Long term trending in packets transmitted
		/// <para> 
		/// Type: <see cref="long" />
		/// </para>
		/// </summary>
		public long PktsTr { get { return pktsTr; } }
		
		/// <summary>
		/// Initial bytes received in the period
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong PktsTrBase { get { return pktsTrBase; } }
		
		/// <summary>
		/// Represents the ending time of the time period during which the logical record has cumulated statistics.
		/// <para> 
		/// Type: <see cref="string" />
		/// </para>
		/// </summary>
		public string RepIntvEnd { get { return repIntvEnd; } }
		
		/// <summary>
		/// Represents the starting time of the time period during which the logical record has cumulated statistics.
		/// <para> 
		/// Type: <see cref="string" />
		/// </para>
		/// </summary>
		public string RepIntvStart { get { return repIntvStart; } }
		
		/// <summary>
		/// 1min Unicast packet average
		/// Recuring events in a day 
		/// Criticality: <code>reading-recovering_count</code>
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong UcastAvg { get { return ucastAvg; } }
		
		/// <summary>
		/// Base amount of Unicast packets transmitted in the sampling period
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong UcastBase { get { return ucastBase; } }
		
		/// <summary>
		/// Amount of Unicast packets transmitted from the starting boot of the managed object
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong UcastCum { get { return ucastCum; } }
		
		/// <summary>
		/// Sample of Unicast packets transmitted
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong UcastLast { get { return ucastLast; } }
		
		/// <summary>
		/// Maximum recorded Tx accu packets
		/// Criticality: <code>cumulative_counter</code>
		/// Oppurtunistic in a day 
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong UcastMax { get { return ucastMax; } }
		
		/// <summary>
		/// Minimum recorded Tx Accu packets
		/// Criticality: <code>cumulative_counter</code>
		/// Oppurtunistic in a day 
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong UcastMin { get { return ucastMin; } }
		
		/// <summary>
		/// Periodic Bytes packets
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong UcastPer { get { return ucastPer; } }
		
		/// <summary>
		/// Rate of packets per second
		/// <para> 
		/// Type: <see cref="double" />
		/// </para>
		/// </summary>
		public double UcastRate { get { return ucastRate; } }
		
		/// <summary>
		/// 100 * number of times the rate of change was outside the sampling interval / total
		/// <para> 
		/// Type: <see cref="ushort" />
		/// </para>
		/// </summary>
		public ushort UcastSpct { get { return ucastSpct; } }
		
		/// <summary>
		/// Represents the current thresholds in effect for the referenced property in the format:
		/// rule: [normal-lo:normal-hi][warn-lo:warn-hi][crit-lo:crit-hi][major-lo:major-hi][minor-lo:minor-hi]
		/// <para> 
		/// Type: <see cref="string" />
		/// </para>
		/// </summary>
		public string UcastThr { get { return ucastThr; } }
		
		/// <summary>
		/// Long Term Trending of Unicast packets transmitted
		/// <para> 
		/// Type: <see cref="long" />
		/// </para>
		/// </summary>
		public long UcastTr { get { return ucastTr; } }
		
		/// <summary>
		/// Base count of the Unicast packets transmitted in period
		/// <para> 
		/// Type: <see cref="ulong" />
		/// </para>
		/// </summary>
		public ulong UcastTrBase { get { return ucastTrBase; } }


		/// <summary>
		/// The cast to AciBase throws for a ManagedObject that is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase)mo);

		}
		
		/// <summary>
		/// Uses "opflexIDEpTxPkts1w" as the element name. The overload below accepts any other
		/// name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "opflexIDEpTxPkts1w", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			// With the Dirty option, an object that is not dirty writes nothing at all, neither
			// its element nor its children.
			if(option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
		
			// Every attribute here is written only for the All option. Under Dirty, a dirty object
			// writes an empty element that holds just its children.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropThr", dropThr);
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastAvg", XmlConvert.ToString(mcastAvg));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastBase", XmlConvert.ToString(mcastBase));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastCum", XmlConvert.ToString(mcastCum));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastLast", XmlConvert.ToString(mcastLast));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastMax", XmlConvert.ToString(mcastMax));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastMin", XmlConvert.ToString(mcastMin));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastPer", XmlConvert.ToString(mcastPer));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastRate", XmlConvert.ToString(mcastRate));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastSpct", XmlConvert.ToString(mcastSpct));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastThr", mcastThr);
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastTr", XmlConvert.ToString(mcastTr));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("mcastTrBase", XmlConvert.ToString(mcastTrBase));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsAvg", XmlConvert.ToString(pktsAvg));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsBase", XmlConvert.ToString(pktsBase));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsCum", XmlConvert.ToString(pktsCum));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsLast", XmlConvert.ToString(pktsLast));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsMax", XmlConvert.ToString(pktsMax));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsMin", XmlConvert.ToString(pktsMin));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsPer", XmlConvert.ToString(pktsPer));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsRate", XmlConvert.ToString(pktsRate));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsSpct", XmlConvert.ToString(pktsSpct));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsThr", pktsThr);
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsTr", XmlConvert.ToString(pktsTr));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktsTrBase", XmlConvert.ToString(pktsTrBase));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvEnd", repIntvEnd);
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("repIntvStart", repIntvStart);
		
			// Same rule as when loading: an empty rn is written as the last segment of dn, and an
			// empty dn leaves rn unchanged.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastAvg", XmlConvert.ToString(ucastAvg));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastBase", XmlConvert.ToString(ucastBase));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastCum", XmlConvert.ToString(ucastCum));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastLast", XmlConvert.ToString(ucastLast));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastMax", XmlConvert.ToString(ucastMax));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastMin", XmlConvert.ToString(ucastMin));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastPer", XmlConvert.ToString(ucastPer));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastRate", XmlConvert.ToString(ucastRate));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastSpct", XmlConvert.ToString(ucastSpct));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastThr", ucastThr);
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastTr", XmlConvert.ToString(ucastTr));
		
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ucastTrBase", XmlConvert.ToString(ucastTrBase));
		
			// Children go after all attributes, because XmlWriter does not accept attributes once
			// child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Capture this before MoveToNextAttribute moves the reader off the element node; the
			// value is only reliable while the reader is still on the element.
			bool isEmptyElement = r.IsEmptyElement;
			
			// The handle is set before any attribute is read and is passed down to every child
			// loaded below.
			SetHandle (Acihandle);
			while (r.MoveToNextAttribute()) 
			{
				try 
				{
					switch (r.Name) 
					{
						case "childAction":
							this.childAction = r.Value;
					break;
						case "cnt":
							// XmlConvert accepts only invariant-culture text in the target type's
							// range. Anything else throws and is caught below.
							this.cnt = XmlConvert.ToUInt16(r.Value);
					break;
						case "dn":
							this.dn = r.Value;
					break;
						case "dropAvg":
							this.dropAvg = XmlConvert.ToUInt64(r.Value);
					break;
						case "dropBase":
							this.dropBase = XmlConvert.ToUInt64(r.Value);
					break;
						case "dropCum":
							this.dropCum = XmlConvert.ToUInt64(r.Value);
					break;
						case "dropLast":
							this.dropLast = XmlConvert.ToUInt64(r.Value);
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
							// Rates are read as doubles in XML number format, which includes forms
							// such as "INF" and "NaN".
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
						case "dropTrBase":
							this.dropTrBase = XmlConvert.ToUInt64(r.Value);
					break;
						case "lastCollOffset":
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
					break;
						case "mcastAvg":
							this.mcastAvg = XmlConvert.ToUInt64(r.Value);
					break;
						case "mcastBase":
							this.mcastBase = XmlConvert.ToUInt64(r.Value);
					break;
						case "mcastCum":
							this.mcastCum = XmlConvert.ToUInt64(r.Value);
					break;
						case "mcastLast":
							this.mcastLast = XmlConvert.ToUInt64(r.Value);
					break;
						case "mcastMax":
							this.mcastMax = XmlConvert.ToUInt64(r.Value);
					break;
						case "mcastMin":
							this.mcastMin = XmlConvert.ToUInt64(r.Value);
					break;
						case "mcastPer":
							this.mcastPer = XmlConvert.ToUInt64(r.Value);
					break;
						case "mcastRate":
							this.mcastRate = XmlConvert.ToDouble(r.Value);
					break;
						case "mcastSpct":
							this.mcastSpct = XmlConvert.ToUInt16(r.Value);
					break;
						case "mcastThr":
							this.mcastThr = r.Value;
					break;
						case "mcastTr":
							this.mcastTr = XmlConvert.ToInt64(r.Value);
					break;
						case "mcastTrBase":
							this.mcastTrBase = XmlConvert.ToUInt64(r.Value);
					break;
						case "modTs":
							this.modTs = r.Value;
					break;
						case "pktsAvg":
							this.pktsAvg = XmlConvert.ToUInt64(r.Value);
					break;
						case "pktsBase":
							this.pktsBase = XmlConvert.ToUInt64(r.Value);
					break;
						case "pktsCum":
							this.pktsCum = XmlConvert.ToUInt64(r.Value);
					break;
						case "pktsLast":
							this.pktsLast = XmlConvert.ToUInt64(r.Value);
					break;
						case "pktsMax":
							this.pktsMax = XmlConvert.ToUInt64(r.Value);
					break;
						case "pktsMin":
							this.pktsMin = XmlConvert.ToUInt64(r.Value);
					break;
						case "pktsPer":
							this.pktsPer = XmlConvert.ToUInt64(r.Value);
					break;
						case "pktsRate":
							this.pktsRate = XmlConvert.ToDouble(r.Value);
					break;
						case "pktsSpct":
							this.pktsSpct = XmlConvert.ToUInt16(r.Value);
					break;
						case "pktsThr":
							this.pktsThr = r.Value;
					break;
						case "pktsTr":
							this.pktsTr = XmlConvert.ToInt64(r.Value);
					break;
						case "pktsTrBase":
							this.pktsTrBase = XmlConvert.ToUInt64(r.Value);
					break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
					break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
					break;
						case "rn":
							// An empty rn is rebuilt from dn by dropping everything up to the last
							// slash, so "a/b/c" gives "c". This only works if the dn attribute
							// came earlier in the element. If rn is read first, dn is still unset,
							// and the empty value is stored as is.
							this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
						case "status":
							this.status = r.Value;
					break;
						case "ucastAvg":
							this.ucastAvg = XmlConvert.ToUInt64(r.Value);
					break;
						case "ucastBase":
							this.ucastBase = XmlConvert.ToUInt64(r.Value);
					break;
						case "ucastCum":
							this.ucastCum = XmlConvert.ToUInt64(r.Value);
					break;
						case "ucastLast":
							this.ucastLast = XmlConvert.ToUInt64(r.Value);
					break;
						case "ucastMax":
							this.ucastMax = XmlConvert.ToUInt64(r.Value);
					break;
						case "ucastMin":
							this.ucastMin = XmlConvert.ToUInt64(r.Value);
					break;
						case "ucastPer":
							this.ucastPer = XmlConvert.ToUInt64(r.Value);
					break;
						case "ucastRate":
							this.ucastRate = XmlConvert.ToDouble(r.Value);
					break;
						case "ucastSpct":
							this.ucastSpct = XmlConvert.ToUInt16(r.Value);
					break;
						case "ucastThr":
							this.ucastThr = r.Value;
					break;
						case "ucastTr":
							this.ucastTr = XmlConvert.ToInt64(r.Value);
					break;
						case "ucastTrBase":
							this.ucastTrBase = XmlConvert.ToUInt64(r.Value);
					break;
						default:
							// Unknown attributes are kept under their name with the first letter
							// capitalised, so they are not lost.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
					break;
					}
				} catch {
						// Any conversion failure lands here: a non-numeric value, an empty string,
						// or a number out of range for the field's type (for example "70000" for a
						// ushort field). The raw text is kept under the capitalised attribute
						// name, and the typed field keeps whatever value it had before.
						xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

				}
			}

			// Use the flag captured before the attribute loop. Once the reader has moved onto an
			// attribute, IsEmptyElement reports false. Without the saved flag, a self-closing
			// element would fall into the loop below and read past its own end.
			if (isEmptyElement) return;

			while (r.Read())
			{
				// Each child's LoadFromXml consumes its own subtree. The first EndElement seen at
				// this level is therefore this element's closing tag.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name selects the class to build, and the result is cast to AciBase.
				// The child is added to the list before it loads, so it stays in the list even if
				// its load throws.
				AciBase crtChild = (AciBase)ClassFactory.CreateObject(r.Name);
				
					child.Add(crtChild);
					crtChild.LoadFromXml(r, Acihandle);
			}
		}
		
	
public string MakePDn() 
{
	// string.Format with no arguments returns the text unchanged, so this always returns "None".
	return string.Format("None");
}

		/// <summary>
		/// The only privilege listed for this class, matching the privilege list in Meta below.
		/// </summary>
		public static string [] AccessPrivilege = {"admin"};
		/// <summary>
		/// Every property lists the same range string "0-4294967295", whatever its declared type.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		/// <summary>
		/// Only Dn and Rn give explicit length bounds, from 0 to 256.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		/// <summary>
		/// Accepts a comma-separated list of the named values, with up to 57 names followed by
		/// commas and then an optional last name, so at most 58 entries.
		/// </summary>
		public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastAvgMeta = new AciPropertyMeta("McastAvg", "mcastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastBaseMeta = new AciPropertyMeta("McastBase", "mcastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastCumMeta = new AciPropertyMeta("McastCum", "mcastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastLastMeta = new AciPropertyMeta("McastLast", "mcastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastMaxMeta = new AciPropertyMeta("McastMax", "mcastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastMinMeta = new AciPropertyMeta("McastMin", "mcastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastPerMeta = new AciPropertyMeta("McastPer", "mcastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastRateMeta = new AciPropertyMeta("McastRate", "mcastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastSpctMeta = new AciPropertyMeta("McastSpct", "mcastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastThrMeta = new AciPropertyMeta("McastThr", "mcastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastTrMeta = new AciPropertyMeta("McastTr", "mcastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta McastTrBaseMeta = new AciPropertyMeta("McastTrBase", "mcastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		/// <summary>
		/// Same timestamp form as the interval fields: date, a "T", then time, with optional
		/// milliseconds and an optional "+hh:mm" offset. The extra names listed here also apply to
		/// this field.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }); 
		/// <summary>
		/// Status is the only property marked ReadWrite. It takes up to three of created, modified
		/// and deleted, separated by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null , @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastAvgMeta = new AciPropertyMeta("UcastAvg", "ucastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastBaseMeta = new AciPropertyMeta("UcastBase", "ucastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastCumMeta = new AciPropertyMeta("UcastCum", "ucastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastLastMeta = new AciPropertyMeta("UcastLast", "ucastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastMaxMeta = new AciPropertyMeta("UcastMax", "ucastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastMinMeta = new AciPropertyMeta("UcastMin", "ucastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastPerMeta = new AciPropertyMeta("UcastPer", "ucastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastRateMeta = new AciPropertyMeta("UcastRate", "ucastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastSpctMeta = new AciPropertyMeta("UcastSpct", "ucastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastThrMeta = new AciPropertyMeta("UcastThr", "ucastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastTrMeta = new AciPropertyMeta("UcastTr", "ucastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		public static readonly AciPropertyMeta UcastTrBaseMeta = new AciPropertyMeta("UcastTrBase", "ucastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null , null, new string[] {}, new string[] { "0-4294967295" }); 
		/// <summary>
		/// The object as a whole is OutputOnly, and this array defines which property metadata
		/// belongs to it. Any property added to the class must also be added here.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpTxPkts1w", "opflexIDEpTxPkts1w", "CDopflexIDEpTxPkts1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly , new string[] {},  new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, McastAvgMeta, McastBaseMeta, McastCumMeta, McastLastMeta, McastMaxMeta, McastMinMeta, McastPerMeta, McastRateMeta, McastSpctMeta, McastThrMeta, McastTrMeta, McastTrBaseMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UcastAvgMeta, UcastBaseMeta, UcastCumMeta, UcastLastMeta, UcastMaxMeta, UcastMinMeta, UcastPerMeta, UcastRateMeta, UcastSpctMeta, UcastThrMeta, UcastTrMeta, UcastTrBaseMeta}); 
	}
}
