/*
 * Models one fabricNodeIdentPol managed object. Its attributes live in private fields, and the
 * writable string properties are checked against regular expressions, with each change recorded in
 * the bit mask dirtyMask0. LoadFromXml fills the fields straight from an XML element without
 * validation or dirty bits, and builds child objects recursively through ClassFactory. WriteXml
 * writes the element back, either with every attribute or, under WriteXmlOption.Dirty, with only
 * the attributes whose bit is set, and then writes the children. Attributes that are unknown or
 * fail to parse are kept in xtraProperty and written back as extra attributes.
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
	/// Managed Object Class for fabricNodeIdentPol.
	/// </summary>
	public class FabricNodeIdentPol : ManagedObject
	{
		#region fabricNodeIdentPol
		 /// <summary>
		 /// Read-only attributes such as this one have no setter, so only LoadFromXml assigns them.
		 /// </summary>
		 private string childAction;
		 private string descr;
		 private string lcOwn;
		 private string modTs;
		 private string monPolDn;
		 private string name;
		 private string ownerKey;
		 private string ownerTag;
		 /// <summary>
		 /// Filled by XmlConvert.ToUInt16, so it holds 0 to 65535; text that does not parse ends up
		 /// in xtraProperty instead.
		 /// </summary>
		 private ushort uid;

		#region fabricNodeIdentPol property masks
		/// <summary>
		/// The dirty bits for the four writable strings start at 16, above the bits 0x1, 0x2, 0x4
		/// and 0x8 that WriteXml tests for dn, rn, status and extra properties.
		/// </summary>
		private const uint FLD_MASK0_DESCR = 16;
		private const uint FLD_MASK0_NAME = 32;
		private const uint FLD_MASK0_OWNERKEY = 64;
		private const uint FLD_MASK0_OWNERTAG = 128;

		/// <summary>
		/// 255 sets all eight bits from 0x1 through 128, so MarkDirty flags every mask-guarded
		/// attribute, including the lower four.
		/// </summary>
		private const uint FLD_MASK0 = 255;
		#endregion
		#endregion

		public static string[] AccessPrivilege = new string[] { "admin","fabric-equipment" };
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[]{ "defaultValue","implicit","local","policy","replica","resolveOnBehalf" }, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{ "defaultValue","never" }, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null,"[\\-\\.:_a-zA-Z0-9]{0,64}",  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}",  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null,"[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}",  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status",typeof(string),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadWrite, null, null,"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid",typeof(ushort),_VersionMeta.Version102j,AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[]{}, new string[]{ "0-4294967295"});

		public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeIdentPol", "fabricNodeIdentPol","nodeidentpol",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput,new string[]{"FabricNodeIdentP","FabricRtNodeident","FaultCounts","FaultDelegate","HealthInst"},new string[] { "admin","fabric-equipment" },
		new AciPropertyMeta[]{ DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta  });
		#region Constructors

		public FabricNodeIdentPol() : base() {}
		/// <summary>
		/// Sets the parent link first and then registers this object among the parent's children,
		/// so the new object is attached as soon as it is constructed.
		/// </summary>
		public FabricNodeIdentPol(ManagedObject pMo) : this() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion

		#region Methods

		#region Methods MarkDirty
		public override void MarkDirty() {
			// Assigns the mask instead of ORing into it, so every bit in FLD_MASK0 ends up set; a
			// later WriteXml with Dirty then writes all mask-guarded attributes.
			dirtyMask0 = FLD_MASK0;
		}
		#endregion

		internal protected string ChildAction {
			get { return childAction; }
		}
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string Descr {
			get { return descr; }
			set { 
				// ValidateProperty checks value against the RegularExpression attribute above and
				// throws ValidationException on a mismatch, before the dirty bit or field change,
				// so a rejected value leaves the object as it was. Null and empty pass. A
				// 129-character text fails the {0,128} bound.
				Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Descr" });
				dirtyMask0 |= FLD_MASK0_DESCR;
				descr = value; 
			}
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
		[RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
		public string Name {
			get { return name; }
			set { 
				// Only hyphen, dot, colon, underscore, letters and digits are allowed, up to 64
				// characters: "leaf-101" passes, while "leaf 101" throws because of the space.
				Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "Name" });
				dirtyMask0 |= FLD_MASK0_NAME;
				name = value; 
			}
		}
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
		public string OwnerKey {
			get { return ownerKey; }
			set { 
				Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "OwnerKey" });
				dirtyMask0 |= FLD_MASK0_OWNERKEY;
				ownerKey = value; 
			}
		}
		[RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
		public string OwnerTag {
			get { return ownerTag; }
			set { 
				Validator.ValidateProperty (value, new ValidationContext (this, null, null) { MemberName = "OwnerTag" });
				dirtyMask0 |= FLD_MASK0_OWNERTAG;
				ownerTag = value; 
			}
		}
		public ushort Uid {
			get { return uid; }
		}

		// Child Managed Object helper methods
		public void AddChild(ManagedObject mo) {
			// Appends to the inherited child collection without setting a parent link, unlike the
			// constructor that takes a parent.
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fabricNodeIdentPol", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// With Dirty and no changes, no element is written at all, and its children are
			// skipped too.
			if(option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}

			w.WriteStartElement(localName);
			// ANDing with 0x0 never gives a nonzero value, so read-only attributes such as
			// childAction are written only when option is All.
			if((WriteXmlOption.All == option) || (dirtyMask0 & (uint)0x0) != 0) {
				w.WriteAttributeString("childAction", childAction);
			}
			// Writable attributes test Dirty != option: any option other than Dirty writes them,
			// and Dirty writes them only when their bit is set.
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)FLD_MASK0_DESCR) != 0) {
				w.WriteAttributeString("descr", descr);
			}
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)0x1) != 0) {
				// Dn is MO identifier.
				w.WriteAttributeString("dn", dn);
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
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)FLD_MASK0_OWNERKEY) != 0) {
				w.WriteAttributeString("ownerKey", ownerKey);
			}
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)FLD_MASK0_OWNERTAG) != 0) {
				w.WriteAttributeString("ownerTag", ownerTag);
			}
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)0x2) != 0) {
				// Rn is rn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)0x4) != 0) {
				w.WriteAttributeString("status", status);
			}
			// A uid that failed to parse is kept in xtraProperty under "Uid" and written as "uid"
			// by the loop below, so it is skipped here to avoid writing that attribute twice.
			if(((WriteXmlOption.All == option) || (dirtyMask0 & (uint)0x0) != 0) && !xtraProperty.ContainsKey("Uid")) {
				w.WriteAttributeString("uid", XmlConvert.ToString((UInt16)uid));
			}
			if((WriteXmlOption.Dirty != option) || (dirtyMask0 & (uint)0x8) != 0) {
				foreach (string key in xtraProperty.Keys) {
					// Keys were stored with their first letter upper-cased, so FirstCharLower
					// restores the XML attribute name.
					w.WriteAttributeString(Utils.FirstCharLower(key),xtraProperty[key]);
				}
			}
			//Relative Naming.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving to the attributes, because IsEmptyElement reports false once
			// the reader is on an attribute node.
			bool IsEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) // Read attributes.
			{
				try {
				switch ( r.Name ) {
					case "childAction":
						childAction = r.Value;
						break;
					case "descr":
						descr = r.Value;
						break;
					case "dn":		// Dn is MO identifier.
						dn = r.Value;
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
					case "ownerKey":
						ownerKey = r.Value;
						break;
					case "ownerTag":
						ownerTag = r.Value;
						break;
					case "rn":		// Rn is rn.
						// This fallback needs dn to come earlier in the attribute list; if rn
						// comes first, the empty rn is kept as read.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "uid":
						// XmlConvert.ToUInt16 throws on text that is not an integer from 0 to
						// 65535, such as "70000", and the catch then keeps the raw text under
						// "Uid".
						uid = (ushort)XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Unknown attributes are kept with an upper-cased first letter, so "foo"
						// becomes "Foo".
						xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
						break;
					}

				}
				catch {
					// Any exception raised inside the switch lands here, and the raw value is
					// stored through the indexer.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no body, and returning here keeps the reader from moving
			// on into the next sibling.
			if (IsEmptyElement) return;

			// read body if not empty
			while (r.Read()) {
				// end of inner xml.
				if (r.NodeType == XmlNodeType.EndElement) return;
				// Text, whitespace and comments are skipped; only elements become children.
				if (r.NodeType != XmlNodeType.Element) continue;


				// The element name chooses the class. The child is added before it loads, then
				// reads its own subtree and stops at its end, so this loop continues with the next
				// sibling.
				AciBase childMo = ClassFactory.CreateObject(r.Name);
				child.Add(childMo);
				childMo.LoadFromXml(r,Acihandle);
			}
		}

		/// <summary>
		/// Returns the fixed parent dn "uni/controller"; string.Format with no arguments returns
		/// the text unchanged.
		/// </summary>
		public string MakePDn()  {
			return string.Format("uni/controller");
		}
		#endregion

	}

	#pragma warning restore 0108
}
