/*
 * Models a read-only debug record for a path from one or two source nodes to a destination node,
 * holding packet, drop and excess counters, their percentages and timestamps. Static property
 * descriptors give each attribute's XML name, CLR type, access kind, allowed named values and
 * ranges, and the class descriptor `Meta` ties them to the relative-name template, permitted child
 * classes and write roles. Values enter only through `LoadFromXml`, which copies attributes into
 * private fields and recursively builds child objects, since the class declares no setters.
 * `WriteXml` emits the same attributes and then the children, and `MakeRn` rebuilds the relative
 * name from the three naming fields.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary>
	/// SVPC Debug Path
	/// 
	/// </summary>
	/// <remarks>
	/// <br>Name: svpcpath-{srcNodeId}-{srcNodeId2}-to-{dstNodeId}</br><br>Write Access : admin, fabric-connectivity-mgmt, fabric-connectivity-util, fabric-equipment, ops</br>
	/// </remarks>
	public class DbgSVPCPath : ManagedObject
	{	
		/// <summary>
		/// Roles allowed to write this class; the same five names are passed again to the role list
		/// of `Meta`, so a change here must be mirrored there.
		/// </summary>
		public static string[] AccessPrivilege = { "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops" };
		/// <summary>
		/// The two numeric arguments, 0 and 256, are set only on the three string identifiers `dn`,
		/// `monPolDn` and `rn`, and are null on every other descriptor.
		/// </summary>
		public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta DropPktMeta = new AciPropertyMeta("DropPkt", "dropPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta DropPktPercentageMeta = new AciPropertyMeta("DropPktPercentage", "dropPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// `srcNodeId`, `srcNodeId2` and `dstNodeId` are the only properties of Naming access, and
		/// they are exactly the three placeholders in the relative-name template of `Meta`;
		/// `dstNodeId2` is ReadOnly and takes no part in naming.
		/// </summary>
		public readonly static AciPropertyMeta DstNodeIdMeta = new AciPropertyMeta("DstNodeId", "dstNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] { "1-16000" });

		public readonly static AciPropertyMeta DstNodeId2Meta = new AciPropertyMeta("DstNodeId2", "dstNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] { "0-16000" });

		public readonly static AciPropertyMeta ExcessPktMeta = new AciPropertyMeta("ExcessPkt", "excessPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta ExcessPktPercentageMeta = new AciPropertyMeta("ExcessPktPercentage", "excessPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });

		/// <summary>
		/// The pattern takes a four-digit year, month 01 to 12, a day, an hour 00 to 23, minutes
		/// and seconds, an optional three-digit fraction and an optional offset that may only start
		/// with `+`; the named value `never` is also listed.
		/// </summary>
		public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// `PathType` is one of only two ReadWrite properties, alongside `Status`, and its named
		/// values cover the four pairings of node and vpc ends.
		/// </summary>
		public readonly static AciPropertyMeta PathTypeMeta = new AciPropertyMeta("PathType", "pathType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "nodeToNode", "nodeToVpc", "vpcToNode", "vpcToVpc"}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta RxPktMeta = new AciPropertyMeta("RxPkt", "rxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta SkipMeta = new AciPropertyMeta("Skip", "skip", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta SrcNodeIdMeta = new AciPropertyMeta("SrcNodeId", "srcNodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] { "1-16000" });

		public readonly static AciPropertyMeta SrcNodeId2Meta = new AciPropertyMeta("SrcNodeId2", "srcNodeId2", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] { "0-16000" });

		/// <summary>
		/// Up to two comma-terminated words from created, modified and deleted, then an optional
		/// final word, so `created,modified` and `created,modified,deleted` both fit the pattern.
		/// </summary>
		public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta TotDropPktMeta = new AciPropertyMeta("TotDropPkt", "totDropPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta TotDropPktPercentageMeta = new AciPropertyMeta("TotDropPktPercentage", "totDropPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta TotExcessPktMeta = new AciPropertyMeta("TotExcessPkt", "totExcessPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta TotExcessPktPercentageMeta = new AciPropertyMeta("TotExcessPktPercentage", "totExcessPktPercentage", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta TotRxPktMeta = new AciPropertyMeta("TotRxPkt", "totRxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta TotTxPktMeta = new AciPropertyMeta("TotTxPkt", "totTxPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });

		public readonly static AciPropertyMeta TxPktMeta = new AciPropertyMeta("TxPkt", "txPkt", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });

		/// <summary>
		/// Static initializers run in the order they appear, so every property descriptor must be
		/// declared above this line or the array would capture nulls. The array lists all 27
		/// descriptors alphabetically, the same order `WriteXml` writes attributes in;
		/// `childAction` is loaded and written but has no descriptor.
		/// </summary>
		public readonly static AciMoMeta Meta = new AciMoMeta("DbgSVPCPath", "dbgSVPCPath", "svpcpath-{srcNodeId}-{srcNodeId2}-to-{dstNodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "DbgAcPathRx", "DbgAcPathTx", "DbgAcTrail", "DbgSVPCPathRx", "DbgSVPCPathTx", "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops" }, new AciPropertyMeta[] { DnMeta, DropPktMeta, DropPktPercentageMeta, DstNodeIdMeta, DstNodeId2Meta, ExcessPktMeta, ExcessPktPercentageMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, PathTypeMeta, RnMeta, RxPktMeta, SeqNoMeta, SkipMeta, SrcNodeIdMeta, SrcNodeId2Meta, StatusMeta, SuspectMeta, TotDropPktMeta, TotDropPktPercentageMeta, TotExcessPktMeta, TotExcessPktPercentageMeta, TotRxPktMeta, TotTxPktMeta, TsMeta, TxPktMeta });


		/// <summary>
		/// Leaves every field at its default, null strings and zero counters, until `LoadFromXml`
		/// fills them.
		/// </summary>
		public DbgSVPCPath() {
		}



		/// <summary>
		/// Links both ways: the new object records its parent, then the parent adds it to its own
		/// list; a null `pMo` fails by the second call at the latest.
		/// </summary>
		public DbgSVPCPath(ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets the low four bits, 0xf, of the dirty mask. With `WriteXmlOption.Dirty`, a dirty
		/// object still writes only its element tag and children, because every attribute below is
		/// guarded by `WriteXmlOption.All`.
		/// </summary>
		public override void MarkDirty() {
		  this.dirtyMask0 = FLD_MASK0;
		}



		/// <summary>
		/// Only readable here; it is assigned solely from the `childAction` attribute in
		/// `LoadFromXml`.
		/// </summary>
		protected internal string ChildAction {
		  get {
		    return childAction;
		  }
		}

		/// <summary>
		/// Unlike the parent constructor, this does not set the child's parent. The cast throws if
		/// `mo` is not an `AciBase`.
		/// </summary>
		public void AddChild(ManagedObject mo) {
		  child.Add((AciBase)mo);
		}



		/// <summary>
		/// Counters are held as `ulong`, while every descriptor range above reads 0-4294967295; the
		/// percentage counters are `uint`.
		/// </summary>
		public ulong DropPkt {
		  get {
		    return dropPkt;
		  }
		}

		public uint DropPktPercentage {
		  get {
		    return dropPktPercentage;
		  }
		}

		/// <summary>
		/// Node ids are kept as strings exactly as read from XML; the numeric ranges in the
		/// descriptors are not checked here.
		/// </summary>
		public string DstNodeId {
		  get {
		    return dstNodeId;
		  }
		}

		public string DstNodeId2 {
		  get {
		    return dstNodeId2;
		  }
		}

		public ulong ExcessPkt {
		  get {
		    return excessPkt;
		  }
		}

		public uint ExcessPktPercentage {
		  get {
		    return excessPktPercentage;
		  }
		}

		public string LcOwn {
		  get {
		    return lcOwn;
		  }
		}

		/// <summary>
		/// The raw attribute text, not parsed, so the value `never` passes through unchanged.
		/// </summary>
		public string ModTs {
		  get {
		    return modTs;
		  }
		}

		public string MonPolDn {
		  get {
		    return monPolDn;
		  }
		}

		/// <summary>
		/// Writable according to its descriptor, yet this class exposes only a getter.
		/// </summary>
		public string PathType {
		  get {
		    return pathType;
		  }
		}

		public ulong RxPkt {
		  get {
		    return rxPkt;
		  }
		}

		public uint SeqNo {
		  get {
		    return seqNo;
		  }
		}

		public uint Skip {
		  get {
		    return skip;
		  }
		}

		/// <summary>
		/// Used, with `SrcNodeId2` and `DstNodeId`, by `MakeRn` to build the relative name.
		/// </summary>
		public string SrcNodeId {
		  get {
		    return srcNodeId;
		  }
		}

		public string SrcNodeId2 {
		  get {
		    return srcNodeId2;
		  }
		}

		public string Suspect {
		  get {
		    return suspect;
		  }
		}

		public ulong TotDropPkt {
		  get {
		    return totDropPkt;
		  }
		}

		public uint TotDropPktPercentage {
		  get {
		    return totDropPktPercentage;
		  }
		}

		public ulong TotExcessPkt {
		  get {
		    return totExcessPkt;
		  }
		}

		public uint TotExcessPktPercentage {
		  get {
		    return totExcessPktPercentage;
		  }
		}

		public ulong TotRxPkt {
		  get {
		    return totRxPkt;
		  }
		}

		public ulong TotTxPkt {
		  get {
		    return totTxPkt;
		  }
		}

		public string Ts {
		  get {
		    return ts;
		  }
		}

		public ulong TxPkt {
		  get {
		    return txPkt;
		  }
		}



		/// <summary>
		/// Has no property descriptor in `Meta`, but is still loaded and written like the other
		/// attributes.
		/// </summary>
		private string childAction;

		private ulong dropPkt;

		private uint dropPktPercentage;

		private string dstNodeId;

		private string dstNodeId2;

		private ulong excessPkt;

		private uint excessPktPercentage;

		private string lcOwn;

		private string modTs;

		private string monPolDn;

		private string pathType;

		private ulong rxPkt;

		private uint seqNo;

		private uint skip;

		private string srcNodeId;

		private string srcNodeId2;

		private string suspect;

		private ulong totDropPkt;

		private uint totDropPktPercentage;

		private ulong totExcessPkt;

		private uint totExcessPktPercentage;

		private ulong totRxPkt;

		private ulong totTxPkt;

		private string ts;

		private ulong txPkt;

		/// <summary>
		/// The dirty-mask value that `MarkDirty` assigns: four set bits.
		/// </summary>
		private const uint FLD_MASK0 = 0xf;


		/// <summary>
		/// Uses the XML tag `dbgSVPCPath`, the same name that `Meta` declares for the class.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "dbgSVPCPath", option);
		}
		public override void WriteXml(XmlWriter w, string localName,  WriteXmlOption option=WriteXmlOption.All) {

			// In Dirty mode, a clean object writes nothing, not even its element or its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropPkt", XmlConvert.ToString(this.dropPkt));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dropPktPercentage", XmlConvert.ToString(this.dropPktPercentage));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dstNodeId", this.dstNodeId);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dstNodeId2", this.dstNodeId2);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("excessPkt", XmlConvert.ToString(this.excessPkt));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("excessPktPercentage", XmlConvert.ToString(this.excessPktPercentage));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("pathType", this.pathType);
			}
			if (option == WriteXmlOption.All) {
			// When `rn` is empty but `dn` is set, derives it by stripping everything up to the
			// last `/` that lies outside square brackets; the balancing group `d` counts open
			// brackets and the conditional rejects a slash while any remain open. Example:
			// `a/b/svpcpath-101-0-to-102` gives `svpcpath-101-0-to-102`, and `x/pathep-[eth1/1]`
			// gives `pathep-[eth1/1]`. With no top-level slash the dn is written whole. The stored
			// field is not changed.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("rxPkt", XmlConvert.ToString(this.rxPkt));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("seqNo", XmlConvert.ToString(this.seqNo));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("skip", XmlConvert.ToString(this.skip));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("srcNodeId", this.srcNodeId);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("srcNodeId2", this.srcNodeId2);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", this.status);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("suspect", this.suspect);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("totDropPkt", XmlConvert.ToString(this.totDropPkt));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("totDropPktPercentage", XmlConvert.ToString(this.totDropPktPercentage));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("totExcessPkt", XmlConvert.ToString(this.totExcessPkt));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("totExcessPktPercentage", XmlConvert.ToString(this.totExcessPktPercentage));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("totRxPkt", XmlConvert.ToString(this.totRxPkt));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("totTxPkt", XmlConvert.ToString(this.totTxPkt));
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("ts", this.ts);
			}
			if (option == WriteXmlOption.All) {
			w.WriteAttributeString("txPkt", XmlConvert.ToString(this.txPkt));
			}

			// Children are written after all attributes because `XmlWriter` accepts no attributes
			// once element content has started; they receive the same option.
			this.childWriteXml(w, option);

			w.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader to be positioned on this object's start element; on return the reader
		/// sits on its end element, or still inside the attributes of an empty tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute loop, because `MoveToNextAttribute` moves the reader off
			// the element node and `IsEmptyElement` would no longer describe it.
			bool isEmptyTag = r.IsEmptyElement;

			// The same handle is passed on to every child loaded below.
			SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "childAction": childAction = r.Value; break;
						case "dn": dn = r.Value; break;
						// `XmlConvert` throws on text that is non-numeric or outside the type's
						// range, for example `-1` or a value above 2^64-1; the catch then stores
						// the raw text under `DropPkt` and the field keeps its previous value. The
						// same holds for every numeric case.
						case "dropPkt": dropPkt = XmlConvert.ToUInt64(r.Value); break;
						case "dropPktPercentage": dropPktPercentage = XmlConvert.ToUInt32(r.Value); break;
						case "dstNodeId": dstNodeId = r.Value; break;
						case "dstNodeId2": dstNodeId2 = r.Value; break;
						case "excessPkt": excessPkt = XmlConvert.ToUInt64(r.Value); break;
						case "excessPktPercentage": excessPktPercentage = XmlConvert.ToUInt32(r.Value); break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						case "monPolDn": monPolDn = r.Value; break;
						case "pathType": pathType = r.Value; break;
						// Relies on attribute order. The fallback to `dn` only works if `dn` was
						// read earlier in this loop; if `rn` comes first and is empty, `rn` stays
						// empty.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "rxPkt": rxPkt = XmlConvert.ToUInt64(r.Value); break;
						case "seqNo": seqNo = XmlConvert.ToUInt32(r.Value); break;
						case "skip": skip = XmlConvert.ToUInt32(r.Value); break;
						case "srcNodeId": srcNodeId = r.Value; break;
						case "srcNodeId2": srcNodeId2 = r.Value; break;
						case "status": status = r.Value; break;
						case "suspect": suspect = r.Value; break;
						case "totDropPkt": totDropPkt = XmlConvert.ToUInt64(r.Value); break;
						case "totDropPktPercentage": totDropPktPercentage = XmlConvert.ToUInt32(r.Value); break;
						case "totExcessPkt": totExcessPkt = XmlConvert.ToUInt64(r.Value); break;
						case "totExcessPktPercentage": totExcessPktPercentage = XmlConvert.ToUInt32(r.Value); break;
						case "totRxPkt": totRxPkt = XmlConvert.ToUInt64(r.Value); break;
						case "totTxPkt": totTxPkt = XmlConvert.ToUInt64(r.Value); break;
						case "ts": ts = r.Value; break;
						case "txPkt": txPkt = XmlConvert.ToUInt64(r.Value); break;
						// Unknown attributes go into `xtraProperty` under their name with the
						// first letter raised, so `fooBar` becomes `FooBar`. If `Add` throws, the
						// catch stores the value through the indexer instead.
						default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
				  // Swallows the failure of any case above and keeps the raw attribute text, so a
				  // single bad attribute does not stop the rest from loading.
				  this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no children and no separate end tag, so reading further
			// would consume content that belongs to the parent.
			if (isEmptyTag) {
			return;
			}

			// The first `EndElement` met here is this element's own, because each nested child's
			// `LoadFromXml` consumes its own end tag. Text, whitespace and comments are skipped.
			while (r.Read()) {
			  if (r.NodeType == XmlNodeType.EndElement) {
			    return;
			  }

			  if (r.NodeType != XmlNodeType.Element) {
			    continue;
			  }

			  // The child class is chosen from the tag name alone. The child is added before it
			  // loads, so children keep their document order even if loading one throws.
			  AciBase _val = ClassFactory.CreateObject(r.Name);
			  child.Add(_val);
			  _val.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// With `srcNodeId` "101", `srcNodeId2` "0" and `dstNodeId` "102` the result is
		/// `svpcpath-101-0-to-102`; null fields format as empty text, giving `svpcpath---to-`.
		/// </summary>
		public override string MakeRn() {
		  return string.Format("svpcpath-{0}-{1}-to-{2}", srcNodeId, srcNodeId2, dstNodeId);
		}

		/// <summary>
		/// The format string has no placeholders, so this always returns `ac` whatever the fields
		/// hold.
		/// </summary>
		public string MakePDn() {
			return string.Format("ac");

		}


	}
}
