/*
 * Models a relation object identified by a target DN (tDn), holding string attributes that are
 * filled only from XML or, for tDn, from a constructor. LoadFromXml copies the recognized
 * attributes into fields, routes unrecognized ones into xtraProperty, and then builds nested
 * objects through ClassFactory. WriteXml emits the same attributes and hands the children to
 * childWriteXml. MakeRn derives the relative name from tDn, in line with the naming pattern stored
 * in Meta, while the static metas record each property's accepted values and access type.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	public class CompatRsNeighRel : ManagedObject 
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
		/// Bits 0 through 3 are set, so the mask equals 15; MarkDirty assigns it to dirtyMask0
		/// outright, replacing whatever bits were there before.
		/// </summary>
		private const uint FLD_MASK0 = (1<<0)|(1<<1)|(1<<2)|(1<<3);
		private static Dictionary<string, int> propertyIndex;

		public static string[] AccessPrivilege = {
"admin",
		};
		/// <summary>
		/// Dn, Rn and TDn are the only metas given the bounds 0 and 256; the others pass null there
		/// and list their accepted words instead.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes", }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] { "0-4294967295", });
		/// <summary>
		/// ModTs must match a pattern of four-digit year, month, day, the letter T and
		/// hours:minutes:seconds, followed by an optional three-digit fraction and an optional
		/// +hh:mm offset; otherwise it takes one of the listed words.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service", }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed", }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none", }, new string[] { "0-4294967295", });
		/// <summary>
		/// Status is the only read-write property; its pattern accepts up to three comma-separated
		/// words drawn from created, modified and deleted, such as "created,modified".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "compatCtlrFw", "compatFexFw", "compatFw", "compatLcFw", "compatSwitchFw", "compatVSwitchFw", "defaultValue", "unspecified", }, new string[] { "0-4294967295", });
		/// <summary>
		/// TDn is the sole property with Naming access, and its value is what MakeRn places inside
		/// the brackets of the relative name.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] { }, new string[] { "0-4294967295", });
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name", }, new string[] { "0-4294967295", });

		/// <summary>
		/// Twelve property metas are listed, one for each attribute WriteXml writes except
		/// childAction; the pattern rsneighRel-{[TDn]} agrees with the string MakeRn builds.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CompatRsNeighRel", "compatRsNeighRel", "rsneighRel-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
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

		public CompatRsNeighRel() {
		}

		/// <summary>
		/// The parent link is set first and then this object registers itself with pMo, so a null
		/// pMo ends in an exception.
		/// </summary>
		public CompatRsNeighRel(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Works like the one-argument form, but tDn is stored only after the parent has registered
		/// this object; this is the only way to set an attribute without XML.
		/// </summary>
		public CompatRsNeighRel(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}


		/// <summary>
		/// All accessors are get-only, so these fields change only in LoadFromXml or, for tDn, in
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
		/// Appends mo to the child list without calling SetParentManagedObject on it, unlike the
		/// constructors that take a parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "compatRsNeighRel", option);
		}

		/// <summary>
		/// With Dirty, a clean object writes nothing at all. With any option other than All,
		/// including Dirty on a dirty object, the element is written without attributes of its own,
		/// and the option is still passed on to childWriteXml. With All, every attribute is
		/// written, even when its field is null.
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
			// If rn is empty, it falls back to the last path segment of dn. For example, dn
			// "a/b/rsneighRel-[x]" gives "rsneighRel-[x]".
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
			// IsEmptyElement has to be captured before MoveToNextAttribute moves the reader onto
			// attribute nodes, where it no longer describes the element.
			var empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			// The loop body is the whole try/catch, so an exception on one attribute is handled
			// for that attribute alone and the loop goes on to the next one.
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
					// The fallback only works if the dn attribute came earlier in the element. For
					// an empty rn with dn "uni/x/rsneighRel-[topology/pod-1]", the result is
					// "rsneighRel-[topology/pod-1]", because slashes inside brackets are not
					// treated as separators.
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
					// Unmatched attribute names are passed through Utils.FirstCharUpper and used
					// as keys in xtraProperty.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				break;
				}
			}
			catch {
				// Any exception from the switch ends up here; the value is then written through
				// xtraProperty's indexer instead of Add, and reading continues.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			// An empty element has no content or end tag to read, so loading stops after the
			// attributes.
			if (empty) return;
			// Non-element nodes such as text are skipped and the first end tag reached stops the
			// loop. Each nested element is created by ClassFactory from its name, added to child,
			// and then loaded recursively with the same handle.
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
		/// For tDn "topology/pod-1/node-101" the result is "rsneighRel-[topology/pod-1/node-101]";
		/// a null tDn gives "rsneighRel-[]".
		/// </summary>
		public override string MakeRn() {
			return string.Format("rsneighRel-[{0}]", tDn);
		}

		/// <summary>
		/// Always returns the fixed text "None", whatever the fields hold.
		/// </summary>
		public string MakePDn() {
			return string.Format( "None");
		}
	}
}
