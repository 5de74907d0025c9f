using System;
using System.Collections.Generic;
using System.Xml;
using System.Linq;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
	/// <summary>
	/// A relation from a service device folder to a target whose class is vnsMFolder. Each instance
	/// is named by its tDn, so siblings under one parent differ by tDn.
	/// </summary>
	public class VnsRsDevFolderToMFolder : ManagedObject {
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		private ushort uid;
		/// <summary>
		/// Same privileges as those given to Meta; keep the two lists in step.
		/// </summary>
		public static string[] AccessPrivilege = {
			AciPrivilege.AdminPrivilege,
			AciPrivilege.NwSvcDevicePrivilege,
		};


		protected internal string ChildAction { get {
			return this.childAction;
		} }
		public string ForceResolve { get {
			return this.forceResolve;
		} }
		public string LcOwn { get {
			return this.lcOwn;
		} }
		public string ModTs { get {
			return this.modTs;
		} }
		public string MonPolDn { get {
			return this.monPolDn;
		} }
		public string RType { get {
			return this.rType;
		} }
		public string State { get {
			return this.state;
		} }
		public string StateQual { get {
			return this.stateQual;
		} }
		public string TCl { get {
			return this.tCl;
		} }
		public string TType { get {
			return this.tType;
		} }
		public ushort Uid { get {
			return this.uid;
		} }

		/// <summary>
		/// The dirty mask for the VnsRsDevFolderToMFolder.TDn property
		/// </summary>
		private const uint FLD_MASK0_TDN = 0x00000010;
		/// <summary>
		/// The dirty mask for all of the VnsRsDevFolderToMFolder properties
		/// </summary>
		private const uint FLD_MASK0 = 0x0000001f;

		public string TDn {
			get { return this.tDn; }
			set {
				// Only bit 0x10 is set. Changing tDn also changes the rn produced by MakeRn, but
				// the rn bit 0x2 is not set here.
				this.dirtyMask0 |= FLD_MASK0_TDN;
				this.tDn = value;
			}
		}

		/// <summary>
		/// Metadata for the Dn
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
			"Dn",
			"dn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[]{},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the Force Resolve
		/// </summary>
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
			"ForceResolve",
			"forceResolve",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{
				"defaultValue", 
				"false", 
				"no", 
				"true", 
				"yes", 
			},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the Lc Own
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
			"LcOwn",
			"lcOwn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{
				"defaultValue", 
				"implicit", 
				"local", 
				"policy", 
				"replica", 
				"resolveOnBehalf", 
			},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the Mod Ts
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
			"ModTs",
			"modTs",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
			new string[]{
				"defaultValue", 
				"never", 
			},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the Mon Pol Dn
		/// </summary>
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta(
			"MonPolDn",
			"monPolDn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[]{},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the Relation Type
		/// </summary>
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
			"RType",
			"rType",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{
				"defaultValue", 
				"local", 
				"mo", 
				"service", 
			},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the Rn
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
			"Rn",
			"rn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			0,
			256,
			null,
			new string[]{},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the State
		/// </summary>
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
			"State",
			"state",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{
				"defaultValue", 
				"formed", 
				"invalid-target", 
				"missing-target", 
				"unformed", 
			},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the State Qual
		/// </summary>
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
			"StateQual",
			"stateQual",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{
				"default-target", 
				"defaultValue", 
				"mismatch-target", 
				"none", 
			},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the Status
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
			"Status",
			"status",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadWrite,
			null,
			null,
			@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
			new string[]{},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the TCl
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
			"TCl",
			"tCl",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{
				"defaultValue", 
				"unspecified", 
				"vnsMFolder", 
			},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the TDn
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
			"TDn",
			"tDn",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.Naming,
			0,
			256,
			null,
			new string[]{},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the TType
		/// </summary>
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
			"TType",
			"tType",
			typeof(string),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{
				"all", 
				"defaultValue", 
				"mo", 
				"name", 
			},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the Uid
		/// </summary>
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta(
			"Uid",
			"uid",
			typeof(ushort),
			_VersionMeta.Version102j,
			AciPropertyMeta.AccessType.ReadOnly,
			null,
			null,
			null,
			new string[]{},
			new string[]{
				"0-4294967295", 
			}
		);

		/// <summary>
		/// Metadata for the VnsRsDevFolderToMFolder managed object
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"VnsRsDevFolderToMFolder",
			"vnsRsDevFolderToMFolder",
			"rsdevFolderToMFolder-{[TDn]}",
			_VersionMeta.Version102j,
			AciMoMeta.AccessType.InputOutput,
			new string[]{ 
				"FaultCounts", 
				"FaultInst", 
				"HealthInst", 
			},
			new string[]{
				AciPrivilege.AdminPrivilege,
				AciPrivilege.NwSvcDevicePrivilege,
			},
			new AciPropertyMeta[]{
				DnMeta,
				ForceResolveMeta,
				LcOwnMeta,
				ModTsMeta,
				MonPolDnMeta,
				RTypeMeta,
				RnMeta,
				StateMeta,
				StateQualMeta,
				StatusMeta,
				TClMeta,
				TDnMeta,
				TTypeMeta,
				UidMeta,
			}
		);

		private static Dictionary<string,int> propertyIndex;

		public VnsRsDevFolderToMFolder() : base() {
		}

		/// <summary>
		/// The new object is linked both ways: it records its parent, and the parent lists it among
		/// its children.
		/// </summary>
		public VnsRsDevFolderToMFolder(ManagedObject pMo) : base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// tDn is the naming property. tDn is assigned through the TDn setter, so it carries its
		/// dirty bit.
		/// </summary>
		public VnsRsDevFolderToMFolder(ManagedObject pMo, string tDn) : base() {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.TDn = tDn;
		}

		/// <summary>
		/// Sets all five tracked bits (dn 0x1, rn 0x2, status 0x4, extras 0x8, tDn 0x10 = 0x1f).
		/// </summary>
		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}

		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}

		/// <summary>
		/// Writes the object in XML format
		/// </summary>
		/// <param name="w">XmlWriter corresponding to the xml file being written</param>
		/// <param name="option">Writing configurations</param>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsRsDevFolderToMFolder", option);
		}

		/// <summary>
		/// Writes the object in XML format
		/// </summary>
		/// <param name="w">XmlWriter corresponding to the xml file being written</param>
		/// <param name="localName">The element name to use for this object</param>
		/// <param name="option">Writing configurations</param>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an unchanged object writes no element at all, and so none of its
			// children are written, even if a child is dirty.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			// Read-only attributes are written only in All mode. Dirty mode writes just dn, rn,
			// status, tDn and the extra properties, each gated by its own bit in dirtyMask0.
			w.WriteStartElement(localName);
			/* Child Action */ 
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			/* Dn */ 
			if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000001) != 0)
				w.WriteAttributeString("dn", this.dn);
			/* Force Resolve */ 
			if(option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", this.forceResolve);
			/* Lc Own */ 
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", this.lcOwn);
			/* Mod Ts */ 
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			/* Mon Pol Dn */ 
			if(option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", this.monPolDn);
			/* Relation Type */ 
			if(option == WriteXmlOption.All) w.WriteAttributeString("rType", this.rType);
			/* Rn */ 
			if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000002) != 0)
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			/* State */ 
			if(option == WriteXmlOption.All) w.WriteAttributeString("state", this.state);
			/* State Qual */ 
			if(option == WriteXmlOption.All) w.WriteAttributeString("stateQual", this.stateQual);
			/* Status */ 
			if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000004) != 0)
				w.WriteAttributeString("status", this.status);
			/* TCl */ 
			if(option == WriteXmlOption.All) w.WriteAttributeString("tCl", this.tCl);
			/* TDn */ 
			if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TDN) != 0)
				w.WriteAttributeString("tDn", this.tDn);
			/* TType */ 
			if(option == WriteXmlOption.All) w.WriteAttributeString("tType", this.tType);
			/* Uid */ 
			if(option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
			/* Xtra-properties */ 
			if(option != WriteXmlOption.Dirty || (this.dirtyMask0 & 0x00000008) != 0)
				foreach(var name in this.xtraProperty.Keys)
				w.WriteAttributeString(Utils.FirstCharLower(name), this.xtraProperty[name]);
			// Children must follow all attributes, since an XmlWriter cannot add attributes after
			// child content has started.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Sets properties values from the XmlReader object
		/// </summary>
		/// <param name="r">XmlReader object for the xml file being read</param>
		/// <param name="Acihandle">AciHandle object</param>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Captured before moving onto attributes; once the reader sits on an attribute it no
			// longer reports whether the element is empty.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			// The rn fallback below sees dn only if dn comes earlier in the attribute order.
			while(r.MoveToNextAttribute()) {
				// If uid is not a number from 0 to 65535, XmlConvert throws, and the catch keeps
				// the raw text as an extra property.
				try {
				switch (r.Name) {
					/* Child Action */ 
					case "childAction":
						// Direct field assignment: loading sets no dirty bits, so Dirty-mode
						// output stays empty until a change or MarkDirty.
						this.childAction = r.Value;
						break;
					/* Dn */ 
					case "dn":
						this.dn = r.Value;
						break;
					/* Force Resolve */ 
					case "forceResolve":
						this.forceResolve = r.Value;
						break;
					/* Lc Own */ 
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					/* Mod Ts */ 
					case "modTs":
						this.modTs = r.Value;
						break;
					/* Mon Pol Dn */ 
					case "monPolDn":
						this.monPolDn = r.Value;
						break;
					/* Relation Type */ 
					case "rType":
						this.rType = r.Value;
						break;
					/* Rn */ 
					case "rn":
						// An empty rn is derived from dn by stripping everything up to the last
						// '/'.
						this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					/* State */ 
					case "state":
						this.state = r.Value;
						break;
					/* State Qual */ 
					case "stateQual":
						this.stateQual = r.Value;
						break;
					/* Status */ 
					case "status":
						this.status = r.Value;
						break;
					/* TCl */ 
					case "tCl":
						this.tCl = r.Value;
						break;
					/* TDn */ 
					case "tDn":
						// TDn names this object (see MakeRn), so loading it fixes the object's
						// identity.
						this.tDn = r.Value;
						break;
					/* TType */ 
					case "tType":
						this.tType = r.Value;
						break;
					/* Uid */ 
					case "uid":
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;

				/* No mapping was found for the remaining attributes. They are added to the xtraProperty dictionary*/
					default:
						// Stored with an upper-cased first letter; WriteXml lowers it again on
						// output.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;

				}
				} catch {
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag to stop the loop below.
			if (isEmptyElement) return;
			while (r.Read()) {
				// This end tag is this element's own, since each child's LoadFromXml consumes its
				// own subtree.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name selects the class; the child is added before it loads.
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Builds the rn from tDn in brackets. For example, tDn "uni/f" gives
		/// "rsdevFolderToMFolder-[uni/f]", and a null tDn gives "rsdevFolderToMFolder-[]".
		/// </summary>
		public override string MakeRn() {
			return String.Format("rsdevFolderToMFolder-[{0}]", this.tDn);
		}

		public string MakePDn () {

		// Always returns the literal text "None".
		return String.Format("None");
		}

	}
}
