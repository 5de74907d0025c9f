/*
 * Holds the attributes of one managed object as strings, named by its tDn: MakeRn builds
 * rtgrp-[tDn], the same shape as the rn pattern in Meta. LoadFromXml fills the fields from an
 * element's attributes and builds nested children through ClassFactory. WriteXml writes those
 * fields back as attributes, followed by the children. Outside loading, tDn can be set only by the
 * two-argument constructor.
 */
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	/// <summary><para hidden='true'>A class that represents the persistent binding to a specified target Management group profile with a specified target Management EPg, defined in the ACI policy model.</para><seealso cref="Calranex.Aci.MgmtGrp"/></summary>
	/// <remarks><dl><dt><para hidden='true'>Class Info</para></dt><dd><para hidden='true'>Target Relation, Explicit Relation.</para></dd></dl></remarks>
	public class MgmtRtGrp : ManagedObject
	{
		/// <summary>
		/// Each field is null until LoadFromXml reads the matching attribute; tDn can also be given
		/// to the two-argument constructor.
		/// </summary>
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;

		//Managed Object Method

		#region Accessor

		// Outputonlyproperty
		 protected internal string ChildAction { get{ return childAction; } }

		public string LcOwn {
			get { return lcOwn; }
		}// noonproperty

		public string ModTs {
			get { return modTs; }
		}// noonproperty

		public string TCl {
			get { return tCl; }
		}// noonproperty

		public string TDn {
			get { return tDn; }
		}// noonproperty

		#endregion

		#region Constructor
		///<summary>
		/// Initializes a new instance of the Calranex.Aci.MgmtRtGrp class with default properties.
		///</summary>
		public MgmtRtGrp()
		{
		}

		///<summary>
		/// Initializes a new instance of the Calranex.Aci.MgmtRtGrp class with the specified parent.
		/// <code>
		/// var MgmtRtGrpObj = new MgmtRtGrp(parentMo);
		/// </code>
		///</summary>
		/// <param name="pMo">Parent class instance</param>
		///
		public MgmtRtGrp(ManagedObject pMo)
		{
			// Links both ways, parent first; because pMo is dereferenced, a null parent throws at
			// the second call.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		///<summary>
		/// Initializes a new instance of the Calranex.Aci.MgmtRtGrp class with the specified parent.
		/// <code>
		/// var MgmtRtGrpObj = new MgmtRtGrp(parentMo, tDn);
		/// </code>
		///</summary>
		/// <param name="tDn">Value for tDn </param>
		///
		public MgmtRtGrp(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);

			// Assigned only after AddManagedObject, so anything that call reads from this object
			// still sees tDn as null.
			this.tDn = tDn;
		}

		#endregion

		/// <summary>
		/// Holds the same three names as the privilege list in Meta, but as a separate public
		/// array.
		/// </summary>
		public static string[] AccessPrivilege = {"access-connectivity-l1","access-connectivity-mgmt","admin"};

		#region Method
		public override void MarkDirty()
		{
			// Sets the low four bits of dirtyMask0 and clears any others, so IsDirty is consulted
			// by a Dirty write.
			dirtyMask0 = 0xFu ; // 15
		}

		public void AddChild(ManagedObject mo)
		{
			// Sets no parent on mo and does not check for duplicates, unlike the constructors.
			child.Add(mo);
		}


		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "mgmtRtGrp", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A clean object under the Dirty option writes no element and no children.
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;

			// Attributes appear only under the All option; otherwise the element holds only its
			// children.
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			// If rn is empty and dn is not, rn is taken from the last path segment of dn.
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", status);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tCl", tCl);
			if(option == WriteXmlOption.All) w.WriteAttributeString("tDn", tDn);

			// Must follow the attributes, because XmlWriter cannot add attributes once child
			// content has begun.
			childWriteXml(w, option);

			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
		{
			// Captured before walking the attributes, because IsEmptyElement no longer describes
			// the element once the reader sits on an attribute.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(Acihandle);

			while(r.MoveToNextAttribute()) {
				try {
					switch(r.Name) {
						case "childAction":
							childAction = r.Value;
							break;
						case "dn":
							dn = r.Value;
							break;
						case "lcOwn":
							lcOwn = r.Value;
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "rn":
							// The dn fallback works only if the dn attribute came earlier in the
							// element; an empty rn read before dn is derived from whatever dn held
							// before, or stays empty if dn is still unset.
							rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn))? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						default:
		                    // Unknown attributes are kept in xtraProperty under
		                    // Utils.FirstCharUpper of their name.
		                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(System.Exception) {
					// Any exception inside the switch falls here, and the indexer stores the value
					// instead of Add, so loading continues.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			// A self-closing element has no content to read, so the method stops here.
			if(isEmpty) return;

			// Each child's LoadFromXml consumes its own content, so the first EndElement seen
			// closes this element; non-element nodes are skipped.
			while(r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) return;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// tDn x gives rtgrp-[x]; string.Format writes a null tDn as an empty string, giving
			// rtgrp-[].
			return string.Format("rtgrp-[{0}]", tDn);
		}

		public string MakePDn()
		{
			// Returns the fixed text None whatever the fields hold.
			return string.Format("None");
		}

		public static readonly Calranex.Aci.AciPropertyMeta DnMeta
		    = new Calranex.Aci.AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta LcOwnMeta
		    = new Calranex.Aci.AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta ModTsMeta
		    = new Calranex.Aci.AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta RnMeta
		    = new Calranex.Aci.AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta StatusMeta
		    = new Calranex.Aci.AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		public static readonly Calranex.Aci.AciPropertyMeta TClMeta
		    = new Calranex.Aci.AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","mgmtNodeGrp","unspecified"}, new string[]{"0-4294967295"});

		/// <summary>
		/// tDn is the naming property here: it fills the rtgrp-{[TDn]} pattern in Meta, which is
		/// the same shape MakeRn produces.
		/// </summary>
		public static readonly Calranex.Aci.AciPropertyMeta TDnMeta
		    = new Calranex.Aci.AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// Lists seven property metas and the same privilege names as AccessPrivilege, with the
		/// class marked OutputOnly.
		/// </summary>
		public static readonly Calranex.Aci.AciMoMeta Meta
		    = new Calranex.Aci.AciMoMeta("MgmtRtGrp", "mgmtRtGrp", "rtgrp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l1","access-connectivity-mgmt","admin"}, new Calranex.Aci.AciPropertyMeta[]{DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
		#endregion
	}
}
