/*
 * Holds a read-only snapshot of one vnsRsConnToLIfInst object and converts it to and from XML.
 * LoadFromXml fills the private fields from the element's attributes and stores any unknown
 * attribute in xtraProperty. It also builds each nested element into a child object through
 * ClassFactory. WriteXml emits the same fields back as attributes and then writes the children.
 * The properties only read these fields, so after the parameterless constructor they stay null
 * until LoadFromXml runs.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{

	public class VnsRsConnToLIfInst : ManagedObject {
		public VnsRsConnToLIfInst() {
		}

		/// <summary>
		/// Hooks the new object under pMo by setting the parent link and adding this object to pMo.
		/// A null pMo fails at the latest at the AddManagedObject call.
		/// </summary>
		public VnsRsConnToLIfInst(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}


		/// <summary>
		/// Raw attribute strings as last read by LoadFromXml, with no check against the metadata
		/// lists below. The class has no setters, so LoadFromXml is the only place that assigns
		/// them.
		/// </summary>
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

		private const uint FLD_MASK0 = 0xfu;

		public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy"};

		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 outright instead of combining it with bits already
		/// set.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Unlike the other getters this one is protected internal, so only subclasses and the same
		/// assembly can read childAction.
		/// </summary>
		protected internal string ChildAction {
			get  { return childAction;  }
		}

		public string ForceResolve {
			get  { return forceResolve;  }
		}

		public string LcOwn {
			get  { return lcOwn;  }
		}

		public string ModTs {
			get  { return modTs;  }
		}

		public string MonPolDn {
			get  { return monPolDn;  }
		}

		public string RType {
			get  { return rType;  }
		}

		public string State {
			get  { return state;  }
		}

		public string StateQual {
			get  { return stateQual;  }
		}

		public string TCl {
			get  { return tCl;  }
		}

		public string TDn {
			get  { return tDn;  }
		}

		public string TType {
			get  { return tType;  }
		}

		/// <summary>
		/// The cast lets any ManagedObject go into the child list, which holds AciBase items. It
		/// throws if the object is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

		/// <summary>
		/// Each entry pairs the C# name with its XML attribute name, a version and an access kind.
		/// The string arrays list allowed values, such as forceResolve's yes/no/true/false set. Dn,
		/// monPolDn, rn and tDn pass 0 and 256 where the others pass null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern admits a four-digit year, month 01 to 12, day 00 to 31 and hour 00 to 23,
		/// followed by an optional three-digit fraction and an optional +hh:mm offset. "never" is
		/// also listed as an allowed value.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Admits up to three of created, modified and deleted joined by commas, for example
		/// "created,modified". It is one of only two ReadWrite entries, with tDn.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vnsLIf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		/// <summary>
		/// Class metadata: the class and XML names, the fixed relative name rsConnToLIfInst, the
		/// same three privileges as AccessPrivilege, and the thirteen property entries above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsConnToLIfInst", "vnsRsConnToLIfInst", "rsConnToLIfInst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"FaultCounts","FaultInst","HealthInst",}, new string[] {"admin","nw-svc-device","nw-svc-policy",}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
		private static System.Collections.Generic.Dictionary<string, int> propertyIndexMap;

		/// <summary>
		/// Writes under this class's own element name; the overload below lets a caller pick a
		/// different one.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsRsConnToLIfInst", option);
		}

		/// <summary>
		/// With WriteXmlOption.Dirty and IsDirty() false, nothing at all is written. Otherwise the
		/// element is always opened and closed. Every attribute is gated on WriteXmlOption.All, so
		/// a Dirty write produces a bare tag that holds only the children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) { 
				return ;
			}
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("forceResolve", forceResolve); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("lcOwn", lcOwn); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("monPolDn", monPolDn); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
			// When rn is empty but dn is set, rn is derived from dn. The regex counts brackets so
			// it only strips up to the last slash outside square brackets. For example, dn
			// "uni/tn-a/conn-[x/y]/rsConnToLIfInst" gives "rsConnToLIfInst", because the slash
			// inside [x/y] is skipped.
			if(option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
			// Children are written after every attribute and with the same option, so a Dirty
			// write recurses with Dirty.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Read before moving onto the attributes, because once the reader sits on an attribute
			// node IsEmptyElement no longer describes the element.
			var isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			// Visits each attribute once in document order. Known names go to their fields; any
			// other name falls to the default branch.
			while (r.MoveToNextAttribute()) {
			try { 
				switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "forceResolve":
					this.forceResolve = r.Value;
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
				case "rType":
					this.rType = r.Value;
					break;
				case "rn":
					// Uses dn as already loaded, so the fallback only applies if the dn attribute
					// came earlier in the element. If rn comes first, an empty value is kept as it
					// is.
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "state":
					this.state = r.Value;
					break;
				case "stateQual":
					this.stateQual = r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "tCl":
					this.tCl = r.Value;
					break;
				case "tDn":
					this.tDn = r.Value;
					break;
				case "tType":
					this.tType = r.Value;
					break;
				default:
					// Unknown attributes are keyed by their name with the first letter
					// upper-cased, so "fooBar" is stored as "FooBar".
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			} catch {
				// If anything in the switch throws, such as an Add for a name that is already
				// present, the value is written through the indexer under the same upper-cased
				// name.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			}
			// A self-closing element has no children and no end tag to read past, so loading stops
			// here.
			if (isEmptyElement) { return; }
			// Reads forward until this element's end tag. Each child element is created by name,
			// added to child before it loads, and then loads its own subtree. Text and other nodes
			// are skipped.
			while(r.Read())	 {
				if (r.NodeType == XmlNodeType.EndElement) { break; }
				if (r.NodeType != XmlNodeType.Element) {  continue; }
				AciBase aciBase = ClassFactory.CreateObject(r.Name);
				this.child.Add(aciBase);
				aciBase.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Always returns the literal "None", whatever the object's state.
		/// </summary>
		public string MakePDn() {
			string fmt = "None";
			return string.Format(fmt);
		}
	}
}
