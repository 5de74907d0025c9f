/*
 * Models one read-only management interface object: static metadata describes each property and
 * the object class, private string fields hold the values, and XML is the only way in and out.
 * LoadFromXml copies attributes into the fields and then builds child objects recursively through
 * ClassFactory, while WriteXml writes the fields back as attributes and then delegates to the
 * children. The relative name is formed from the id as "mgmt-[id]" and the parent name is fixed.
 * Only the XML load path sets fields after construction, because every public property is
 * get-only.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;
using System.Collections.Generic;
namespace Calranex.Aci{

public class MgmtMgmtIf:ManagedObject{

/// <summary>
/// These two privilege strings are the same ones passed to Meta below.
/// </summary>
public static string[] AccessPrivilege = new string[]{"access-connectivity-l1"
,"admin"
};

						   public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"
, "down"
, "up"
}, new string[] {"0-4294967295"});

						   public static readonly AciPropertyMeta AutoNegMeta = new AciPropertyMeta("AutoNeg", "autoNeg", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"
, "off"
, "on"
}, new string[] {"0-4294967295"});

						   /// <summary>
						   /// Descr is one of the read-write properties and the only one with a
						   /// character-class pattern, which allows at most 128 characters from the
						   /// listed punctuation, letters and digits.
						   /// </summary>
						   public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

						   public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

						   public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

						   public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"
, "implicit"
, "local"
, "policy"
, "replica"
, "resolveOnBehalf"
}, new string[] {"0-4294967295"});

						   public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue"
, "never"
}, new string[] {"0-4294967295"});

						   public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

						   /// <summary>
						   /// Mtu is the only property here whose range string is not
						   /// "0-4294967295".
						   /// </summary>
						   public static readonly AciPropertyMeta MtuMeta = new AciPropertyMeta("Mtu", "mtu", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"576-9216"});

						   public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});

						   public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

						   public static readonly AciPropertyMeta SnmpTrapStMeta = new AciPropertyMeta("SnmpTrapSt", "snmpTrapSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"
, "disable"
, "enable"
}, new string[] {"0-4294967295"});

						   public static readonly AciPropertyMeta SpeedMeta = new AciPropertyMeta("Speed", "speed", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"100M"
, "10G"
, "1G"
, "40G"
, "defaultValue"
, "inherit"
, "unknown"
}, new string[] {"0-4294967295"});

						   /// <summary>
						   /// The pattern accepts up to two comma-terminated words from created,
						   /// modified and deleted, then one optional final word, so
						   /// "created,modified" matches; since it is unanchored and every part is
						   /// optional, an empty string also matches.
						   /// </summary>
						   public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

						   public static readonly AciPropertyMeta SwitchingStMeta = new AciPropertyMeta("SwitchingSt", "switchingSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue"
, "disabled"
, "enabled"
}, new string[] {"0-4294967295"});

			   /// <summary>
			   /// Besides the class names, the "mgmt-{[Id]}" template and the version, Meta lists
			   /// the child class names this object may hold, repeats the privileges and lists the
			   /// 15 property metas; childAction is serialized but has no meta entry.
			   /// </summary>
			   public static readonly AciMoMeta Meta = new AciMoMeta("MgmtMgmtIf", "mgmtMgmtIf", "mgmt-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new String[] {"EqptEgrBytes15min"
, "EqptEgrBytes1d"
, "EqptEgrBytes1h"
, "EqptEgrBytes1mo"
, "EqptEgrBytes1qtr"
, "EqptEgrBytes1w"
, "EqptEgrBytes1year"
, "EqptEgrBytes5min"
, "EqptEgrBytesHist15min"
, "EqptEgrBytesHist1d"
, "EqptEgrBytesHist1h"
, "EqptEgrBytesHist1mo"
, "EqptEgrBytesHist1qtr"
, "EqptEgrBytesHist1w"
, "EqptEgrBytesHist1year"
, "EqptEgrBytesHist5min"
, "EqptEgrPkts15min"
, "EqptEgrPkts1d"
, "EqptEgrPkts1h"
, "EqptEgrPkts1mo"
, "EqptEgrPkts1qtr"
, "EqptEgrPkts1w"
, "EqptEgrPkts1year"
, "EqptEgrPkts5min"
, "EqptEgrPktsHist15min"
, "EqptEgrPktsHist1d"
, "EqptEgrPktsHist1h"
, "EqptEgrPktsHist1mo"
, "EqptEgrPktsHist1qtr"
, "EqptEgrPktsHist1w"
, "EqptEgrPktsHist1year"
, "EqptEgrPktsHist5min"
, "EqptEgrTotal15min"
, "EqptEgrTotal1d"
, "EqptEgrTotal1h"
, "EqptEgrTotal1mo"
, "EqptEgrTotal1qtr"
, "EqptEgrTotal1w"
, "EqptEgrTotal1year"
, "EqptEgrTotal5min"
, "EqptEgrTotalHist15min"
, "EqptEgrTotalHist1d"
, "EqptEgrTotalHist1h"
, "EqptEgrTotalHist1mo"
, "EqptEgrTotalHist1qtr"
, "EqptEgrTotalHist1w"
, "EqptEgrTotalHist1year"
, "EqptEgrTotalHist5min"
, "EqptIngrBytes15min"
, "EqptIngrBytes1d"
, "EqptIngrBytes1h"
, "EqptIngrBytes1mo"
, "EqptIngrBytes1qtr"
, "EqptIngrBytes1w"
, "EqptIngrBytes1year"
, "EqptIngrBytes5min"
, "EqptIngrBytesHist15min"
, "EqptIngrBytesHist1d"
, "EqptIngrBytesHist1h"
, "EqptIngrBytesHist1mo"
, "EqptIngrBytesHist1qtr"
, "EqptIngrBytesHist1w"
, "EqptIngrBytesHist1year"
, "EqptIngrBytesHist5min"
, "EqptIngrPkts15min"
, "EqptIngrPkts1d"
, "EqptIngrPkts1h"
, "EqptIngrPkts1mo"
, "EqptIngrPkts1qtr"
, "EqptIngrPkts1w"
, "EqptIngrPkts1year"
, "EqptIngrPkts5min"
, "EqptIngrPktsHist15min"
, "EqptIngrPktsHist1d"
, "EqptIngrPktsHist1h"
, "EqptIngrPktsHist1mo"
, "EqptIngrPktsHist1qtr"
, "EqptIngrPktsHist1w"
, "EqptIngrPktsHist1year"
, "EqptIngrPktsHist5min"
, "EqptIngrTotal15min"
, "EqptIngrTotal1d"
, "EqptIngrTotal1h"
, "EqptIngrTotal1mo"
, "EqptIngrTotal1qtr"
, "EqptIngrTotal1w"
, "EqptIngrTotal1year"
, "EqptIngrTotal5min"
, "EqptIngrTotalHist15min"
, "EqptIngrTotalHist1d"
, "EqptIngrTotalHist1h"
, "EqptIngrTotalHist1mo"
, "EqptIngrTotalHist1qtr"
, "EqptIngrTotalHist1w"
, "EqptIngrTotalHist1year"
, "EqptIngrTotalHist5min"
, "FaultCounts"
, "FaultInst"
, "HealthInst"
, "ImMgmtIf"
, "L1RtSpanSrcToL1IfAtt"
, "MgmtRtRtdMgmtConf"
, "NwRtPathToIf"
, "RmonDot1d"
, "RmonDot3Stats"
, "RmonEtherStats"
, "RmonIfHCIn"
, "RmonIfHCOut"
, "RmonIfIn"
, "RmonIfOut"
, "RmonIfStorm"
, "RmonIpIn"
, "RmonIpv6IfStats"
}, new string[] {"access-connectivity-l1"
, "admin"
}, new AciPropertyMeta[] { AdminStMeta
, AutoNegMeta
, DescrMeta
, DnMeta
, IdMeta
, LcOwnMeta
, ModTsMeta
, MonPolDnMeta
, MtuMeta
, NameMeta
, RnMeta
, SnmpTrapStMeta
, SpeedMeta
, StatusMeta
, SwitchingStMeta
});

		/// <summary>
		/// All values are kept as the raw attribute strings read from XML, with no parsing or range
		/// checks.
		/// </summary>
		private string adminSt;
		private string autoNeg;
		private string childAction;
		private string descr;
		private string id;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string mtu;
		private string name;
		private string snmpTrapSt;
		private string speed;
		private string switchingSt;
		/// <summary>
		/// MarkDirty copies this four-bit mask into the inherited dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;
		private static Dictionary<string,int> propertyIndex;

		/// <summary>
		/// Leaves every field null until LoadFromXml fills them.
		/// </summary>
		public MgmtMgmtIf() { }

		/// <summary>
		/// Links both ways, parent first, and leaves id null, so MakeRn would give "mgmt-[]" until
		/// an id is loaded.
		/// </summary>
		public MgmtMgmtIf(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// The id is assigned after the object is already registered with the parent.
		/// </summary>
		public MgmtMgmtIf(ManagedObject pMo,string id) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.id = id;
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		public string AdminSt { get { return this.adminSt; } }
		public string AutoNeg { get { return this.autoNeg; } }
		/// <summary>
		/// Unlike the other properties, ChildAction is visible only inside the assembly and to
		/// derived types.
		/// </summary>
		protected internal string ChildAction { get { return this.childAction; } }
		public string Descr { get { return this.descr; } }
		public string Id { get { return this.id; } }
		public string LcOwn { get { return this.lcOwn; } }
		public string ModTs { get { return this.modTs; } }
		public string MonPolDn { get { return this.monPolDn; } }
		public string Mtu { get { return this.mtu; } }
		public string Name { get { return this.name; } }
		public string SnmpTrapSt { get { return this.snmpTrapSt; } }
		public string Speed { get { return this.speed; } }
		public string SwitchingSt { get { return this.switchingSt; } }
		/// <summary>
		/// The cast throws InvalidCastException for any object that is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo){
			this.child.Add((AciBase) mo);
		}
		/// <summary>
		/// Uses the same element name as the second name in Meta.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "mgmtMgmtIf", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object writes nothing, children included; a dirty one writes
			// an element with no attributes, because each attribute below is gated on All, but
			// still passes Dirty on to its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("adminSt", this.adminSt  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("autoNeg", this.autoNeg  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", this.descr  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("id", this.id  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", this.monPolDn  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("mtu", this.mtu  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("name", this.name  );
			}
			if (option == WriteXmlOption.All) {
				// When rn is empty and dn is set, the regex removes everything through the last
				// slash outside square brackets, tracking bracket depth with a balancing group;
				// "sys/mgmt-[a/b]" gives "mgmt-[a/b]" because the inner slash is at depth one; a
				// dn with no top-level slash is written unchanged.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn ,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("snmpTrapSt", this.snmpTrapSt  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("speed", this.speed  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status  );
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("switchingSt", this.switchingSt  );
			}
			// Children are written after this element's attributes and before its end tag.
			childWriteXml(w,option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Captured before moving onto attributes, because IsEmptyElement reads false once the
			// reader sits on an attribute node.
			bool currentIsEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try { 
					switch (r.Name) {
						case "adminSt":
							this.adminSt = r.Value;
							break;
						case "autoNeg":
							this.autoNeg = r.Value;
							break;
						case "childAction":
							this.childAction = r.Value;
							break;
						case "descr":
							this.descr = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "id":
							this.id = r.Value;
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "monPolDn":
							this.monPolDn = r.Value;
							break;
						case "mtu":
							this.mtu = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "rn":
							// Uses this.dn as loaded so far, so the derivation works only if the
							// dn attribute came before rn; otherwise an empty rn stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(this.dn ,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
							break;
						case "snmpTrapSt":
							this.snmpTrapSt = r.Value;
							break;
						case "speed":
							this.speed = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "switchingSt":
							this.switchingSt = r.Value;
							break;
						// Unknown attributes are kept with their first letter uppercased.
						default:   xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
				  // Any exception from a case, such as Add rejecting a key it already holds, falls
				  // back to the indexer, so a repeated extra attribute keeps its last value.
				  xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading on would consume
			// the elements that follow it.
			if (currentIsEmpty) return;
			while(r.Read()) {
				// Each child's LoadFromXml consumes its own subtree, so the first end tag seen
				// here is this element's own.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
					// Text, comments and other non-element nodes are skipped; each child element
					// gets an object chosen by its tag name and is added to the list before it
					// loads.
					AciBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
			   	child.LoadFromXml(r, Acihandle);
					}
				}
		/// <summary>
		/// For an id of "mgmt0" this gives "mgmt-[mgmt0]", which agrees with Meta's "mgmt-{[Id]}"
		/// template.
		/// </summary>
		public override string MakeRn() {
			return string.Format(@"mgmt-[{0}]", id);
		}
				/// <summary>
				/// The parent name is the constant "sys" whatever parent the object was given.
				/// </summary>
				public string MakePDn() {
					return string.Format(@"sys");
		}
	}
}
