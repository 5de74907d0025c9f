/*
 * Two managed-object classes for tech-support records: a status entry named by node id and a
 * trigger named by policy name. Each keeps static property metadata, private backing fields and
 * mostly read-only properties. LoadFromXml fills the fields from an element's attributes and
 * stores unknown or unparsable ones in the inherited xtraProperty map. It then builds child
 * objects recursively through ClassFactory. WriteXml writes the same data back, and its option
 * argument picks the attributes; under Dirty the inherited dirtyMask0 bits decide. MakeRn rebuilds
 * the relative name from the naming field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization.Json;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	public class DbgexpTechSupStatus : ManagedObject {
		/// <summary>
		/// Bit 4 (value 16) records a change to NodeId; FLD_MASK0 = 0x1F sets bits 0 through 4,
		/// which includes this bit.
		/// </summary>
		private new const uint FLD_MASK0_NODEID = 0x1 << 4;
		private new const uint FLD_MASK0 = 0x1F;

		public static string[] AccessPrivilege = new string[]{"admin"};
		/// <summary>
		/// CollectionTime must match a timestamp shape of date, 'T', and time, with optional
		/// three-digit milliseconds and an optional +hh:mm offset; for example
		/// 2020-01-31T23:59:59.123+05:30 fits.
		/// </summary>
		public static readonly AciPropertyMeta CollectionTimeMeta = new AciPropertyMeta("CollectionTime", "collectionTime", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DataTypeMeta = new AciPropertyMeta("DataType", "dataType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"cores", "defaultValue", "techSupport"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ExportFileUriMeta = new AciPropertyMeta("ExportFileUri", "exportFileUri", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ExportStatusMeta = new AciPropertyMeta("ExportStatus", "exportStatus", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue", "failed", "oldTracker", "pending", "preInit", "success", "timedOut"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ExportStatusStrMeta = new AciPropertyMeta("ExportStatusStr", "exportStatusStr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ExportedToControllerMeta = new AciPropertyMeta("ExportedToController", "exportedToController", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue", "false", "no", "true", "yes"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"},new string[]{"0-4294967295"});
		/// <summary>
		/// NodeId is the only property here with Naming access, and it supplies the {nodeId} slot
		/// of the "tsnode-{nodeId}" name template.
		/// </summary>
		public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PolNameMeta = new AciPropertyMeta("PolName", "polName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{},new string[]{"0-4294967295"});
		/// <summary>
		/// Status accepts up to three comma-separated words from created, modified and deleted,
		/// such as "created,modified", or the empty string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{},new string[]{"0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpTechSupStatus", "dbgexpTechSupStatus", "tsnode-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"FaultCounts", "FaultInst", "HealthInst"}, new string[]{"admin"}, new AciPropertyMeta[] { CollectionTimeMeta, DataTypeMeta, DnMeta, ExportFileUriMeta, ExportStatusMeta, ExportStatusStrMeta, ExportedToControllerMeta, LcOwnMeta, ModTsMeta, NodeIdMeta, PolNameMeta, RnMeta, StatusMeta, UidMeta });

		private string childAction;
		private string collectionTime;
		private string dataType;
		private string exportFileUri;
		private string exportStatus;
		private string exportStatusStr;
		private string exportedToController;
		private string lcOwn;
		private string modTs;
		private uint nodeId;
		private string polName;
		private ushort uid;

		public DbgexpTechSupStatus(): base() {
		}

		/// <summary>
		/// Links both ways: this object records its parent, and the parent registers this object
		/// among its children.
		/// </summary>
		public DbgexpTechSupStatus(ManagedObject pMo): base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites dirtyMask0 with 0x1F instead of OR-ing it in, so bits 0 to 4 become set and
		/// any higher bit is cleared.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction { get { return this.childAction; } }
		public string CollectionTime { get { return this.collectionTime; } }
		public string DataType { get { return this.dataType; } }
		public string ExportFileUri { get { return this.exportFileUri; } }
		public string ExportStatus { get { return this.exportStatus; } }
		public string ExportStatusStr { get { return this.exportStatusStr; } }
		public string ExportedToController { get { return this.exportedToController; } }
		public string LcOwn { get { return this.lcOwn; } }
		public string ModTs { get { return this.modTs; } }
		/// <summary>
		/// Only NodeId has a setter; it flags bit 4 so a Dirty write includes nodeId. MakeRn reads
		/// nodeId at call time, but the stored rn field is left unchanged.
		/// </summary>
		public uint NodeId { get { return this.nodeId; }
			set {
				dirtyMask0 |= FLD_MASK0_NODEID;
				this.nodeId = value;
			}
		}
		public string PolName { get { return this.polName; } }
		public ushort Uid { get { return this.uid; } }

		/// <summary>
		/// Adds to the child list only, without setting the child's parent as the constructor does
		/// for this object.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "dbgexpTechSupStatus", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty the element is skipped entirely unless IsDirty() reports a change. Under
			// All every attribute is written. Under any other option only dn, nodeId, rn, status
			// and the extra properties are written.
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Read-only attributes appear only under All and are never sent in a Dirty write.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("collectionTime", collectionTime);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dataType", dataType);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & ManagedObject.FLD_MASK0_DN) != 0)
				w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("exportFileUri", exportFileUri);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("exportStatus", exportStatus);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("exportStatusStr", exportStatusStr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("exportedToController", exportedToController);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			// When nodeId failed to parse on load, its raw text sits in xtraProperty as "NodeId".
			// The typed value is then skipped here so the extras loop below does not write a
			// second nodeId attribute.
			if((option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NODEID) != 0) && !xtraProperty.ContainsKey("NodeId"))
				w.WriteAttributeString("nodeId", XmlConvert.ToString((UInt32)nodeId));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("polName", polName);
			// If rn is empty, it is derived from dn. The pattern greedily matches up to the last
			// '/' that lies outside square brackets, using the group d as a depth counter, and
			// removes that prefix. For example, "a/b/c" becomes "c" and "a/b-[x/y]" becomes
			// "b-[x/y]". A dn with no such slash is returned unchanged.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_RN) != 0)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & ManagedObject.FLD_MASK0_STATUS) != 0)
				w.WriteAttributeString("status", status);
			// uid is omitted when an unparsable uid was kept in xtraProperty, for the same
			// duplicate reason as nodeId.
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
				w.WriteAttributeString("uid", XmlConvert.ToString((UInt16)uid));
			// Keys are stored capitalized by Utils.FirstCharUpper on load and passed through
			// Utils.FirstCharLower here for the attribute name.
			if(option != WriteXmlOption.Dirty || (dirtyMask0 & ManagedObject.FLD_MASK0_XTRAPROPERTY) != 0) {
				foreach(string key in xtraProperty.Keys) {
					w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
				}
			}
			// Children are written inside this element, with the same option, before it is closed.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(global::System.Xml.XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read now, while the reader is still on the element node;
			// after MoveToNextAttribute it would report on an attribute instead.
			bool empty = r.IsEmptyElement;
			// The handle is set before any child is created, and the same handle is passed to
			// every child.
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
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
							this.dn = r.Value;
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
							// Malformed or out-of-range text, such as "-1" or "4294967296", makes
							// XmlConvert throw. The catch below then keeps the raw text as the
							// "NodeId" extra property, and nodeId stays at its previous value.
							this.nodeId = XmlConvert.ToUInt32(r.Value);
							break;
						case "polName":
							this.polName = r.Value;
							break;
						case "rn":
							// The fallback only works if dn was already read, so it depends on
							// attribute order: when rn comes before dn, dn is still empty and rn
							// keeps the empty value.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "uid":
							// Values above 65535, such as "70000", fail to parse and end up in
							// xtraProperty as "Uid".
							this.uid = XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Attributes with unknown names are kept rather than dropped, so they
							// are written back out.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					// This path is reached by a failed numeric parse, or by a duplicate key in
					// Add. For example, attributes "foo" and "Foo" both map to "Foo". The indexer
					// overwrites the earlier value instead of throwing.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content or end tag, so reading further would consume
			// the parent's following nodes.
			if(empty) return;
			// Each child element is created by element name through ClassFactory, added to the
			// list, and then loads itself through its own end tag. The loop returns at this
			// element's EndElement and skips text, comments and other non-element nodes.
			while(r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase ManagedObject = ClassFactory.CreateObject(r.Name);
				child.Add(ManagedObject);
				ManagedObject.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Built from the current nodeId; for example, nodeId 101 gives "tsnode-101".
		/// </summary>
		public override string MakeRn() {
			return string.Format(@"tsnode-{0}", nodeId.ToString());
		}

		/// <summary>
		/// string.Format with no arguments returns the format text, so this always yields "None".
		/// </summary>
		public string MakePDn() {
			return string.Format(@"None");
		}
	}

	/// <summary>
	/// A tech-support trigger named by policyName under the "tstrig-{policyName}" template. It has
	/// no property setters, so no single field ever flags itself dirty.
	/// </summary>
	public class DbgexpTechSupTrig : ManagedObject {
		/// <summary>
		/// Sets bits 0 through 3. This class defines no field-specific bit of its own.
		/// </summary>
		private new const uint FLD_MASK0 = 0xF;

		public static string[] AccessPrivilege = new string[]{"admin"};
		/// <summary>
		/// AdminState is writable, and its allowed values include "trigger" and
		/// "trigger-immediate".
		/// </summary>
		public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null,new string[]{"defaultValue", "trigger", "trigger-immediate", "triggered", "untriggered"},new string[]{"0-4294967295"});
		/// <summary>
		/// Descr allows at most 128 characters from the listed punctuation, space, letters and
		/// digits; OwnerKey uses the same set and OwnerTag caps it at 64.
		/// </summary>
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[]{"defaultValue", "never"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"completed", "defaultValue", "failed", "inProgress"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta PolDnMeta = new AciPropertyMeta("PolDn", "polDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{},new string[]{"0-4294967295"});
		/// <summary>
		/// PolicyName is the naming property and needs 1 to 64 characters, unlike Name, which may
		/// be empty.
		/// </summary>
		public static readonly AciPropertyMeta PolicyNameMeta = new AciPropertyMeta("PolicyName", "policyName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta SchedulerMeta = new AciPropertyMeta("Scheduler", "scheduler", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}",new string[]{},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta SeqNumMeta = new AciPropertyMeta("SeqNum", "seqNum", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null,new string[]{"defaultValue"},new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[]{},new string[]{"0-4294967295"});

		/// <summary>
		/// Declared OutputOnly, whereas the status class above is InputOutput.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgexpTechSupTrig", "dbgexpTechSupTrig", "tstrig-{policyName}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{"FaultDelegate", "TrigRtTriggerable", "TrigTriggeredWindow"}, new string[]{"admin"}, new AciPropertyMeta[] { AdminStateMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OperStMeta, OwnerKeyMeta, OwnerTagMeta, PolDnMeta, PolicyNameMeta, RnMeta, SchedulerMeta, SeqNumMeta, StatusMeta });

		private string adminState;
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		private string operSt;
		private string ownerKey;
		private string ownerTag;
		private string polDn;
		private string policyName;
		private string scheduler;
		private string seqNum;

		public DbgexpTechSupTrig(): base() {
		}

		public DbgexpTechSupTrig(ManagedObject pMo): base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Overwrites the mask with 0xF, setting bits 0 to 3 and clearing any higher bit.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		public string AdminState { get { return this.adminState; } }
		protected internal string ChildAction { get { return this.childAction; } }
		public string Descr { get { return this.descr; } }
		public string LcOwn { get { return this.lcOwn; } }
		public string ModTs { get { return this.modTs; } }
		public string Name { get { return this.name; } }
		public string OperSt { get { return this.operSt; } }
		public string OwnerKey { get { return this.ownerKey; } }
		public string OwnerTag { get { return this.ownerTag; } }
		public string PolDn { get { return this.polDn; } }
		public string PolicyName { get { return this.policyName; } }
		public string Scheduler { get { return this.scheduler; } }
		public string SeqNum { get { return this.seqNum; } }

		/// <summary>
		/// Same as the status class: the child is listed, but its parent link is not set.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "dbgexpTechSupTrig", option);
		}

		/// <summary>
		/// Every attribute here is gated on All, and xtraProperty is never written. So a Dirty
		/// write of a dirty object emits a bare element holding only its children, and extra
		/// attributes read on load are not written back.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("adminState", adminState);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("descr", descr);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("name", name);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("operSt", operSt);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ownerKey", ownerKey);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("ownerTag", ownerTag);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("polDn", polDn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("policyName", policyName);
			// Same bracket-aware rule as the status class: with rn empty, everything up to the
			// last top-level '/' of dn is dropped.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("scheduler", scheduler);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("seqNum", seqNum);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("status", status);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Every known attribute is a plain string, so the catch below can only be reached through
		/// a duplicate key in the default branch.
		/// </summary>
		public override void LoadFromXml(global::System.Xml.XmlReader r, AciHandle Acihandle = null) {
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "adminState":
							this.adminState = r.Value;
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
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "operSt":
							this.operSt = r.Value;
							break;
						case "ownerKey":
							this.ownerKey = r.Value;
							break;
						case "ownerTag":
							this.ownerTag = r.Value;
							break;
						case "polDn":
							this.polDn = r.Value;
							break;
						case "policyName":
							this.policyName = r.Value;
							break;
						case "rn":
							// Depends on dn appearing before rn in the attribute list; otherwise
							// the empty rn is kept.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
							break;
						case "scheduler":
							this.scheduler = r.Value;
							break;
						case "seqNum":
							this.seqNum = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Unknown attributes are capitalized and kept, but WriteXml above
							// never emits them.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// Self-closing element: no children to read.
			if(empty) return;
			// Same child-loading loop as the status class, ending at this element's closing tag.
			while(r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase ManagedObject = ClassFactory.CreateObject(r.Name);
				child.Add(ManagedObject);
				ManagedObject.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn() {
			// For example, policyName "weekly" gives "tstrig-weekly". A null policyName gives
			// "tstrig-", because string.Format formats null as empty.
			return string.Format(@"tstrig-{0}", policyName);
		}

		/// <summary>
		/// Always the literal "trigcont/state", whatever the object's fields hold.
		/// </summary>
		public string MakePDn() {
			return string.Format(@"trigcont/state");
		}
	}


}
