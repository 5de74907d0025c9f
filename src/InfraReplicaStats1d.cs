/*
 * Models a read-only statistics record that sits in a tree of managed objects. LoadFromXml copies
 * XML attributes into thirty private fields, sends unknown or unparseable attributes to the
 * inherited xtraProperty map, then builds child objects by element name through ClassFactory and
 * loads each one recursively. The getters only expose those fields, and WriteXml writes them back
 * as attributes before handing children to childWriteXml. Static AciPropertyMeta entries give each
 * property's type, access mode and value pattern, and propertyIndex gives each attribute name a
 * position. MarkDirty and IsDirty decide whether WriteXml writes anything in Dirty mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// @brief InfraReplicaStats1d
	/// Mo doc not defined in techxml
	/// <br/>
	/// For any information about this managed object, please refer to the Managed Object Reference manual.
	/// <br/>
	/// A instance of this class represents a concrete <i>infraReplicaStats1d</i> Managed Object that lives in APIC's Management Information Tree.
	/// </summary>
	public class InfraReplicaStats1d : ManagedObject
	{
		/// <summary>
		/// Only LoadFromXml assigns these fields and no setter exists, so strings stay null and
		/// numbers zero until a matching attribute has been read and parsed.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private uint lastCollOffset;
		private string modTs;
		private uint persTAvg;
		private uint persTBase;
		private uint persTCum;
		private uint persTLast;
		private uint persTMax;
		private uint persTMin;
		private uint persTPer;
		private double persTRate;
		private ushort persTSpct;
		private string persTThr;
		/// <summary>
		/// persTTr and replTTr are the only signed integer fields, so a value such as "-5" parses
		/// here, while the uint fields would reject it.
		/// </summary>
		private int persTTr;
		private uint persTTrBase;
		/// <summary>
		/// The interval bounds and modTs are kept as raw strings and are never parsed, so a
		/// malformed timestamp is stored as given instead of going to xtraProperty.
		/// </summary>
		private string repIntvEnd;
		private string repIntvStart;
		private uint replTAvg;
		private uint replTBase;
		private uint replTCum;
		private uint replTLast;
		private uint replTMax;
		private uint replTMin;
		private uint replTPer;
		private double replTRate;
		private ushort replTSpct;
		private string replTThr;
		private int replTTr;
		private uint replTTrBase;

		/// <summary>
		/// Used only by MarkDirty as the whole value written into the inherited dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Leaves every field at its default and links to no parent, so the object stays empty
		/// until LoadFromXml runs or a caller attaches it.
		/// </summary>
		public InfraReplicaStats1d()
		{}

		/// <summary>
		/// The parent link is set before the object is added to the parent's collection. pMo must
		/// not be null, because AddManagedObject is called on it.
		/// </summary>
		public InfraReplicaStats1d(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Assigns the mask instead of OR-ing bits into it, so any earlier dirtyMask0 value is
		/// replaced. This is what makes WriteXml with WriteXmlOption.Dirty write the element.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Protected internal rather than public, and has no AciPropertyMeta entry, although
		/// WriteXml writes it and propertyIndex lists it.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }

		/// <summary>
		/// Property Cnt.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public ushort Cnt { get { return cnt; } }

		/// <summary>
		/// Property LastCollOffset.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint LastCollOffset { get { return lastCollOffset; } }

		/// <summary>
		/// Property ModTs.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public string ModTs { get { return modTs; } }

		/// <summary>
		/// Property PersTAvg.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint PersTAvg { get { return persTAvg; } }

		/// <summary>
		/// Property PersTBase.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint PersTBase { get { return persTBase; } }

		/// <summary>
		/// Property PersTCum.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint PersTCum { get { return persTCum; } }

		/// <summary>
		/// Property PersTLast.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint PersTLast { get { return persTLast; } }

		/// <summary>
		/// Property PersTMax.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint PersTMax { get { return persTMax; } }

		/// <summary>
		/// Property PersTMin.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint PersTMin { get { return persTMin; } }

		/// <summary>
		/// Property PersTPer.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint PersTPer { get { return persTPer; } }

		/// <summary>
		/// Property PersTRate.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public double PersTRate { get { return persTRate; } }

		/// <summary>
		/// Property PersTSpct.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public ushort PersTSpct { get { return persTSpct; } }

		/// <summary>
		/// Property PersTThr.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public string PersTThr { get { return persTThr; } }

		/// <summary>
		/// Property PersTTr.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public int PersTTr { get { return persTTr; } }

		/// <summary>
		/// Property PersTTrBase.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint PersTTrBase { get { return persTTrBase; } }

		/// <summary>
		/// Property RepIntvEnd.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public string RepIntvEnd { get { return repIntvEnd; } }

		/// <summary>
		/// Property RepIntvStart.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public string RepIntvStart { get { return repIntvStart; } }

		/// <summary>
		/// Property ReplTAvg.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint ReplTAvg { get { return replTAvg; } }

		/// <summary>
		/// Property ReplTBase.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint ReplTBase { get { return replTBase; } }

		/// <summary>
		/// Property ReplTCum.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint ReplTCum { get { return replTCum; } }

		/// <summary>
		/// Property ReplTLast.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint ReplTLast { get { return replTLast; } }

		/// <summary>
		/// Property ReplTMax.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint ReplTMax { get { return replTMax; } }

		/// <summary>
		/// Property ReplTMin.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint ReplTMin { get { return replTMin; } }

		/// <summary>
		/// Property ReplTPer.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint ReplTPer { get { return replTPer; } }

		/// <summary>
		/// Property ReplTRate.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public double ReplTRate { get { return replTRate; } }

		/// <summary>
		/// Property ReplTSpct.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public ushort ReplTSpct { get { return replTSpct; } }

		/// <summary>
		/// Property ReplTThr.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public string ReplTThr { get { return replTThr; } }

		/// <summary>
		/// Property ReplTTr.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public int ReplTTr { get { return replTTr; } }

		/// <summary>
		/// Property ReplTTrBase.
		/// <br/> Calranex APIC Ver 1.0(2j).
		/// </summary>
		public uint ReplTTrBase { get { return replTTrBase; } }


		/// <summary>
		/// add a child under <b>InfraReplicaStats1d</b>
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			// Appends to the inherited child list only. Unlike the pMo constructor, it sets no
			// parent link on mo.
			this.child.Add(mo);
		}

		/// <summary>
		/// Fixes the element name to infraReplicaStats1d and forwards to the overload, which also
		/// takes a caller-chosen element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "infraReplicaStats1d", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object that is not dirty writes nothing at all, not even its
			// children, so a dirty child under a clean parent is skipped with it.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;

			// Every attribute below is guarded by option == All, so any other option, Dirty
			// included, writes a bare element that holds only its children.
			w.WriteStartElement(localName);
			// Attributes are written in the same order as the keys in propertyIndex, from childAction
			// through status. Keep the two lists aligned when adding a property.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			// XmlConvert formats without regard to the thread culture, so the text matches what
			// the XmlConvert parsers in LoadFromXml expect.
			if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
			// dn is an inherited field, written between cnt and lastCollOffset so that the
			// attribute order stays alphabetical.
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTAvg", XmlConvert.ToString(persTAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTBase", XmlConvert.ToString(persTBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTCum", XmlConvert.ToString(persTCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTLast", XmlConvert.ToString(persTLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTMax", XmlConvert.ToString(persTMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTMin", XmlConvert.ToString(persTMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTPer", XmlConvert.ToString(persTPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTRate", XmlConvert.ToString(persTRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTSpct", XmlConvert.ToString(persTSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTThr", persTThr);
			// A negative trend is written with its sign, for example -5 as "-5".
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTTr", XmlConvert.ToString(persTTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("persTTrBase", XmlConvert.ToString(persTTrBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
			if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTAvg", XmlConvert.ToString(replTAvg));
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTBase", XmlConvert.ToString(replTBase));
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTCum", XmlConvert.ToString(replTCum));
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTLast", XmlConvert.ToString(replTLast));
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTMax", XmlConvert.ToString(replTMax));
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTMin", XmlConvert.ToString(replTMin));
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTPer", XmlConvert.ToString(replTPer));
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTRate", XmlConvert.ToString(replTRate));
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTSpct", XmlConvert.ToString(replTSpct));
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTThr", replTThr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTTr", XmlConvert.ToString(replTTr));
			if (option == WriteXmlOption.All) w.WriteAttributeString("replTTrBase", XmlConvert.ToString(replTTrBase));
			// This applies the same rule as the loader. An empty rn with a non-empty dn is written
			// as the last dn segment, so "a/b/c" gives "c". The pattern removes everything up to
			// the final slash, not the first one. The stored rn field is not changed by writing.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			// Children must come after every attribute, because XmlWriter throws
			// InvalidOperationException when an attribute follows element content.
			childWriteXml(w, option);
			// Closes the element opened above whether or not any attributes were written.
			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element. It returns with the
		/// reader on that element's end tag, or still on the attributes when the element is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement is meaningful only while the reader is on the element node itself, so
			// it must be read before MoveToNextAttribute moves onto the attributes.
			bool isEmpty = r.IsEmptyElement;
			// The same handle is passed on to every child load below, so the whole subtree shares
			// one AciHandle, or null when none is given.
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Each attribute has its own try, so a value that fails to parse affects only that
				// attribute, and the remaining attributes are still read.
				try
				{
					// Matching on r.Name is exact and case-sensitive, so "Cnt" or a prefixed name
					// falls through to the default branch.
					switch (r.Name)
					{
						case "childAction": childAction = r.Value; break;
						// XmlConvert.ToUInt16 accepts 0 to 65535. A value such as "70000" throws
						// OverflowException, cnt keeps its earlier value, and the raw text goes to
						// xtraProperty through the catch.
						case "cnt": cnt = XmlConvert.ToUInt16(r.Value); break;
						// dn has to be set before rn is read for the rn derivation below to work,
						// because that derivation reads the dn field as it stands at that moment.
						case "dn": dn = r.Value; break;
						case "lastCollOffset": lastCollOffset = XmlConvert.ToUInt32(r.Value); break;
						case "modTs": modTs = r.Value; break;
						case "persTAvg": persTAvg = XmlConvert.ToUInt32(r.Value); break;
						case "persTBase": persTBase = XmlConvert.ToUInt32(r.Value); break;
						case "persTCum": persTCum = XmlConvert.ToUInt32(r.Value); break;
						case "persTLast": persTLast = XmlConvert.ToUInt32(r.Value); break;
						case "persTMax": persTMax = XmlConvert.ToUInt32(r.Value); break;
						case "persTMin": persTMin = XmlConvert.ToUInt32(r.Value); break;
						case "persTPer": persTPer = XmlConvert.ToUInt32(r.Value); break;
						case "persTRate": persTRate = XmlConvert.ToDouble(r.Value); break;
						case "persTSpct": persTSpct = XmlConvert.ToUInt16(r.Value); break;
						case "persTThr": persTThr = r.Value; break;
						case "persTTr": persTTr = XmlConvert.ToInt32(r.Value); break;
						case "persTTrBase": persTTrBase = XmlConvert.ToUInt32(r.Value); break;
						case "repIntvEnd": repIntvEnd = r.Value; break;
						case "repIntvStart": repIntvStart = r.Value; break;
						case "replTAvg": replTAvg = XmlConvert.ToUInt32(r.Value); break;
						case "replTBase": replTBase = XmlConvert.ToUInt32(r.Value); break;
						case "replTCum": replTCum = XmlConvert.ToUInt32(r.Value); break;
						case "replTLast": replTLast = XmlConvert.ToUInt32(r.Value); break;
						case "replTMax": replTMax = XmlConvert.ToUInt32(r.Value); break;
						case "replTMin": replTMin = XmlConvert.ToUInt32(r.Value); break;
						case "replTPer": replTPer = XmlConvert.ToUInt32(r.Value); break;
						case "replTRate": replTRate = XmlConvert.ToDouble(r.Value); break;
						case "replTSpct": replTSpct = XmlConvert.ToUInt16(r.Value); break;
						case "replTThr": replTThr = r.Value; break;
						case "replTTr": replTTr = XmlConvert.ToInt32(r.Value); break;
						case "replTTrBase": replTTrBase = XmlConvert.ToUInt32(r.Value); break;
						// If rn is empty and no dn attribute has been read yet, dn is still null
						// or holds an earlier value, so rn is either left empty or taken from that
						// earlier dn. This makes the result depend on attribute order.
						case "rn": rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						// Dictionary.Add throws on a key that is already there. A repeated unknown
						// attribute is then caught below and overwrites the stored value through
						// the indexer.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				}
				catch
				{
					// Stores the raw string under the same key form the default branch uses. The
					// typed field is left unchanged, so a bad value never overwrites a good one
					// that was read earlier.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An empty element has no content and no end tag, so reading further would consume the
			// parent's following nodes.
			if (isEmpty)
				return;

			// Text, comments and whitespace are read past. Only element nodes become children.
			while (r.Read())
			{
				// Each nested element is handed to its own loader, which reads its subtree, so the
				// first end tag seen here belongs to this element.
				if (r.NodeType == XmlNodeType.EndElement)
					return;

				if (r.NodeType == XmlNodeType.Element)
				{
					// The object is added to the child list before it loads, so it stays in the
					// list even if its load throws partway.
					AciBase v = ClassFactory.CreateObject(r.Name);
					child.Add(v);
					v.LoadFromXml(r, Acihandle);
				}
			}
		}

		/// <summary>
		/// Returns the literal text "None". string.Format with no arguments has nothing to
		/// substitute.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

		/// <summary>
		/// A public mutable array holding the same two privilege names that Meta receives as its
		/// own separate array. A change to one does not change the other.
		/// </summary>
		public static string[] AccessPrivilege = new string[] {"admin", "fabric-equipment"};
		/// <summary>
		/// Numeric metas pass null for the two bounds and the pattern, and carry the same single
		/// range string that every meta in this class uses.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// DnMeta and RnMeta pass 0 and 256 where the numeric metas pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// The pattern accepts a four-digit year, month 01–12, day 00–31 and a 24-hour time, with
		/// optional three-digit fractions and an optional plus-sign hh:mm offset. A minus-sign
		/// offset does not match.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PersTAvgMeta = new AciPropertyMeta("PersTAvg", "persTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PersTBaseMeta = new AciPropertyMeta("PersTBase", "persTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PersTCumMeta = new AciPropertyMeta("PersTCum", "persTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PersTLastMeta = new AciPropertyMeta("PersTLast", "persTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PersTMaxMeta = new AciPropertyMeta("PersTMax", "persTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PersTMinMeta = new AciPropertyMeta("PersTMin", "persTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PersTPerMeta = new AciPropertyMeta("PersTPer", "persTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PersTRateMeta = new AciPropertyMeta("PersTRate", "persTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PersTSpctMeta = new AciPropertyMeta("PersTSpct", "persTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Accepts a comma-separated list of threshold names, up to 57 names each followed by a
		/// comma and then at most one more, for example "avgMajor,rateHigh". The empty string also
		/// matches.
		/// </summary>
		public static readonly AciPropertyMeta PersTThrMeta = new AciPropertyMeta("PersTThr", "persTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PersTTrMeta = new AciPropertyMeta("PersTTr", "persTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta PersTTrBaseMeta = new AciPropertyMeta("PersTTrBase", "persTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// RepIntvEndMeta and RepIntvStartMeta use the same timestamp pattern as ModTsMeta but pass
		/// an empty array where ModTsMeta passes two names.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTAvgMeta = new AciPropertyMeta("ReplTAvg", "replTAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTBaseMeta = new AciPropertyMeta("ReplTBase", "replTBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTCumMeta = new AciPropertyMeta("ReplTCum", "replTCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTLastMeta = new AciPropertyMeta("ReplTLast", "replTLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTMaxMeta = new AciPropertyMeta("ReplTMax", "replTMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTMinMeta = new AciPropertyMeta("ReplTMin", "replTMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTPerMeta = new AciPropertyMeta("ReplTPer", "replTPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTRateMeta = new AciPropertyMeta("ReplTRate", "replTRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTSpctMeta = new AciPropertyMeta("ReplTSpct", "replTSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTThrMeta = new AciPropertyMeta("ReplTThr", "replTThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTTrMeta = new AciPropertyMeta("ReplTTr", "replTTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		public static readonly AciPropertyMeta ReplTTrBaseMeta = new AciPropertyMeta("ReplTTrBase", "replTTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// Marked ReadOnly even though WriteXml may write a value derived from dn instead of the
		/// stored rn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
		/// <summary>
		/// The only ReadWrite property here. Its pattern allows up to three of created, modified
		/// and deleted joined by commas, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Lists 32 property metas in alphabetical order, with no childAction entry, and marks the
		/// class as OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("InfraReplicaStats1d", "infraReplicaStats1d", "CDinfraReplicaStats1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PersTAvgMeta, PersTBaseMeta, PersTCumMeta, PersTLastMeta, PersTMaxMeta, PersTMinMeta, PersTPerMeta, PersTRateMeta, PersTSpctMeta, PersTThrMeta, PersTTrMeta, PersTTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, ReplTAvgMeta, ReplTBaseMeta, ReplTCumMeta, ReplTLastMeta, ReplTMaxMeta, ReplTMinMeta, ReplTPerMeta, ReplTRateMeta, ReplTSpctMeta, ReplTThrMeta, ReplTTrMeta, ReplTTrBaseMeta, RnMeta, StatusMeta});

		#region classMeta maps
		/// <summary>
		/// Gives each of the 33 attribute names the position of its write in WriteXml, childAction
		/// included, which is why the values run from 0 to 32.
		/// </summary>
		private static Dictionary<string, int> propertyIndex = new Dictionary<string, int>()
		{
			{ "childAction", 0 },
			{ "cnt", 1 },
			{ "dn",  2 },
			{ "lastCollOffset",  3 },
			{ "modTs",  4 },
			{ "persTAvg",  5 },
			{ "persTBase",  6 },
			{ "persTCum",  7 },
			{ "persTLast",  8 },
			{ "persTMax",  9 },
			{ "persTMin",  10 },
			{ "persTPer",  11 },
			{ "persTRate",  12 },
			{ "persTSpct",  13 },
			{ "persTThr",  14 },
			{ "persTTr",  15 },
			{ "persTTrBase",  16 },
			{ "repIntvEnd",  17 },
			{ "repIntvStart",  18 },
			{ "replTAvg",  19 },
			{ "replTBase",  20 },
			{ "replTCum",  21 },
			{ "replTLast",  22 },
			{ "replTMax",  23 },
			{ "replTMin",  24 },
			{ "replTPer",  25 },
			{ "replTRate",  26 },
			{ "replTSpct",  27 },
			{ "replTThr",  28 },
			{ "replTTr",  29 },
			{ "replTTrBase",  30 },
			{ "rn",  31 },
			{ "status",  32 },
		};
		#endregion classMeta maps
	}
}
