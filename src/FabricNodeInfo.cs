/*
 * Models one fabricNodeInfo managed object, with Name as its only writable attribute. The Name
 * setter validates the value by regular expression and sets a dirty bit in dirtyMask0. LoadFromXml
 * copies attributes straight into fields and builds child objects through ClassFactory. Unknown or
 * unparsable attributes go to xtraProperty. WriteXml writes either all attributes or, with
 * WriteXmlOption.Dirty, only the flagged ones, followed by the children.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions; 
using System.ComponentModel.DataAnnotations;

using System.Linq;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
	#pragma warning disable 0108

	/// <summary>
	/// Managed Object Class for fabricNodeInfo.
	/// </summary>
	public class FabricNodeInfo : ManagedObject
	{
		#region fabricNodeInfo
		 private string childAction;
		 private string id;
		 private string lcOwn;
		 private string modTs;
		 private string monPolDn;
		 private string name;
		 /// <summary>
		 /// Holds 0 to 65535 from XmlConvert.ToUInt16; text that does not parse goes to
		 /// xtraProperty under "Uid".
		 /// </summary>
		 private ushort uid;

		#region fabricNodeInfo property masks
		/// <summary>
		/// Name owns bit 16, above the bits 0x1, 0x2, 0x4 and 0x8 that WriteXml uses for dn, rn,
		/// status and extra properties.
		/// </summary>
		private const uint FLD_MASK0_NAME = 16;

		/// <summary>
		/// 31 sets bits 0x1 through 16, so MarkDirty covers name together with those four lower
		/// bits.
		/// </summary>
		private const uint FLD_MASK0 = 31;
		#endregion
		#endregion

		public static string[] AccessPrivilege = new string[] { "admin","fabric-equipment" };
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[]{ "defaultValue" }, new string[]{ "1-16000"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[]{ "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{ "defaultValue","never" }, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null,"[\\-\\.:_a-zA-Z0-9]{0,16}",  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeInfo", "fabricNodeInfo","ni",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,new string[]{"FaultCounts","FaultInst","HealthInst"},new string[] { "admin","fabric-equipment" },
		new AciPropertyMeta[]{ DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta  });
		#region Constructors

		public FabricNodeInfo() : base() {}
		/// <summary>
		/// Links the parent before registering with it, so the object is attached from construction
		/// onward.
		/// </summary>
		public FabricNodeInfo(ManagedObject pMo) : this() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion

		#region Methods

		#region Methods MarkDirty
		public override void MarkDirty() {
			// Assignment, not OR, so the next Dirty write includes every mask-guarded attribute.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion

		internal protected string ChildAction {
			get { return childAction; }
		}
		public string Id {
			get { return id; }
		}
		public string LcOwn {
			get { return lcOwn; }
		}
		public string ModTs {
			get { return modTs; }
		}
		public string MonPolDn {
			get { return monPolDn; }
		}
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,16}$")]
		public string Name {
			get { return name; }
			set { 
				// Limit is {0,16}: "spine-201" passes, while a 17-character name throws
				// ValidationException before the bit or field changes. Null and empty pass.
				Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value; 
			}
		}
		public ushort Uid {
			get { return uid; }
		}

		// Child Managed Object helper methods
		public void AddChild(ManagedObject mo) {
			// Appends to the inherited child collection without setting a parent link.
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fabricNodeInfo", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty and nothing changed, the whole element and its children are omitted.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			// ANDing with 0x0 is never nonzero, so childAction, id, lcOwn, modTs, monPolDn and uid
			// are written only when option is All.
			if((WriteXmlOption.All == option) || (dirtyMask0 & (uint)0x0) != 0) {
				w.WriteAttributeString("childAction", childAction);
			}
			// dn tests bit 0x1 and is written for any option other than Dirty.
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)0x1) != 0) {
				// Dn is MO identifier.
				w.WriteAttributeString("dn", dn);
			}
			if((WriteXmlOption.All == option) || (dirtyMask0 & (uint)0x0) != 0) {
				w.WriteAttributeString("id", id);
			}
			if((WriteXmlOption.All == option) || (dirtyMask0 & (uint)0x0) != 0) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if((WriteXmlOption.All == option) || (dirtyMask0 & (uint)0x0) != 0) {
				w.WriteAttributeString("modTs", modTs);
			}
			if((WriteXmlOption.All == option) || (dirtyMask0 & (uint)0x0) != 0) {
				w.WriteAttributeString("monPolDn", monPolDn);
			}
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)FLD_MASK0_NAME) != 0) {
				w.WriteAttributeString("name", name);
			}
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)0x2) != 0) {
				// Rn is rn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)0x4) != 0) {
				w.WriteAttributeString("status", status);
			}
			// A raw "Uid" kept in xtraProperty is written by the loop below instead, so uid is not
			// written twice.
			if(((WriteXmlOption.All == option) || (dirtyMask0 & (uint)0x0) != 0) && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString((UInt16)uid));
			}
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)0x8) != 0) {
				foreach (string key in xtraProperty.Keys) {
					// Restores the lower-case first letter that LoadFromXml upper-cased.
					w.WriteAttributeString(Utils.FirstCharLower(key),xtraProperty[key]);
				}
			}
			//Relative Naming.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, since it reports false on an attribute node.
			bool IsEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) // Read attributes.
			{
				try {
				switch ( r.Name ) {
					case "childAction":
						childAction = r.Value;
						break;
					case "dn":		// Dn is MO identifier.
						dn = r.Value;
						break;
					case "id":
						id = r.Value;
						break;
					case "lcOwn":
						lcOwn = r.Value;
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "monPolDn":
						monPolDn = r.Value;
						break;
					case "name":
						name = r.Value;
						break;
					case "rn":		// Rn is rn.
						// Works only if dn was read earlier in the attribute list.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "uid":
						// Text outside 0 to 65535, such as "-1", throws and is kept raw by the
						// catch.
						uid = (ushort)XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Unknown attribute names are stored with an upper-cased first letter.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
						break;
					}

				}
				catch {
					// Any exception raised in the switch stores the raw value here.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no body, so the reader is left where it is.
			if (IsEmptyElement) return;

			// read body if not empty
			while (r.Read()) {
				// end of inner xml.
				if (r.NodeType == XmlNodeType.EndElement) return;
				// Only element nodes become children; text and whitespace are skipped.
				if (r.NodeType != XmlNodeType.Element) continue;


				// Each child reads its own subtree to its end, so the loop resumes at the next
				// sibling.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r,Acihandle);
			}
		}

		public string MakePDn()  {
			// Returns the literal text "None" rather than a dn path.
			return string.Format("None");
		}
		#endregion

	}

	#pragma warning restore 0108
}
