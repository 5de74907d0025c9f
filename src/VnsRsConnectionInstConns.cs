/*
 * Holds a read-only snapshot of one vnsRsConnectionInstConns object, named by its target tDn, and
 * converts it to and from XML. LoadFromXml copies known attributes into fields, keeps unknown ones
 * in xtraProperty, and turns nested elements into children through ClassFactory. WriteXml writes
 * those fields and the children back out. MakeRn builds the relative name from tDn, so tDn must be
 * set, through the three-argument constructor or by loading, before an rn is made.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{

	public class VnsRsConnectionInstConns : ManagedObject {
		public VnsRsConnectionInstConns() {
		}

		/// <summary>
		/// Attaches the new object to pMo by setting the parent link and adding this object to pMo.
		/// A null pMo fails at the latest at AddManagedObject.
		/// </summary>
		public VnsRsConnectionInstConns(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// Same as the two-argument constructor but also sets tDn, the naming value that MakeRn
		/// puts in brackets.
		/// </summary>
		public VnsRsConnectionInstConns(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}


		/// <summary>
		/// Raw strings as read from XML; only LoadFromXml and the tDn constructor assign them.
		/// </summary>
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

		private const uint FLD_MASK0 = 0xfu;

		public static string[] AccessPrivilege = {"admin","nw-svc-device","nw-svc-policy"};

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing it in.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		/// <summary>
		/// Narrower access than the other getters: protected internal instead of public.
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
		/// Stores the object in the AciBase-typed child list; the cast throws for an object that is
		/// not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
		/// <summary>
		/// The allowed-value arrays are listed but never checked here; LoadFromXml stores whatever
		/// string arrives.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Allows up to three comma-joined words from created, modified and deleted, for example
		/// "created,deleted".
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Unlike the other class, tCl here lists several connection classes as allowed values
		/// besides defaultValue and unspecified.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "unspecified", "vnsAConn", "vnsAbsFuncConn", "vnsAbsTermConn", "vnsFuncConnInst", "vnsTermConnInst"}, new string[] {"0-4294967295"});
		/// <summary>
		/// tDn is marked Naming here, matching its use inside the relative name in Meta and MakeRn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

		/// <summary>
		/// The relative-name template puts TDn inside square brackets after
		/// "rsconnectionInstConns-". The class lists no entries in the first name array and carries
		/// all twelve property entries.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRsConnectionInstConns", "vnsRsConnectionInstConns", "rsconnectionInstConns-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin","nw-svc-device","nw-svc-policy",}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
		private static System.Collections.Generic.Dictionary<string, int> propertyIndexMap;

		/// <summary>
		/// Delegates with this class's own element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsRsConnectionInstConns", option);
		}

		/// <summary>
		/// Returns without writing when the Dirty option is asked for and IsDirty() is false.
		/// Attributes appear only under WriteXmlOption.All, so any other option writes just the tag
		/// and its children.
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
			if(option == WriteXmlOption.All) { w.WriteAttributeString("rType", rType); }
			// An empty rn is rebuilt from dn by removing everything up to the last slash that sits
			// outside square brackets. For example, dn "uni/x/rsconnectionInstConns-[uni/tn-a/c]"
			// yields "rsconnectionInstConns-[uni/tn-a/c]".
			if(option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("state", state); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("stateQual", stateQual); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("tCl", tCl); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("tDn", tDn); }
			if(option == WriteXmlOption.All) { w.WriteAttributeString("tType", tType); }
			// Passes the same option down, so children apply the same Dirty or All rule.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Captured first because IsEmptyElement is only meaningful while the reader is on the
			// element, not on its attributes.
			var isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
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
				case "rType":
					this.rType = r.Value;
					break;
				case "rn":
					// The dn fallback sees only a dn read earlier in attribute order; with rn
					// listed first, the empty value stays.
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
					// Names are stored with the first letter capitalised, for example "extraAttr"
					// becomes "ExtraAttr".
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			} catch {
				// Fallback for a throw in the switch, such as a repeated unknown name rejected by
				// Add; the value goes in through the indexer instead.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
			}
			// Nothing follows a self-closing tag, so returning here avoids reading into the
			// parent's nodes.
			if (isEmptyElement) { return; }
			// Each child element gets an object from ClassFactory by element name, is added before
			// loading, and then consumes its own subtree. The loop ends at this element's end tag.
			while(r.Read())	 {
				if (r.NodeType == XmlNodeType.EndElement) { break; }
				if (r.NodeType != XmlNodeType.Element) {  continue; }
				AciBase aciBase = ClassFactory.CreateObject(r.Name);
				this.child.Add(aciBase);
				aciBase.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Builds the relative name from tDn, for example tDn "uni/tn-a/c" gives
		/// "rsconnectionInstConns-[uni/tn-a/c]". A null tDn gives "rsconnectionInstConns-[]".
		/// </summary>
		public override string MakeRn() {
			return string.Format("rsconnectionInstConns-[{0}]", tDn);
		}
		/// <summary>
		/// Returns the fixed string "None" regardless of any field.
		/// </summary>
		public string MakePDn() {
			string fmt = "None";
			return string.Format(fmt);
		}
	}
}
