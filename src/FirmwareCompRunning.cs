/*
 * Models a firmware running-state object whose properties all have only getters and are filled
 * from XML by LoadFromXml, then written back by WriteXml under the element firmwareCompRunning. No
 * field has its own dirty bit, so a Dirty-mode write emits at most an element with no attributes,
 * plus whatever its children write. Under All, every attribute is written. Unknown or failing
 * attributes go into xtraProperty, which this class's WriteXml never writes back, and nested
 * elements become child objects through ClassFactory.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace Calranex.Aci
{
	public class FirmwareCompRunning : ManagedObject
	{
		public FirmwareCompRunning() {}
		/// <summary>
		/// Records pMo as parent, then registers with pMo, so both sides point at each other.
		/// </summary>
		public FirmwareCompRunning(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// FLD_MASK0 here is only the low bits 0 to 3; WriteXml in this class tests no bit of the
		/// mask, only IsDirty.
		/// </summary>
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		public static string[] AccessPrivilege = new string[] { "access-equipment", "admin", "fabric-equipment", "ops" };
		protected internal string ChildAction { get { return childAction; } }

		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

		/// <summary>
		/// Descr has only a getter here, so its meta pattern is not applied on any path in this
		/// class.
		/// </summary>
		public string Descr { get { return descr; } }

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta ExpectedVerMeta = new AciPropertyMeta("ExpectedVer", "expectedVer", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

		public string ExpectedVer { get { return expectedVer; } }

		public static readonly AciPropertyMeta InternalLabelMeta = new AciPropertyMeta("InternalLabel", "internalLabel", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

		public string InternalLabel { get { return internalLabel; } }

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		public string ModTs { get { return modTs; } }

		public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "normal", "recovery" }, new string[] { "0-4294967295" });

		public string Mode { get { return mode; } }

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		public string MonPolDn { get { return monPolDn; } }

		public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "ok", "ver-mismatch" }, new string[] { "0-4294967295" });

		public string OperSt { get { return operSt; } }

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });

		public string Ts { get { return ts; } }

		public static readonly AciPropertyMeta TypeMeta = new AciPropertyMeta("Type", "type", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "catalog", "controller", "defaultValue", "switch" }, new string[] { "0-4294967295" });

		public string Type { get { return type; } }

		public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

		public string Version { get { return version; } }

		/// <summary>
		/// The rn pattern is the fixed text running, with no name placeholder, and the access type
		/// is OutputOnly.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("FirmwareCompRunning", "firmwareCompRunning", "running", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "access-equipment", "admin", "fabric-equipment", "ops" }, new AciPropertyMeta[] { DescrMeta, DnMeta, ExpectedVerMeta, InternalLabelMeta, ModTsMeta, ModeMeta, MonPolDnMeta, OperStMeta, RnMeta, StatusMeta, TsMeta, TypeMeta, VersionMeta });

		// Local property declaration starts here
		private string childAction;
		private string descr;
		private string expectedVer;
		private string internalLabel;
		private string modTs;
		private string mode;
		private string monPolDn;
		private string operSt;
		private string ts;
		private string type;
		private string version;

		// Property mask implementation starts here
		private const uint FLD_MASK0 = 15
			;

		/// <summary>
		/// Appends to the inherited child list without setting mo's parent, unlike the pMo
		/// constructor.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		/// <summary>
		/// Writes under the class's own element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			WriteXml(w, "firmwareCompRunning", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// In Dirty mode nothing is written when IsDirty reports no change.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			// Every attribute is gated on All alone, so Dirty or any other option writes an
			// element without attributes.
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("descr", descr);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("expectedVer", expectedVer);
			if (option == WriteXmlOption.All) w.WriteAttributeString("internalLabel", internalLabel);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("mode", mode);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("operSt", operSt);
			// When rn is empty it is taken from dn by dropping everything up to the last '/'
			// outside square brackets: sys/ch/running gives running.
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("ts", ts);
			if (option == WriteXmlOption.All) w.WriteAttributeString("type", type);
			if (option == WriteXmlOption.All) w.WriteAttributeString("version", version);
			// Children are written inside this element with the same option, so a Dirty write can
			// still carry dirty children.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Read before moving onto attributes, where IsEmptyElement no longer describes the
			// element.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Fields are assigned directly, so nothing is validated or marked dirty while loading.
			while ( r.MoveToNextAttribute()) {
				try {
				switch( r.Name ) {
				case "childAction":
					childAction = r.Value;
					break;
				case "descr":
					descr = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "expectedVer":
					expectedVer = r.Value;
					break;
				case "internalLabel":
					internalLabel = r.Value;
					break;
				case "modTs":
					modTs = r.Value;
					break;
				case "mode":
					mode = r.Value;
					break;
				case "monPolDn":
					monPolDn = r.Value;
					break;
				case "operSt":
					operSt = r.Value;
					break;
				case "rn":
					// Uses dn only if it is already non-empty when rn is read, so an empty rn
					// before dn stays empty.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "ts":
					ts = r.Value;
					break;
				case "type":
					type = r.Value;
					break;
				case "version":
					version = r.Value;
					break;
				default:
					// Unknown names are stored with the first letter upper-cased; the catch below
					// stores by index the raw text of any attribute whose handling throws.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
			}
			// A self-closing element has no children or end tag to read.
			if (isEmpty) return;
			// Each child element loads its own subtree, so the first EndElement seen here closes
			// this element.
			while( r.Read() ) {
				if (r.NodeType == System.Xml.XmlNodeType.EndElement) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				AciBase child = ClassFactory.CreateObject(r.Name);
				base.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the literal text None regardless of state.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		private static Dictionary<string, int> propertyIndex = null;
	}
} // Calranex.Aci
