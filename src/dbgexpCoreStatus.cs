/*
 * Represents one corenode entry as an object that round-trips through XML. LoadFromXml fills the
 * private fields from a start tag's attributes, keeps unrecognised or unparsable attributes in
 * xtraProperty, and recursively builds child objects through ClassFactory. WriteXml writes the
 * same attributes back. With WriteXmlOption.All every field is written; with WriteXmlOption.Dirty
 * only dn, rn, status, extra properties and nodeId can appear, each gated by its own bit in
 * dirtyMask0. In this class only MarkDirty and the NodeId setter set those bits.
 */
using System;
using System.Linq;
using System.Xml;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class DbgexpCoreStatus : ManagedObject
	{
		public DbgexpCoreStatus()
		{
		}

		/// <summary>
		/// Links both ways: the new object records pMo as its parent and then registers itself with
		/// pMo, so callers need not add it to the parent separately.
		/// </summary>
		public DbgexpCoreStatus(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Sets all five dirty bits at once (see FLD_MASK0), so a following Dirty-mode WriteXml
		/// writes dn, rn, status, the extra properties and nodeId.
		/// </summary>
		public override void MarkDirty()
		{
			this.dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction { get { return this.childAction; } }
		public string CollectionTime { get { return this.collectionTime; } }
		public string DataType { get { return this.dataType; } }
		public string ExportFileUri { get { return this.exportFileUri; } }
		public string ExportStatus { get { return this.exportStatus; } }
		public string ExportStatusStr { get { return this.exportStatusStr; } }
		public string ExportTechSupFileUri { get { return this.exportTechSupFileUri; } }
		public string ExportedToController { get { return this.exportedToController; } }
		public string LcOwn { get { return this.lcOwn; } }
		public string ModTs { get { return this.modTs; } }
		public uint NodeId
		{ 
			get { return this.nodeId; }
			set
			{
				// ORs in only the nodeId bit and leaves the other bits alone; if dirtyMask0 was 0,
				// NodeId = 7 leaves it at 0x10, so Dirty-mode output includes nodeId but not dn or
				// rn.
				this.dirtyMask0 |= FLD_MASK0_NODEID; this.nodeId = value; }
		}
		public string PolName { get { return this.polName; } }
		public ushort Uid { get { return this.uid; } }
		/// <summary>
		/// Apart from nodeId, these fields are assigned only by LoadFromXml in this class and are
		/// exposed through getter-only properties.
		/// </summary>
		private string childAction;
		private string collectionTime;
		private string dataType;
		private string exportFileUri;
		private string exportStatus;
		private string exportStatusStr;
		private string exportTechSupFileUri;
		private string exportedToController;
		private string lcOwn;
		private string modTs;
		private uint nodeId;
		private string polName;
		private ushort uid;
		private const uint FLD_MASK0_NODEID = 0x10U;
		/// <summary>
		/// Union of every dirty bit that WriteXml tests: 0x1 dn, 0x2 rn, 0x4 status, 0x8 extra
		/// properties and 0x10 nodeId.
		/// </summary>
		private const uint FLD_MASK0 = 0x1FU;
		public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
		/* Dbgexp class properties' meta info */
		public static string[] AccessPrivilege = new string[]{"admin"};
		public static readonly AciPropertyMeta CollectionTimeMeta = new AciPropertyMeta("CollectionTime", "collectionTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DataTypeMeta = new AciPropertyMeta("DataType", "dataType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"cores", "defaultValue", "techSupport"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExportFileUriMeta = new AciPropertyMeta("ExportFileUri", "exportFileUri", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExportStatusMeta = new AciPropertyMeta("ExportStatus", "exportStatus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "failed", "oldTracker", "pending", "preInit", "success", "timedOut"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExportStatusStrMeta = new AciPropertyMeta("ExportStatusStr", "exportStatusStr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExportTechSupFileUriMeta = new AciPropertyMeta("ExportTechSupFileUri", "exportTechSupFileUri", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ExportedToControllerMeta = new AciPropertyMeta("ExportedToController", "exportedToController", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		/// <summary>
		/// NodeId is the only property with Naming access, and it is the value substituted into the
		/// "corenode-{nodeId}" pattern in Meta and in MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta PolNameMeta = new AciPropertyMeta("PolName", "polName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpCoreStatus", "dbgexpCoreStatus", "corenode-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[]{CollectionTimeMeta, DataTypeMeta, DnMeta, ExportFileUriMeta, ExportStatusMeta, ExportStatusStrMeta, ExportTechSupFileUriMeta, ExportedToControllerMeta, LcOwnMeta, ModTsMeta, NodeIdMeta, PolNameMeta, RnMeta, StatusMeta, UidMeta});
		private static Dictionary<string, int> LocalDictionary;
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "dbgexpCoreStatus", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode an object whose IsDirty() is false produces nothing, not even an empty
			// element, so its children are not written either.
			if (option == WriteXmlOption.Dirty && !IsDirty())
			{
				return;
			}
			w.WriteStartElement(localName);
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("collectionTime", this.collectionTime);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("dataType", this.dataType);
			}

			// Any option other than Dirty always writes dn; in Dirty mode it is written only when
			// bit 0x1 is set.
			if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x1U) != 0))
			{
				w.WriteAttributeString("dn", dn);
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("exportFileUri", this.exportFileUri);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("exportStatus", this.exportStatus);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("exportStatusStr", this.exportStatusStr);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("exportTechSupFileUri", this.exportTechSupFileUri);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("exportedToController", this.exportedToController);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}

			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}

			// The xtraProperty check prevents a second nodeId attribute: a nodeId that failed to
			// parse on load was kept under the key "NodeId", and the extra-properties loop writes
			// that raw text instead.
			if (((WriteXmlOption.Dirty != option) || ((dirtyMask0 & FLD_MASK0_NODEID) != 0)) && !xtraProperty.ContainsKey("NodeId"))
			{
				w.WriteAttributeString("nodeId", XmlConvert.ToString(this.nodeId));
			}
			if (WriteXmlOption.All == option)
			{
				w.WriteAttributeString("polName", this.polName);
			}

			if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x2U) != 0))
			{
				// When rn is empty but dn is not, rn is derived from dn. The balancing-group
				// pattern strips everything up to the last '/' that lies outside square brackets.
				// For dn "a/b[x/y]/c" the result is "c". For "a/b[x/y]" it is "b[x/y]", because
				// the '/' inside the brackets does not count.
				w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x4U) != 0))
			{
				w.WriteAttributeString("status", this.status);
			}
			// uid is skipped in the same way as nodeId when an unparsable value was kept under
			// "Uid".
			if (WriteXmlOption.All == option && !xtraProperty.ContainsKey("Uid"))
			{
				w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			}
			/* Properties */
			if ((WriteXmlOption.Dirty != option) || ((dirtyMask0 & 0x8U) != 0))
			{
				// Keys were stored through Utils.FirstCharUpper during load and are converted back
				// through Utils.FirstCharLower here.
				foreach (string t in xtraProperty.Keys)
				{
					w.WriteAttributeString(Utils.FirstCharLower(t), xtraProperty[t]);
				}
			}
			// Children are written after all the attributes, inside this element, with the same
			// option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because IsEmptyElement only reflects the
			// element while the reader is on the element node. It decides below whether child
			// content follows.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "collectionTime":
							this.collectionTime = r.Value;
							break;
						case "dataType":
							this.dataType = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "exportFileUri":
							this.exportFileUri = r.Value;
							break;
						case "exportStatus":
							this.exportStatus = r.Value;
							break;
						case "exportStatusStr":
							this.exportStatusStr = r.Value;
							break;
						case "exportTechSupFileUri":
							this.exportTechSupFileUri = r.Value;
							break;
						case "exportedToController":
							this.exportedToController = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "nodeId":
							// XmlConvert.ToUInt32 throws on non-numeric or out-of-range text such
							// as "-1". The catch below then keeps the raw text under "NodeId".
							this.nodeId = XmlConvert.ToUInt32(r.Value);
							break;
						case "polName":
							this.polName = r.Value;
							break;
						case "rn":
							// Derives rn from dn only if the dn attribute came earlier in the tag.
							// If rn comes first, the dn seen here is whatever value the object
							// already held.
							rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "uid":
							// The ushort range is 0 to 65535, so a uid of "70000" overflows and
							// ends up in xtraProperty as "Uid".
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch (Exception)
				{
					// Any failure in the switch, whether a parse error or a rejected Add, falls
					// back to the indexer. The indexer stores the raw value under the upper-cased
					// name, so one bad attribute does not stop the remaining attributes from
					// loading.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing tag has no content and no end tag. Returning here keeps the reader
			// from consuming the next sibling.
			if (isEmptyElement) return;
			// Reads until the first EndElement. That is this element's own end tag as long as each
			// child's LoadFromXml consumes through its own end tag, as this method does. Text and
			// other node types are ignored.
			while (r.Read())
			{
				/* End Element */
				if (XmlNodeType.EndElement == r.NodeType)
				{
					return;
				}
				/* Next Element */
				if (XmlNodeType.Element == r.NodeType)
				{
					// The element name selects the concrete type through ClassFactory. The child
					// is attached before it loads and receives the same handle.
					AciBase ch = ClassFactory.CreateObject(r.Name);
					child.Add(ch);
					ch.LoadFromXml(r, Acihandle);
				}
			}
		}

		public override string MakeRn()
		{
			// Builds the rn from nodeId, matching Meta's "corenode-{nodeId}" pattern: nodeId 5
			// gives "corenode-5".
			return String.Format("corenode-{0}", this.nodeId.ToString());
		}

		public string MakePDn()
		{
			// Returns the fixed text "None"; String.Format with no arguments returns its format
			// string unchanged.
			return String.Format("None");
		}
	}
}
