/*
 * Represents a relation object keyed by its target DN (tDn), whose attributes are read-only
 * outside loading, apart from tDn, which a constructor can also set. XML flows in through
 * LoadFromXml, which fills known fields, sends other names to xtraProperty and creates nested
 * objects with ClassFactory. XML flows out through WriteXml and childWriteXml. The relative name
 * comes from MakeRn using the rsprotGRel- prefix, and the static metas give each property's access
 * type and permitted values.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class CompatRsProtGRel : ManagedObject 
	{

		// attributes
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tType;
		/// <summary>
		/// Equals 15, which covers bits 0 to 3; MarkDirty overwrites dirtyMask0 with this value
		/// rather than combining it with existing bits.
		/// </summary>
		private const uint FLD_MASK0 = (1<<0)|(1<<1)|(1<<2)|(1<<3);
		private static Dictionary<string, int> propertyIndex;

		public static string[] AccessPrivilege = {
"admin",
		};
		/// <summary>
		/// Only Dn, Rn and TDn carry the numeric bounds 0 and 256; every other meta passes null for
		/// them.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295", });
		/// <summary>
		/// Accepted timestamps have a date, a T and a time with seconds, then optionally a dot with
		/// three digits and optionally a +hh:mm suffix; the words "never" and "defaultValue" are
		/// listed as alternatives.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service", }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed", }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none", }, new string[] { "0-4294967295", });
		/// <summary>
		/// This is the single ReadWrite property; its pattern allows at most three of created,
		/// modified and deleted joined by commas.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "compatCtlrFw", "compatFexFw", "compatFw", "compatLcFw", "compatSwitchFw", "compatVSwitchFw", "defaultValue", "unspecified", }, new string[] { "0-4294967295", });
		/// <summary>
		/// Naming access marks tDn as the identifying value, and MakeRn wraps it in brackets after
		/// the prefix.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name", }, new string[] { "0-4294967295", });

		/// <summary>
		/// The property list holds twelve metas, covering every attribute WriteXml emits except
		/// childAction, and the pattern rsprotGRel-{[TDn]} matches MakeRn's output.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompatRsProtGRel", "compatRsProtGRel", "rsprotGRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
			"CompatCompFilter",
			"CompatLfFilter",
		}, new string[] {
			"admin",
		}, new AciPropertyMeta[] {
			DnMeta,
			ForceResolveMeta,
			LcOwnMeta,
			ModTsMeta,
			RTypeMeta,
			RnMeta,
			StateMeta,
			StateQualMeta,
			StatusMeta,
			TClMeta,
			TDnMeta,
			TTypeMeta,
		});

		public CompatRsProtGRel() {
		}

		/// <summary>
		/// Links to pMo and then adds itself to pMo, so pMo must not be null.
		/// </summary>
		public CompatRsProtGRel(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// tDn is assigned last, after the parent has already registered this object.
		/// </summary>
		public CompatRsProtGRel(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// Read-only accessors; the backing fields are written only by LoadFromXml and, for tDn, by
		/// the two-argument constructor.
		/// </summary>
		protected internal string ChildAction { get { return childAction; } }
		public string ForceResolve { get { return forceResolve; } }
		public string LcOwn { get { return lcOwn; } }
		public string ModTs { get { return modTs; } }
		public string RType { get { return rType; } }
		public string State { get { return state; } }
		public string StateQual { get { return stateQual; } }
		public string TCl { get { return tCl; } }
		public string TDn { get { return tDn; } }
		public string TType { get { return tType; } }

		/// <summary>
		/// Adds mo to child directly; no parent link is set on mo here.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "compatRsProtGRel", option);
		}

		/// <summary>
		/// A Dirty write of a clean object produces no output. Any other non-All option writes just
		/// the element and its children, while All writes all thirteen attributes, null fields
		/// included.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
			// When rn is empty, everything up to the last slash outside brackets is cut from dn,
			// so "uni/x/rsprotGRel-[a/b]" yields "rsprotGRel-[a/b]".
			if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
			if (option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null) {
			// The empty flag is read while the reader still sits on the element, because attribute
			// navigation changes what IsEmptyElement reports.
			var empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// Each attribute is handled inside its own try, so one failure does not stop the
			// remaining attributes from loading.
			while (r.MoveToNextAttribute())
				try {
				switch (r.Name) {
				case "childAction":
					childAction = r.Value;
				break;
				case "dn":
					dn = r.Value;
				break;
				case "forceResolve":
					forceResolve = r.Value;
				break;
				case "lcOwn":
					lcOwn = r.Value;
				break;
				case "modTs":
					modTs = r.Value;
				break;
				case "rType":
					rType = r.Value;
				break;
				case "rn":
					// The rn fallback can only use dn if dn was read earlier in the same element;
					// if dn comes later, an empty rn stays empty.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
				case "state":
					state = r.Value;
				break;
				case "stateQual":
					stateQual = r.Value;
				break;
				case "status":
					status = r.Value;
				break;
				case "tCl":
					tCl = r.Value;
				break;
				case "tDn":
					tDn = r.Value;
				break;
				case "tType":
					tType = r.Value;
				break;
				default:
					// Names not listed above are stored in xtraProperty, keyed by the result of
					// Utils.FirstCharUpper on the attribute name.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
				}
			}
			catch {
				// A known attribute whose assignment throws is stored as an extra property
				// instead.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			// A self-closing element has no nested nodes, so nothing more is read.
			if (empty) return;
			// Text and other non-element nodes are ignored and an end tag stops the loop. Every
			// nested element becomes an object from ClassFactory, is added to child, and loads
			// itself from the same reader and handle.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) break; 
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase _child_;
				switch (r.Name) {
				default:
					_child_ = ClassFactory.CreateObject(r.Name);
				break;
				}
				child.Add(_child_);
				_child_.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// For tDn "topology/pod-1/paths-101" this gives "rsprotGRel-[topology/pod-1/paths-101]";
		/// with tDn null, string.Format leaves the brackets empty.
		/// </summary>
		public override string MakeRn() {
			return string.Format("rsprotGRel-[{0}]", tDn);
		}

		/// <summary>
		/// Returns the literal "None" and does not consult any field.
		/// </summary>
		public string MakePDn() {
			return string.Format( "None");
		}
	}
}
