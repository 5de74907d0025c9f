/*
 * Holds one destination record read from XML and writes it back out. LoadFromXml keeps string
 * attributes as they are and parses the four numeric ones with XmlConvert. Unknown names and
 * values that fail to parse go into xtraProperty, and nested elements are then loaded as children.
 * The numeric values make up the object's name: MakeRn joins svc, shard, systemId and systemType
 * in the same order as the template in Meta. WriteXml writes them back through XmlConvert and
 * derives rn from dn when rn is empty.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	///<summary>
	///A class representing relation to
	///<b>Framework External Manager Destination</b>. <br/>
	///Reports framework external device delivery service states.
	///</summary>
	public class FrmwrkEMgrDeliveryDest : ManagedObject {
		private string childAction;
		private string lcOwn;
		private string modTs;
		/// <summary>
		/// shard and systemType hold 0 to 255, svc and systemId 0 to 4294967295; all four stay 0
		/// until LoadFromXml sets them.
		/// </summary>
		private byte shard;
		private uint svc;
		private uint systemId;
		private byte systemType;
		private const uint FLD_MASK0 = 0x0000000F;
		public FrmwrkEMgrDeliveryDest() {
		}
		/// <summary>
		/// Sets the parent first and then appends this object to pMo, so pMo must not be null.
		/// </summary>
		public FrmwrkEMgrDeliveryDest(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction { get { return childAction; } }
		///<summary>
		/// A tag that identifies who owns this managed object.
		///</summary>
		public string LcOwn { get { return lcOwn; } }
		///<summary>
		/// The timestamp of the last modification made to the object.
		///</summary>
		public string ModTs { get { return modTs; } }
		
		/// <summary>
		/// Read-only views of the naming fields; with no setter, MakeRn reflects only values loaded
		/// from XML.
		/// </summary>
		public byte Shard { get { return shard; } }
		public uint Svc { get { return svc; } }
		public uint SystemId { get { return systemId; } }
		public byte SystemType { get { return systemType; } }
		
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "frmwrkEMgrDeliveryDest", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			// XmlConvert formats the numbers culture-invariantly, matching the XmlConvert parsing
			// in LoadFromXml, so a written value reads back unchanged.
			if (option == WriteXmlOption.All) w.WriteAttributeString("shard", XmlConvert.ToString((byte)shard));
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("svc", XmlConvert.ToString((UInt32)svc));
			if (option == WriteXmlOption.All) w.WriteAttributeString("systemId", XmlConvert.ToString((UInt32)systemId));
			if (option == WriteXmlOption.All) w.WriteAttributeString("systemType", XmlConvert.ToString((byte)systemType));
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			bool mFlag = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try {
					switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":
						dn = r.Value;
						break;
					case "lcOwn":
						lcOwn = r.Value;
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "rn":
						// Depends on attribute order: an empty rn that arrives before dn stays
						// empty here, though WriteXml will still derive it from dn later.
						rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "shard":
						// A value outside 0 to 255, such as "300", makes XmlConvert.ToByte throw;
						// the catch then stores "300" in xtraProperty under the key made from the
						// name, and shard keeps its previous value.
						shard = XmlConvert.ToByte(r.Value);
						break;
					case "status":
						status = r.Value;
						break;
					case "svc":
						svc = XmlConvert.ToUInt32(r.Value);
						break;
					case "systemId":
						systemId = XmlConvert.ToUInt32(r.Value);
						break;
					case "systemType":
						systemType = XmlConvert.ToByte(r.Value);
						break;
					default:
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				} catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;

				}
			}
			// Self-closing elements stop here, before Read could move past them into sibling
			// nodes.
			if (mFlag) return;
			while(r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The concrete type comes from the tag name alone, and the child is added before
				// it loads, so it stays in the list even if its load throws.
				AciBase mo = ClassFactory.CreateObject(r.Name);
					child.Add(mo);
					mo.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// With svc 5, shard 1, systemId 200 and systemType 2 this yields "emgrdest-5-1-200-2"; the
		/// numbers print in decimal without padding.
		/// </summary>
		public override string MakeRn() {
			return String.Format("emgrdest-{0}-{1}-{2}-{3}", svc.ToString(), shard.ToString(), systemId.ToString(), systemType.ToString());
		}
		
		/// <summary>
		/// Returns the fixed text "None", not an empty string as the container's MakePDn does.
		/// </summary>
		public string MakePDn() {
			return String.Format("None");
		}
		
		public static string[] AccessPrivilege = {"admin"};

		#region Property Meta
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern admits a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time with
		/// seconds, an optional three-digit fraction and an optional +hh:mm offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The four properties marked Naming are exactly the placeholders of the naming template in
		/// Meta below.
		/// </summary>
		public static readonly AciPropertyMeta ShardMeta = new AciPropertyMeta("Shard", "shard", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern allows up to three of created, modified and deleted joined by commas, such
		/// as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SvcMeta = new AciPropertyMeta("Svc", "svc", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SystemIdMeta = new AciPropertyMeta("SystemId", "systemId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SystemTypeMeta = new AciPropertyMeta("SystemType", "systemType", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
#endregion

		/// <summary>
		/// Only FaultInst is listed as a child class, and the naming template must stay in step
		/// with MakeRn and the Naming metadata.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FrmwrkEMgrDeliveryDest", "frmwrkEMgrDeliveryDest", "emgrdest-{svc}-{shard}-{systemId}-{systemType}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultInst"}, new string[] {"admin"}, new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, ShardMeta, StatusMeta, SvcMeta, SystemIdMeta, SystemTypeMeta });
	}
}
