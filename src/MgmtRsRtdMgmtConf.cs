/*
 * Holds the attributes of one managed object as strings and moves them to and from XML.
 * LoadFromXml copies each attribute of the current element into its matching field and puts
 * unknown attributes into xtraProperty. It then builds one child object per nested element through
 * ClassFactory and lets each child load itself. WriteXml writes the same attribute names back,
 * then the children through childWriteXml. The inherited dn, rn and status fields are used by both
 * paths, and rn is derived from dn when it is empty.
 */
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	public class MgmtRsRtdMgmtConf : ManagedObject
	{
		/// <summary>
		/// Every private field here is assigned only in LoadFromXml, from the attribute of the same
		/// name, and stays null until then; no setters exist, so the getters below return what the
		/// last load read.
		/// </summary>
		private string childAction;
		private string forceResolve;
		private string lcOwn;
		private string modTs;
		private string parentSKey;
		private string rType;
		private string state;
		private string stateQual;
		private string tCl;
		private string tDn;
		private string tSKey;
		private string tType;

		//Managed Object Method

		#region Accessor

		// Outputonlyproperty
		 protected internal string ChildAction { get{ return childAction; } }

		public string ForceResolve {
			get { return forceResolve; }
		}// noonproperty

		public string LcOwn {
			get { return lcOwn; }
		}// noonproperty

		public string ModTs {
			get { return modTs; }
		}// noonproperty

		public string ParentSKey {
			get { return parentSKey; }
		}// noonproperty

		public string RType {
			get { return rType; }
		}// noonproperty

		public string State {
			get { return state; }
		}// noonproperty

		public string StateQual {
			get { return stateQual; }
		}// noonproperty

		public string TCl {
			get { return tCl; }
		}// noonproperty

		public string TDn {
			get { return tDn; }
		}// noonproperty

		public string TSKey {
			get { return tSKey; }
		}// noonproperty

		public string TType {
			get { return tType; }
		}// noonproperty

		#endregion

		#region Constructor
		/// <summary>
		/// Leaves every field null and sets no parent; LoadFromXml is the only shown path that
		/// fills the fields of such an instance.
		/// </summary>
		public MgmtRsRtdMgmtConf()
		{
		}

		/// <summary>
		/// Links both ways: this object records pMo as its parent and pMo lists this object; pMo is
		/// dereferenced, so a null parent throws at the second call.
		/// </summary>
		public MgmtRsRtdMgmtConf(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		#endregion

		/// <summary>
		/// Holds the same five privilege names as the list passed to Meta below, but as a separate
		/// public array, so changing one leaves the other as it was.
		/// </summary>
		public static string[] AccessPrivilege = {"access-connectivity-l3","admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"};

		#region Method
		/// <summary>
		/// Overwrites dirtyMask0 with 0xF, setting its low four bits and clearing any higher ones;
		/// WriteXml with the Dirty option consults IsDirty before writing anything.
		/// </summary>
		public override void MarkDirty()
		{
			dirtyMask0 = 0xFu ; // 15
		}

		/// <summary>
		/// Appends straight to child: unlike the parent-taking constructor it sets no parent link
		/// on mo and does not check whether mo is already present.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Delegates to the overload below with the fixed element name mgmtRsRtdMgmtConf.
			WriteXml(w, "mgmtRsRtdMgmtConf", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// With the Dirty option a clean object writes nothing at all, not even its children.
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;

			// Each attribute below is written only when option is All; with Dirty on a dirty
			// object, or with any other option, the element carries no attributes and only the
			// children are written.
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("forceResolve", forceResolve);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("parentSKey", parentSKey);
			if(option == WriteXmlOption.All) w.WriteAttributeString("rType", rType);
			// When rn is empty but dn is set, rn is rebuilt from dn. The pattern consumes
			// characters from the start, counting square brackets with the balancing group d, and
			// may stop only on a slash reached at bracket depth zero; being greedy, it takes the
			// last such slash. Removing that prefix leaves the final segment: a/b/rtgrp-[x/y]
			// gives rtgrp-[x/y], because the slash inside the brackets is at depth one. A dn with
			// no such slash comes out unchanged.
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("state", state);
			if(option == WriteXmlOption.All) w.WriteAttributeString("stateQual", stateQual);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tSKey", tSKey);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tType", tType);

			// Children are written after all attributes, because XmlWriter cannot add attributes
			// to an element once its content has begun.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Read before walking the attributes, because once the reader sits on an attribute
			// IsEmptyElement no longer describes the element.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(Acihandle);

			// Attributes are taken in document order and stored as read; nothing here checks them
			// against the allowed values in the meta fields.
			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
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
						case "parentSKey":
							parentSKey = r.Value;
							break;
						case "rType":
							rType = r.Value;
							break;
						case "rn":
							// The dn fallback works only if the dn attribute came earlier in the
							// element: an empty rn read before dn is derived from whatever dn held
							// before, or stays empty if dn is still unset.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						case "tSKey":
							tSKey = r.Value;
							break;
						case "tType":
							tType = r.Value;
							break;
						default:
		                    // Unrecognised attributes are kept in xtraProperty, keyed by
		                    // Utils.FirstCharUpper of the attribute name.
		                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(System.Exception) {
					// Any exception thrown inside the switch lands here, and the value is stored
					// with the indexer instead of Add, so the attribute is kept and the loop moves
					// on.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// An element written as a self-closing tag has no content and no end tag, so reading
			// on would consume the parent's following nodes.
			if(isEmpty) return;

			// Text and other non-element nodes are skipped. The first EndElement seen is this
			// element's own, because each child's LoadFromXml returns once it has consumed its own
			// content.
			while(r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;
				// The child type is chosen by tag name, the child is listed before it loads, and
				// it receives the same handle, so the whole subtree shares it.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

		/// <summary>
		/// Returns the fixed text None whatever the fields hold.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}

		/// <summary>
		/// Each meta pairs the property name used by a getter with the XML attribute name that
		/// WriteXml and LoadFromXml use, plus an access type; dn is ReadOnly here even though
		/// LoadFromXml assigns it.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta DnMeta
		    = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta ForceResolveMeta
		    = new Calranex.Aci.AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta
		    = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Pattern for modTs: a four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
		/// minutes and seconds 00 to 59, an optional three-digit fraction, and an optional offset
		/// that allows only a plus sign.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta
		    = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta ParentSKeyMeta
		    = new Calranex.Aci.AciPropertyMeta("ParentSKey", "parentSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta RTypeMeta
		    = new Calranex.Aci.AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","local","mo","service"}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta RnMeta
		    = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta StateMeta
		    = new Calranex.Aci.AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","formed","invalid-target","missing-target","unformed"}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta StateQualMeta
		    = new Calranex.Aci.AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"default-target","defaultValue","mismatch-target","none"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Status and tDn are the only ReadWrite properties in this class. The status pattern
		/// accepts up to three of created, modified and deleted joined by commas, such as
		/// created,modified, and also matches an empty string.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta StatusMeta
		    = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta TClMeta
		    = new Calranex.Aci.AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","mgmtMgmtIf","unspecified"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Marked ReadWrite, yet the class offers no setter for tDn and only LoadFromXml assigns
		/// it.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta TDnMeta
		    = new Calranex.Aci.AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta TSKeyMeta
		    = new Calranex.Aci.AciPropertyMeta("TSKey", "tSKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta TTypeMeta
		    = new Calranex.Aci.AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"all","defaultValue","mo","name"}, new string[]{"0-4294967295"});

		/// <summary>
		/// Uses the fixed relative name rsrtdMgmtConf with no placeholder, marks the class
		/// OutputOnly, and lists all fourteen property metas in ordinal name order.
		/// </summary>
		public static readonly Calranex.Aci.AciMoMeta Meta
		    = new Calranex.Aci.AciMoMeta("MgmtRsRtdMgmtConf", "mgmtRsRtdMgmtConf", "rsrtdMgmtConf", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l3","admin","fabric-connectivity-l3","tenant-connectivity-l3","tenant-ext-connectivity-l3"}, new Calranex.Aci.AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, ParentSKeyMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TSKeyMeta, TTypeMeta});
		#endregion
	}
}
